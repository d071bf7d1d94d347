using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Welvevio.Church_Hymn_Tracker
{
	public sealed class Helper
	{
		private Helper() {}

		/// <summary>
		/// The given column's values of the grid's selected rows, read through the grid's
		/// CurrencyManager.
		/// </summary>
		public static ArrayList GetSelectedRowsColumnValues(BindingContext bindingContext, DataGrid dataGrid, string columnName)
		{
			ArrayList values = new ArrayList();
			CurrencyManager cm = (CurrencyManager) bindingContext[dataGrid.DataSource, dataGrid.DataMember];
			for (int i = 0; i < cm.Count; i++)
				if (dataGrid.IsSelected(i))
					values.Add(((DataRowView) cm.List[i])[columnName]);
			return values;
		}

		/// <summary>
		/// Spreads the table style's columns over the grid's width, each keeping its share.
		/// </summary>
		public static void FitGridColumnsWidth(DataGrid dataGrid, DataGridTableStyle tableStyle)
		{
			int total = 0;
			foreach (DataGridColumnStyle column in tableStyle.GridColumnStyles)
				total += column.Width;

			int width = dataGrid.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 4;
			if (tableStyle.RowHeadersVisible) width -= tableStyle.RowHeaderWidth;
			if (total <= 0 || width <= 0) return;

			foreach (DataGridColumnStyle column in tableStyle.GridColumnStyles)
				column.Width = column.Width * width / total;
		}
	}
}

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevio.Church_Hymn_Tracker
{
	/// <summary>
	/// The program's data grid. It keeps the progress settings that the designer code sets; no grid
	/// of the program names a progress column, so they change nothing in its drawing.
	/// </summary>
	public class DataGridEx : System.Windows.Forms.DataGrid
	{
		public enum EProgressDataGridStyle { eSolidBorder }

		public bool IsBaseRedrew { get; set; }
		public bool IsProgressing { get; set; }
		public Color ProgressColor { get; set; }
		public string ProgressDataTableColumns { get; set; }
		public string ProgressDataTableName { get; set; }
		public Color ProgressPercentageColor { get; set; }
		public bool ProgressShowPercentage { get; set; }
		public EProgressDataGridStyle ProgressStyle { get; set; }

		/// <summary>
		/// Works around two faults of Mono's read-only DataGrid. Moving to the first row added to an
		/// empty list, it throws before it has counted that row and never moves again: a handler that
		/// runs before its own binds it anew first. And it does not repaint a changed value: any change
		/// of the list repaints it.
		/// </summary>
		protected override void OnBindingContextChanged(EventArgs e)
		{
			if (this.ReadOnly && this.BindingContext != null && this.DataSource != null)
			{
				CurrencyManager cm = (CurrencyManager) this.BindingContext[this.DataSource, this.DataMember];
				cm.PositionChanged -= new EventHandler(this.ListManager_PositionChanged);
				cm.PositionChanged += new EventHandler(this.ListManager_PositionChanged);
				((IBindingList) cm.List).ListChanged -= new ListChangedEventHandler(this.List_ListChanged);
				((IBindingList) cm.List).ListChanged += new ListChangedEventHandler(this.List_ListChanged);
			}
			base.OnBindingContextChanged(e);
		}

		/// <summary>
		/// Mono's grid deletes the selected rows itself on the Delete key, even from a list that
		/// forbids it; the key goes to the KeyDown handlers instead, which do that job.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData == Keys.Delete)
			{
				CurrencyManager cm = (CurrencyManager) this.BindingContext[this.DataSource, this.DataMember];
				for (int i = 0; i < cm.Count; i++)
				{
					if (this.IsSelected(i))
					{
						this.OnKeyDown(new KeyEventArgs(keyData));
						return true;
					}
				}
			}
			return base.ProcessDialogKey(keyData);
		}

		private void ListManager_PositionChanged(object sender, EventArgs e)
		{
			if (((CurrencyManager) sender).Count == 1)
			{
				object dataSource = this.DataSource;
				string dataMember = this.DataMember;
				this.SetDataBinding(null, string.Empty);
				this.SetDataBinding(dataSource, dataMember);
			}
		}

		private void List_ListChanged(object sender, ListChangedEventArgs e)
		{
			this.Invalidate();
		}
	}
}

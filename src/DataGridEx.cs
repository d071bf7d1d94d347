using System;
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
	}
}

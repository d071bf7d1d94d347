using System;
using System.Data;

namespace Welvevio.Church_Hymn_Tracker
{
	/// <summary>
	/// The display-only hymns list of the main grid: each hymn with its hymnal and topic names and how
	/// often it was sung. It is rebuilt from MainDataset and never written to the database.
	/// </summary>
	public class ViewDataset : DataSet
	{
		private HymnsDataTable hymns = new HymnsDataTable();

		public ViewDataset()
		{
			this.Tables.Add(hymns);
		}

		public HymnsDataTable Hymns { get { return hymns; } }

		public class HymnsDataTable : TypedTable<HymnsRow>
		{
			internal HymnsDataTable() : base("Hymns", "HymnID", false)
			{
				this.Columns.Add("Hymnal", typeof(string));
				this.Columns.Add("Title", typeof(string));
				this.Columns.Add("Topic", typeof(string));
				this.Columns.Add("Usages", typeof(int)).DefaultValue = 0;
			}
			public HymnsRow FindByHymnID(int id) { return this.Find(id); }
			public HymnsRow NewHymnsRow() { return (HymnsRow) this.NewRow(); }
			public void AddHymnsRow(HymnsRow row) { this.Rows.Add(row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new HymnsRow(builder); }
		}

		public class HymnsRow : TypedRow
		{
			internal HymnsRow(DataRowBuilder builder) : base(builder) {}
			public int HymnID { get { return (int) this["HymnID"]; } set { this["HymnID"] = value; } }
			public string Hymnal { get { return this.Text("Hymnal"); } set { this["Hymnal"] = value; } }
			public string Title { get { return this.Text("Title"); } set { this["Title"] = value; } }
			public string Topic { get { return this.Text("Topic"); } set { this["Topic"] = value; } }
			public int Usages { get { return (int) this["Usages"]; } set { this["Usages"] = value; } }
		}
	}
}

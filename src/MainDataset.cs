/*
 * Holds an in-memory, strongly typed copy of the hymn database: four name lookups (hymnals,
 * topics, categories, books of the Bible), the hymns that point at them, and the usages recorded
 * against each hymn. A generic table base supplies the int key, the row type and lookup by key. A
 * row base turns null columns into empty text or false. The dataset builds every table in its
 * field initialisers and then joins them by named relations, so each row type can walk to its
 * parent or child rows by relation name.
 */
using System;
using System.Collections;
using System.Data;

namespace Welvevio.Church_Hymn_Tracker
{
	/// <summary>
	/// What the typed tables share: an int primary key, rows of their own type (so Select answers an
	/// array of that type), and a count and enumeration of the rows.
	/// </summary>
	public abstract class TypedTable<TRow> : DataTable, IEnumerable where TRow : DataRow
	{
		/// <summary>
		/// With temporary keys, new rows are numbered -1, -2, ... until the database's key is written
		/// back.
		/// </summary>
		protected TypedTable(string name, string key, bool temporaryKeys) : base(name)
		{
			// With temporaryKeys false the column does not number itself, and every row must be
			// given its key before it is added; every table in this file passes true.
			DataColumn id = this.Columns.Add(key, typeof(int));
			id.AutoIncrement = temporaryKeys;
			// Counting downward keeps temporary keys negative, so they cannot clash with loaded
			// keys as long as those are zero or more; seed and step only take effect while
			// AutoIncrement is on.
			id.AutoIncrementSeed = -1;
			id.AutoIncrementStep = -1;
			// The primary key makes the column unique, which Rows.Find needs and which the
			// relations in MainDataset need on their parent side; adding a second row with a key
			// already present throws.
			this.PrimaryKey = new DataColumn[] { id };
		}

		/// <summary>
		/// Counts every row in the collection, including rows marked Deleted that have not yet been
		/// accepted.
		/// </summary>
		public int Count
		{
			get { return this.Rows.Count; }
		}

		/// <summary>
		/// DataTable offers no enumerator of its own, so this lets a foreach run straight over the
		/// table; each item is a TRow typed as object, and the Deleted rows counted above are
		/// included.
		/// </summary>
		public IEnumerator GetEnumerator()
		{
			return this.Rows.GetEnumerator();
		}

		/// <summary>
		/// DataTable also builds the arrays returned by GetChildRows with this type, which is what
		/// lets the (HymnsRow[]) and (UsagesRow[]) casts below succeed; it must match the class
		/// each NewRowFromBuilder override creates.
		/// </summary>
		protected override Type GetRowType()
		{
			return typeof(TRow);
		}

		protected TRow Find(int id)
		{
			// Searches the primary key index; when no row has that key Rows.Find returns null and
			// the cast passes the null on, so callers must check it.
			return (TRow) this.Rows.Find(id);
		}
	}

	/// <summary>
	/// Typed access to a row's columns; a null text reads as empty and a null flag as false.
	/// </summary>
	public abstract class TypedRow : DataRow
	{
		protected TypedRow(DataRowBuilder builder) : base(builder) {}

		protected string Text(string column)
		{
			// Setters store what they are given, so reading a null as empty and writing it back
			// stores an empty string where the column held null.
			return this.IsNull(column) ? string.Empty : (string) this[column];
		}

		protected bool Flag(string column)
		{
			// The bool cast runs only when the column holds a value, so a null never reaches it.
			return !this.IsNull(column) && (bool) this[column];
		}
	}

	/// <summary>
	/// The database's six tables. A changed lookup key cascades into its hymns, and a deleted hymn
	/// takes its usages with it.
	/// </summary>
	public class MainDataset : DataSet
	{
		/// <summary>
		/// Field initialisers run before the constructor body, so all six tables already exist when
		/// they are added and related.
		/// </summary>
		private HymnalsDataTable hymnals = new HymnalsDataTable();
		private TopicsDataTable topics = new TopicsDataTable();
		private CategoriesDataTable categories = new CategoriesDataTable();
		private BooksOfBibleDataTable booksOfBible = new BooksOfBibleDataTable();
		private HymnsDataTable hymns = new HymnsDataTable();
		private UsagesDataTable usages = new UsagesDataTable();

		public MainDataset()
		{
			// Tables must belong to the dataset before Relations.Add can join their columns.
			this.Tables.AddRange(new DataTable[] { hymnals, topics, categories, booksOfBible, hymns, usages });
			// Each Add also creates a foreign key constraint on the child column: while
			// constraints are enforced, a hymn whose HymnalID, TopicID, CategoryID or BobID names
			// no parent row cannot be added, though a null key is allowed.
			this.Relations.Add("HymnalsHymns", hymnals.Columns["HymnalID"], hymns.Columns["HymnalID"]);
			this.Relations.Add("TopicsHymns", topics.Columns["TopicID"], hymns.Columns["TopicID"]);
			this.Relations.Add("CategoriesHymns", categories.Columns["CategoryID"], hymns.Columns["CategoryID"]);
			this.Relations.Add("BooksOfBibleHymns", booksOfBible.Columns["BobID"], hymns.Columns["BobID"]);
			// Deletes cascade along every relation, not just this one, so deleting a hymnal,
			// topic, category or book also deletes its hymns and, through this relation, their
			// usages.
			this.Relations.Add("HymnsUsages", hymns.Columns["HymnID"], usages.Columns["HymnID"]);
		}

		public HymnalsDataTable Hymnals { get { return hymnals; } }
		public TopicsDataTable Topics { get { return topics; } }
		public CategoriesDataTable Categories { get { return categories; } }
		public BooksOfBibleDataTable BooksOfBible { get { return booksOfBible; } }
		public HymnsDataTable Hymns { get { return hymns; } }
		public UsagesDataTable Usages { get { return usages; } }

		#region Lookups
		/// <summary>
		/// The four lookup tables share one shape: a temporarily numbered key and a Name column,
		/// with typed find, create and add wrappers.
		/// </summary>
		public class HymnalsDataTable : TypedTable<HymnalsRow>
		{
			internal HymnalsDataTable() : base("Hymnals", "HymnalID", true) { this.Columns.Add("Name", typeof(string)); }
			public HymnalsRow FindByHymnalID(int id) { return this.Find(id); }
			/// <summary>
			/// NewRow gives back a row that is not yet in the table but already holds the next
			/// temporary key; it joins the table, and is checked against the key and relations,
			/// only when passed to AddHymnalsRow.
			/// </summary>
			public HymnalsRow NewHymnalsRow() { return (HymnalsRow) this.NewRow(); }
			public void AddHymnalsRow(HymnalsRow row) { this.Rows.Add(row); }
			/// <summary>
			/// DataTable calls this for every row it creates, including rows loaded by an adapter's
			/// Fill, which is what makes every row here a HymnalsRow.
			/// </summary>
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new HymnalsRow(builder); }
		}

		public class HymnalsRow : TypedRow
		{
			internal HymnalsRow(DataRowBuilder builder) : base(builder) {}
			/// <summary>
			/// The key has no setter, so only the table's numbering or loaded data sets it.
			/// </summary>
			public int HymnalID { get { return (int) this["HymnalID"]; } }
			public string Name { get { return this.Text("Name"); } set { this["Name"] = value; } }
			/// <summary>
			/// Matches hymns whose HymnalID equals this row's key through the HymnalsHymns
			/// relation; the array is empty when none match.
			/// </summary>
			public HymnsRow[] GetHymnsRows() { return (HymnsRow[]) this.GetChildRows("HymnalsHymns"); }
		}

		public class TopicsDataTable : TypedTable<TopicsRow>
		{
			internal TopicsDataTable() : base("Topics", "TopicID", true) { this.Columns.Add("Name", typeof(string)); }
			public TopicsRow FindByTopicID(int id) { return this.Find(id); }
			public TopicsRow NewTopicsRow() { return (TopicsRow) this.NewRow(); }
			public void AddTopicsRow(TopicsRow row) { this.Rows.Add(row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new TopicsRow(builder); }
		}

		public class TopicsRow : TypedRow
		{
			internal TopicsRow(DataRowBuilder builder) : base(builder) {}
			public int TopicID { get { return (int) this["TopicID"]; } }
			public string Name { get { return this.Text("Name"); } set { this["Name"] = value; } }
			public HymnsRow[] GetHymnsRows() { return (HymnsRow[]) this.GetChildRows("TopicsHymns"); }
		}

		public class CategoriesDataTable : TypedTable<CategoriesRow>
		{
			internal CategoriesDataTable() : base("Categories", "CategoryID", true) { this.Columns.Add("Name", typeof(string)); }
			public CategoriesRow FindByCategoryID(int id) { return this.Find(id); }
			public CategoriesRow NewCategoriesRow() { return (CategoriesRow) this.NewRow(); }
			public void AddCategoriesRow(CategoriesRow row) { this.Rows.Add(row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new CategoriesRow(builder); }
		}

		public class CategoriesRow : TypedRow
		{
			internal CategoriesRow(DataRowBuilder builder) : base(builder) {}
			public int CategoryID { get { return (int) this["CategoryID"]; } }
			public string Name { get { return this.Text("Name"); } set { this["Name"] = value; } }
			public HymnsRow[] GetHymnsRows() { return (HymnsRow[]) this.GetChildRows("CategoriesHymns"); }
		}

		public class BooksOfBibleDataTable : TypedTable<BooksOfBibleRow>
		{
			internal BooksOfBibleDataTable() : base("BooksOfBible", "BobID", true) { this.Columns.Add("Name", typeof(string)); }
			public BooksOfBibleRow FindByBobID(int id) { return this.Find(id); }
			public BooksOfBibleRow NewBooksOfBibleRow() { return (BooksOfBibleRow) this.NewRow(); }
			public void AddBooksOfBibleRow(BooksOfBibleRow row) { this.Rows.Add(row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new BooksOfBibleRow(builder); }
		}

		public class BooksOfBibleRow : TypedRow
		{
			internal BooksOfBibleRow(DataRowBuilder builder) : base(builder) {}
			public int BobID { get { return (int) this["BobID"]; } }
			public string Name { get { return this.Text("Name"); } set { this["Name"] = value; } }
			public HymnsRow[] GetHymnsRows() { return (HymnsRow[]) this.GetChildRows("BooksOfBibleHymns"); }
		}
		#endregion

		#region Hymns
		public class HymnsDataTable : TypedTable<HymnsRow>
		{
			/// <summary>
			/// The four int columns are the foreign keys of the lookup relations; they have no
			/// default, so a new hymn holds null in each until it is set.
			/// </summary>
			internal HymnsDataTable() : base("Hymns", "HymnID", true)
			{
				this.Columns.Add("Title", typeof(string));
				this.Columns.Add("HymnalID", typeof(int));
				this.Columns.Add("BobID", typeof(int));
				this.Columns.Add("Chapter", typeof(string));
				this.Columns.Add("TopicID", typeof(int));
				this.Columns.Add("CategoryID", typeof(int));
				this.Columns.Add("FirstLine", typeof(string));
				this.Columns.Add("AuthorText", typeof(string));
				this.Columns.Add("AuthorMusic", typeof(string));
				this.Columns.Add("Copyright", typeof(string));
				this.Columns.Add("Metrical", typeof(string));
				// Both flags also start as null, which the row's Flag reader reports as false.
				this.Columns.Add("RoyaltiesReq", typeof(bool));
				this.Columns.Add("ScriptureRead", typeof(bool));
				this.Columns.Add("Lyrics", typeof(string));
			}
			public HymnsRow FindByHymnID(int id) { return this.Find(id); }
			public HymnsRow NewHymnsRow() { return (HymnsRow) this.NewRow(); }
			public void AddHymnsRow(HymnsRow row) { this.Rows.Add(row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new HymnsRow(builder); }
		}

		public class HymnsRow : TypedRow
		{
			internal HymnsRow(DataRowBuilder builder) : base(builder) {}
			public int HymnID { get { return (int) this["HymnID"]; } }
			public string Title { get { return this.Text("Title"); } set { this["Title"] = value; } }
			/// <summary>
			/// The int properties cast the raw value, so reading one while its column is null
			/// throws InvalidCastException; check the matching Is...Null method first.
			/// </summary>
			public int HymnalID { get { return (int) this["HymnalID"]; } set { this["HymnalID"] = value; } }
			public int BobID { get { return (int) this["BobID"]; } set { this["BobID"] = value; } }
			public string Chapter { get { return this.Text("Chapter"); } set { this["Chapter"] = value; } }
			public int TopicID { get { return (int) this["TopicID"]; } set { this["TopicID"] = value; } }
			public int CategoryID { get { return (int) this["CategoryID"]; } set { this["CategoryID"] = value; } }
			public string FirstLine { get { return this.Text("FirstLine"); } set { this["FirstLine"] = value; } }
			public string AuthorText { get { return this.Text("AuthorText"); } set { this["AuthorText"] = value; } }
			public string AuthorMusic { get { return this.Text("AuthorMusic"); } set { this["AuthorMusic"] = value; } }
			public string Copyright { get { return this.Text("Copyright"); } set { this["Copyright"] = value; } }
			public string Metrical { get { return this.Text("Metrical"); } set { this["Metrical"] = value; } }
			public bool RoyaltiesReq { get { return this.Flag("RoyaltiesReq"); } set { this["RoyaltiesReq"] = value; } }
			public bool ScriptureRead { get { return this.Flag("ScriptureRead"); } set { this["ScriptureRead"] = value; } }
			public string Lyrics { get { return this.Text("Lyrics"); } set { this["Lyrics"] = value; } }
			public bool IsHymnalIDNull() { return this.IsNull("HymnalID"); }
			public bool IsBobIDNull() { return this.IsNull("BobID"); }
			public bool IsTopicIDNull() { return this.IsNull("TopicID"); }
			public bool IsCategoryIDNull() { return this.IsNull("CategoryID"); }
			/// <summary>
			/// Returns null when HymnalID is null; category and book parents have no accessor here
			/// and are reached through CategoryID and BobID.
			/// </summary>
			public HymnalsRow HymnalsRow { get { return (HymnalsRow) this.GetParentRow("HymnalsHymns"); } }
			public TopicsRow TopicsRow { get { return (TopicsRow) this.GetParentRow("TopicsHymns"); } }
			/// <summary>
			/// These are the rows the HymnsUsages relation deletes along with this hymn.
			/// </summary>
			public UsagesRow[] GetUsagesRows() { return (UsagesRow[]) this.GetChildRows("HymnsUsages"); }
		}

		public class UsagesDataTable : TypedTable<UsagesRow>
		{
			/// <summary>
			/// HymnID ties each usage to a hymn through HymnsUsages, so a usage naming a key
			/// missing from Hymns is refused while constraints are enforced.
			/// </summary>
			internal UsagesDataTable() : base("Usages", "UsageID", true)
			{
				this.Columns.Add("HymnID", typeof(int));
				this.Columns.Add("UDate", typeof(DateTime));
				// Date and time of day sit in two separate DateTime columns; the main form's grid
				// shows UDate with the short date format and UTime with the short time format.
				this.Columns.Add("UTime", typeof(DateTime));
				this.Columns.Add("TypeOfService", typeof(string));
				this.Columns.Add("Comment", typeof(string));
			}
			public UsagesRow FindByUsageID(int id) { return this.Find(id); }
			public UsagesRow NewUsagesRow() { return (UsagesRow) this.NewRow(); }
			public void AddUsagesRow(UsagesRow row) { this.Rows.Add(row); }
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new UsagesRow(builder); }
		}

		public class UsagesRow : TypedRow
		{
			internal UsagesRow(DataRowBuilder builder) : base(builder) {}
			public int HymnID { get { return (int) this["HymnID"]; } set { this["HymnID"] = value; } }
			/// <summary>
			/// HymnID, UDate and UTime have no null check and no Is...Null method, so reading one
			/// on a row where it was never set throws.
			/// </summary>
			public DateTime UDate { get { return (DateTime) this["UDate"]; } set { this["UDate"] = value; } }
			public DateTime UTime { get { return (DateTime) this["UTime"]; } set { this["UTime"] = value; } }
			public string TypeOfService { get { return this.Text("TypeOfService"); } set { this["TypeOfService"] = value; } }
			public string Comment { get { return this.Text("Comment"); } set { this["Comment"] = value; } }
		}
		#endregion
	}
}

/*
 * Drives the options dialog opened from the main form: editing the four lookup lists in one grid,
 * deleting rows, cancelling, and importing hymns from XML, fixed-length and tilde-delimited files.
 * The field initializer starts a seeded form, and xUnit builds a new instance for every test, so
 * each test gets its own window, which Dispose releases. Show switches lists through the combo
 * box, while Rows and TypeName reach the grid's CurrencyManager to edit as a user would. Results
 * are read back through queries, the MainDataset and the hymn view.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Welvevio.Church_Hymn_Tracker.Tests
{
	/// <summary>The options dialog's lookup lists and hymn import.</summary>
	public class OptionsTests : IDisposable
	{
		MainForm form = Ui.Start(Ui.Seed);

		public void Dispose()
		{
			form.Dispose();
		}

		MainDataset Data { get { return Ui.Get<MainDataset>(form, "mainDataset"); } }

		/// <summary>The grid's rows of the list the combo box shows, as the dialog binds them.</summary>
		static CurrencyManager Rows(Form options)
		{
			DataGrid grid = Ui.Get<DataGrid>(options, "dataGridEx");
			// Asking the BindingContext with the grid's own DataSource and DataMember returns the
			// same manager the grid edits; any other key would give a separate one.
			return (CurrencyManager) options.BindingContext[grid.DataSource, grid.DataMember];
		}

		static void Show(Form options, int list)
		{
			// Indexes 0 to 3 select Hymnals, Topics, Categories and BooksOfBible, as the first
			// test asserts.
			Ui.Get<ComboBox>(options, "optionsComboBox").SelectedIndex = list;
		}

		/// <summary>Types a name into the grid's row: an existing row, or a new one at the end.</summary>
		static void TypeName(Form options, int row, string name)
		{
			CurrencyManager rows = Rows(options);
			// A row equal to Count means one past the last, so a new row is appended; otherwise
			// the existing row is made current.
			if (row == rows.Count) rows.AddNew(); else rows.Position = row;
			((DataRowView) rows.Current)["Name"] = name;
			// EndCurrentEdit commits the typed name to the underlying DataRow.
			rows.EndCurrentEdit();
		}

		string HymnalOf(string title)
		{
			return Ui.Get<ViewDataset>(form, "viewDataset").Hymns.Cast<ViewDataset.HymnsRow>().Single(r => r.Title == title).Hymnal;
		}

		[Fact]
		public void LookupListsAreEditedInTheGridAndSavedWithTheDatabaseKeys()
		{
			Ui.WithDialogs(() => Ui.Click(form, "optionsButton"), options =>
			{
				string[] tables = { "Hymnals", "Topics", "Categories", "BooksOfBible" };
				// Every list is shown and its DataMember checked before a "New <table>" row is
				// appended to it; the loop ends on list 0, Hymnals.
				for (int list = 3; list >= 0; list--)
				{
					Show(options, list);
					Assert.Equal(tables[list], Ui.Get<DataGrid>(options, "dataGridEx").DataMember);
					TypeName(options, Rows(options).Count, "New " + tables[list]);
				}
				// The first hymnal is renamed while Hymnals is still the list shown.
				TypeName(options, 0, "Baptist Hymnal 2008");
				Ui.Press("OK")(options);
			});

			foreach (string table in new[] { "Hymnals", "Topics", "Categories", "BooksOfBible" })
				Assert.Equal(1, Ui.Query<long>("SELECT COUNT(*) FROM " + table + " WHERE Name = 'New " + table + "'"));
			long key = Ui.Query<long>("SELECT TopicID FROM Topics WHERE Name = 'New Topics'");
			// The in-memory Topics table must hold the new name under the key the database
			// assigned; FindByTopicID takes an int, so the long is cast.
			Assert.Equal("New Topics", Data.Topics.FindByTopicID((int) key).Name);
			Assert.Equal(1, Ui.Query<long>("SELECT COUNT(*) FROM Hymnals WHERE HymnalID = 1 AND Name = 'Baptist Hymnal 2008'"));
			// The rename must also reach the hymn view of a seeded hymn.
			Assert.Equal("Baptist Hymnal 2008", HymnalOf("Amazing Grace"));
		}

		[Fact]
		public void DeleteSelectedRowsKeepsAndReportsTheRowsInUse()
		{
			var shown = Ui.WithDialogs(() => Ui.Click(form, "optionsButton"), options =>
			{
				// No list lets the grid remove rows itself, past the in-use check.
				for (int list = 3; list >= 0; list--)
				{
					Show(options, list);
					Assert.False(((System.ComponentModel.IBindingList) Rows(options).List).AllowRemove);
				}
				DataGrid grid = Ui.Get<DataGrid>(options, "dataGridEx");
				// Two rows are selected, and the Delete key sent through ProcessDialogKey must
				// remove neither.
				grid.Select(0);
				grid.Select(1);
				Ui.Raise(grid, "ProcessDialogKey", Keys.Delete);
				Assert.Equal(2, Rows(options).Count);
				// Deleting through the button goes through the confirmation, whose question with
				// the row count is shown[1] and whose in-use report is shown[3].
				Ui.Click(options, "deleteRowsButton");
				Ui.Press("OK")(options);
			}, Ui.Press("No"), Ui.Press("Yes"), Ui.Press("OK"));

			Assert.Equal("Do you want to delete 2 row(s)?", shown[1]);
			Assert.StartsWith("Some rows cannot be deleted", shown[3]);
			// Of the two seeded hymnals only the one in use by hymns survives.
			Assert.Equal("Baptist Hymnal", Ui.Query<string>("SELECT group_concat(Name) FROM Hymnals"));
		}

		[Fact]
		public void ClosingWithoutOkAsksThenDropsTheChanges()
		{
			Ui.WithDialogs(() => Ui.Click(form, "optionsButton"), options =>
			{
				TypeName(options, 0, "Renamed");
				// The first close is answered No and the dialog is closed again, then answered
				// Yes; afterwards neither the dataset nor the database holds the rename.
				options.Close();
			}, Ui.Press("No"), options => options.Close(), Ui.Press("Yes"));

			Assert.Equal("Baptist Hymnal", Data.Hymnals.FindByHymnalID(1).Name);
			Assert.Equal(1, Ui.Query<long>("SELECT COUNT(*) FROM Hymnals WHERE Name = 'Baptist Hymnal'"));
		}
	
		/// <summary>Imports the file through the options dialog, picking the parser by the filter, then OK.</summary>
		string Import(string file, int filterIndex, string contents)
		{
			string path = Path.Combine(Ui.Dir, file);
			// The file is written first, so the dialog's FileName points at real content.
			File.WriteAllText(path, contents);
			var shown = Ui.WithDialogs(() => Ui.Click(form, "optionsButton"), options =>
			{
				OpenFileDialog dialog = Ui.Get<OpenFileDialog>(options, "openFileDialog");
				dialog.FileName = path;
				// FilterIndex is 1-based: 1 picks XML, 2 fixed-length and 3 tilde-delimited in
				// these tests.
				dialog.FilterIndex = filterIndex;
				Ui.Click(options, "importButton");
				Ui.Press("OK")(options);
			}, Ui.Press("Open"), Ui.Press("OK"));
			// shown[2] is the import result message.
			return shown[2];
		}

		/// <summary>The imported hymn as the database holds it, with the names of its lookups.</summary>
		static string Saved(string title)
		{
			return Ui.Query<string>("SELECT l.Name || '|' || b.Name || '|' || t.Name || '|' || c.Name || '|' || h.Chapter || '|' || h.FirstLine || '|' || " +
				"h.AuthorText || '|' || h.AuthorMusic || '|' || h.Copyright || '|' || h.Metrical || '|' || h.RoyaltiesReq || '|' || h.ScriptureRead " +
				"FROM Hymns h JOIN Hymnals l ON l.HymnalID = h.HymnalID JOIN BooksOfBible b ON b.BobID = h.BobID " +
				"JOIN Topics t ON t.TopicID = h.TopicID JOIN Categories c ON c.CategoryID = h.CategoryID WHERE h.Title = '" + title + "'");
		}

		[Fact]
		public void ImportXmlAddsHymnsWithTheirLookupsFoundOrCreated()
		{
			string message = Import("hymns.xml", 1, "<hymns><hymn><songtitle>Be Thou My Vision</songtitle><hymnal>Celebration Hymnal</hymnal>" +
				"<bibblebookref>Psalms</bibblebookref><biblechapterverse>23:1</biblechapterverse><theme>Grace</theme><category>Celtic</category>" +
				"<firstline>Be Thou my vision</firstline><authortext>Forgaill</authortext><authormusic>Trad.</authormusic><copyright>Public</copyright>" +
				"<metrical>10.10</metrical><scripturereading>true</scripturereading><royaltiesrequired>false</royaltiesrequired>" +
				"<lyrics>O Lord of my heart</lyrics></hymn><hymn><songtitle>Crown Him</songtitle><hymnal>Celebration Hymnal</hymnal></hymn></hymns>");

			Assert.Equal("2 hymn(s) was imported.", message);
			// Royalties false and scripture true come out as 0|1, following Saved's order, not the
			// element order in the XML.
			Assert.Equal("Celebration Hymnal|Psalms|Grace|Celtic|23:1|Be Thou my vision|Forgaill|Trad.|Public|10.10|0|1", Saved("Be Thou My Vision"));
			Assert.Equal("O Lord of my heart", Ui.Query<string>("SELECT Lyrics FROM Hymns WHERE Title = 'Be Thou My Vision'"));
			// The new hymnal is created once and reused by the second hymn, which has only a title
			// and hymnal.
			Assert.Equal(1, Ui.Query<long>("SELECT COUNT(*) FROM Hymnals WHERE Name = 'Celebration Hymnal'"));
			Assert.Equal(2, Ui.Query<long>("SELECT COUNT(*) FROM Hymns h JOIN Hymnals l ON l.HymnalID = h.HymnalID WHERE l.Name = 'Celebration Hymnal'"));
			Assert.Equal("Celebration Hymnal", HymnalOf("Crown Him"));
		}

		[Fact]
		public void ImportFixedLengthReadsTheColumnsOf810CharacterLines()
		{
			// Widths sum to 810: 100+50+50+50+50+50+100+100+100+100+50+5+5; fields are trimmed,
			// and the first five-character flag goes to RoyaltiesReq and the last to
			// ScriptureRead, giving 1|0.
			string line = "Fixed Hymn".PadRight(100) + "Fixed Hymnal".PadRight(50) + "John".PadRight(50) + "3:16".PadRight(50) +
				"Praise".PadRight(50) + "Gospel".PadRight(50) + "First".PadRight(100) + "Words".PadRight(100) + "Music".PadRight(100) +
				"Owner".PadRight(100) + "8.7.8.7".PadRight(50) + "true ".PadRight(5) + "false";

			// The short second line is skipped, so one hymn is counted.
			Assert.Equal("1 hymn(s) was imported.", Import("hymns.txt", 2, line + "\nshort line\n"));
			Assert.Equal("Fixed Hymnal|John|Praise|Gospel|3:16|First|Words|Music|Owner|8.7.8.7|1|0", Saved("Fixed Hymn"));
			Assert.Equal("Fixed Hymnal", HymnalOf("Fixed Hymn"));
		}

		[Fact]
		public void ImportTildeDelimitedReadsThirteenFieldsALine()
		{
			// The 12th field goes to RoyaltiesReq and the 13th to ScriptureRead; the three-field
			// line is skipped.
			Assert.Equal("1 hymn(s) was imported.", Import("hymns.txt", 3,
				"Tilde Hymn~Baptist Hymnal~Romans~8:28~New Theme~Modern~First~Words~Music~Owner~L.M.~false~true\ntoo~few~fields\n"));

			Assert.Equal("Baptist Hymnal|Romans|New Theme|Modern|8:28|First|Words|Music|Owner|L.M.|0|1", Saved("Tilde Hymn"));
			// The existing hymnal is reused, so the count stays at the seeded two.
			Assert.Equal(2, Ui.Query<long>("SELECT COUNT(*) FROM Hymnals"));
		}

		[Fact]
		public void ImportOfAFileWithNoValidRecordShowsTheWrongFormatAndLogsTheError()
		{
			// Truncated XML yields no record; the message and the XmlException in the log are
			// checked, and the seeded hymns stay at two.
			string message = Import("broken.xml", 1, "<hymns><hymn>");

			Assert.StartsWith("The file has the wrong format", message);
			Assert.Contains("XmlException", File.ReadAllText(Ui.LogFile));
			Assert.Equal(2, Ui.Query<long>("SELECT COUNT(*) FROM Hymns"));
		}
	}
}

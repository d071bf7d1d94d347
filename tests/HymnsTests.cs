/*
 * Drives the main window's hymn grid and usage grid end to end, then checks each result twice: in
 * the database through SQL queries and in the bound ViewDataset rows. Each test assigns the shared
 * form field, and Dispose releases it only when it was set, so a test that fails before creating
 * the window still cleans up. View, Listed, Hymns and Select look up the form's viewDataset and
 * hvCurrManager by name to find a hymn row or to move the grid's current position.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Welvevio.Church_Hymn_Tracker.Tests
{
	/// <summary>The main window, its hymns and their usages.</summary>
	public class HymnsTests : IDisposable
	{
		MainForm form;

		public void Dispose()
		{
			if (form != null) form.Dispose();
		}

		ViewDataset View { get { return Ui.Get<ViewDataset>(form, "viewDataset"); } }

		/// <summary>
		/// Single throws when no row, or more than one row, has the title, so a missing or
		/// duplicated hymn fails the test here.
		/// </summary>
		ViewDataset.HymnsRow Listed(string title)
		{
			return View.Hymns.Cast<ViewDataset.HymnsRow>().Single(r => r.Title == title);
		}

		CurrencyManager Hymns { get { return Ui.Get<CurrencyManager>(form, "hvCurrManager"); } }

		/// <summary>Makes the hymn with this title the current row of the hymns grid.</summary>
		int Select(string title)
		{
			// Walks the currency manager's list in the grid's current order, not the table's,
			// unwrapping each DataRowView to its HymnsRow.
			for (int i = 0; i < Hymns.Count; i++)
				if (((ViewDataset.HymnsRow) ((System.Data.DataRowView) Hymns.List[i]).Row).Title == title)
					return Hymns.Position = i;
			// An unknown title fails with the title as the message.
			throw new ArgumentException(title);
		}

		[Fact]
		public void StartListsHymnsWithHymnalTopicAndTimesSung()
		{
			form = Ui.Start(Ui.Seed);

			// The seed holds two hymns; the first has two usages and the second has no topic.
			Assert.Equal(2, View.Hymns.Count);
			ViewDataset.HymnsRow amazing = Listed("Amazing Grace");
			Assert.Equal("Baptist Hymnal", amazing.Hymnal);
			Assert.Equal("Grace", amazing.Topic);
			Assert.Equal(2, amazing.Usages);
			// IsNull is used because reading the typed Topic property on a DBNull value throws
			// StrongTypingException.
			Assert.True(Listed("Holy, Holy, Holy").IsNull("Topic"));
		}

		[Fact]
		public void StartWithoutDatabaseShowsTheErrorAndLogsIt()
		{
			var shown = Ui.WithDialogs(delegate
			{
				// Removing the database before the form exists forces the start-up failure, and
				// removing the log first means the later read sees only this run's entries.
				File.Delete(Ui.Database);
				File.Delete(Ui.LogFile);
				form = new MainForm();
				form.Show();
			}, Ui.Press("OK"));

			// The error names the database file both in the dialog text and in the log, and the
			// grid stays empty.
			Assert.Contains("churchhymntracker.mdb", shown[0]);
			Assert.Contains("churchhymntracker.mdb", File.ReadAllText(Ui.LogFile));
			Assert.Equal(0, View.Hymns.Count);
		}

		[Fact]
		public void AddHymnSavesItAndListsItUnderTheDatabaseKey()
		{
			form = Ui.Start(Ui.Seed);

			Ui.WithDialogs(() => Ui.Click(form, "addHymnButton"), dialog =>
			{
				Ui.Type(dialog, "titleTextBox", "Be Thou My Vision");
				Ui.Press("OK")(dialog);
			});

			// Only the title was typed, so the query requires HymnalID and TopicID to be 1 for the
			// new row.
			long key = Ui.Query<long>("SELECT HymnID FROM Hymns WHERE Title = 'Be Thou My Vision' AND HymnalID = 1 AND TopicID = 1");
			ViewDataset.HymnsRow listed = Listed("Be Thou My Vision");
			// The listed row must carry the key the database assigned, not a temporary one.
			Assert.Equal(key, listed.HymnID);
			Assert.Equal("Baptist Hymnal", listed.Hymnal);
			Assert.Equal("Grace", listed.Topic);
		}
	
		[Fact]
		public void AddHymnWithEmptyLookupListsLeavesItsKeysEmpty()
		{
			form = Ui.Start("");

			Ui.WithDialogs(() => Ui.Click(form, "addHymnButton"), dialog =>
			{
				Ui.Type(dialog, "titleTextBox", "Lonely Hymn");
				Ui.Press("OK")(dialog);
			});

			// With nothing selectable in the lookups, both keys must be saved as NULL and the
			// listed Hymnal must be DBNull.
			Assert.Equal(1, Ui.Query<long>("SELECT COUNT(*) FROM Hymns WHERE Title = 'Lonely Hymn' AND HymnalID IS NULL AND TopicID IS NULL"));
			Assert.True(Listed("Lonely Hymn").IsNull("Hymnal"));
		}

		[Fact]
		public void AddHymnWithAnEmptyTitleIsRefused()
		{
			form = Ui.Start(Ui.Seed);

			// The first OK submits an empty title, the second dismisses the refusal found in
			// shown[1], and the dialog is then closed, so both counts stay at the seeded two.
			var shown = Ui.WithDialogs(() => Ui.Click(form, "addHymnButton"), Ui.Press("OK"), Ui.Press("OK"), dialog => dialog.Close());

			Assert.Equal("The Title is required.", shown[1]);
			Assert.Equal(2, Ui.Query<long>("SELECT COUNT(*) FROM Hymns"));
			Assert.Equal(2, View.Hymns.Count);
		}

		[Fact]
		public void ViewEditSavesTheEditsToTheDatabaseAndTheGrid()
		{
			form = Ui.Start(Ui.Seed);
			// View/Edit opens the current row, so the position is moved first.
			Select("Holy, Holy, Holy");

			var shown = Ui.WithDialogs(() => Ui.Click(form, "viewEditButton"), dialog =>
			{
				Assert.Equal("Holy, Holy, Holy", Ui.Get<TextBox>(dialog, "titleTextBox").Text);
				Ui.Type(dialog, "titleTextBox", "Holy Holy Holy");
				Ui.Press("OK")(dialog);
			});

			// HymnID 2 keeps its key, which shows the edit updated the row instead of inserting a
			// new one.
			Assert.Equal(1, Ui.Query<long>("SELECT COUNT(*) FROM Hymns WHERE HymnID = 2 AND Title = 'Holy Holy Holy'"));
			Assert.Equal(2, Listed("Holy Holy Holy").HymnID);
		}

		[Fact]
		public void ViewEditOfAHymnWithNoHymnalOrTopicSavesIt()
		{
			// With a single hymn it is already the current row, so no Select is needed.
			form = Ui.Start("INSERT INTO Hymns (Title) VALUES ('Lonely Hymn');");

			Ui.WithDialogs(() => Ui.Click(form, "viewEditButton"), dialog =>
			{
				Ui.Type(dialog, "titleTextBox", "Lonely Hymn 2");
				Ui.Press("OK")(dialog);
			});

			Assert.Equal(1, Ui.Query<long>("SELECT COUNT(*) FROM Hymns WHERE Title = 'Lonely Hymn 2' AND HymnalID IS NULL AND TopicID IS NULL"));
			Assert.True(Listed("Lonely Hymn 2").IsNull("Topic"));
		}

		[Fact]
		public void DoubleClickOpensTheHymnOnlyOnARowHeader()
		{
			form = Ui.Start(Ui.Seed);
			DataGrid grid = Ui.Get<DataGrid>(form, "mainDataGridEx");
			System.Drawing.Rectangle cell = grid.GetCellBounds(0, 0);

			// Five pixels inside cell (0,0) is a data cell; this double click is given no dialog
			// handler.
			Cursor.Position = grid.PointToScreen(new System.Drawing.Point(cell.X + 5, cell.Y + 5));
			Ui.WithDialogs(() => Ui.Raise(grid, "OnDoubleClick", EventArgs.Empty));

			// Ten pixels left of the cell is the row header, where the double click must open the
			// dialog captioned Hymn Details.
			Cursor.Position = grid.PointToScreen(new System.Drawing.Point(cell.X - 10, cell.Y + 5));
			var shown = Ui.WithDialogs(() => Ui.Raise(grid, "OnDoubleClick", EventArgs.Empty), dialog => dialog.Close());
			Assert.Equal("Hymn Details", shown[0]);
		}

		[Fact]
		public void DeleteHymnsAfterYesTakesTheirUsagesAlong()
		{
			form = Ui.Start(Ui.Seed);
			DataGrid grid = Ui.Get<DataGrid>(form, "mainDataGridEx");
			// The position returned by Select also marks that row as selected in the grid.
			grid.Select(Select("Amazing Grace"));

			// Answering No must leave both hymns in place.
			Ui.WithDialogs(() => Ui.Click(form, "deleteHymnButton"), Ui.Press("No"));
			Assert.Equal(2, Ui.Query<long>("SELECT COUNT(*) FROM Hymns"));

			Ui.WithDialogs(() => Ui.Click(form, "deleteHymnButton"), Ui.Press("Yes"));
			// After Yes, the hymn and both of its usages are gone, while the other hymn keeps its
			// single usage.
			Assert.Equal(0, Ui.Query<long>("SELECT COUNT(*) FROM Hymns WHERE HymnID = 1"));
			Assert.Equal(0, Ui.Query<long>("SELECT COUNT(*) FROM Usages WHERE HymnID = 1"));
			Assert.Equal(1, Ui.Query<long>("SELECT COUNT(*) FROM Usages"));
			Assert.Equal(new[] { "Holy, Holy, Holy" }, View.Hymns.Cast<ViewDataset.HymnsRow>().Select(r => r.Title));
		}

		[Fact]
		public void UsagesGridFollowsTheCurrentHymn()
		{
			form = Ui.Start(Ui.Seed);
			System.Data.DataView usages = Ui.Get<System.Data.DataView>(form, "usagesDataView");
			DataGrid grid = Ui.Get<DataGrid>(form, "mainDataGridEx");
			System.Drawing.Rectangle second = grid.GetCellBounds(1, 1);

			// Cell (1,1) lies in the second row, so a left mouse down there must move the position
			// to 1 and filter usages to that hymn's one usage.
			Ui.Raise(grid, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, second.X + 5, second.Y + 5, 0));
			Assert.Equal(1, Hymns.Position);
			Assert.Equal(new[] { "choir" }, usages.Cast<System.Data.DataRowView>().Select(r => (string) r["Comment"]));
			// Moving the position through the currency manager alone must refilter the usages as
			// well.
			Select("Amazing Grace");
			Assert.Equal(2, usages.Count);
		}

		[Fact]
		public void AddUsageSavesItAndCountsIt()
		{
			form = Ui.Start(Ui.Seed);
			Select("Holy, Holy, Holy");
			// The date picker is given a time and the time picker a different hour, so the query
			// can check that UDate keeps only the date (midnight) and UTime keeps the 18:30 time.
			Ui.Get<DateTimePicker>(form, "usageDateDateTimePicker").Value = new DateTime(2026, 12, 13, 9, 15, 0);
			Ui.Get<DateTimePicker>(form, "usageTimeDateTimeHoursPicker").Value = new DateTime(2026, 12, 13, 18, 30, 0);
			Ui.Type(form, "usageTypeTextBox", "Evening");
			Ui.Type(form, "usageCommentTextBox", "solo");

			Ui.Click(form, "addUsageButton");

			Assert.Equal(1, Ui.Query<long>("SELECT COUNT(*) FROM Usages WHERE HymnID = 2 AND TypeOfService = 'Evening' AND Comment = 'solo' AND UDate LIKE '2026-12-13 00:00%' AND UTime LIKE '2026-12-13 18:30%'"));
			// The listed count rises from the seeded 1 to 2.
			Assert.Equal(2, Listed("Holy, Holy, Holy").Usages);
		}

		[Fact]
		public void DeleteUsagesAfterYesLowersTheCount()
		{
			form = Ui.Start(Ui.Seed);
			Select("Amazing Grace");
			// The first usage row is selected; after Yes one of the hymn's two usages remains, in
			// the database and in the listed count.
			Ui.Get<DataGrid>(form, "usagesDataGridEx").Select(0);

			Ui.WithDialogs(() => Ui.Click(form, "deleteUsageButton"), Ui.Press("Yes"));

			Assert.Equal(1, Ui.Query<long>("SELECT COUNT(*) FROM Usages WHERE HymnID = 1"));
			Assert.Equal(1, Listed("Amazing Grace").Usages);
		}
	}
}

/*
 * Covers the main form's search panel, the three statistics reports, the About box, Exit and
 * column resizing. The field initializer gives each test a freshly seeded form, which Dispose
 * releases. Listed reads hvDataView as sorted "Title Usages" strings, so assertions do not depend
 * on grid order. Search and Report fill the combo box and inputs before clicking, the order a user
 * follows.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Welvevio.Church_Hymn_Tracker.Tests
{
	/// <summary>Search, the three reports, About, Exit and the grid's width.</summary>
	public class ReportsTests : IDisposable
	{
		MainForm form = Ui.Start(Ui.Seed);

		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>The hymns the grid lists, with the count it shows.</summary>
		string[] Listed()
		{
			return Ui.Get<DataView>(form, "hvDataView").Cast<DataRowView>()
				.Select(r => r["Title"] + " " + r["Usages"]).OrderBy(t => t).ToArray();
		}

		void Search(int lookFor, string text)
		{
			Ui.Get<ComboBox>(form, "lookForComboBox").SelectedIndex = lookFor;
			Ui.Type(form, "filterTextBox", text);
			Ui.Click(form, "startSearchButton");
		}

		void Report(int report, DateTime from, DateTime to)
		{
			// Report 0 counts usages between two dates, 1 lists hymns not sung since a date, and 2
			// counts usages on a date.
			Ui.Get<ComboBox>(form, "reportComboBox").SelectedIndex = report;
			Ui.Get<DateTimePicker>(form, "s1Date1DateTimePicker").Value = from;
			Ui.Get<DateTimePicker>(form, "s1Date2DateTimePicker").Value = to;
			Ui.Click(form, "showStatisticsButton");
		}

		/// <summary>Shows the report as a user of a day-first culture (en-GB) would.</summary>
		void ReportDayFirst(int report, DateTime from, DateTime to)
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			// The culture is restored in finally, so a failing report cannot leave en-GB set for
			// later tests; repeating a report this way shows its date filter does not depend on
			// day and month order.
			CultureInfo.CurrentCulture = new CultureInfo("en-GB");
			try { Report(report, from, to); }
			finally { CultureInfo.CurrentCulture = culture; }
		}

		[Fact]
		public void SearchByTitleOrTopicWithTheUsersWildcards()
		{
			Ui.Click(form, "searchButton");
			Assert.True(Ui.Get<Panel>(form, "searchPanel").Visible);

			Search(0, "Amazing*");
			Assert.Equal(new[] { "Amazing Grace 2" }, Listed());
			// An apostrophe in the text must match nothing rather than fail.
			Search(0, "O'Lord");
			Assert.Empty(Listed());
			// A star inside the text is reported in a message quoting the pattern, and all hymns
			// stay listed.
			var shown = Ui.WithDialogs(() => Search(0, "Am*ce"), Ui.Press("OK"));
			Assert.Contains("Am*ce", shown[0]);
			Assert.Equal(2, Listed().Length);
			Ui.Click(form, "clearButton");
			Assert.Equal(2, Listed().Length);

			// Topic search also accepts % as a wildcard.
			Search(1, "Gr%");
			Assert.Equal(new[] { "Amazing Grace 2" }, Listed());
			// Clicking Search again hides the panel and lists every hymn.
			Ui.Click(form, "searchButton");
			Assert.Equal(2, Listed().Length);
		}

		[Fact]
		public void ReportBetweenTwoDatesCountsOnlyThoseUsages()
		{
			Ui.Click(form, "statisticsButton");
			Report(0, new DateTime(2026, 11, 15), new DateTime(2026, 12, 31));

			// Only one of the first hymn's two usages falls in the range, and the other hymn has
			// none there, so it drops out.
			Assert.Equal(new[] { "Amazing Grace 1" }, Listed());
			ReportDayFirst(0, new DateTime(2026, 11, 15), new DateTime(2026, 12, 31));
			Assert.Equal(new[] { "Amazing Grace 1" }, Listed());
		}

		[Fact]
		public void ReportNotSinceListsHymnsNotSungOnOrAfterTheDate()
		{
			Ui.Click(form, "statisticsButton");
			Report(1, new DateTime(2026, 12, 6), DateTime.Today);

			Assert.Equal(new[] { "Holy, Holy, Holy 0" }, Listed());
			// The label switches to "since", with & marking the mnemonic, and the second date is
			// disabled.
			Assert.Equal("si&nce", Ui.Get<Label>(form, "reportLabel").Text);
			Assert.False(Ui.Get<DateTimePicker>(form, "s1Date2DateTimePicker").Enabled);
		}

		[Fact]
		public void ReportOnADateShowsHowOftenAndHidingThePanelPutsTheCountsBack()
		{
			Ui.Click(form, "statisticsButton");
			Report(2, new DateTime(2026, 11, 1), DateTime.Today);

			Assert.Equal(new[] { "Amazing Grace 1", "Holy, Holy, Holy 1" }, Listed());
			ReportDayFirst(2, new DateTime(2026, 11, 1), DateTime.Today);
			Assert.Equal(new[] { "Amazing Grace 1", "Holy, Holy, Holy 1" }, Listed());
			// The on-date report adds the usage column to the grid.
			Assert.Contains(Ui.Get<DataGridColumnStyle>(form, "usageDataGridTextBoxColumn"),
				Ui.Get<DataGridTableStyle>(form, "mainDataGridTableStyle").GridColumnStyles.Cast<DataGridColumnStyle>());

			// Hiding the panel restores the full counts, 2 and 1.
			Ui.Click(form, "statisticsButton");
			Assert.Equal(new[] { "Amazing Grace 2", "Holy, Holy, Holy 1" }, Listed());
		}

		[Fact]
		public void AboutShowsTheNameAndVersion()
		{
			Ui.WithDialogs(() => Ui.Click(form, "aboutButton"), dialog =>
			{
				Assert.Equal("Church Hymn Tracker", Ui.Get<Label>(dialog, "nameLabel").Text);
				Assert.Equal("Version 1.0.0.0", Ui.Get<Label>(dialog, "versionLabel").Text);
				Ui.Press("OK")(dialog);
			});
		}

		[Fact]
		public void ResizingSpreadsTheColumnsOverTheGridAndExitCloses()
		{
			DataGrid grid = Ui.Get<DataGrid>(form, "mainDataGridEx");
			form.Width += 300;
			// DoEvents lets the resize handling run before the widths are read.
			Application.DoEvents();

			int columns = grid.TableStyles[0].GridColumnStyles.Cast<DataGridColumnStyle>().Sum(c => c.Width);
			int room = grid.ClientSize.Width - grid.TableStyles[0].RowHeaderWidth - SystemInformation.VerticalScrollBarWidth;
			// Column widths must fill the client width minus the row header and scrollbar, to
			// within 10 pixels.
			Assert.InRange(columns, room - 10, room);

			Ui.Click(form, "exitButton");
			Assert.True(form.IsDisposed);
		}
	}
}

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Welvevio.Church_Hymn_Tracker.Tests
{
	/// <summary>Jobs 1 to 7: the main window, its hymns and their usages.</summary>
	public class HymnsTests : IDisposable
	{
		MainForm form;

		public void Dispose()
		{
			if (form != null) form.Dispose();
		}

		ViewDataset View { get { return Ui.Get<ViewDataset>(form, "viewDataset"); } }

		ViewDataset.HymnsRow Listed(string title)
		{
			return View.Hymns.Cast<ViewDataset.HymnsRow>().Single(r => r.Title == title);
		}

		[Fact]
		public void StartListsHymnsWithHymnalTopicAndTimesSung()
		{
			form = Ui.Start(Ui.Seed);

			Assert.Equal(2, View.Hymns.Count);
			ViewDataset.HymnsRow amazing = Listed("Amazing Grace");
			Assert.Equal("Baptist Hymnal", amazing.Hymnal);
			Assert.Equal("Grace", amazing.Topic);
			Assert.Equal(2, amazing.Usages);
			Assert.True(Listed("Holy, Holy, Holy").IsNull("Topic"));
		}

		[Fact]
		public void StartWithoutDatabaseShowsTheErrorAndLogsIt()
		{
			var shown = Ui.WithDialogs(delegate
			{
				File.Delete(Ui.Database);
				File.Delete(Ui.LogFile);
				form = new MainForm();
				form.Show();
			}, Ui.Press("OK"));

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

			long key = Ui.Query<long>("SELECT HymnID FROM Hymns WHERE Title = 'Be Thou My Vision' AND HymnalID = 1 AND TopicID = 1");
			ViewDataset.HymnsRow listed = Listed("Be Thou My Vision");
			Assert.Equal(key, listed.HymnID);
			Assert.Equal("Baptist Hymnal", listed.Hymnal);
			Assert.Equal("Grace", listed.Topic);
		}
	}
}

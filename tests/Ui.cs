using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Welvevio.Church_Hymn_Tracker.Tests
{
	/// <summary>
	/// Drives the program's forms as a user would: a fresh database beside the test exe, the
	/// controls found by their field names, and modal dialogs answered from a timer.
	/// </summary>
	static class Ui
	{
		public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
		public static readonly string Database = Path.Combine(Dir, "churchhymntracker.mdb");
		public static readonly string LogFile = Path.Combine(Dir, "ChurchHymnTracker.log");

		/// <summary>A lookup of each kind, two hymns and three usages.</summary>
		public const string Seed =
			"INSERT INTO Hymnals (Name) VALUES ('Baptist Hymnal'), ('Spare Hymnal');" +
			"INSERT INTO Topics (Name) VALUES ('Grace'), ('Praise');" +
			"INSERT INTO Categories (Name) VALUES ('Classic');" +
			"INSERT INTO BooksOfBible (Name) VALUES ('Psalms');" +
			"INSERT INTO Hymns (Title, HymnalID, TopicID, CategoryID, BobID) VALUES ('Amazing Grace', 1, 1, 1, 1), ('Holy, Holy, Holy', 1, NULL, NULL, NULL);" +
			"INSERT INTO Usages (HymnID, UDate, UTime, TypeOfService, Comment) VALUES " +
			"(1, '2026-11-01 00:00:00', '2026-11-01 10:00:00', 'Morning', ''), (1, '2026-12-06 00:00:00', '2026-12-06 10:00:00', 'Morning', ''), " +
			"(2, '2026-11-01 00:00:00', '2026-11-01 18:00:00', 'Evening', 'choir');";

		public static MainForm Start(string seed)
		{
			File.Delete(Database);
			File.Delete(LogFile);
			Query<object>(File.ReadAllText(Path.Combine(Dir, "schema.sql")) + seed);
			MainForm form = new MainForm();
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Query<T>(string sql)
		{
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
			{
				connection.Open();
				using (SqliteCommand command = new SqliteCommand(sql, connection))
				{
					object value = command.ExecuteScalar();
					return value == null || value is DBNull ? default(T) : (T) Convert.ChangeType(value, typeof(T));
				}
			}
		}

		public static T Get<T>(object owner, string field)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo info = type.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
				if (info != null) return (T) info.GetValue(owner);
			}
			throw new ArgumentException(field);
		}

		public static void Click(object owner, string button)
		{
			Get<Button>(owner, button).PerformClick();
			Application.DoEvents();
		}

		public static void Type(object owner, string textBox, string text)
		{
			Get<Control>(owner, textBox).Text = text;
		}

		/// <summary>Calls a control's protected method as Windows would, e.g. OnDoubleClick.</summary>
		public static object Raise(Control control, string method, object argument)
		{
			return control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { argument });
		}

		/// <summary>An answer that presses the dialog's button with this text.</summary>
		public static Action<Form> Press(string text)
		{
			return delegate(Form form)
			{
				All(form).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
			};
		}

		static IEnumerable<Control> All(Control parent)
		{
			foreach (Control child in parent.Controls)
			{
				yield return child;
				foreach (Control grandChild in All(child)) yield return grandChild;
			}
		}

		/// <summary>
		/// Runs the action and answers each modal dialog it opens, in order; answers the texts the
		/// dialogs showed (a message box's message, another dialog's title).
		/// </summary>
		public static List<string> WithDialogs(Action action, params Action<Form>[] answers)
		{
			List<string> shown = new List<string>();
			Form last = null;
			Exception error = null;
			HashSet<Form> busy = new HashSet<Form>();
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
				// A dialog whose answer is still running is waiting on a dialog of its own.
				if (top == null || top == last || busy.Contains(top)) return;
				last = top;
				FieldInfo message = top.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
				shown.Add(message != null ? (string) message.GetValue(top) : top.Text);
				// A dialog beyond the answers is closed, so that the test fails instead of hanging.
				Action<Form> answer = shown.Count <= answers.Length ? answers[shown.Count - 1] : f => f.Close();
				top.BeginInvoke((MethodInvoker) delegate
				{
					busy.Add(top);
					try { answer(top); }
					catch (Exception ex) { error = error ?? ex; top.Close(); }
					finally { busy.Remove(top); }
				});
			};
			timer.Start();
			try { action(); }
			finally { timer.Dispose(); }
			Application.DoEvents();
			if (error != null) throw new InvalidOperationException("An answer failed: " + error.Message, error);
			Assert.Equal(answers.Length, shown.Count);
			return shown;
		}
	}
}

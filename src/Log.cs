using System;
using System.IO;
using System.Windows.Forms;

namespace Welvevio.Church_Hymn_Tracker
{
	/// <summary>
	/// Appends errors to the log file beside the program, ChurchHymnTracker.log.
	/// </summary>
	public sealed class Log
	{
		private Log() {}

		public static void Write(Exception ex)
		{
			Write(ex.ToString());
		}

		public static void Write(string text)
		{
			File.AppendAllText(Path.Combine(Application.StartupPath, "ChurchHymnTracker.log"),
				string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now, text, Environment.NewLine));
		}
	}
}

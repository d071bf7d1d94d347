using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Welvevio.Church_Hymn_Tracker
{
	/// <summary>
	/// Base of the dialogs. IsSomethingChanged tells that the user changed what the dialog shows;
	/// closing the dialog other than through OK then asks whether to drop the changes, and No keeps
	/// it open.
	/// </summary>
	public class BaseForm : System.Windows.Forms.Form
	{
		private bool isSomethingChanged = false;

		public bool IsSomethingChanged
		{
			get { return isSomethingChanged; }
			set { isSomethingChanged = value; }
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			if (this.DialogResult != DialogResult.OK && this.isSomethingChanged &&
				MessageBox.Show("Your changes will be lost. Do you want to close without saving them?",
				Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				e.Cancel = true;
			}
			base.OnClosing(e);
		}
	}
}

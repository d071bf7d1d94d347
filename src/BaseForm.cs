using System;
using System.ComponentModel;
using System.Drawing;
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
				// A modal dialog whose result stays set would be closed again at once.
				this.DialogResult = DialogResult.None;
			}
			base.OnClosing(e);
		}

		/// <summary>
		/// The art is missing, so an image list that the designer code fills from the resources stays
		/// empty, and Mono's buttons throw on an image index into an empty list: such a list gets a
		/// blank placeholder image.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			this.AddPlaceholderImages(this.Controls);
			base.OnLoad(e);
		}

		private void AddPlaceholderImages(Control.ControlCollection controls)
		{
			foreach (Control control in controls)
			{
				ButtonBase button = control as ButtonBase;
				if (button != null && button.ImageList != null && button.ImageList.Images.Count == 0)
					button.ImageList.Images.Add(new Bitmap(button.ImageList.ImageSize.Width, button.ImageList.ImageSize.Height));
				this.AddPlaceholderImages(control.Controls);
			}
		}
	}
}

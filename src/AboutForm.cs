/*
 * Fills a fixed About dialog with the product name and version from the program's own assembly;
 * OK, or Enter, closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace Welvevio.Church_Hymn_Tracker
{
	/// <summary>
	/// Shows the program's name and version, read from its own assembly.
	/// </summary>
	public class AboutForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label nameLabel;
		private System.Windows.Forms.Label versionLabel;
		internal System.Windows.Forms.Button okButton;

		public AboutForm()
		{
			InitializeComponent();
			Assembly program = typeof(AboutForm).Assembly;
			// Needs the assembly to carry a product attribute; without one the lookup returns null
			// and reading Product throws.
			this.nameLabel.Text = ((AssemblyProductAttribute) Attribute.GetCustomAttribute(program, typeof(AssemblyProductAttribute))).Product;
			this.versionLabel.Text = "Version " + program.GetName().Version;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.nameLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.okButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// nameLabel
			// 
			this.nameLabel.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold);
			this.nameLabel.Location = new System.Drawing.Point(16, 16);
			this.nameLabel.Name = "nameLabel";
			this.nameLabel.Size = new System.Drawing.Size(304, 32);
			this.nameLabel.TabIndex = 0;
			// 
			// versionLabel
			// 
			this.versionLabel.Location = new System.Drawing.Point(16, 56);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(304, 20);
			this.versionLabel.TabIndex = 1;
			// 
			// okButton
			// 
			this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.okButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.okButton.Location = new System.Drawing.Point(240, 88);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(80, 24);
			this.okButton.TabIndex = 2;
			this.okButton.Text = "&OK";
			// 
			// AboutForm
			// 
			this.AcceptButton = this.okButton;
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(336, 124);
			this.Controls.Add(this.nameLabel);
			this.Controls.Add(this.versionLabel);
			this.Controls.Add(this.okButton);
			this.Font = new System.Drawing.Font("Trebuchet MS", 10F);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
		}
		#endregion
	}
}

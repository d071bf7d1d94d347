/*
 * Edits one hymn record in a modal dialog. Before the form loads, Tag must hold the
 * MainDataset.HymnsRow to edit and MDataset the dataset it belongs to. Load copies the row's
 * columns into the controls on three tabs, and OK copies them back and closes with
 * DialogResult.OK. The four drop-down lists pick hymnal, topic, category and Bible book by ID from
 * lookup tables in the same dataset, and hidden buttons beside them add or delete rows in those
 * tables. Each input's change event sets the inherited IsSomethingChanged flag, and Load clears
 * that flag after filling the controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Welvevio.Church_Hymn_Tracker {
	/// <summary>
	/// Summary description for ViewAddSongForm.
	/// </summary>
	public class ViewAddSongForm : BaseForm {
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.Panel firstPanel;
		internal System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage generalTabPage;
		private System.Windows.Forms.TabPage miscTabPage;
		private System.Windows.Forms.TabPage lyricsTabPage;
		internal System.Windows.Forms.PictureBox logoPictureBox;
		internal System.Windows.Forms.Panel gradientPanel;
		internal System.Windows.Forms.Label label12;
		internal System.Windows.Forms.Label titlePanel;

		internal System.Windows.Forms.Label label13;
		internal System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.ComboBox hymnalsComboBox;
		internal System.Windows.Forms.Button hymnalAddButton;
		private System.Windows.Forms.ComboBox themeComboBox;
		internal System.Windows.Forms.Button hymnalRemoveButton;
		internal System.Windows.Forms.Button categoryRemoveButton;
		internal System.Windows.Forms.Button categoryAddButton;
		private System.Windows.Forms.ComboBox categoryComboBox;
		internal System.Windows.Forms.Button themeRemoveButton;
		internal System.Windows.Forms.Button themeAddButton;
		internal System.Windows.Forms.Button bookRemoveButton;
		internal System.Windows.Forms.Button bookAddButton;
		private System.Windows.Forms.ComboBox bookComboBox;
		private System.Windows.Forms.CheckBox royaltiesCheckBox;
		private System.Windows.Forms.CheckBox scriptCheckBox;
		private System.Windows.Forms.TextBox firstLineTextBox;
		private System.Windows.Forms.TextBox titleTextBox;
		private System.Windows.Forms.TextBox metricalTextBox;
		private System.Windows.Forms.TextBox aMTextBox;
		private System.Windows.Forms.TextBox aTextTextBox;
		private System.Windows.Forms.TextBox cvTextBox;
		private System.Windows.Forms.RichTextBox lyricsRichTextBox;
		private System.Windows.Forms.TextBox hymnalNumberTextBox;
		private System.Windows.Forms.TextBox copyrightTextBox;
		/// <summary>
		/// Starts as the empty instance the designer creates and is replaced through MDataset,
		/// which is why Load binds the lists again.
		/// </summary>
		private MainDataset mainDataset;
		/// <summary>
		/// Stays null until MDataset is assigned.
		/// </summary>
		private CurrencyManager currManager;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;


		/// <summary>
		/// Builds the controls bound to a fresh, empty dataset, so MDataset and Tag still have to
		/// be set before the form is shown.
		/// </summary>
		public ViewAddSongForm() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent() {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ViewAddSongForm));
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.okButton = new System.Windows.Forms.Button();
			this.firstPanel = new System.Windows.Forms.Panel();
			this.logoPictureBox = new System.Windows.Forms.PictureBox();
			this.gradientPanel = new System.Windows.Forms.Panel();
			this.label12 = new System.Windows.Forms.Label();
			this.titlePanel = new System.Windows.Forms.Label();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.generalTabPage = new System.Windows.Forms.TabPage();
			this.royaltiesCheckBox = new System.Windows.Forms.CheckBox();
			this.scriptCheckBox = new System.Windows.Forms.CheckBox();
			this.categoryRemoveButton = new System.Windows.Forms.Button();
			this.categoryAddButton = new System.Windows.Forms.Button();
			this.categoryComboBox = new System.Windows.Forms.ComboBox();
			this.mainDataset = new Welvevio.Church_Hymn_Tracker.MainDataset();
			this.label14 = new System.Windows.Forms.Label();
			this.hymnalRemoveButton = new System.Windows.Forms.Button();
			this.hymnalAddButton = new System.Windows.Forms.Button();
			this.themeRemoveButton = new System.Windows.Forms.Button();
			this.themeAddButton = new System.Windows.Forms.Button();
			this.themeComboBox = new System.Windows.Forms.ComboBox();
			this.firstLineTextBox = new System.Windows.Forms.TextBox();
			this.titleTextBox = new System.Windows.Forms.TextBox();
			this.hymnalNumberTextBox = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.hymnalsComboBox = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.miscTabPage = new System.Windows.Forms.TabPage();
			this.metricalTextBox = new System.Windows.Forms.TextBox();
			this.copyrightTextBox = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.aMTextBox = new System.Windows.Forms.TextBox();
			this.aTextTextBox = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.cvTextBox = new System.Windows.Forms.TextBox();
			this.bookComboBox = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.bookRemoveButton = new System.Windows.Forms.Button();
			this.bookAddButton = new System.Windows.Forms.Button();
			this.lyricsTabPage = new System.Windows.Forms.TabPage();
			this.lyricsRichTextBox = new System.Windows.Forms.RichTextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.bottomPanel.SuspendLayout();
			this.firstPanel.SuspendLayout();
			this.gradientPanel.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.generalTabPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainDataset)).BeginInit();
			this.miscTabPage.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.lyricsTabPage.SuspendLayout();
			this.SuspendLayout();
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this.okButton);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 406);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(584, 40);
			this.bottomPanel.TabIndex = 0;
			// 
			// okButton
			// 
			this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okButton.BackColor = System.Drawing.Color.Transparent;
			this.okButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("okButton.BackgroundImage")));
			this.okButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.okButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.okButton.Image = ((System.Drawing.Image)(resources.GetObject("okButton.Image")));
			this.okButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.okButton.Location = new System.Drawing.Point(496, 8);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(80, 24);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "&OK";
			this.okButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// firstPanel
			// 
			this.firstPanel.Controls.Add(this.logoPictureBox);
			this.firstPanel.Controls.Add(this.gradientPanel);
			this.firstPanel.Controls.Add(this.tabControl1);
			this.firstPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.firstPanel.Location = new System.Drawing.Point(0, 0);
			this.firstPanel.Name = "firstPanel";
			this.firstPanel.Size = new System.Drawing.Size(584, 406);
			this.firstPanel.TabIndex = 1;
			// 
			// logoPictureBox
			// 
			this.logoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("logoPictureBox.Image")));
			this.logoPictureBox.Location = new System.Drawing.Point(16, 8);
			this.logoPictureBox.Name = "logoPictureBox";
			this.logoPictureBox.Size = new System.Drawing.Size(48, 48);
			this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.logoPictureBox.TabIndex = 110;
			this.logoPictureBox.TabStop = false;
			// 
			// gradientPanel
			// 
			this.gradientPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.gradientPanel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.gradientPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gradientPanel.BackgroundImage")));
			this.gradientPanel.Controls.Add(this.label12);
			this.gradientPanel.Controls.Add(this.titlePanel);
			this.gradientPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.gradientPanel.Location = new System.Drawing.Point(8, 16);
			this.gradientPanel.Name = "gradientPanel";
			this.gradientPanel.Size = new System.Drawing.Size(568, 32);
			this.gradientPanel.TabIndex = 109;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label12.Location = new System.Drawing.Point(80, 4);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(472, 24);
			this.label12.TabIndex = 82;
			this.label12.Text = "Specify Hymn Details";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// titlePanel
			// 
			this.titlePanel.BackColor = System.Drawing.Color.Transparent;
			this.titlePanel.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.titlePanel.Location = new System.Drawing.Point(80, 0);
			this.titlePanel.Name = "titlePanel";
			this.titlePanel.Size = new System.Drawing.Size(424, 32);
			this.titlePanel.TabIndex = 0;
			this.titlePanel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.generalTabPage);
			this.tabControl1.Controls.Add(this.miscTabPage);
			this.tabControl1.Controls.Add(this.lyricsTabPage);
			this.tabControl1.HotTrack = true;
			this.tabControl1.Location = new System.Drawing.Point(8, 64);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(568, 344);
			this.tabControl1.TabIndex = 0;
			// 
			// generalTabPage
			// 
			this.generalTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
			this.generalTabPage.Controls.Add(this.royaltiesCheckBox);
			this.generalTabPage.Controls.Add(this.scriptCheckBox);
			this.generalTabPage.Controls.Add(this.categoryRemoveButton);
			this.generalTabPage.Controls.Add(this.categoryAddButton);
			this.generalTabPage.Controls.Add(this.categoryComboBox);
			this.generalTabPage.Controls.Add(this.label14);
			this.generalTabPage.Controls.Add(this.hymnalRemoveButton);
			this.generalTabPage.Controls.Add(this.hymnalAddButton);
			this.generalTabPage.Controls.Add(this.themeRemoveButton);
			this.generalTabPage.Controls.Add(this.themeAddButton);
			this.generalTabPage.Controls.Add(this.themeComboBox);
			this.generalTabPage.Controls.Add(this.firstLineTextBox);
			this.generalTabPage.Controls.Add(this.titleTextBox);
			this.generalTabPage.Controls.Add(this.hymnalNumberTextBox);
			this.generalTabPage.Controls.Add(this.label4);
			this.generalTabPage.Controls.Add(this.label5);
			this.generalTabPage.Controls.Add(this.hymnalsComboBox);
			this.generalTabPage.Controls.Add(this.label2);
			this.generalTabPage.Controls.Add(this.label1);
			this.generalTabPage.Controls.Add(this.label3);
			this.generalTabPage.Location = new System.Drawing.Point(4, 27);
			this.generalTabPage.Name = "generalTabPage";
			this.generalTabPage.Size = new System.Drawing.Size(560, 313);
			this.generalTabPage.TabIndex = 0;
			this.generalTabPage.Text = "General";
			// 
			// royaltiesCheckBox
			// 
			this.royaltiesCheckBox.Location = new System.Drawing.Point(8, 200);
			this.royaltiesCheckBox.Name = "royaltiesCheckBox";
			this.royaltiesCheckBox.Size = new System.Drawing.Size(184, 24);
			this.royaltiesCheckBox.TabIndex = 11;
			this.royaltiesCheckBox.Text = "&Royalties Required?";
			this.royaltiesCheckBox.CheckedChanged += new System.EventHandler(this.somethingChanged);
			// 
			// scriptCheckBox
			// 
			this.scriptCheckBox.Location = new System.Drawing.Point(8, 168);
			this.scriptCheckBox.Name = "scriptCheckBox";
			this.scriptCheckBox.Size = new System.Drawing.Size(168, 24);
			this.scriptCheckBox.TabIndex = 10;
			this.scriptCheckBox.Text = "&Scripture Reading?";
			this.scriptCheckBox.CheckedChanged += new System.EventHandler(this.somethingChanged);
			// 
			// categoryRemoveButton
			// 
			this.categoryRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.categoryRemoveButton.BackColor = System.Drawing.Color.Transparent;
			this.categoryRemoveButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("categoryRemoveButton.BackgroundImage")));
			this.categoryRemoveButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.categoryRemoveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.categoryRemoveButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.categoryRemoveButton.Image = ((System.Drawing.Image)(resources.GetObject("categoryRemoveButton.Image")));
			this.categoryRemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.categoryRemoveButton.Location = new System.Drawing.Point(456, 136);
			this.categoryRemoveButton.Name = "categoryRemoveButton";
			this.categoryRemoveButton.Size = new System.Drawing.Size(24, 24);
			this.categoryRemoveButton.TabIndex = 21;
			this.categoryRemoveButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.categoryRemoveButton.Visible = false;
			this.categoryRemoveButton.Click += new System.EventHandler(this.categoryRemoveButton_Click);
			// 
			// categoryAddButton
			// 
			this.categoryAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.categoryAddButton.BackColor = System.Drawing.Color.Transparent;
			this.categoryAddButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("categoryAddButton.BackgroundImage")));
			this.categoryAddButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.categoryAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.categoryAddButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.categoryAddButton.Image = ((System.Drawing.Image)(resources.GetObject("categoryAddButton.Image")));
			this.categoryAddButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.categoryAddButton.Location = new System.Drawing.Point(432, 136);
			this.categoryAddButton.Name = "categoryAddButton";
			this.categoryAddButton.Size = new System.Drawing.Size(24, 24);
			this.categoryAddButton.TabIndex = 20;
			this.categoryAddButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.categoryAddButton.Visible = false;
			this.categoryAddButton.Click += new System.EventHandler(this.categoryAddButton_Click);
			// 
			// categoryComboBox
			// 
			this.categoryComboBox.DataSource = this.mainDataset.Categories;
			this.categoryComboBox.DisplayMember = "Name";
			this.categoryComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.categoryComboBox.Location = new System.Drawing.Point(88, 136);
			this.categoryComboBox.Name = "categoryComboBox";
			this.categoryComboBox.Size = new System.Drawing.Size(328, 26);
			this.categoryComboBox.TabIndex = 9;
			this.categoryComboBox.ValueMember = "CategoryID";
			this.categoryComboBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// mainDataset
			// 
			this.mainDataset.DataSetName = "MainDataset";
			this.mainDataset.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(8, 141);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(80, 17);
			this.label14.TabIndex = 8;
			this.label14.Text = "&Category:";
			// 
			// hymnalRemoveButton
			// 
			this.hymnalRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.hymnalRemoveButton.BackColor = System.Drawing.Color.Transparent;
			this.hymnalRemoveButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hymnalRemoveButton.BackgroundImage")));
			this.hymnalRemoveButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hymnalRemoveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.hymnalRemoveButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.hymnalRemoveButton.Image = ((System.Drawing.Image)(resources.GetObject("hymnalRemoveButton.Image")));
			this.hymnalRemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.hymnalRemoveButton.Location = new System.Drawing.Point(456, 9);
			this.hymnalRemoveButton.Name = "hymnalRemoveButton";
			this.hymnalRemoveButton.Size = new System.Drawing.Size(24, 24);
			this.hymnalRemoveButton.TabIndex = 17;
			this.hymnalRemoveButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.hymnalRemoveButton.Visible = false;
			this.hymnalRemoveButton.Click += new System.EventHandler(this.hymnalRemoveButton_Click);
			// 
			// hymnalAddButton
			// 
			this.hymnalAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.hymnalAddButton.BackColor = System.Drawing.Color.Transparent;
			this.hymnalAddButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("hymnalAddButton.BackgroundImage")));
			this.hymnalAddButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.hymnalAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.hymnalAddButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.hymnalAddButton.Image = ((System.Drawing.Image)(resources.GetObject("hymnalAddButton.Image")));
			this.hymnalAddButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.hymnalAddButton.Location = new System.Drawing.Point(432, 9);
			this.hymnalAddButton.Name = "hymnalAddButton";
			this.hymnalAddButton.Size = new System.Drawing.Size(24, 24);
			this.hymnalAddButton.TabIndex = 16;
			this.hymnalAddButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.hymnalAddButton.Visible = false;
			this.hymnalAddButton.Click += new System.EventHandler(this.hymnalAddButton_Click);
			// 
			// themeRemoveButton
			// 
			this.themeRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.themeRemoveButton.BackColor = System.Drawing.Color.Transparent;
			this.themeRemoveButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("themeRemoveButton.BackgroundImage")));
			this.themeRemoveButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.themeRemoveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.themeRemoveButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.themeRemoveButton.Image = ((System.Drawing.Image)(resources.GetObject("themeRemoveButton.Image")));
			this.themeRemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.themeRemoveButton.Location = new System.Drawing.Point(456, 104);
			this.themeRemoveButton.Name = "themeRemoveButton";
			this.themeRemoveButton.Size = new System.Drawing.Size(24, 24);
			this.themeRemoveButton.TabIndex = 15;
			this.themeRemoveButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.themeRemoveButton.Visible = false;
			this.themeRemoveButton.Click += new System.EventHandler(this.themeRemoveButton_Click);
			// 
			// themeAddButton
			// 
			this.themeAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.themeAddButton.BackColor = System.Drawing.Color.Transparent;
			this.themeAddButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("themeAddButton.BackgroundImage")));
			this.themeAddButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.themeAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.themeAddButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.themeAddButton.Image = ((System.Drawing.Image)(resources.GetObject("themeAddButton.Image")));
			this.themeAddButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.themeAddButton.Location = new System.Drawing.Point(432, 104);
			this.themeAddButton.Name = "themeAddButton";
			this.themeAddButton.Size = new System.Drawing.Size(24, 24);
			this.themeAddButton.TabIndex = 14;
			this.themeAddButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.themeAddButton.Visible = false;
			this.themeAddButton.Click += new System.EventHandler(this.themeAddButton_Click);
			// 
			// themeComboBox
			// 
			this.themeComboBox.DataSource = this.mainDataset.Topics;
			this.themeComboBox.DisplayMember = "Name";
			this.themeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.themeComboBox.Location = new System.Drawing.Point(88, 104);
			this.themeComboBox.Name = "themeComboBox";
			this.themeComboBox.Size = new System.Drawing.Size(328, 26);
			this.themeComboBox.TabIndex = 7;
			this.themeComboBox.ValueMember = "TopicID";
			this.themeComboBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// firstLineTextBox
			// 
			this.firstLineTextBox.Location = new System.Drawing.Point(88, 40);
			this.firstLineTextBox.Name = "firstLineTextBox";
			this.firstLineTextBox.Size = new System.Drawing.Size(328, 23);
			this.firstLineTextBox.TabIndex = 3;
			this.firstLineTextBox.Text = "";
			this.firstLineTextBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// titleTextBox
			// 
			this.titleTextBox.Location = new System.Drawing.Point(88, 10);
			this.titleTextBox.Name = "titleTextBox";
			this.titleTextBox.Size = new System.Drawing.Size(328, 23);
			this.titleTextBox.TabIndex = 2;
			this.titleTextBox.Text = "";
			this.titleTextBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// hymnalNumberTextBox
			// 
			this.hymnalNumberTextBox.Location = new System.Drawing.Point(88, 272);
			this.hymnalNumberTextBox.Name = "hymnalNumberTextBox";
			this.hymnalNumberTextBox.Size = new System.Drawing.Size(328, 23);
			this.hymnalNumberTextBox.TabIndex = 10;
			this.hymnalNumberTextBox.Text = "";
			this.hymnalNumberTextBox.Visible = false;
			this.hymnalNumberTextBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 43);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(80, 17);
			this.label4.TabIndex = 2;
			this.label4.Text = "&First Line:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 109);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(80, 17);
			this.label5.TabIndex = 6;
			this.label5.Text = "The&me:";
			// 
			// hymnalsComboBox
			// 
			this.hymnalsComboBox.DataSource = this.mainDataset.Hymnals;
			this.hymnalsComboBox.DisplayMember = "Name";
			this.hymnalsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.hymnalsComboBox.Location = new System.Drawing.Point(88, 71);
			this.hymnalsComboBox.Name = "hymnalsComboBox";
			this.hymnalsComboBox.Size = new System.Drawing.Size(328, 26);
			this.hymnalsComboBox.TabIndex = 5;
			this.hymnalsComboBox.ValueMember = "HymnalID";
			this.hymnalsComboBox.SelectedIndexChanged += new System.EventHandler(this.somethingChanged);
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 272);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 17);
			this.label2.TabIndex = 2;
			this.label2.Text = "Hymnal &No.:";
			this.label2.Visible = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 76);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 17);
			this.label1.TabIndex = 4;
			this.label1.Text = "&Hymnal:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 13);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(80, 17);
			this.label3.TabIndex = 1;
			this.label3.Text = "*&Title:";
			// 
			// miscTabPage
			// 
			this.miscTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
			this.miscTabPage.Controls.Add(this.metricalTextBox);
			this.miscTabPage.Controls.Add(this.copyrightTextBox);
			this.miscTabPage.Controls.Add(this.groupBox1);
			this.miscTabPage.Controls.Add(this.groupBox2);
			this.miscTabPage.Controls.Add(this.label9);
			this.miscTabPage.Controls.Add(this.label8);
			this.miscTabPage.Controls.Add(this.bookRemoveButton);
			this.miscTabPage.Controls.Add(this.bookAddButton);
			this.miscTabPage.Location = new System.Drawing.Point(4, 22);
			this.miscTabPage.Name = "miscTabPage";
			this.miscTabPage.Size = new System.Drawing.Size(560, 318);
			this.miscTabPage.TabIndex = 1;
			this.miscTabPage.Text = "Misc";
			// 
			// metricalTextBox
			// 
			this.metricalTextBox.Location = new System.Drawing.Point(120, 136);
			this.metricalTextBox.Name = "metricalTextBox";
			this.metricalTextBox.Size = new System.Drawing.Size(328, 23);
			this.metricalTextBox.TabIndex = 4;
			this.metricalTextBox.Text = "";
			this.metricalTextBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// copyrightTextBox
			// 
			this.copyrightTextBox.Location = new System.Drawing.Point(120, 104);
			this.copyrightTextBox.Name = "copyrightTextBox";
			this.copyrightTextBox.Size = new System.Drawing.Size(328, 23);
			this.copyrightTextBox.TabIndex = 2;
			this.copyrightTextBox.Text = "";
			this.copyrightTextBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.aMTextBox);
			this.groupBox1.Controls.Add(this.aTextTextBox);
			this.groupBox1.Controls.Add(this.label7);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox1.Location = new System.Drawing.Point(8, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(448, 88);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Author(s)";
			// 
			// aMTextBox
			// 
			this.aMTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.aMTextBox.Location = new System.Drawing.Point(112, 56);
			this.aMTextBox.Name = "aMTextBox";
			this.aMTextBox.Size = new System.Drawing.Size(328, 23);
			this.aMTextBox.TabIndex = 3;
			this.aMTextBox.Text = "";
			this.aMTextBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// aTextTextBox
			// 
			this.aTextTextBox.Location = new System.Drawing.Point(112, 24);
			this.aTextTextBox.Name = "aTextTextBox";
			this.aTextTextBox.Size = new System.Drawing.Size(328, 23);
			this.aTextTextBox.TabIndex = 1;
			this.aTextTextBox.Text = "";
			this.aTextTextBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(16, 59);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 17);
			this.label7.TabIndex = 2;
			this.label7.Text = "&Music:";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(16, 27);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 17);
			this.label6.TabIndex = 0;
			this.label6.Text = "&Text:";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.cvTextBox);
			this.groupBox2.Controls.Add(this.bookComboBox);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.groupBox2.Location = new System.Drawing.Point(8, 168);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(448, 88);
			this.groupBox2.TabIndex = 5;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Bibble reference";
			// 
			// cvTextBox
			// 
			this.cvTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.cvTextBox.Location = new System.Drawing.Point(112, 56);
			this.cvTextBox.Name = "cvTextBox";
			this.cvTextBox.Size = new System.Drawing.Size(328, 23);
			this.cvTextBox.TabIndex = 3;
			this.cvTextBox.Text = "";
			this.cvTextBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// bookComboBox
			// 
			this.bookComboBox.DataSource = this.mainDataset.BooksOfBible;
			this.bookComboBox.DisplayMember = "Name";
			this.bookComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.bookComboBox.Location = new System.Drawing.Point(112, 24);
			this.bookComboBox.Name = "bookComboBox";
			this.bookComboBox.Size = new System.Drawing.Size(328, 26);
			this.bookComboBox.TabIndex = 1;
			this.bookComboBox.ValueMember = "BobID";
			this.bookComboBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(16, 59);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(104, 17);
			this.label10.TabIndex = 2;
			this.label10.Text = "Chapter/&verse:";
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(16, 29);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(48, 17);
			this.label11.TabIndex = 0;
			this.label11.Text = "&Book:";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(24, 139);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 17);
			this.label9.TabIndex = 3;
			this.label9.Text = "M&etrical:";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(24, 107);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(96, 17);
			this.label8.TabIndex = 1;
			this.label8.Text = "&Copyright by:";
			// 
			// bookRemoveButton
			// 
			this.bookRemoveButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bookRemoveButton.BackColor = System.Drawing.Color.Transparent;
			this.bookRemoveButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bookRemoveButton.BackgroundImage")));
			this.bookRemoveButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bookRemoveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.bookRemoveButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.bookRemoveButton.Image = ((System.Drawing.Image)(resources.GetObject("bookRemoveButton.Image")));
			this.bookRemoveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bookRemoveButton.Location = new System.Drawing.Point(504, 229);
			this.bookRemoveButton.Name = "bookRemoveButton";
			this.bookRemoveButton.Size = new System.Drawing.Size(24, 24);
			this.bookRemoveButton.TabIndex = 23;
			this.bookRemoveButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.bookRemoveButton.Visible = false;
			this.bookRemoveButton.Click += new System.EventHandler(this.bookRemoveButton_Click);
			// 
			// bookAddButton
			// 
			this.bookAddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bookAddButton.BackColor = System.Drawing.Color.Transparent;
			this.bookAddButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bookAddButton.BackgroundImage")));
			this.bookAddButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.bookAddButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.bookAddButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.bookAddButton.Image = ((System.Drawing.Image)(resources.GetObject("bookAddButton.Image")));
			this.bookAddButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bookAddButton.Location = new System.Drawing.Point(480, 229);
			this.bookAddButton.Name = "bookAddButton";
			this.bookAddButton.Size = new System.Drawing.Size(24, 24);
			this.bookAddButton.TabIndex = 22;
			this.bookAddButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.bookAddButton.Visible = false;
			this.bookAddButton.Click += new System.EventHandler(this.bookAddButton_Click);
			// 
			// lyricsTabPage
			// 
			this.lyricsTabPage.BackColor = System.Drawing.Color.WhiteSmoke;
			this.lyricsTabPage.Controls.Add(this.lyricsRichTextBox);
			this.lyricsTabPage.Location = new System.Drawing.Point(4, 22);
			this.lyricsTabPage.Name = "lyricsTabPage";
			this.lyricsTabPage.Size = new System.Drawing.Size(560, 318);
			this.lyricsTabPage.TabIndex = 2;
			this.lyricsTabPage.Text = "Lyrics";
			// 
			// lyricsRichTextBox
			// 
			this.lyricsRichTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.lyricsRichTextBox.Location = new System.Drawing.Point(8, 8);
			this.lyricsRichTextBox.Name = "lyricsRichTextBox";
			this.lyricsRichTextBox.Size = new System.Drawing.Size(544, 303);
			this.lyricsRichTextBox.TabIndex = 0;
			this.lyricsRichTextBox.Text = "";
			this.lyricsRichTextBox.TextChanged += new System.EventHandler(this.somethingChanged);
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(0, 0);
			this.label13.Name = "label13";
			this.label13.TabIndex = 0;
			// 
			// ViewAddSongForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(584, 446);
			this.Controls.Add(this.firstPanel);
			this.Controls.Add(this.bottomPanel);
			this.Font = new System.Drawing.Font("Trebuchet MS", 10F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(480, 408);
			this.Name = "ViewAddSongForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Hymn Details";
			this.Load += new System.EventHandler(this.ViewAddSongForm_Load);
			this.bottomPanel.ResumeLayout(false);
			this.firstPanel.ResumeLayout(false);
			this.gradientPanel.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.generalTabPage.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mainDataset)).EndInit();
			this.miscTabPage.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.lyricsTabPage.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void ViewAddSongForm_Load(object sender, System.EventArgs e) {
			// The designer bound these lists to its own dataset instance, so binding them again
			// here points them at the one set through MDataset.
			this.hymnalsComboBox.DataSource = mainDataset.Hymnals;
			this.themeComboBox.DataSource = mainDataset.Topics;
			this.categoryComboBox.DataSource = mainDataset.Categories;
			this.bookComboBox.DataSource	= mainDataset.BooksOfBible;

			// Tag must hold a HymnsRow: any other type makes this cast throw, and a null Tag makes
			// the null checks below throw.
			MainDataset.HymnsRow row = (MainDataset.HymnsRow) this.Tag;

			// A null foreign key leaves that list's current selection as it is.
			if (!row.IsHymnalIDNull())	this.hymnalsComboBox.SelectedValue	= row.HymnalID;
			if (!row.IsCategoryIDNull()) this.categoryComboBox.SelectedValue = row.CategoryID;
			if (!row.IsTopicIDNull()) this.themeComboBox.SelectedValue		= row.TopicID;
			if (!row.IsBobIDNull()) this.bookComboBox.SelectedValue		= row.BobID;
			this.titleTextBox.Text			= row.Title;
			this.firstLineTextBox.Text		= row.FirstLine;
			this.aTextTextBox.Text			= row.AuthorText;
			this.aMTextBox.Text				= row.AuthorMusic;
			this.copyrightTextBox.Text		= row.Copyright;
			this.metricalTextBox.Text		= row.Metrical;
			this.cvTextBox.Text				= row.Chapter;
			this.scriptCheckBox.Checked		= row.ScriptureRead;
			this.royaltiesCheckBox.Checked	= row.RoyaltiesReq;
			this.lyricsRichTextBox.Text		= row.Lyrics;

			// Filling the controls above fired somethingChanged for each one, so the flag can only
			// be cleared after all of them are set.
			IsSomethingChanged = false;
			this.titleTextBox.Focus();
		}

		/// <summary>
		/// Writing the text back selects the item with that text, if there is one. A new hymnal row
		/// is added only when nothing ends up selected, and the text is set once more so the new
		/// entry gets chosen.
		/// </summary>
		private void hymnalAddButton_Click(object sender, System.EventArgs e) {
			string tmp = this.hymnalsComboBox.Text;
			this.hymnalsComboBox.Text = tmp;
			if (this.hymnalsComboBox.SelectedValue == null) {
				MainDataset.HymnalsRow row = mainDataset.Hymnals.NewHymnalsRow();
				row.Name = this.hymnalsComboBox.Text;
				mainDataset.Hymnals.AddHymnalsRow(row);
				this.hymnalsComboBox.Text = tmp;
			}
		}

		/// <summary>
		/// Does nothing while Check fails, which keeps the dialog open. Otherwise it copies every
		/// control into the row and closes.
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e) {
			if (Check()) {
				MainDataset.HymnsRow row = (MainDataset.HymnsRow) this.Tag;
				// Only an unchanged row is put into edit mode. A row that is already added or
				// modified takes the values directly.
				if (row.RowState == DataRowState.Unchanged) {
					row.BeginEdit();
				}
				// An empty lookup table leaves SelectedValue null; that key is then left as it is.
				if (this.hymnalsComboBox.SelectedValue != null) row.HymnalID = (int)this.hymnalsComboBox.SelectedValue;
				// These casts assume that each lookup table's ID column holds int values.
				if (this.themeComboBox.SelectedValue != null) row.TopicID = (int)this.themeComboBox.SelectedValue;
				if (this.categoryComboBox.SelectedValue != null) row.CategoryID = (int)this.categoryComboBox.SelectedValue;
				if (this.bookComboBox.SelectedValue != null) row.BobID = (int)this.bookComboBox.SelectedValue;
				row.Title			= this.titleTextBox.Text;
				row.FirstLine		= this.firstLineTextBox.Text;
				row.AuthorText		= this.aTextTextBox.Text;
				row.AuthorMusic		= this.aMTextBox.Text;
				row.Copyright		= this.copyrightTextBox.Text;
				row.Metrical		= this.metricalTextBox.Text;
				row.Chapter			= this.cvTextBox.Text;
				row.ScriptureRead	= this.scriptCheckBox.Checked;
				row.RoyaltiesReq	= this.royaltiesCheckBox.Checked;
				row.Lyrics			= this.lyricsRichTextBox.Text;
				// A row in edit mode still reports Unchanged until EndEdit, so this closes the
				// edit opened above and commits the values as one change.
				if (row.RowState == DataRowState.Unchanged) {
					row.EndEdit();
				}
				// Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// Deletes the selected hymnal from the lookup table. Delete removes a row added since the
		/// last accept outright and marks any other row as Deleted.
		/// </summary>
		private void hymnalRemoveButton_Click(object sender, System.EventArgs e) {
			string tmp = this.hymnalsComboBox.Text;
			this.hymnalsComboBox.Text = tmp;
			if (this.hymnalsComboBox.SelectedValue != null) {
				MainDataset.HymnalsRow row = mainDataset.Hymnals.FindByHymnalID((int)this.hymnalsComboBox.SelectedValue);
				if (row != null) row.Delete();
			}
		}

		/// <summary>
		/// Works like the hymnal add button, but on the Topics table behind the theme list.
		/// </summary>
		private void themeAddButton_Click(object sender, System.EventArgs e) {
			string tmp = this.themeComboBox.Text;
			this.themeComboBox.Text = tmp;
			if (this.themeComboBox.SelectedValue == null) {
				MainDataset.TopicsRow row = mainDataset.Topics.NewTopicsRow();
				row.Name = tmp;
				mainDataset.Topics.AddTopicsRow(row);
				this.themeComboBox.Text = tmp;
			}
		}

		/// <summary>
		/// Works like the hymnal remove button: it looks up the selected topic by ID and deletes it
		/// if it is found.
		/// </summary>
		private void themeRemoveButton_Click(object sender, System.EventArgs e) {
			string tmp = this.themeComboBox.Text;
			this.themeComboBox.Text = tmp;
			if (this.themeComboBox.SelectedValue != null) {
				MainDataset.TopicsRow row = mainDataset.Topics.FindByTopicID((int)this.themeComboBox.SelectedValue);
				if (row != null) row.Delete();
			}
		}

		/// <summary>
		/// Works like the hymnal add button, but on the Categories table.
		/// </summary>
		private void categoryAddButton_Click(object sender, System.EventArgs e) {
			string tmp = this.categoryComboBox.Text;
			this.categoryComboBox.Text = tmp;
			if (this.categoryComboBox.SelectedValue == null) {
				MainDataset.CategoriesRow row = mainDataset.Categories.NewCategoriesRow();
				row.Name = tmp;
				mainDataset.Categories.AddCategoriesRow(row);
				this.categoryComboBox.Text = tmp;
			}
		}

		/// <summary>
		/// Looks up the selected category by ID and deletes it if it is found.
		/// </summary>
		private void categoryRemoveButton_Click(object sender, System.EventArgs e) {
			string tmp = this.categoryComboBox.Text;
			this.categoryComboBox.Text = tmp;
			if (this.categoryComboBox.SelectedValue != null) {
				MainDataset.CategoriesRow row = mainDataset.Categories.FindByCategoryID((int)this.categoryComboBox.SelectedValue);
				if (row != null) row.Delete();
			}
		}

		/// <summary>
		/// Works like the hymnal add button, but on the BooksOfBible table.
		/// </summary>
		private void bookAddButton_Click(object sender, System.EventArgs e) {
			string tmp = this.bookComboBox.Text;
			this.bookComboBox.Text = tmp;
			if (this.bookComboBox.SelectedValue == null) {
				MainDataset.BooksOfBibleRow row = mainDataset.BooksOfBible.NewBooksOfBibleRow();
				row.Name = tmp;
				mainDataset.BooksOfBible.AddBooksOfBibleRow(row);
				this.bookComboBox.Text = tmp;
			}
		}

		/// <summary>
		/// Looks up the selected book by ID and deletes it if it is found.
		/// </summary>
		private void bookRemoveButton_Click(object sender, System.EventArgs e) {
			string tmp = this.bookComboBox.Text;
			this.bookComboBox.Text = tmp;
			if (this.bookComboBox.SelectedValue != null) {
				MainDataset.BooksOfBibleRow	row = mainDataset.BooksOfBible.FindByBobID((int)this.bookComboBox.SelectedValue);
				if (row != null) row.Delete();
			}
		}

		/// <summary>
		/// The title is the only required field. An empty title shows a message, focuses the title
		/// box and returns false. A title made only of spaces has a nonzero length and passes.
		/// </summary>
		private bool Check() {
			if (this.titleTextBox.Text.Length == 0) {
				MessageBox.Show("The Title is required.");
				this.titleTextBox.Focus();
				return false;
			} else return true;
		}

		/// <summary>
		/// Must be set before the form loads, because Load binds the four lists to this dataset.
		/// </summary>
		public MainDataset MDataset {
			get { return mainDataset; }
			set {
				mainDataset		= value;
				// The BindingContext indexer returns the manager for the Hymns table of the new
				// dataset and creates it on the first request.
				currManager		= (CurrencyManager) this.BindingContext[mainDataset, "Hymns"];
			}
		}
		/// <summary>
		/// Shared handler for the change event of every text box, list and check box on the form.
		/// </summary>
		private void somethingChanged(object sender, System.EventArgs e) {
			IsSomethingChanged = true;
		}

		/// <summary>
		/// Returns null until MDataset has been set.
		/// </summary>
		public CurrencyManager CurrManager {
			get { return currManager; }
		}
	}
}

/*
 * Lets the user maintain four lookup lists held in a shared MainDataset (hymnals, topics shown as
 * themes, categories and Bible books) and import hymns into it from XML, fixed-width or
 * tilde-delimited files. The caller supplies the dataset through MDataset, and must do so before
 * the form loads, because OptionsForm_Load binds the grid and its currency managers to whatever
 * instance mainDataset holds at that moment. The combo box picks which table the single grid
 * shows, and DeleteRows removes selected rows only where no hymn refers to them. Each importer
 * builds Hymns rows and resolves lookup names through the Get...ID helpers, which add missing
 * lookup rows as needed. Once MDataset is set, row changes in the four lookup tables set
 * IsSomethingChanged, and so does any import that adds at least one hymn.
 */
namespace Welvevio.Church_Hymn_Tracker
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Data;
	using System.IO;
	using System.Xml;

	public class OptionsForm : BaseForm
	{
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Panel mainPanel;
		/// <summary>
		/// Starts as the designer's own empty dataset; the MDataset setter swaps in the caller's
		/// instance and hooks its RowChanged events.
		/// </summary>
		private MainDataset mainDataset;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel bottomPanel;
		internal System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Panel secondPanel;
		private DataGridEx dataGridEx;
		private System.Windows.Forms.DataGridTableStyle mainDataGridTableStyle;
		private System.Windows.Forms.ComboBox optionsComboBox;
		internal System.Windows.Forms.Button importButton;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.DataGridTextBoxColumn nameDataGridTextBoxColumn;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		internal System.Windows.Forms.PictureBox logoPictureBox;
		internal System.Windows.Forms.Panel gradientPanel;
		internal System.Windows.Forms.Label label12;
		internal System.Windows.Forms.Label titlePanel;
		internal System.Windows.Forms.Button deleteRowsButton;

		/// <summary>
		/// Owns imageList, which is created with this container, so disposing the container in
		/// Dispose releases the image list too.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public OptionsForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(OptionsForm));
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.mainPanel = new System.Windows.Forms.Panel();
			this.dataGridEx = new Welvevio.Church_Hymn_Tracker.DataGridEx();
			this.mainDataset = new Welvevio.Church_Hymn_Tracker.MainDataset();
			this.mainDataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.nameDataGridTextBoxColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.panel2 = new System.Windows.Forms.Panel();
			this.secondPanel = new System.Windows.Forms.Panel();
			this.deleteRowsButton = new System.Windows.Forms.Button();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.importButton = new System.Windows.Forms.Button();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.okButton = new System.Windows.Forms.Button();
			this.optionsComboBox = new System.Windows.Forms.ComboBox();
			this.logoPictureBox = new System.Windows.Forms.PictureBox();
			this.gradientPanel = new System.Windows.Forms.Panel();
			this.label12 = new System.Windows.Forms.Label();
			this.titlePanel = new System.Windows.Forms.Label();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.groupBox1.SuspendLayout();
			this.mainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridEx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainDataset)).BeginInit();
			this.secondPanel.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			this.gradientPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.Add(this.mainPanel);
			this.groupBox1.Controls.Add(this.secondPanel);
			this.groupBox1.Location = new System.Drawing.Point(8, 72);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(512, 296);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			// 
			// mainPanel
			// 
			this.mainPanel.Controls.Add(this.dataGridEx);
			this.mainPanel.Controls.Add(this.panel2);
			this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainPanel.Location = new System.Drawing.Point(3, 19);
			this.mainPanel.Name = "mainPanel";
			this.mainPanel.Size = new System.Drawing.Size(506, 242);
			this.mainPanel.TabIndex = 0;
			// 
			// dataGridEx
			// 
			this.dataGridEx.AllowNavigation = false;
			this.dataGridEx.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dataGridEx.CaptionVisible = false;
			this.dataGridEx.DataMember = "";
			this.dataGridEx.DataSource = this.mainDataset;
			this.dataGridEx.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridEx.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dataGridEx.IsBaseRedrew = false;
			this.dataGridEx.IsProgressing = false;
			this.dataGridEx.Location = new System.Drawing.Point(0, 8);
			this.dataGridEx.Name = "dataGridEx";
			this.dataGridEx.ProgressColor = System.Drawing.SystemColors.ActiveCaption;
			this.dataGridEx.ProgressDataTableColumns = "";
			this.dataGridEx.ProgressDataTableName = "";
			this.dataGridEx.ProgressPercentageColor = System.Drawing.Color.Black;
			this.dataGridEx.ProgressShowPercentage = false;
			this.dataGridEx.ProgressStyle = Welvevio.Church_Hymn_Tracker.DataGridEx.EProgressDataGridStyle.eSolidBorder;
			this.dataGridEx.Size = new System.Drawing.Size(506, 234);
			this.dataGridEx.TabIndex = 0;
			this.dataGridEx.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																								   this.mainDataGridTableStyle});
			this.dataGridEx.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridEx_KeyDown);
			this.dataGridEx.Resize += new System.EventHandler(this.dataGridEx_Resize);
			// 
			// mainDataset
			// 
			this.mainDataset.DataSetName = "MainDataset";
			this.mainDataset.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// mainDataGridTableStyle
			// 
			this.mainDataGridTableStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mainDataGridTableStyle.DataGrid = this.dataGridEx;
			this.mainDataGridTableStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																													  this.nameDataGridTextBoxColumn});
			this.mainDataGridTableStyle.GridLineColor = System.Drawing.Color.Silver;
			this.mainDataGridTableStyle.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(201)), ((System.Byte)(220)), ((System.Byte)(252)));
			this.mainDataGridTableStyle.HeaderForeColor = System.Drawing.Color.Blue;
			this.mainDataGridTableStyle.MappingName = "Hymnals";
			// 
			// nameDataGridTextBoxColumn
			// 
			this.nameDataGridTextBoxColumn.Format = "";
			this.nameDataGridTextBoxColumn.FormatInfo = null;
			this.nameDataGridTextBoxColumn.HeaderText = "Name";
			this.nameDataGridTextBoxColumn.MappingName = "Name";
			this.nameDataGridTextBoxColumn.Width = 350;
			// 
			// panel2
			// 
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(506, 8);
			this.panel2.TabIndex = 1;
			// 
			// secondPanel
			// 
			this.secondPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.secondPanel.Controls.Add(this.deleteRowsButton);
			this.secondPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.secondPanel.Location = new System.Drawing.Point(3, 261);
			this.secondPanel.Name = "secondPanel";
			this.secondPanel.Size = new System.Drawing.Size(506, 32);
			this.secondPanel.TabIndex = 1;
			// 
			// deleteRowsButton
			// 
			this.deleteRowsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.deleteRowsButton.BackColor = System.Drawing.Color.Transparent;
			this.deleteRowsButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("deleteRowsButton.BackgroundImage")));
			this.deleteRowsButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.deleteRowsButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.deleteRowsButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.deleteRowsButton.Image = ((System.Drawing.Image)(resources.GetObject("deleteRowsButton.Image")));
			this.deleteRowsButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.deleteRowsButton.Location = new System.Drawing.Point(1, 3);
			this.deleteRowsButton.Name = "deleteRowsButton";
			this.deleteRowsButton.Size = new System.Drawing.Size(136, 24);
			this.deleteRowsButton.TabIndex = 0;
			this.deleteRowsButton.Text = "&Delete selected row(s)";
			this.deleteRowsButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.deleteRowsButton.Click += new System.EventHandler(this.deleteRowsButton_Click);
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this.importButton);
			this.bottomPanel.Controls.Add(this.okButton);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.bottomPanel.Location = new System.Drawing.Point(0, 374);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(528, 40);
			this.bottomPanel.TabIndex = 1;
			// 
			// importButton
			// 
			this.importButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.importButton.BackColor = System.Drawing.Color.Transparent;
			this.importButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("importButton.BackgroundImage")));
			this.importButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.importButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.importButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.importButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.importButton.ImageIndex = 0;
			this.importButton.ImageList = this.imageList;
			this.importButton.Location = new System.Drawing.Point(8, 8);
			this.importButton.Name = "importButton";
			this.importButton.Size = new System.Drawing.Size(96, 24);
			this.importButton.TabIndex = 0;
			this.importButton.Text = "&Import Hymns";
			this.importButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.importButton.Click += new System.EventHandler(this.importButton_Click);
			// 
			// imageList
			// 
			this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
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
			this.okButton.Location = new System.Drawing.Point(440, 8);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(80, 24);
			this.okButton.TabIndex = 1;
			this.okButton.Text = "&OK";
			this.okButton.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// optionsComboBox
			// 
			this.optionsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.optionsComboBox.Items.AddRange(new object[] {
																 "Hymnals",
																 "Themes",
																 "Categories",
																 "Books of Bible"});
			this.optionsComboBox.Location = new System.Drawing.Point(20, 67);
			this.optionsComboBox.Name = "optionsComboBox";
			this.optionsComboBox.Size = new System.Drawing.Size(228, 26);
			this.optionsComboBox.TabIndex = 0;
			this.optionsComboBox.SelectedIndexChanged += new System.EventHandler(this.optionsComboBox_SelectedIndexChanged);
			// 
			// logoPictureBox
			// 
			this.logoPictureBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.logoPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("logoPictureBox.Image")));
			this.logoPictureBox.Location = new System.Drawing.Point(16, 8);
			this.logoPictureBox.Name = "logoPictureBox";
			this.logoPictureBox.Size = new System.Drawing.Size(48, 48);
			this.logoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.logoPictureBox.TabIndex = 112;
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
			this.gradientPanel.Size = new System.Drawing.Size(512, 32);
			this.gradientPanel.TabIndex = 111;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Font = new System.Drawing.Font("Trebuchet MS", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label12.Location = new System.Drawing.Point(80, 4);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(400, 24);
			this.label12.TabIndex = 82;
			this.label12.Text = "Configure Options and Import Hymns";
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
			// openFileDialog
			// 
			this.openFileDialog.Filter = "XML files|*.xml|Fixed length files|*.*|Tilde-delimited files|*.*";
			// 
			// OptionsForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(528, 414);
			this.Controls.Add(this.optionsComboBox);
			this.Controls.Add(this.logoPictureBox);
			this.Controls.Add(this.gradientPanel);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.groupBox1);
			this.Font = new System.Drawing.Font("Trebuchet MS", 10F);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "OptionsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Options";
			this.Load += new System.EventHandler(this.OptionsForm_Load);
			this.groupBox1.ResumeLayout(false);
			this.mainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridEx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainDataset)).EndInit();
			this.secondPanel.ResumeLayout(false);
			this.bottomPanel.ResumeLayout(false);
			this.gradientPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		private void optionsComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Runs when OptionsForm_Load sets index 0 and whenever the user picks another list,
			// rebinding the grid each time.
			UpdateGridDataMember();
		}

		/// <summary>
		/// Points the grid and its one table style at the same table so the Name column style
		/// applies to it; the combo's item order fixes the mapping, e.g. index 1 ("Themes") shows
		/// the Topics table.
		/// </summary>
		private void UpdateGridDataMember()
		{
			// Each of the four tables is shown through a column called Name, so the one column
			// style is reused unchanged.
			nameDataGridTextBoxColumn.MappingName = "Name";

			// An index outside 0 to 3, such as -1 when nothing is selected, matches no case and
			// leaves the grid as it was.
			switch(optionsComboBox.SelectedIndex)
			{
				case 0:
					dataGridEx.DataMember = mainDataset.Hymnals.TableName;
					mainDataGridTableStyle.MappingName = mainDataset.Hymnals.TableName;
					break;
				case 1:
					dataGridEx.DataMember = mainDataset.Topics.TableName;
					mainDataGridTableStyle.MappingName = mainDataset.Topics.TableName;
					break;
				case 2:
					dataGridEx.DataMember = mainDataset.Categories.TableName;
					mainDataGridTableStyle.MappingName = mainDataset.Categories.TableName;
					break;
				case 3:
					dataGridEx.DataMember = mainDataset.BooksOfBible.TableName;
					mainDataGridTableStyle.MappingName = mainDataset.BooksOfBible.TableName;
					break;
			}
		}

		CurrencyManager hymnalsCurrManager;

		private void OptionsForm_Load(object sender, System.EventArgs e)
		{
			// Rebinds to the current mainDataset, which may be the instance passed through
			// MDataset rather than the one bound in InitializeComponent.
			dataGridEx.DataSource = mainDataset;

			// Deleting rows directly through the grid is blocked on the view of each of the four
			// lists, so those deletes go through DeleteRows and its in-use check.
			hymnalsCurrManager = (CurrencyManager)this.BindingContext[mainDataset, mainDataset.Hymnals.TableName];
			// The cast holds because a DataTable reached through a BindingContext is exposed to
			// its currency manager as a DataView.
			DataView dv = (DataView)hymnalsCurrManager.List;
			dv.AllowDelete = false;
			foreach(DataTable table in new DataTable[] { mainDataset.Topics, mainDataset.Categories, mainDataset.BooksOfBible })
				((DataView)((CurrencyManager)this.BindingContext[mainDataset, table.TableName]).List).AllowDelete = false;

			// Going from no selection to index 0 raises SelectedIndexChanged, which performs the
			// first binding, to Hymnals.
			optionsComboBox.SelectedIndex = 0;
		}

		/// <summary>
		/// Write-only; each assignment adds Data_RowChanged to the four lookup tables, so edits
		/// made in the grid or rows added by the importers' lookup helpers mark the form as
		/// changed.
		/// </summary>
		public MainDataset MDataset
		{
			set
			{
				mainDataset = value;

				mainDataset.BooksOfBible.RowChanged += new DataRowChangeEventHandler(Data_RowChanged);
				mainDataset.Hymnals.RowChanged += new DataRowChangeEventHandler(Data_RowChanged);
				mainDataset.Categories.RowChanged += new DataRowChangeEventHandler(Data_RowChanged);
				mainDataset.Topics.RowChanged += new DataRowChangeEventHandler(Data_RowChanged);
			}
		}

		/// <summary>
		/// Collects the key of every selected row, asks once for confirmation, then deletes each
		/// row that no hymn refers to and reports any kept rows in a single warning.
		/// </summary>
		private void DeleteRows()
		{
			// Cargar los valores de la llave primaria
			string pkColumnName = mainDataset.Tables[dataGridEx.DataMember].Columns[0].ColumnName;

			// The key column is taken as the first column of the table the grid currently shows;
			// its values for the selected rows are treated as ints in the loop below.
			ArrayList values = Helper.GetSelectedRowsColumnValues(this.BindingContext, dataGridEx, pkColumnName);

			// An empty selection gives no prompt and no change; answering No also leaves every row
			// in place.
			if(values.Count > 0 && MessageBox.Show(string.Format("Do you want to delete {0} row(s)?", values.Count), 
				Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
			{
				bool someRowsCannotBeDeleted = false;

				// A key whose row can no longer be found is skipped silently.
				foreach(int val in values)
				{
					switch(optionsComboBox.SelectedIndex)
					{
						case 0:
							MainDataset.HymnalsRow hRow = mainDataset.Hymnals.FindByHymnalID(val);
							if(hRow != null)
							{
								// A hymnal that hymns still point at is kept, so no hymn is left
								// referring to a removed hymnal; the three cases below apply the
								// same rule to their tables.
								if(hRow.GetHymnsRows().Length == 0)
									hRow.Delete();
								else
									someRowsCannotBeDeleted = true;
							}
							break;
						case 1:
							MainDataset.TopicsRow tRow = mainDataset.Topics.FindByTopicID(val);
							if(tRow != null)
							{
								if(tRow.GetHymnsRows().Length == 0)
									tRow.Delete();
								else
									someRowsCannotBeDeleted = true;
							}
							break;
						case 2:
							MainDataset.CategoriesRow cRow = mainDataset.Categories.FindByCategoryID(val);
							if(cRow != null)
							{
								if(cRow.GetHymnsRows().Length == 0)
									cRow.Delete();
								else
									someRowsCannotBeDeleted = true;
							}
							break;
						case 3:
							MainDataset.BooksOfBibleRow boRow = mainDataset.BooksOfBible.FindByBobID(val);
							if(boRow != null)
							{
								if(boRow.GetHymnsRows().Length == 0)
									boRow.Delete();
								else
									someRowsCannotBeDeleted = true;
							}
							break;
					}
				}

				// One message covers all kept rows, e.g. deleting three hymnals of which two are
				// in use removes one and shows this warning once.
				if(someRowsCannotBeDeleted)
					MessageBox.Show("Some rows cannot be deleted because some hymns is associated with these.", 
						Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void dataGridEx_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch(e.KeyCode)
			{
				// The Delete key is routed through DeleteRows because direct deletes on the views
				// are switched off in OptionsForm_Load.
				case Keys.Delete:
					DeleteRows();
					break;
			}
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// When the form is shown with ShowDialog, setting DialogResult closes it.
			this.DialogResult = DialogResult.OK;
		}

		private void deleteRowsButton_Click(object sender, System.EventArgs e)
		{
			DeleteRows();
		}

		private void dataGridEx_Resize(object sender, System.EventArgs e)
		{
		}

		private void importButton_Click(object sender, System.EventArgs e)
		{
			if(openFileDialog.ShowDialog() == DialogResult.OK)
			{
				int importedHymnsCount = 0;

				// FilterIndex is one-based and follows the order of the pairs in
				// openFileDialog.Filter: 1 is XML, 2 fixed length, 3 tilde-delimited.
				switch(openFileDialog.FilterIndex)
				{
					case 1:
						importedHymnsCount = ImportFromXmlFile(openFileDialog.FileName);
						break;
					case 2:
						importedHymnsCount = ImportFromFixedFile(openFileDialog.FileName);
						break;
					case 3:
						importedHymnsCount = ImportFromDelimitedFile(openFileDialog.FileName);
						break;
				}

				// A count of zero, whether from a wrong format or from every record failing, gives
				// the same warning.
				if(importedHymnsCount > 0)
				{
					MessageBox.Show(string.Format("{0} hymn(s) was imported.", importedHymnsCount), Application.ProductName, 
						MessageBoxButtons.OK, MessageBoxIcon.Information);

					IsSomethingChanged = true;
				}
				else
					MessageBox.Show("The file has the wrong format or some errors occurred. See log file for more details.", 
						Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Reads one hymn per line of exactly 810 characters with a non-blank title; any other line
		/// is skipped without logging.
		/// </summary>
		private int ImportFromFixedFile(string filename)
		{
			int count = 0;
			string line = string.Empty;
			using(StreamReader reader = new StreamReader(filename))
			{
				while((line = reader.ReadLine()) != null)
				{
					if(line.Length == 810 && line.Substring(0, 100).Trim().Length != 0)
					{
						try
						{
							MainDataset.HymnsRow hRow = mainDataset.Hymns.NewHymnsRow();

							hRow.Title = line.Substring(0, 100).Trim();

							string hymnalVal = line.Substring(100, 50).Trim();
							// A blank lookup field leaves that ID unset; a non-blank one is
							// resolved by name, adding a lookup row if none exists.
							if(hymnalVal.Length > 0)
								hRow.HymnalID = GetHymnalID(hymnalVal);

							string bobVal = line.Substring(150, 50).Trim();
							if(bobVal.Length > 0)
								hRow.BobID = GetBobID(bobVal);

							hRow.Chapter = line.Substring(200, 50).Trim();

							string themeVal = line.Substring(250, 50).Trim();
							if(themeVal.Length > 0)
								hRow.TopicID = GetThemeID(themeVal);

							string catVal = line.Substring(300, 50).Trim();
							if(catVal.Length > 0)
								hRow.CategoryID = GetCategoryID(catVal);

							hRow.FirstLine = line.Substring(350, 100).Trim();
							hRow.AuthorText = line.Substring(450, 100).Trim();
							hRow.AuthorMusic = line.Substring(550, 100).Trim();
							hRow.Copyright = line.Substring(650, 100).Trim();
							hRow.Metrical = line.Substring(750, 50).Trim();

							string royVal = line.Substring(800, 5).Trim();
							// bool.Parse accepts "True" or "False" in any case; a value such as
							// "Y" throws, the catch logs it and the hymn is not added, though
							// lookup rows created earlier for that line remain.
							if(royVal.Length != 0)
								hRow.RoyaltiesReq = bool.Parse(royVal);

							string scrVal = line.Substring(805, 5).Trim();
							if(scrVal.Length != 0)
								hRow.ScriptureRead = bool.Parse(scrVal);

							mainDataset.Hymns.AddHymnsRow(hRow);

							// Counted only after AddHymnsRow succeeds, so the total matches the
							// hymns actually added.
							count += 1;
						}
						catch(System.Exception ex)
						{
							Log.Write(ex.Message);
						}
					}
				}
			}
			
			return count;
		}

		/// <summary>
		/// Uses the same record as the fixed-width importer, but fields are separated by '~' and
		/// are used without trimming.
		/// </summary>
		private int ImportFromDelimitedFile(string filename)
		{
			int count = 0;
			string line = string.Empty;
			using(StreamReader reader = new StreamReader(filename))
			{
				while((line = reader.ReadLine()) != null)
				{
					string[] fields = line.Split('~');
					// Exactly 13 fields are required, so a line with a tilde inside a value, or
					// with a field missing, is skipped; the first field, the title, must be
					// non-empty.
					if(fields.Length == 13 && fields[0].Length != 0)
					{
						try
						{
							MainDataset.HymnsRow hRow = mainDataset.Hymns.NewHymnsRow();

							hRow.Title = fields[0];

							if(fields[1].Length != 0)
								hRow.HymnalID = GetHymnalID(fields[1]);

							if(fields[2].Length != 0)
								hRow.BobID = GetBobID(fields[2]);

							hRow.Chapter = fields[3];

							if(fields[4].Length != 0)
								hRow.TopicID = GetThemeID(fields[4]);

							if(fields[5].Length != 0)
								hRow.CategoryID = GetCategoryID(fields[5]);

							hRow.FirstLine = fields[6];
							hRow.AuthorText = fields[7];
							hRow.AuthorMusic = fields[8];
							hRow.Copyright = fields[9];
							hRow.Metrical = fields[10];

							if(fields[11].Length != 0)
								hRow.RoyaltiesReq = bool.Parse(fields[11]);

							if(fields[12].Length != 0)
								hRow.ScriptureRead = bool.Parse(fields[12]);

							mainDataset.Hymns.AddHymnsRow(hRow);

							count += 1;
						}
						catch(System.Exception ex)
						{
							Log.Write(ex);
						}
					}
				}
			}

			return count;
		}

		/// <summary>
		/// Finds a hymnal by exact name through a DataTable.Select filter, doubling single quotes
		/// so a name like Children's Hymns stays inside the quoted literal; if nothing matches it
		/// adds a row with that name and returns that row's HymnalID.
		/// </summary>
		private int GetHymnalID(string name)
		{
			MainDataset.HymnalsRow[] hr = (MainDataset.HymnalsRow[])mainDataset.Hymnals.Select("Name ='" + name.Replace("'", "''") + "'");

			// With duplicate names the first match is used.
			if(hr.Length > 0)
				return hr[0].HymnalID;
			else
			{
				MainDataset.HymnalsRow hRow = mainDataset.Hymnals.NewHymnalsRow();
				hRow.Name = name;
				mainDataset.Hymnals.AddHymnalsRow(hRow);

				return hRow.HymnalID;
			}
		}

		/// <summary>
		/// Same find-or-add scheme as GetHymnalID, applied to BooksOfBible; GetThemeID and
		/// GetCategoryID below do the same for Topics and Categories.
		/// </summary>
		private int GetBobID(string name)
		{
			MainDataset.BooksOfBibleRow[] hr = (MainDataset.BooksOfBibleRow[])mainDataset.BooksOfBible.Select("Name ='" + name.Replace("'", "''") + "'");

			if(hr.Length > 0)
				return hr[0].BobID;
			else
			{
				MainDataset.BooksOfBibleRow hRow = mainDataset.BooksOfBible.NewBooksOfBibleRow();
				hRow.Name = name;
				mainDataset.BooksOfBible.AddBooksOfBibleRow(hRow);

				return hRow.BobID;
			}
		}

		private int GetThemeID(string name)
		{
			MainDataset.TopicsRow[] hr = (MainDataset.TopicsRow[])mainDataset.Topics.Select("Name ='" + name.Replace("'", "''") + "'");

			if(hr.Length > 0)
				return hr[0].TopicID;
			else
			{
				MainDataset.TopicsRow hRow = mainDataset.Topics.NewTopicsRow();
				hRow.Name = name;
				mainDataset.Topics.AddTopicsRow(hRow);

				return hRow.TopicID;
			}
		}

		private int GetCategoryID(string name)
		{
			MainDataset.CategoriesRow[] hr = (MainDataset.CategoriesRow[])mainDataset.Categories.Select("Name ='" + name.Replace("'", "''") + "'");

			if(hr.Length > 0)
				return hr[0].CategoryID;
			else
			{
				MainDataset.CategoriesRow hRow = mainDataset.Categories.NewCategoriesRow();
				hRow.Name = name;
				mainDataset.Categories.AddCategoriesRow(hRow);

				return hRow.CategoryID;
			}
		}

		/// <summary>
		/// Takes every element named hymn anywhere in the document and maps its child elements, by
		/// exact case-sensitive name, onto a new Hymns row; unrecognised children are ignored.
		/// </summary>
		private int ImportFromXmlFile(string filename)
		{
			int count = 0;
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				// With no resolver set, external DTDs or entities referenced by the file are not
				// fetched while loading.
				xmlDoc.XmlResolver = null;
				xmlDoc.Load(filename);

				XmlNodeList hymnsNode = xmlDoc.GetElementsByTagName("hymn");

				foreach(XmlNode hymnNode in hymnsNode)
				{
					try
					{
						MainDataset.HymnsRow hRow = mainDataset.Hymns.NewHymnsRow();

						XmlNodeList pNodes = hymnNode.ChildNodes;
						foreach(XmlNode node in pNodes)
						{
							// A child that occurs twice overwrites the earlier value; lookup
							// children add missing names through the Get...ID helpers even if the
							// hymn is rejected afterwards.
							switch(node.Name)
							{
								case "songtitle":
									hRow.Title = node.InnerText;
									break;
								case "hymnal":
									hRow.HymnalID = GetHymnalID(node.InnerText);
									break;
								case "bibblebookref":
									hRow.BobID = GetBobID(node.InnerText);
									break;
								case "biblechapterverse":
									hRow.Chapter = node.InnerText;
									break;
								case "theme":
									hRow.TopicID = GetThemeID(node.InnerText);
									break;
								case "category":
									hRow.CategoryID = GetCategoryID(node.InnerText);
									break;
								case "firstline":
									hRow.FirstLine = node.InnerText;
									break;
								case "authortext":
									hRow.AuthorText = node.InnerText;
									break;
								case "authormusic":
									hRow.AuthorMusic = node.InnerText;
									break;
								case "copyright":
									hRow.Copyright = node.InnerText;
									break;
								case "metrical":
									hRow.Metrical = node.InnerText;
									break;
								case "scripturereading":
									hRow.ScriptureRead = bool.Parse(node.InnerText);
									break;
								case "royaltiesrequired":
									hRow.RoyaltiesReq = bool.Parse(node.InnerText);
									break;
								case "lyrics":
									hRow.Lyrics = node.InnerText;
									break;
							}
						}

						// A hymn whose title ends up empty is neither added nor counted.
						if(hRow.Title.Length != 0)
						{
							mainDataset.Hymns.AddHymnsRow(hRow);
							count += 1;
						}
					}
					catch(System.Exception ex)
					{
						// A failing hymn, e.g. one with a non-boolean scripturereading, is logged
						// and the loop continues with the next one.
						Log.Write(ex);
					}
				}
			}
			catch(System.Exception ex)
			{
				// Errors while loading or parsing the whole file land here, and the method then
				// returns 0.
				Log.Write(ex);
			}

			return count;
		}

		/// <summary>
		/// Subscribed by the MDataset setter to all four lookup tables.
		/// </summary>
		private void Data_RowChanged(object sender, DataRowChangeEventArgs e)
		{
			IsSomethingChanged = true;
		}
	}
}

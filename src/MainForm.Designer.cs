namespace Welvevio.Church_Hymn_Tracker
{
	partial class MainForm
	{
		private System.Windows.Forms.Panel topPanel;
		internal System.Windows.Forms.Button addHymnButton;
		internal System.Windows.Forms.Button viewEditButton;
		internal System.Windows.Forms.Button deleteHymnButton;
		internal System.Windows.Forms.Button searchButton;
		internal System.Windows.Forms.Button statisticsButton;
		internal System.Windows.Forms.Button optionsButton;
		internal System.Windows.Forms.Button aboutButton;
		internal System.Windows.Forms.Button exitButton;
		private System.Windows.Forms.Panel searchPanel;
		private System.Windows.Forms.ComboBox lookForComboBox;
		private System.Windows.Forms.TextBox filterTextBox;
		internal System.Windows.Forms.Button startSearchButton;
		internal System.Windows.Forms.Button clearButton;
		private System.Windows.Forms.Panel statisticsPanel;
		private System.Windows.Forms.ComboBox reportComboBox;
		private System.Windows.Forms.Label reportLabel;
		private System.Windows.Forms.DateTimePicker s1Date1DateTimePicker;
		private System.Windows.Forms.Label reportLabel2;
		private System.Windows.Forms.DateTimePicker s1Date2DateTimePicker;
		internal System.Windows.Forms.Button showStatisticsButton;
		private DataGridEx mainDataGridEx;
		private System.Windows.Forms.DataGridTableStyle mainDataGridTableStyle;
		private System.Windows.Forms.DataGridTextBoxColumn hymnalDataGridTextBoxColumn;
		private System.Windows.Forms.DataGridTextBoxColumn titleDataGridTextBoxColumn;
		private System.Windows.Forms.DataGridTextBoxColumn topicDataGridTextBoxColumn;
		private System.Windows.Forms.DataGridTextBoxColumn usageDataGridTextBoxColumn;
		private System.Windows.Forms.Panel usagesPanel;
		private System.Windows.Forms.Panel usageEntryPanel;
		private System.Windows.Forms.Label usageLabel;
		private System.Windows.Forms.DateTimePicker usageDateDateTimePicker;
		private System.Windows.Forms.DateTimePicker usageTimeDateTimeHoursPicker;
		private System.Windows.Forms.Label usageTypeLabel;
		private System.Windows.Forms.TextBox usageTypeTextBox;
		private System.Windows.Forms.Label usageCommentLabel;
		private System.Windows.Forms.TextBox usageCommentTextBox;
		internal System.Windows.Forms.Button addUsageButton;
		internal System.Windows.Forms.Button deleteUsageButton;
		private DataGridEx usagesDataGridEx;
		private System.Windows.Forms.DataGridTableStyle usagesDataGridTableStyle;
		private System.Windows.Forms.DataGridTextBoxColumn uDateDataGridTextBoxColumn;
		private System.Windows.Forms.DataGridTextBoxColumn uTimeDataGridTextBoxColumn;
		private System.Windows.Forms.DataGridTextBoxColumn typeOfServiceDataGridTextBoxColumn;
		private System.Windows.Forms.DataGridTextBoxColumn commentDataGridTextBoxColumn;
		private MainDataset mainDataset;
		private ViewDataset viewDataset;
		private System.Data.OleDb.OleDbConnection oleDbConnection;
		private System.Data.OleDb.OleDbDataAdapter categoriesODDA;
		private System.Data.OleDb.OleDbCommand categoriesSelectCommand;
		private System.Data.OleDb.OleDbCommand categoriesInsertCommand;
		private System.Data.OleDb.OleDbCommand categoriesUpdateCommand;
		private System.Data.OleDb.OleDbCommand categoriesDeleteCommand;
		private System.Data.OleDb.OleDbDataAdapter topicsODDA;
		private System.Data.OleDb.OleDbCommand topicsSelectCommand;
		private System.Data.OleDb.OleDbCommand topicsInsertCommand;
		private System.Data.OleDb.OleDbCommand topicsUpdateCommand;
		private System.Data.OleDb.OleDbCommand topicsDeleteCommand;
		private System.Data.OleDb.OleDbDataAdapter hymnalsODDA;
		private System.Data.OleDb.OleDbCommand hymnalsSelectCommand;
		private System.Data.OleDb.OleDbCommand hymnalsInsertCommand;
		private System.Data.OleDb.OleDbCommand hymnalsUpdateCommand;
		private System.Data.OleDb.OleDbCommand hymnalsDeleteCommand;
		private System.Data.OleDb.OleDbDataAdapter bobODDA;
		private System.Data.OleDb.OleDbCommand bobSelectCommand;
		private System.Data.OleDb.OleDbCommand bobInsertCommand;
		private System.Data.OleDb.OleDbCommand bobUpdateCommand;
		private System.Data.OleDb.OleDbCommand bobDeleteCommand;
		private System.Data.OleDb.OleDbDataAdapter hymnsODDA;
		private System.Data.OleDb.OleDbCommand hymnsSelectCommand;
		private System.Data.OleDb.OleDbCommand hymnsInsertCommand;
		private System.Data.OleDb.OleDbCommand hymnsUpdateCommand;
		private System.Data.OleDb.OleDbCommand hymnsDeleteCommand;
		private System.Data.OleDb.OleDbDataAdapter usagesODDA;
		private System.Data.OleDb.OleDbCommand usagesSelectCommand;
		private System.Data.OleDb.OleDbCommand usagesInsertCommand;
		private System.Data.OleDb.OleDbCommand usagesUpdateCommand;
		private System.Data.OleDb.OleDbCommand usagesDeleteCommand;
		private System.Windows.Forms.CurrencyManager hvCurrManager;
		private System.Data.DataView hvDataView;
		private System.Windows.Forms.CurrencyManager usagesCurrManager;
		private System.Data.DataView usagesDataView;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MainForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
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
		private void InitializeComponent()
		{
			this.topPanel = new System.Windows.Forms.Panel();
			this.addHymnButton = new System.Windows.Forms.Button();
			this.viewEditButton = new System.Windows.Forms.Button();
			this.deleteHymnButton = new System.Windows.Forms.Button();
			this.searchButton = new System.Windows.Forms.Button();
			this.statisticsButton = new System.Windows.Forms.Button();
			this.optionsButton = new System.Windows.Forms.Button();
			this.aboutButton = new System.Windows.Forms.Button();
			this.exitButton = new System.Windows.Forms.Button();
			this.searchPanel = new System.Windows.Forms.Panel();
			this.lookForComboBox = new System.Windows.Forms.ComboBox();
			this.filterTextBox = new System.Windows.Forms.TextBox();
			this.startSearchButton = new System.Windows.Forms.Button();
			this.clearButton = new System.Windows.Forms.Button();
			this.statisticsPanel = new System.Windows.Forms.Panel();
			this.reportComboBox = new System.Windows.Forms.ComboBox();
			this.reportLabel = new System.Windows.Forms.Label();
			this.s1Date1DateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.reportLabel2 = new System.Windows.Forms.Label();
			this.s1Date2DateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.showStatisticsButton = new System.Windows.Forms.Button();
			this.mainDataGridEx = new Welvevio.Church_Hymn_Tracker.DataGridEx();
			this.viewDataset = new Welvevio.Church_Hymn_Tracker.ViewDataset();
			this.mainDataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.hymnalDataGridTextBoxColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.titleDataGridTextBoxColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.topicDataGridTextBoxColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.usageDataGridTextBoxColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.usagesPanel = new System.Windows.Forms.Panel();
			this.usageEntryPanel = new System.Windows.Forms.Panel();
			this.usageLabel = new System.Windows.Forms.Label();
			this.usageDateDateTimePicker = new System.Windows.Forms.DateTimePicker();
			this.usageTimeDateTimeHoursPicker = new System.Windows.Forms.DateTimePicker();
			this.usageTypeLabel = new System.Windows.Forms.Label();
			this.usageTypeTextBox = new System.Windows.Forms.TextBox();
			this.usageCommentLabel = new System.Windows.Forms.Label();
			this.usageCommentTextBox = new System.Windows.Forms.TextBox();
			this.addUsageButton = new System.Windows.Forms.Button();
			this.deleteUsageButton = new System.Windows.Forms.Button();
			this.usagesDataGridEx = new Welvevio.Church_Hymn_Tracker.DataGridEx();
			this.mainDataset = new Welvevio.Church_Hymn_Tracker.MainDataset();
			this.usagesDataGridTableStyle = new System.Windows.Forms.DataGridTableStyle();
			this.uDateDataGridTextBoxColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.uTimeDataGridTextBoxColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.typeOfServiceDataGridTextBoxColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.commentDataGridTextBoxColumn = new System.Windows.Forms.DataGridTextBoxColumn();
			this.oleDbConnection = new System.Data.OleDb.OleDbConnection();
			this.categoriesODDA = new System.Data.OleDb.OleDbDataAdapter();
			this.categoriesSelectCommand = new System.Data.OleDb.OleDbCommand();
			this.categoriesInsertCommand = new System.Data.OleDb.OleDbCommand();
			this.categoriesUpdateCommand = new System.Data.OleDb.OleDbCommand();
			this.categoriesDeleteCommand = new System.Data.OleDb.OleDbCommand();
			this.topicsODDA = new System.Data.OleDb.OleDbDataAdapter();
			this.topicsSelectCommand = new System.Data.OleDb.OleDbCommand();
			this.topicsInsertCommand = new System.Data.OleDb.OleDbCommand();
			this.topicsUpdateCommand = new System.Data.OleDb.OleDbCommand();
			this.topicsDeleteCommand = new System.Data.OleDb.OleDbCommand();
			this.hymnalsODDA = new System.Data.OleDb.OleDbDataAdapter();
			this.hymnalsSelectCommand = new System.Data.OleDb.OleDbCommand();
			this.hymnalsInsertCommand = new System.Data.OleDb.OleDbCommand();
			this.hymnalsUpdateCommand = new System.Data.OleDb.OleDbCommand();
			this.hymnalsDeleteCommand = new System.Data.OleDb.OleDbCommand();
			this.bobODDA = new System.Data.OleDb.OleDbDataAdapter();
			this.bobSelectCommand = new System.Data.OleDb.OleDbCommand();
			this.bobInsertCommand = new System.Data.OleDb.OleDbCommand();
			this.bobUpdateCommand = new System.Data.OleDb.OleDbCommand();
			this.bobDeleteCommand = new System.Data.OleDb.OleDbCommand();
			this.hymnsODDA = new System.Data.OleDb.OleDbDataAdapter();
			this.hymnsSelectCommand = new System.Data.OleDb.OleDbCommand();
			this.hymnsInsertCommand = new System.Data.OleDb.OleDbCommand();
			this.hymnsUpdateCommand = new System.Data.OleDb.OleDbCommand();
			this.hymnsDeleteCommand = new System.Data.OleDb.OleDbCommand();
			this.usagesODDA = new System.Data.OleDb.OleDbDataAdapter();
			this.usagesSelectCommand = new System.Data.OleDb.OleDbCommand();
			this.usagesInsertCommand = new System.Data.OleDb.OleDbCommand();
			this.usagesUpdateCommand = new System.Data.OleDb.OleDbCommand();
			this.usagesDeleteCommand = new System.Data.OleDb.OleDbCommand();
			this.topPanel.SuspendLayout();
			this.searchPanel.SuspendLayout();
			this.statisticsPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mainDataGridEx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.viewDataset)).BeginInit();
			this.usagesPanel.SuspendLayout();
			this.usageEntryPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.usagesDataGridEx)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mainDataset)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.addHymnButton);
			this.topPanel.Controls.Add(this.viewEditButton);
			this.topPanel.Controls.Add(this.deleteHymnButton);
			this.topPanel.Controls.Add(this.searchButton);
			this.topPanel.Controls.Add(this.statisticsButton);
			this.topPanel.Controls.Add(this.optionsButton);
			this.topPanel.Controls.Add(this.aboutButton);
			this.topPanel.Controls.Add(this.exitButton);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(760, 40);
			this.topPanel.TabIndex = 0;
			// 
			// addHymnButton
			// 
			this.addHymnButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.addHymnButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.addHymnButton.Location = new System.Drawing.Point(8, 8);
			this.addHymnButton.Name = "addHymnButton";
			this.addHymnButton.Size = new System.Drawing.Size(80, 24);
			this.addHymnButton.TabIndex = 0;
			this.addHymnButton.Text = "&Add";
			this.addHymnButton.Click += new System.EventHandler(this.addHymnButton_Click);
			// 
			// viewEditButton
			// 
			this.viewEditButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.viewEditButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.viewEditButton.Location = new System.Drawing.Point(96, 8);
			this.viewEditButton.Name = "viewEditButton";
			this.viewEditButton.Size = new System.Drawing.Size(80, 24);
			this.viewEditButton.TabIndex = 1;
			this.viewEditButton.Text = "&View/Edit";
			this.viewEditButton.Click += new System.EventHandler(this.viewEditButton_Click);
			// 
			// deleteHymnButton
			// 
			this.deleteHymnButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.deleteHymnButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.deleteHymnButton.Location = new System.Drawing.Point(184, 8);
			this.deleteHymnButton.Name = "deleteHymnButton";
			this.deleteHymnButton.Size = new System.Drawing.Size(80, 24);
			this.deleteHymnButton.TabIndex = 2;
			this.deleteHymnButton.Text = "&Delete";
			this.deleteHymnButton.Click += new System.EventHandler(this.deleteHymnButton_Click);
			// 
			// searchButton
			// 
			this.searchButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.searchButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.searchButton.Location = new System.Drawing.Point(288, 8);
			this.searchButton.Name = "searchButton";
			this.searchButton.Size = new System.Drawing.Size(80, 24);
			this.searchButton.TabIndex = 3;
			this.searchButton.Text = "&Search";
			this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
			// 
			// statisticsButton
			// 
			this.statisticsButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.statisticsButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.statisticsButton.Location = new System.Drawing.Point(376, 8);
			this.statisticsButton.Name = "statisticsButton";
			this.statisticsButton.Size = new System.Drawing.Size(80, 24);
			this.statisticsButton.TabIndex = 4;
			this.statisticsButton.Text = "S&tatistics";
			this.statisticsButton.Click += new System.EventHandler(this.statisticsButton_Click);
			// 
			// optionsButton
			// 
			this.optionsButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.optionsButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.optionsButton.Location = new System.Drawing.Point(464, 8);
			this.optionsButton.Name = "optionsButton";
			this.optionsButton.Size = new System.Drawing.Size(80, 24);
			this.optionsButton.TabIndex = 5;
			this.optionsButton.Text = "&Options";
			this.optionsButton.Click += new System.EventHandler(this.optionsButton_Click);
			// 
			// aboutButton
			// 
			this.aboutButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.aboutButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.aboutButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.aboutButton.Location = new System.Drawing.Point(584, 8);
			this.aboutButton.Name = "aboutButton";
			this.aboutButton.Size = new System.Drawing.Size(80, 24);
			this.aboutButton.TabIndex = 6;
			this.aboutButton.Text = "A&bout";
			this.aboutButton.Click += new System.EventHandler(this.aboutButton_Click);
			// 
			// exitButton
			// 
			this.exitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.exitButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.exitButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.exitButton.Location = new System.Drawing.Point(672, 8);
			this.exitButton.Name = "exitButton";
			this.exitButton.Size = new System.Drawing.Size(80, 24);
			this.exitButton.TabIndex = 7;
			this.exitButton.Text = "E&xit";
			this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
			// 
			// searchPanel
			// 
			this.searchPanel.Controls.Add(this.lookForComboBox);
			this.searchPanel.Controls.Add(this.filterTextBox);
			this.searchPanel.Controls.Add(this.startSearchButton);
			this.searchPanel.Controls.Add(this.clearButton);
			this.searchPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.searchPanel.Location = new System.Drawing.Point(0, 40);
			this.searchPanel.Name = "searchPanel";
			this.searchPanel.Size = new System.Drawing.Size(760, 36);
			this.searchPanel.TabIndex = 1;
			this.searchPanel.Visible = false;
			this.searchPanel.VisibleChanged += new System.EventHandler(this.searchPanel_VisibleChanged);
			// 
			// lookForComboBox
			// 
			this.lookForComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lookForComboBox.Items.AddRange(new object[] {
																 "Title",
																 "Topic"});
			this.lookForComboBox.Location = new System.Drawing.Point(8, 6);
			this.lookForComboBox.Name = "lookForComboBox";
			this.lookForComboBox.Size = new System.Drawing.Size(96, 24);
			this.lookForComboBox.TabIndex = 0;
			// 
			// filterTextBox
			// 
			this.filterTextBox.Location = new System.Drawing.Point(112, 6);
			this.filterTextBox.Name = "filterTextBox";
			this.filterTextBox.Size = new System.Drawing.Size(280, 23);
			this.filterTextBox.TabIndex = 1;
			this.filterTextBox.Text = "";
			// 
			// startSearchButton
			// 
			this.startSearchButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.startSearchButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.startSearchButton.Location = new System.Drawing.Point(400, 6);
			this.startSearchButton.Name = "startSearchButton";
			this.startSearchButton.Size = new System.Drawing.Size(80, 24);
			this.startSearchButton.TabIndex = 2;
			this.startSearchButton.Text = "&Find";
			this.startSearchButton.Click += new System.EventHandler(this.startSearchButton_Click);
			// 
			// clearButton
			// 
			this.clearButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.clearButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.clearButton.Location = new System.Drawing.Point(488, 6);
			this.clearButton.Name = "clearButton";
			this.clearButton.Size = new System.Drawing.Size(80, 24);
			this.clearButton.TabIndex = 3;
			this.clearButton.Text = "&Clear";
			this.clearButton.Click += new System.EventHandler(this.clearButton_Click);
			// 
			// statisticsPanel
			// 
			this.statisticsPanel.Controls.Add(this.reportComboBox);
			this.statisticsPanel.Controls.Add(this.reportLabel);
			this.statisticsPanel.Controls.Add(this.s1Date1DateTimePicker);
			this.statisticsPanel.Controls.Add(this.reportLabel2);
			this.statisticsPanel.Controls.Add(this.s1Date2DateTimePicker);
			this.statisticsPanel.Controls.Add(this.showStatisticsButton);
			this.statisticsPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.statisticsPanel.Location = new System.Drawing.Point(0, 76);
			this.statisticsPanel.Name = "statisticsPanel";
			this.statisticsPanel.Size = new System.Drawing.Size(760, 36);
			this.statisticsPanel.TabIndex = 2;
			this.statisticsPanel.Visible = false;
			this.statisticsPanel.VisibleChanged += new System.EventHandler(this.statisticsPanel_VisibleChanged);
			// 
			// reportComboBox
			// 
			this.reportComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.reportComboBox.Items.AddRange(new object[] {
																"Hymns sung between",
																"Hymns not sung since",
																"Hymns sung on a date"});
			this.reportComboBox.Location = new System.Drawing.Point(8, 6);
			this.reportComboBox.Name = "reportComboBox";
			this.reportComboBox.Size = new System.Drawing.Size(184, 24);
			this.reportComboBox.TabIndex = 0;
			this.reportComboBox.SelectedIndexChanged += new System.EventHandler(this.reportComboBox_SelectedIndexChanged);
			// 
			// reportLabel
			// 
			this.reportLabel.Location = new System.Drawing.Point(200, 9);
			this.reportLabel.Name = "reportLabel";
			this.reportLabel.Size = new System.Drawing.Size(48, 20);
			this.reportLabel.TabIndex = 1;
			this.reportLabel.Text = "&from";
			// 
			// s1Date1DateTimePicker
			// 
			this.s1Date1DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.s1Date1DateTimePicker.Location = new System.Drawing.Point(248, 6);
			this.s1Date1DateTimePicker.Name = "s1Date1DateTimePicker";
			this.s1Date1DateTimePicker.Size = new System.Drawing.Size(112, 23);
			this.s1Date1DateTimePicker.TabIndex = 2;
			// 
			// reportLabel2
			// 
			this.reportLabel2.Location = new System.Drawing.Point(368, 9);
			this.reportLabel2.Name = "reportLabel2";
			this.reportLabel2.Size = new System.Drawing.Size(32, 20);
			this.reportLabel2.TabIndex = 3;
			this.reportLabel2.Text = "&to";
			// 
			// s1Date2DateTimePicker
			// 
			this.s1Date2DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.s1Date2DateTimePicker.Location = new System.Drawing.Point(400, 6);
			this.s1Date2DateTimePicker.Name = "s1Date2DateTimePicker";
			this.s1Date2DateTimePicker.Size = new System.Drawing.Size(112, 23);
			this.s1Date2DateTimePicker.TabIndex = 4;
			// 
			// showStatisticsButton
			// 
			this.showStatisticsButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.showStatisticsButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.showStatisticsButton.Location = new System.Drawing.Point(520, 6);
			this.showStatisticsButton.Name = "showStatisticsButton";
			this.showStatisticsButton.Size = new System.Drawing.Size(80, 24);
			this.showStatisticsButton.TabIndex = 5;
			this.showStatisticsButton.Text = "S&how";
			this.showStatisticsButton.Click += new System.EventHandler(this.showStatisticsButton_Click);
			// 
			// mainDataGridEx
			// 
			this.mainDataGridEx.AllowNavigation = false;
			this.mainDataGridEx.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.mainDataGridEx.CaptionVisible = false;
			this.mainDataGridEx.DataMember = "Hymns";
			this.mainDataGridEx.DataSource = this.viewDataset;
			this.mainDataGridEx.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainDataGridEx.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.mainDataGridEx.Location = new System.Drawing.Point(0, 112);
			this.mainDataGridEx.Name = "mainDataGridEx";
			this.mainDataGridEx.ReadOnly = true;
			this.mainDataGridEx.Size = new System.Drawing.Size(760, 268);
			this.mainDataGridEx.TabIndex = 3;
			this.mainDataGridEx.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																									   this.mainDataGridTableStyle});
			this.mainDataGridEx.DoubleClick += new System.EventHandler(this.mainDataGridEx_DoubleClick);
			this.mainDataGridEx.Resize += new System.EventHandler(this.mainDataGridEx_Resize);
			// 
			// viewDataset
			// 
			this.viewDataset.DataSetName = "ViewDataset";
			this.viewDataset.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// mainDataGridTableStyle
			// 
			this.mainDataGridTableStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.mainDataGridTableStyle.DataGrid = this.mainDataGridEx;
			this.mainDataGridTableStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																													 this.hymnalDataGridTextBoxColumn,
																													 this.titleDataGridTextBoxColumn,
																													 this.topicDataGridTextBoxColumn,
																													 this.usageDataGridTextBoxColumn});
			this.mainDataGridTableStyle.GridLineColor = System.Drawing.Color.Silver;
			this.mainDataGridTableStyle.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(201)), ((System.Byte)(220)), ((System.Byte)(252)));
			this.mainDataGridTableStyle.HeaderForeColor = System.Drawing.Color.Blue;
			this.mainDataGridTableStyle.MappingName = "Hymns";
			this.mainDataGridTableStyle.ReadOnly = true;
			// 
			// hymnalDataGridTextBoxColumn
			// 
			this.hymnalDataGridTextBoxColumn.HeaderText = "Hymnal";
			this.hymnalDataGridTextBoxColumn.MappingName = "Hymnal";
			this.hymnalDataGridTextBoxColumn.NullText = "";
			this.hymnalDataGridTextBoxColumn.Width = 150;
			// 
			// titleDataGridTextBoxColumn
			// 
			this.titleDataGridTextBoxColumn.HeaderText = "Title";
			this.titleDataGridTextBoxColumn.MappingName = "Title";
			this.titleDataGridTextBoxColumn.NullText = "";
			this.titleDataGridTextBoxColumn.Width = 300;
			// 
			// topicDataGridTextBoxColumn
			// 
			this.topicDataGridTextBoxColumn.HeaderText = "Topic";
			this.topicDataGridTextBoxColumn.MappingName = "Topic";
			this.topicDataGridTextBoxColumn.NullText = "";
			this.topicDataGridTextBoxColumn.Width = 150;
			// 
			// usageDataGridTextBoxColumn
			// 
			this.usageDataGridTextBoxColumn.HeaderText = "Times sung";
			this.usageDataGridTextBoxColumn.MappingName = "Usages";
			this.usageDataGridTextBoxColumn.Width = 80;
			// 
			// usagesPanel
			// 
			this.usagesPanel.Controls.Add(this.usagesDataGridEx);
			this.usagesPanel.Controls.Add(this.usageEntryPanel);
			this.usagesPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.usagesPanel.Location = new System.Drawing.Point(0, 380);
			this.usagesPanel.Name = "usagesPanel";
			this.usagesPanel.Size = new System.Drawing.Size(760, 180);
			this.usagesPanel.TabIndex = 4;
			// 
			// usageEntryPanel
			// 
			this.usageEntryPanel.Controls.Add(this.usageLabel);
			this.usageEntryPanel.Controls.Add(this.usageDateDateTimePicker);
			this.usageEntryPanel.Controls.Add(this.usageTimeDateTimeHoursPicker);
			this.usageEntryPanel.Controls.Add(this.usageTypeLabel);
			this.usageEntryPanel.Controls.Add(this.usageTypeTextBox);
			this.usageEntryPanel.Controls.Add(this.usageCommentLabel);
			this.usageEntryPanel.Controls.Add(this.usageCommentTextBox);
			this.usageEntryPanel.Controls.Add(this.addUsageButton);
			this.usageEntryPanel.Controls.Add(this.deleteUsageButton);
			this.usageEntryPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.usageEntryPanel.Location = new System.Drawing.Point(0, 0);
			this.usageEntryPanel.Name = "usageEntryPanel";
			this.usageEntryPanel.Size = new System.Drawing.Size(760, 36);
			this.usageEntryPanel.TabIndex = 0;
			// 
			// usageLabel
			// 
			this.usageLabel.Location = new System.Drawing.Point(8, 9);
			this.usageLabel.Name = "usageLabel";
			this.usageLabel.Size = new System.Drawing.Size(56, 20);
			this.usageLabel.TabIndex = 0;
			this.usageLabel.Text = "Sung &on";
			// 
			// usageDateDateTimePicker
			// 
			this.usageDateDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.usageDateDateTimePicker.Location = new System.Drawing.Point(64, 6);
			this.usageDateDateTimePicker.Name = "usageDateDateTimePicker";
			this.usageDateDateTimePicker.Size = new System.Drawing.Size(104, 23);
			this.usageDateDateTimePicker.TabIndex = 1;
			// 
			// usageTimeDateTimeHoursPicker
			// 
			this.usageTimeDateTimeHoursPicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.usageTimeDateTimeHoursPicker.Location = new System.Drawing.Point(172, 6);
			this.usageTimeDateTimeHoursPicker.Name = "usageTimeDateTimeHoursPicker";
			this.usageTimeDateTimeHoursPicker.ShowUpDown = true;
			this.usageTimeDateTimeHoursPicker.Size = new System.Drawing.Size(96, 23);
			this.usageTimeDateTimeHoursPicker.TabIndex = 2;
			// 
			// usageTypeLabel
			// 
			this.usageTypeLabel.Location = new System.Drawing.Point(276, 9);
			this.usageTypeLabel.Name = "usageTypeLabel";
			this.usageTypeLabel.Size = new System.Drawing.Size(52, 20);
			this.usageTypeLabel.TabIndex = 3;
			this.usageTypeLabel.Text = "Ser&vice";
			// 
			// usageTypeTextBox
			// 
			this.usageTypeTextBox.Location = new System.Drawing.Point(328, 6);
			this.usageTypeTextBox.Name = "usageTypeTextBox";
			this.usageTypeTextBox.Size = new System.Drawing.Size(96, 23);
			this.usageTypeTextBox.TabIndex = 4;
			this.usageTypeTextBox.Text = "";
			// 
			// usageCommentLabel
			// 
			this.usageCommentLabel.Location = new System.Drawing.Point(432, 9);
			this.usageCommentLabel.Name = "usageCommentLabel";
			this.usageCommentLabel.Size = new System.Drawing.Size(64, 20);
			this.usageCommentLabel.TabIndex = 5;
			this.usageCommentLabel.Text = "Co&mment";
			// 
			// usageCommentTextBox
			// 
			this.usageCommentTextBox.Location = new System.Drawing.Point(496, 6);
			this.usageCommentTextBox.Name = "usageCommentTextBox";
			this.usageCommentTextBox.Size = new System.Drawing.Size(72, 23);
			this.usageCommentTextBox.TabIndex = 6;
			this.usageCommentTextBox.Text = "";
			// 
			// addUsageButton
			// 
			this.addUsageButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.addUsageButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.addUsageButton.Location = new System.Drawing.Point(576, 6);
			this.addUsageButton.Name = "addUsageButton";
			this.addUsageButton.Size = new System.Drawing.Size(84, 24);
			this.addUsageButton.TabIndex = 7;
			this.addUsageButton.Text = "Add &Usage";
			this.addUsageButton.Click += new System.EventHandler(this.addUsageButton_Click);
			// 
			// deleteUsageButton
			// 
			this.deleteUsageButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.deleteUsageButton.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.deleteUsageButton.Location = new System.Drawing.Point(664, 6);
			this.deleteUsageButton.Name = "deleteUsageButton";
			this.deleteUsageButton.Size = new System.Drawing.Size(88, 24);
			this.deleteUsageButton.TabIndex = 8;
			this.deleteUsageButton.Text = "De&lete Usage";
			this.deleteUsageButton.Click += new System.EventHandler(this.deleteUsageButton_Click);
			// 
			// usagesDataGridEx
			// 
			this.usagesDataGridEx.AllowNavigation = false;
			this.usagesDataGridEx.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.usagesDataGridEx.CaptionVisible = false;
			this.usagesDataGridEx.DataMember = "Usages";
			this.usagesDataGridEx.DataSource = this.mainDataset;
			this.usagesDataGridEx.Dock = System.Windows.Forms.DockStyle.Fill;
			this.usagesDataGridEx.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.usagesDataGridEx.Location = new System.Drawing.Point(0, 36);
			this.usagesDataGridEx.Name = "usagesDataGridEx";
			this.usagesDataGridEx.ReadOnly = true;
			this.usagesDataGridEx.Size = new System.Drawing.Size(760, 144);
			this.usagesDataGridEx.TabIndex = 9;
			this.usagesDataGridEx.TableStyles.AddRange(new System.Windows.Forms.DataGridTableStyle[] {
																										 this.usagesDataGridTableStyle});
			// 
			// mainDataset
			// 
			this.mainDataset.DataSetName = "MainDataset";
			this.mainDataset.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// usagesDataGridTableStyle
			// 
			this.usagesDataGridTableStyle.BackColor = System.Drawing.Color.WhiteSmoke;
			this.usagesDataGridTableStyle.DataGrid = this.usagesDataGridEx;
			this.usagesDataGridTableStyle.GridColumnStyles.AddRange(new System.Windows.Forms.DataGridColumnStyle[] {
																													   this.uDateDataGridTextBoxColumn,
																													   this.uTimeDataGridTextBoxColumn,
																													   this.typeOfServiceDataGridTextBoxColumn,
																													   this.commentDataGridTextBoxColumn});
			this.usagesDataGridTableStyle.GridLineColor = System.Drawing.Color.Silver;
			this.usagesDataGridTableStyle.HeaderBackColor = System.Drawing.Color.FromArgb(((System.Byte)(201)), ((System.Byte)(220)), ((System.Byte)(252)));
			this.usagesDataGridTableStyle.HeaderForeColor = System.Drawing.Color.Blue;
			this.usagesDataGridTableStyle.MappingName = "Usages";
			this.usagesDataGridTableStyle.ReadOnly = true;
			// 
			// uDateDataGridTextBoxColumn
			// 
			this.uDateDataGridTextBoxColumn.Format = "d";
			this.uDateDataGridTextBoxColumn.HeaderText = "Date";
			this.uDateDataGridTextBoxColumn.MappingName = "UDate";
			this.uDateDataGridTextBoxColumn.Width = 100;
			// 
			// uTimeDataGridTextBoxColumn
			// 
			this.uTimeDataGridTextBoxColumn.Format = "t";
			this.uTimeDataGridTextBoxColumn.HeaderText = "Time";
			this.uTimeDataGridTextBoxColumn.MappingName = "UTime";
			this.uTimeDataGridTextBoxColumn.Width = 80;
			// 
			// typeOfServiceDataGridTextBoxColumn
			// 
			this.typeOfServiceDataGridTextBoxColumn.HeaderText = "Type of service";
			this.typeOfServiceDataGridTextBoxColumn.MappingName = "TypeOfService";
			this.typeOfServiceDataGridTextBoxColumn.NullText = "";
			this.typeOfServiceDataGridTextBoxColumn.Width = 160;
			// 
			// commentDataGridTextBoxColumn
			// 
			this.commentDataGridTextBoxColumn.HeaderText = "Comment";
			this.commentDataGridTextBoxColumn.MappingName = "Comment";
			this.commentDataGridTextBoxColumn.NullText = "";
			this.commentDataGridTextBoxColumn.Width = 360;
			// 
			// categoriesODDA
			// 
			this.categoriesODDA.DeleteCommand = this.categoriesDeleteCommand;
			this.categoriesODDA.InsertCommand = this.categoriesInsertCommand;
			this.categoriesODDA.SelectCommand = this.categoriesSelectCommand;
			this.categoriesODDA.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "Categories", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
					new System.Data.Common.DataColumnMapping("Name", "Name")})});
			this.categoriesODDA.UpdateCommand = this.categoriesUpdateCommand;
			this.categoriesODDA.RowUpdated += new System.Data.OleDb.OleDbRowUpdatedEventHandler(this.categoriesODDA_RowUpdated);
			// 
			// categoriesSelectCommand
			// 
			this.categoriesSelectCommand.CommandText = "SELECT CategoryID, Name FROM Categories";
			this.categoriesSelectCommand.Connection = this.oleDbConnection;
			// 
			// categoriesInsertCommand
			// 
			this.categoriesInsertCommand.CommandText = "INSERT INTO Categories (Name) VALUES (?)";
			this.categoriesInsertCommand.Connection = this.oleDbConnection;
			this.categoriesInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 50, "Name"));
			// 
			// categoriesUpdateCommand
			// 
			this.categoriesUpdateCommand.CommandText = "UPDATE Categories SET Name = ? WHERE (CategoryID = ?)";
			this.categoriesUpdateCommand.Connection = this.oleDbConnection;
			this.categoriesUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 50, "Name"));
			this.categoriesUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_CategoryID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "CategoryID", System.Data.DataRowVersion.Original, null));
			// 
			// categoriesDeleteCommand
			// 
			this.categoriesDeleteCommand.CommandText = "DELETE FROM Categories WHERE (CategoryID = ?)";
			this.categoriesDeleteCommand.Connection = this.oleDbConnection;
			this.categoriesDeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_CategoryID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "CategoryID", System.Data.DataRowVersion.Original, null));
			// 
			// topicsODDA
			// 
			this.topicsODDA.DeleteCommand = this.topicsDeleteCommand;
			this.topicsODDA.InsertCommand = this.topicsInsertCommand;
			this.topicsODDA.SelectCommand = this.topicsSelectCommand;
			this.topicsODDA.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "Topics", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("TopicID", "TopicID"),
					new System.Data.Common.DataColumnMapping("Name", "Name")})});
			this.topicsODDA.UpdateCommand = this.topicsUpdateCommand;
			this.topicsODDA.RowUpdated += new System.Data.OleDb.OleDbRowUpdatedEventHandler(this.topicsODDA_RowUpdated);
			// 
			// topicsSelectCommand
			// 
			this.topicsSelectCommand.CommandText = "SELECT TopicID, Name FROM Topics";
			this.topicsSelectCommand.Connection = this.oleDbConnection;
			// 
			// topicsInsertCommand
			// 
			this.topicsInsertCommand.CommandText = "INSERT INTO Topics (Name) VALUES (?)";
			this.topicsInsertCommand.Connection = this.oleDbConnection;
			this.topicsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 50, "Name"));
			// 
			// topicsUpdateCommand
			// 
			this.topicsUpdateCommand.CommandText = "UPDATE Topics SET Name = ? WHERE (TopicID = ?)";
			this.topicsUpdateCommand.Connection = this.oleDbConnection;
			this.topicsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 50, "Name"));
			this.topicsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TopicID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "TopicID", System.Data.DataRowVersion.Original, null));
			// 
			// topicsDeleteCommand
			// 
			this.topicsDeleteCommand.CommandText = "DELETE FROM Topics WHERE (TopicID = ?)";
			this.topicsDeleteCommand.Connection = this.oleDbConnection;
			this.topicsDeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_TopicID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "TopicID", System.Data.DataRowVersion.Original, null));
			// 
			// hymnalsODDA
			// 
			this.hymnalsODDA.DeleteCommand = this.hymnalsDeleteCommand;
			this.hymnalsODDA.InsertCommand = this.hymnalsInsertCommand;
			this.hymnalsODDA.SelectCommand = this.hymnalsSelectCommand;
			this.hymnalsODDA.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "Hymnals", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("HymnalID", "HymnalID"),
					new System.Data.Common.DataColumnMapping("Name", "Name")})});
			this.hymnalsODDA.UpdateCommand = this.hymnalsUpdateCommand;
			this.hymnalsODDA.RowUpdated += new System.Data.OleDb.OleDbRowUpdatedEventHandler(this.hymnalsODDA_RowUpdated);
			// 
			// hymnalsSelectCommand
			// 
			this.hymnalsSelectCommand.CommandText = "SELECT HymnalID, Name FROM Hymnals";
			this.hymnalsSelectCommand.Connection = this.oleDbConnection;
			// 
			// hymnalsInsertCommand
			// 
			this.hymnalsInsertCommand.CommandText = "INSERT INTO Hymnals (Name) VALUES (?)";
			this.hymnalsInsertCommand.Connection = this.oleDbConnection;
			this.hymnalsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 50, "Name"));
			// 
			// hymnalsUpdateCommand
			// 
			this.hymnalsUpdateCommand.CommandText = "UPDATE Hymnals SET Name = ? WHERE (HymnalID = ?)";
			this.hymnalsUpdateCommand.Connection = this.oleDbConnection;
			this.hymnalsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 50, "Name"));
			this.hymnalsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_HymnalID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "HymnalID", System.Data.DataRowVersion.Original, null));
			// 
			// hymnalsDeleteCommand
			// 
			this.hymnalsDeleteCommand.CommandText = "DELETE FROM Hymnals WHERE (HymnalID = ?)";
			this.hymnalsDeleteCommand.Connection = this.oleDbConnection;
			this.hymnalsDeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_HymnalID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "HymnalID", System.Data.DataRowVersion.Original, null));
			// 
			// bobODDA
			// 
			this.bobODDA.DeleteCommand = this.bobDeleteCommand;
			this.bobODDA.InsertCommand = this.bobInsertCommand;
			this.bobODDA.SelectCommand = this.bobSelectCommand;
			this.bobODDA.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "BooksOfBible", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("BobID", "BobID"),
					new System.Data.Common.DataColumnMapping("Name", "Name")})});
			this.bobODDA.UpdateCommand = this.bobUpdateCommand;
			this.bobODDA.RowUpdated += new System.Data.OleDb.OleDbRowUpdatedEventHandler(this.bobODDA_RowUpdated);
			// 
			// bobSelectCommand
			// 
			this.bobSelectCommand.CommandText = "SELECT BobID, Name FROM BooksOfBible";
			this.bobSelectCommand.Connection = this.oleDbConnection;
			// 
			// bobInsertCommand
			// 
			this.bobInsertCommand.CommandText = "INSERT INTO BooksOfBible (Name) VALUES (?)";
			this.bobInsertCommand.Connection = this.oleDbConnection;
			this.bobInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 50, "Name"));
			// 
			// bobUpdateCommand
			// 
			this.bobUpdateCommand.CommandText = "UPDATE BooksOfBible SET Name = ? WHERE (BobID = ?)";
			this.bobUpdateCommand.Connection = this.oleDbConnection;
			this.bobUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Name", System.Data.OleDb.OleDbType.VarWChar, 50, "Name"));
			this.bobUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_BobID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "BobID", System.Data.DataRowVersion.Original, null));
			// 
			// bobDeleteCommand
			// 
			this.bobDeleteCommand.CommandText = "DELETE FROM BooksOfBible WHERE (BobID = ?)";
			this.bobDeleteCommand.Connection = this.oleDbConnection;
			this.bobDeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_BobID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "BobID", System.Data.DataRowVersion.Original, null));
			// 
			// hymnsODDA
			// 
			this.hymnsODDA.DeleteCommand = this.hymnsDeleteCommand;
			this.hymnsODDA.InsertCommand = this.hymnsInsertCommand;
			this.hymnsODDA.SelectCommand = this.hymnsSelectCommand;
			this.hymnsODDA.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "Hymns", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("HymnID", "HymnID"),
					new System.Data.Common.DataColumnMapping("Title", "Title"),
					new System.Data.Common.DataColumnMapping("HymnalID", "HymnalID"),
					new System.Data.Common.DataColumnMapping("BobID", "BobID"),
					new System.Data.Common.DataColumnMapping("Chapter", "Chapter"),
					new System.Data.Common.DataColumnMapping("TopicID", "TopicID"),
					new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
					new System.Data.Common.DataColumnMapping("FirstLine", "FirstLine"),
					new System.Data.Common.DataColumnMapping("AuthorText", "AuthorText"),
					new System.Data.Common.DataColumnMapping("AuthorMusic", "AuthorMusic"),
					new System.Data.Common.DataColumnMapping("Copyright", "Copyright"),
					new System.Data.Common.DataColumnMapping("Metrical", "Metrical"),
					new System.Data.Common.DataColumnMapping("RoyaltiesReq", "RoyaltiesReq"),
					new System.Data.Common.DataColumnMapping("ScriptureRead", "ScriptureRead"),
					new System.Data.Common.DataColumnMapping("Lyrics", "Lyrics")})});
			this.hymnsODDA.UpdateCommand = this.hymnsUpdateCommand;
			this.hymnsODDA.RowUpdated += new System.Data.OleDb.OleDbRowUpdatedEventHandler(this.hymnsODDA_RowUpdated);
			// 
			// hymnsSelectCommand
			// 
			this.hymnsSelectCommand.CommandText = "SELECT HymnID, Title, HymnalID, BobID, Chapter, TopicID, CategoryID, FirstLine, AuthorText, AuthorMusic, Copyright, Metrical, RoyaltiesReq, ScriptureRead, Lyrics FROM Hymns";
			this.hymnsSelectCommand.Connection = this.oleDbConnection;
			// 
			// hymnsInsertCommand
			// 
			this.hymnsInsertCommand.CommandText = "INSERT INTO Hymns (Title, HymnalID, BobID, Chapter, TopicID, CategoryID, FirstLine, AuthorText, AuthorMusic, Copyright, Metrical, RoyaltiesReq, ScriptureRead, Lyrics) VALUES (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
			this.hymnsInsertCommand.Connection = this.oleDbConnection;
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 100, "Title"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("HymnalID", System.Data.OleDb.OleDbType.Integer, 0, "HymnalID"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("BobID", System.Data.OleDb.OleDbType.Integer, 0, "BobID"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Chapter", System.Data.OleDb.OleDbType.VarWChar, 50, "Chapter"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("TopicID", System.Data.OleDb.OleDbType.Integer, 0, "TopicID"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("CategoryID", System.Data.OleDb.OleDbType.Integer, 0, "CategoryID"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("FirstLine", System.Data.OleDb.OleDbType.VarWChar, 100, "FirstLine"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("AuthorText", System.Data.OleDb.OleDbType.VarWChar, 100, "AuthorText"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("AuthorMusic", System.Data.OleDb.OleDbType.VarWChar, 100, "AuthorMusic"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Copyright", System.Data.OleDb.OleDbType.VarWChar, 100, "Copyright"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Metrical", System.Data.OleDb.OleDbType.VarWChar, 50, "Metrical"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("RoyaltiesReq", System.Data.OleDb.OleDbType.Boolean, 2, "RoyaltiesReq"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("ScriptureRead", System.Data.OleDb.OleDbType.Boolean, 2, "ScriptureRead"));
			this.hymnsInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Lyrics", System.Data.OleDb.OleDbType.LongVarWChar, 0, "Lyrics"));
			// 
			// hymnsUpdateCommand
			// 
			this.hymnsUpdateCommand.CommandText = "UPDATE Hymns SET Title = ?, HymnalID = ?, BobID = ?, Chapter = ?, TopicID = ?, CategoryID = ?, FirstLine = ?, AuthorText = ?, AuthorMusic = ?, Copyright = ?, Metrical = ?, RoyaltiesReq = ?, ScriptureRead = ?, Lyrics = ? WHERE (HymnID = ?)";
			this.hymnsUpdateCommand.Connection = this.oleDbConnection;
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Title", System.Data.OleDb.OleDbType.VarWChar, 100, "Title"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("HymnalID", System.Data.OleDb.OleDbType.Integer, 0, "HymnalID"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("BobID", System.Data.OleDb.OleDbType.Integer, 0, "BobID"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Chapter", System.Data.OleDb.OleDbType.VarWChar, 50, "Chapter"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("TopicID", System.Data.OleDb.OleDbType.Integer, 0, "TopicID"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("CategoryID", System.Data.OleDb.OleDbType.Integer, 0, "CategoryID"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("FirstLine", System.Data.OleDb.OleDbType.VarWChar, 100, "FirstLine"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("AuthorText", System.Data.OleDb.OleDbType.VarWChar, 100, "AuthorText"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("AuthorMusic", System.Data.OleDb.OleDbType.VarWChar, 100, "AuthorMusic"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Copyright", System.Data.OleDb.OleDbType.VarWChar, 100, "Copyright"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Metrical", System.Data.OleDb.OleDbType.VarWChar, 50, "Metrical"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("RoyaltiesReq", System.Data.OleDb.OleDbType.Boolean, 2, "RoyaltiesReq"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("ScriptureRead", System.Data.OleDb.OleDbType.Boolean, 2, "ScriptureRead"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Lyrics", System.Data.OleDb.OleDbType.LongVarWChar, 0, "Lyrics"));
			this.hymnsUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_HymnID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "HymnID", System.Data.DataRowVersion.Original, null));
			// 
			// hymnsDeleteCommand
			// 
			this.hymnsDeleteCommand.CommandText = "DELETE FROM Hymns WHERE (HymnID = ?)";
			this.hymnsDeleteCommand.Connection = this.oleDbConnection;
			this.hymnsDeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_HymnID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "HymnID", System.Data.DataRowVersion.Original, null));
			// 
			// usagesODDA
			// 
			this.usagesODDA.DeleteCommand = this.usagesDeleteCommand;
			this.usagesODDA.InsertCommand = this.usagesInsertCommand;
			this.usagesODDA.SelectCommand = this.usagesSelectCommand;
			this.usagesODDA.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
				new System.Data.Common.DataTableMapping("Table", "Usages", new System.Data.Common.DataColumnMapping[] {
					new System.Data.Common.DataColumnMapping("UsageID", "UsageID"),
					new System.Data.Common.DataColumnMapping("HymnID", "HymnID"),
					new System.Data.Common.DataColumnMapping("UDate", "UDate"),
					new System.Data.Common.DataColumnMapping("UTime", "UTime"),
					new System.Data.Common.DataColumnMapping("TypeOfService", "TypeOfService"),
					new System.Data.Common.DataColumnMapping("Comment", "Comment")})});
			this.usagesODDA.UpdateCommand = this.usagesUpdateCommand;
			this.usagesODDA.RowUpdated += new System.Data.OleDb.OleDbRowUpdatedEventHandler(this.usagesODDA_RowUpdated);
			// 
			// usagesSelectCommand
			// 
			this.usagesSelectCommand.CommandText = "SELECT UsageID, HymnID, UDate, UTime, TypeOfService, Comment FROM Usages";
			this.usagesSelectCommand.Connection = this.oleDbConnection;
			// 
			// usagesInsertCommand
			// 
			this.usagesInsertCommand.CommandText = "INSERT INTO Usages (HymnID, UDate, UTime, TypeOfService, Comment) VALUES (?, ?, ?, ?, ?)";
			this.usagesInsertCommand.Connection = this.oleDbConnection;
			this.usagesInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("HymnID", System.Data.OleDb.OleDbType.Integer, 0, "HymnID"));
			this.usagesInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("UDate", System.Data.OleDb.OleDbType.Date, 0, "UDate"));
			this.usagesInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("UTime", System.Data.OleDb.OleDbType.Date, 0, "UTime"));
			this.usagesInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("TypeOfService", System.Data.OleDb.OleDbType.VarWChar, 50, "TypeOfService"));
			this.usagesInsertCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Comment", System.Data.OleDb.OleDbType.VarWChar, 255, "Comment"));
			// 
			// usagesUpdateCommand
			// 
			this.usagesUpdateCommand.CommandText = "UPDATE Usages SET HymnID = ?, UDate = ?, UTime = ?, TypeOfService = ?, Comment = ? WHERE (UsageID = ?)";
			this.usagesUpdateCommand.Connection = this.oleDbConnection;
			this.usagesUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("HymnID", System.Data.OleDb.OleDbType.Integer, 0, "HymnID"));
			this.usagesUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("UDate", System.Data.OleDb.OleDbType.Date, 0, "UDate"));
			this.usagesUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("UTime", System.Data.OleDb.OleDbType.Date, 0, "UTime"));
			this.usagesUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("TypeOfService", System.Data.OleDb.OleDbType.VarWChar, 50, "TypeOfService"));
			this.usagesUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Comment", System.Data.OleDb.OleDbType.VarWChar, 255, "Comment"));
			this.usagesUpdateCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_UsageID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "UsageID", System.Data.DataRowVersion.Original, null));
			// 
			// usagesDeleteCommand
			// 
			this.usagesDeleteCommand.CommandText = "DELETE FROM Usages WHERE (UsageID = ?)";
			this.usagesDeleteCommand.Connection = this.oleDbConnection;
			this.usagesDeleteCommand.Parameters.Add(new System.Data.OleDb.OleDbParameter("Original_UsageID", System.Data.OleDb.OleDbType.Integer, 0, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "UsageID", System.Data.DataRowVersion.Original, null));
			// 
			// MainForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(760, 560);
			this.Controls.Add(this.mainDataGridEx);
			this.Controls.Add(this.statisticsPanel);
			this.Controls.Add(this.searchPanel);
			this.Controls.Add(this.usagesPanel);
			this.Controls.Add(this.topPanel);
			this.Font = new System.Drawing.Font("Trebuchet MS", 10F);
			this.MinimumSize = new System.Drawing.Size(640, 400);
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Church Hymn Tracker";
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.topPanel.ResumeLayout(false);
			this.searchPanel.ResumeLayout(false);
			this.statisticsPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mainDataGridEx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.viewDataset)).EndInit();
			this.usagesPanel.ResumeLayout(false);
			this.usageEntryPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.usagesDataGridEx)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mainDataset)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

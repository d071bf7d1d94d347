/*
 * Runs a Windows Forms window that loads hymns, hymnals, topics, categories, usages and one more
 * lookup table from an Access database into a typed dataset. It keeps a second, view-only hymns
 * table whose rows carry hymnal and topic names and a usage count, and binds the main grid to it.
 * Selecting a row in that grid filters the usages grid to the selected hymn. Edits go into the
 * main dataset first and are pushed to the database through data adapters, whose RowUpdated
 * handlers copy new identity values back into the rows. The view table is then patched or rebuilt
 * so its IDs, names and counts stay matched to the main data.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Globalization;

namespace Welvevio.Church_Hymn_Tracker
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		#region Main
		/// <summary>
		/// Windows Forms needs a single-threaded COM apartment on the UI thread, which this
		/// attribute sets for the entry point.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			Application.EnableVisualStyles();
			Application.DoEvents();
			Application.Run(new MainForm());
		}
		#endregion

		#region Form Events
		private void MainForm_Load(object sender, System.EventArgs e)
		{
			try
			{
				// default search criteria
				this.lookForComboBox.SelectedIndex = 0;

				// default report
				this.reportComboBox.SelectedIndex = 0;

				// The usages grid is bound to the same list that this currency manager exposes, so
				// setting RowFilter on usagesDataView later changes which usages the grid shows.
				this.usagesCurrManager = (CurrencyManager) this.BindingContext[this.mainDataset, this.mainDataset.Usages.TableName];
				this.usagesDataView = (DataView) this.usagesCurrManager.List;
			

				// The database file churchhymntracker.mdb is expected in the application's startup
				// folder and is opened through the Jet 4.0 OLE DB provider.
				this.oleDbConnection.ConnectionString = string.Format
					(
						"Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Database Password=;Data Source=\"{0}\\churchhymntracker.mdb\";Password=;Jet OLEDB:Engine Type=5;Jet OLEDB:Global Bulk Transactions=1;Provider=\"Microsoft.Jet.OLEDB.4.0\";Jet OLEDB:System database=;Jet OLEDB:SFP=False;Extended Properties=;Mode=Share Deny None;Jet OLEDB:New Database Password=;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;User ID=Admin;Jet OLEDB:Encrypt Database=False",
						Application.StartupPath);
				
				this.oleDbConnection.Open();
				// Tables are filled in an order where hymnals and topics come before hymns and
				// hymns come before usages, so each row's parent is already loaded when the row
				// arrives.
				this.categoriesODDA.Fill(this.mainDataset);
				this.topicsODDA.Fill(this.mainDataset);
				this.hymnalsODDA.Fill(this.mainDataset);
				this.bobODDA.Fill(this.mainDataset);
				this.hymnsODDA.Fill(this.mainDataset);
				this.usagesODDA.Fill(this.mainDataset);

				this.hvCurrManager = (CurrencyManager) this.BindingContext[this.viewDataset, this.viewDataset.Hymns.TableName];
				this.hvDataView = (DataView) this.hvCurrManager.List;
				// The handler is attached before the view table is built, so filling the grid
				// below already runs ShowUsages for the first current row.
				this.hvCurrManager.CurrentChanged += new EventHandler(this.hvCurrManager_CurrentChanged);
		
				this.UpdateHymnsView();
			}
			catch (Exception ex)
			{
				// Any load failure is shown and logged, and the form still opens with whatever
				// data was filled before the error.
				MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Log.Write(ex);
			}
			finally
			{
				// The connection is closed once loading ends; each later adapter Update opens and
				// closes a closed connection by itself.
				this.oleDbConnection.Close();
			}
		}
		#endregion

		#region Hymns
		/// <summary>
		/// Rebuilds the whole view table from the main dataset, and hides both panels so their
		/// VisibleChanged handlers clear any search or report filter.
		/// </summary>
		private void UpdateHymnsView()
		{
			this.searchPanel.Visible = false;
			this.statisticsPanel.Visible = false;

			// clear the hybrid
			this.viewDataset.Hymns.Clear();

			// populate from real data
			ViewDataset.HymnsRow hr;
			foreach (MainDataset.HymnsRow mhr in this.mainDataset.Hymns)
			{
				hr = this.viewDataset.Hymns.NewHymnsRow();
				hr.HymnID = mhr.HymnID;
				if (mhr.HymnalsRow != null) hr.Hymnal = mhr.HymnalsRow.Name;
				hr.Title = mhr.Title;
				if (!mhr.IsTopicIDNull()) hr.Topic = mhr.TopicsRow.Name;
				// The count comes from the HymnsUsages relation, so a hymn with three usage rows
				// shows 3 in the Usages column.
				hr.Usages = mhr.GetChildRows("HymnsUsages").Length;

				this.viewDataset.Hymns.AddHymnsRow(hr);
			}
			
			// accept changes
			this.viewDataset.AcceptChanges();
		}


		private void searchButton_Click(object sender, System.EventArgs e)
		{
			// Showing this panel makes searchPanel_VisibleChanged hide the statistics panel, so
			// only one of the two panels is open at a time.
			if (this.searchPanel.Visible)
				this.searchPanel.Visible = false;
			else
				this.searchPanel.Visible = true;

		}

		
		private void statisticsButton_Click(object sender, System.EventArgs e)
		{
			if (this.statisticsPanel.Visible)
				this.statisticsPanel.Visible = false;
			else
				this.statisticsPanel.Visible = true;
		}

		
		private void exitButton_Click(object sender, System.EventArgs e)
		{
			this.Close(); 
		}


		// Add or view hymn
		private void viewEditButton_Click(object sender, System.EventArgs e)
		{
			this.ViewHymn();
		}


		/// <summary>
		/// The new row stays detached while the dialog edits it through Tag, so a cancelled dialog
		/// simply drops it and touches neither the dataset nor the database.
		/// </summary>
		private void AddHymn()
		{
			// create new hymn;
			MainDataset.HymnsRow newHymn = this.mainDataset.Hymns.NewHymnsRow();
		
			// show hymn form in add mode
			ViewAddSongForm f = new ViewAddSongForm();
		
			// Set dataset reference
			f.MDataset = this.mainDataset;
			f.Tag = newHymn;

			DialogResult result = f.ShowDialog();

			if (result == DialogResult.OK)
			{
				// Add new hymn (child) to hymns (parent) table to make sure row id is properly set
				this.mainDataset.Hymns.AddHymnsRow(newHymn);

				// update data sources
				this.hymnsODDA.Update(this.mainDataset);
				
				// hybrid
				ViewDataset.HymnsRow vHymnsRow = this.viewDataset.Hymns.NewHymnsRow();
				// By this point hymnsODDA_RowUpdated has replaced the row's key with the identity
				// the database assigned, so the view row gets the stored HymnID.
				vHymnsRow.HymnID = newHymn.HymnID;		
				vHymnsRow.Title = newHymn.Title;
				if (newHymn.TopicsRow != null) vHymnsRow.Topic = newHymn.TopicsRow.Name;
				if (newHymn.HymnalsRow != null) vHymnsRow.Hymnal = newHymn.HymnalsRow.Name;
				this.viewDataset.Hymns.AddHymnsRow(vHymnsRow);
				// Update hybrid to synchronize it with other datasets
				this.viewDataset.AcceptChanges();

			}
		}


		/// <summary>
		/// A Position of -1 means the view has no rows, so nothing is opened.
		/// </summary>
		private void ViewHymn()
		{
			// Validate that something is in the population
			if (this.hvCurrManager.Position > -1)
			{
				ViewDataset.HymnsRow hymnsRow = ((DataRowView) this.hvCurrManager.Current).Row as ViewDataset.HymnsRow;

				if (hymnsRow != null)
				{
					// find hymn in hymns dataset 
					MainDataset.HymnsRow selectedHymn = this.mainDataset.Hymns.FindByHymnID(hymnsRow.HymnID);

					// show hymn form
					ViewAddSongForm f = new ViewAddSongForm();

					// Set dataset reference
					f.MDataset = this.mainDataset;
					f.Tag = selectedHymn;

					DialogResult result = f.ShowDialog();

					if (result == DialogResult.OK)
					{
						// update data sources
						this.hymnsODDA.Update(this.mainDataset);

						// update current row of hybrid
						if (selectedHymn.HymnalsRow != null) hymnsRow.Hymnal = selectedHymn.HymnalsRow.Name;
						hymnsRow.Title = selectedHymn.Title;
						if (selectedHymn.TopicsRow != null) hymnsRow.Topic = selectedHymn.TopicsRow.Name;
						// The view row is found again later by HymnID, so it is copied back along
						// with the title, hymnal and topic.
						hymnsRow.HymnID = selectedHymn.HymnID;

						// Update hybrid to synchronize it with other datasets
						this.viewDataset.AcceptChanges();
					}
				}

			}
		}


		private void mainDataGridEx_DoubleClick(object sender, System.EventArgs e)
		{
			// validate the grid with hymns has items first
			if (this.mainDataset.Hymns.Count > 0)
			{
				DataGrid.HitTestInfo info;
				DataGrid dataGrid = (DataGrid) sender;
				// The event gives no mouse position, so the cursor position is turned into grid
				// coordinates, and only a double-click on a row header opens the hymn.
				Point pt = dataGrid.PointToClient( Cursor.Position );
	
				info = dataGrid.HitTest( pt.X, pt.Y );
				if (info.Type == DataGrid.HitTestType.RowHeader) this.ViewHymn();
			}
		}


		private void addHymnButton_Click(object sender, System.EventArgs e)
		{
			this.HideSearchAndStatistics();
			this.AddHymn();
		}


		// Delete Hymn(s)
		private void DeleteHymns()
		{
			// Collects the HymnID value of each row selected in the hymns grid.
			ArrayList hymnIDs = Helper.GetSelectedRowsColumnValues(this.BindingContext, mainDataGridEx, "HymnID");
			
			if (hymnIDs.Count > 0) 
			{
				if (MessageBox.Show(string.Format("You are about to delete {0} hymn(s).\r\n\r\nClick Yes to permanently delete selected hymn(s). You won't be able to Undo this change.", hymnIDs.Count),
					Application.ProductName,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning
				) == DialogResult.Yes) 
				{
					MainDataset.HymnsRow hymnRow;
					ViewDataset.HymnsRow vHymnRow;
					foreach (int hid in hymnIDs)
					{
						hymnRow = this.mainDataset.Hymns.FindByHymnID(hid);
						// IDs with no matching row are skipped in both tables instead of throwing.
						if (hymnRow != null)
							hymnRow.Delete();
	
						// hybrid
						vHymnRow = this.viewDataset.Hymns.FindByHymnID(hid);
						if (vHymnRow != null)
							vHymnRow.Delete();
					}
					
					// update both databases
					this.usagesODDA.Update(this.mainDataset);
					// Usages are sent before hymns, so any usage deletions reach the database
					// before the hymns they belong to.
					this.hymnsODDA.Update(this.mainDataset);
					// AcceptChanges removes rows that were marked deleted from the view table,
					// which takes them out of the grid.
					this.viewDataset.AcceptChanges();
				}
			}
		}

		private void deleteHymnButton_Click(object sender, System.EventArgs e)
		{
			this.DeleteHymns();
		}
		#endregion Hymns

		#region Usages
		private void HideSearchAndStatistics()
		{
			this.searchPanel.Visible = false;
			this.statisticsPanel.Visible = false;
		}
		

		private void addUsageButton_Click(object sender, System.EventArgs e)
		{
			if (this.hvCurrManager.Position > -1)
			{
				this.HideSearchAndStatistics();
				ViewDataset.HymnsRow hymnRow = (ViewDataset.HymnsRow) ((DataRowView) this.hvCurrManager.Current).Row;
					
				// find hymn in hymns table
				MainDataset.HymnsRow selectedHymn = this.mainDataset.Hymns.FindByHymnID(hymnRow.HymnID);
					
				// add a usage
				MainDataset.UsagesRow newUsage = this.mainDataset.Usages.NewUsagesRow();

				// map hymn to usage
				newUsage.HymnID = hymnRow.HymnID; 

				// usage date, time, comment and type of service
				newUsage.UDate = DateTime.Parse(this.usageDateDateTimePicker.Value.ToShortDateString());
				// UDate was parsed back from the short date string, so a picker value of 3:45 PM
				// on a day is stored as that day at midnight; the time is kept separately here.
				newUsage.UTime = this.usageTimeDateTimeHoursPicker.Value;
				newUsage.Comment = this.usageCommentTextBox.Text;
				newUsage.TypeOfService = this.usageTypeTextBox.Text;

				this.mainDataset.Usages.AddUsagesRow(newUsage);

				// update the usage dataset
				this.usagesODDA.Update(this.mainDataset);
			
				// update hybrid
				this.viewDataset.Hymns.FindByHymnID(selectedHymn.HymnID).Usages = selectedHymn.GetUsagesRows().Length;
				// The count is recomputed from the hymn's usage rows after the update, so the
				// Usages column matches the data instead of being incremented.
				this.viewDataset.AcceptChanges();
			}	
		}

		private void deleteUsageButton_Click(object sender, System.EventArgs e)
		{
			ArrayList usages = Helper.GetSelectedRowsColumnValues(this.BindingContext, this.usagesDataGridEx, "UsageID");
			if (usages.Count > 0)
			{
				if (MessageBox.Show(string.Format("You are about to delete {0} usage(s).\r\n\r\nClick Yes to permanently delete selected usage(s). You won't be able to Undo this change.", usages.Count), 
					Application.ProductName,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Warning
				) == DialogResult.Yes)
				{
					this.HideSearchAndStatistics();

					MainDataset.UsagesRow usageRow = null;
					foreach (int uid in usages)
					{
						usageRow = this.mainDataset.Usages.FindByUsageID(uid);
						if (usageRow != null)
							usageRow.Delete();
					}				

					// update the usage dataset
					this.usagesODDA.Update(this.mainDataset);

					// The usages grid only lists usages of the current hymn, so that hymn's count
					// is the one recomputed.
					ViewDataset.HymnsRow hymnRow = (ViewDataset.HymnsRow) ((DataRowView) this.hvCurrManager.Current).Row;
					
					// find hymn in hymns table
					MainDataset.HymnsRow selectedHymn = this.mainDataset.Hymns.FindByHymnID(hymnRow.HymnID);

					// update hybrid
					this.viewDataset.Hymns.FindByHymnID(selectedHymn.HymnID).Usages = selectedHymn.GetUsagesRows().Length;
					this.viewDataset.AcceptChanges();
				}
			}
		}
		#endregion Usages

		private void hvCurrManager_CurrentChanged(object sender, EventArgs e)
		{
			this.ShowUsages();
		}


		private void ShowUsages()
		{
			if (this.hvCurrManager.Position > -1)
			{
				if (this.hvCurrManager.Current != null)
				{
					ViewDataset.HymnsRow hvr = (ViewDataset.HymnsRow) ((DataRowView) this.hvCurrManager.Current).Row;
					// Restricts the usages grid to the selected hymn; the HymnID = -1 filters
					// below are used to show no usages when no hymn is current.
					this.usagesDataView.RowFilter = "HymnID = " + hvr.HymnID.ToString();
				}
				else
					this.usagesDataView.RowFilter = "HymnID = -1";
			}
			else
				this.usagesDataView.RowFilter = "HymnID = -1";
		}


		private void optionsButton_Click(object sender, EventArgs e)
		{
			// show options form
			OptionsForm f = new OptionsForm();
			
			// Set dataset reference
			f.MDataset = this.mainDataset;
			
			DialogResult result = f.ShowDialog();

			if (result == DialogResult.OK)
			{
				// Update data sources that changed
				this.hymnalsODDA.Update(this.mainDataset);
				this.topicsODDA.Update(this.mainDataset);
				this.categoriesODDA.Update(this.mainDataset);
				this.bobODDA.Update(this.mainDataset);
				this.hymnsODDA.Update(this.mainDataset);
				
				// update grid
				this.UpdateHymnsView();
			}
			else
				this.mainDataset.RejectChanges();
		}


		#region Search/Filter

		private void startSearchButton_Click(object sender, System.EventArgs e)
		{
			if (this.filterTextBox.Text.Length > 0)
			{
				try
				{
					switch (this.lookForComboBox.SelectedIndex)
					{
						case 0 :
							// Single quotes are doubled so they stay inside the literal, e.g.
							// O'Lord becomes Title LIKE 'O''Lord'. No wildcard is added, so text
							// without one must match the whole title.
							this.hvDataView.RowFilter = "Title LIKE '" + this.filterTextBox.Text.Replace("'", "''") + "'";
							break;

						case 1 : 
							this.hvDataView.RowFilter = "Topic LIKE '" + this.filterTextBox.Text.Replace("'", "''") + "'";
							break;
					}
				}
				// A wildcard that the filter cannot read, such as one inside the text (Am*ce),
				// is reported and all hymns are listed again.
				catch (EvaluateException ex)
				{
					this.hvDataView.RowFilter = "";
					MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
				
			else
				this.hvDataView.RowFilter = "";
		}


		private void clearButton_Click(object sender, System.EventArgs e)
		{
			this.filterTextBox.Text = string.Empty;
			// Reuses the search handler with empty text, which takes the branch that clears the
			// filter.
			this.startSearchButton_Click(null, null);
		}

		#endregion Search

		
		private void ShowUsagesColumn(bool val)
		{
			if (val)
			{
				// Contains checks keep the column from being added twice or removed when it is
				// absent.
				if (!this.mainDataGridTableStyle.GridColumnStyles.Contains(this.usageDataGridTextBoxColumn))
				this.mainDataGridTableStyle.GridColumnStyles.Add(this.usageDataGridTextBoxColumn);
			}
			else
			{
				if (this.mainDataGridTableStyle.GridColumnStyles.Contains(this.usageDataGridTextBoxColumn))
					this.mainDataGridTableStyle.GridColumnStyles.Remove(this.usageDataGridTextBoxColumn);
			}
		}


		private void showStatisticsButton_Click(object sender, System.EventArgs e)
		{
			// clear all
			foreach (ViewDataset.HymnsRow hymnsRow in viewDataset.Hymns)
				hymnsRow.Usages = 0;
			// Every count is reset to 0 first, so each report counts only the usages it selects.
			viewDataset.AcceptChanges();
		
			// hymns
			MainDataset.UsagesRow[] usagesRows = null;
	
			switch (this.reportComboBox.SelectedIndex)
			{
				case 0 : // hymns between
					this.hvDataView.RowFilter = "Usages <> 0";

					// The "d" format with the invariant culture gives month/day/year, which the
					// #...# date literal of a Select expression reads; both ends of the range are
					// inclusive.
					usagesRows = (MainDataset.UsagesRow[]) this.mainDataset.Usages.Select(
						string.Format("UDate >= #{0}# AND UDate <= #{1}#", 
						this.s1Date1DateTimePicker.Value.ToString("d", CultureInfo.InvariantCulture),
						this.s1Date2DateTimePicker.Value.ToString("d", CultureInfo.InvariantCulture) ));
			
					foreach (MainDataset.UsagesRow uR in usagesRows)
						viewDataset.Hymns.FindByHymnID(uR.HymnID).Usages += 1;
					break;

				case 1 : // hymns not since
					
					foreach (MainDataset.HymnsRow hymnsRow in this.mainDataset.Hymns)
					{
						MainDataset.UsagesRow[] uRows = hymnsRow.GetUsagesRows();
						foreach (MainDataset.UsagesRow uR in uRows)
							if ((int) uR.UDate.ToOADate() >= (int) this.s1Date1DateTimePicker.Value.ToOADate())
							{
								// A count of 1 only marks a hymn as used since the date; the
								// Usages = 0 filter then lists the hymns that were not.
								viewDataset.Hymns.FindByHymnID(hymnsRow.HymnID).Usages = 1;
								break; // exit rows loop
							}
					}
					this.hvDataView.RowFilter = "Usages = 0";
					break;

				case 2 : // hymns on date
					this.hvDataView.RowFilter = "Usages <> 0";
					// The invariant date has no time part, so this matches usage dates stored at
					// midnight, as addUsageButton_Click stores them.
					usagesRows = (MainDataset.UsagesRow[]) this.mainDataset.Usages.Select(
						string.Format("UDate = #{0}#", this.s1Date1DateTimePicker.Value.ToString("d", CultureInfo.InvariantCulture) ));
			
					this.ShowUsagesColumn(true);
					foreach (MainDataset.UsagesRow uR in usagesRows)
						viewDataset.Hymns.FindByHymnID(uR.HymnID).Usages += 1;
					break;
			}

			viewDataset.AcceptChanges();
			// The filter may have changed which hymn is current, so the usages grid is refreshed
			// for it.
			this.ShowUsages();
		}

		/// <summary>
		/// Restores the real usage counts that the statistics reports overwrote.
		/// </summary>
		private void UpdateUsages()
		{
			// Update statistics for all of the rows
			foreach (MainDataset.HymnsRow hymnsRow in this.mainDataset.Hymns)
				viewDataset.Hymns.FindByHymnID(hymnsRow.HymnID).Usages = hymnsRow.GetUsagesRows().Length;
		}

		private void statisticsPanel_VisibleChanged(object sender, System.EventArgs e)
		{
			Control c = sender as Control;
			// Hiding the statistics panel restores the real counts and lists all hymns again.
			if (!c.Visible)
			{
				this.UpdateUsages();
				this.hvDataView.RowFilter = "";
			}
			else
				if (this.searchPanel.Visible) this.searchPanel.Visible = false;
		}

		private void searchPanel_VisibleChanged(object sender, System.EventArgs e)
		{
			Control c = sender as Control;
			if (!c.Visible)
			{
				// Hiding the search panel drops the search filter.
				this.hvDataView.RowFilter = "";
			}
			else
				if (this.statisticsPanel.Visible) this.statisticsPanel.Visible = false;
				
		}

		private void aboutButton_Click(object sender, System.EventArgs e)
		{
			AboutForm aboutForm = new AboutForm();
			aboutForm.ShowDialog();
		}

		private void mainDataGridEx_Resize(object sender, System.EventArgs e)
		{
			// Only the grid's first table style is used when fitting the column widths.
			Helper.FitGridColumnsWidth(sender as DataGrid, (sender as DataGrid).TableStyles[0]);
		}

		private void reportComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Indexes here must match the cases in showStatisticsButton_Click; the & marks the
			// access key, and the second date is enabled only for the range report.
			switch (this.reportComboBox.SelectedIndex)
			{
				case 0 : // hymns between
					this.reportLabel.Text = "&from";
					this.reportLabel2.Enabled = this.s1Date2DateTimePicker.Enabled = true;
					break;

				case 1 : // hymns not since
					this.reportLabel.Text = "si&nce";
					this.reportLabel2.Enabled = this.s1Date2DateTimePicker.Enabled = false;
					break;
				
				case 2 : // hymns on date
					this.reportLabel.Text = "o&n";
					this.reportLabel2.Enabled = this.s1Date2DateTimePicker.Enabled = false;
					break;
			}
		}

		#region RowUpdate
		private void hymnsODDA_RowUpdated(object sender, System.Data.OleDb.OleDbRowUpdatedEventArgs e)
		{
			// Runs after each row is sent; SELECT @@IDENTITY on the same connection returns the
			// autonumber Jet just assigned for that connection.
			if (e.Row.RowState == DataRowState.Added || e.Row.RowState == DataRowState.Unchanged)
			{
				// get identity value from database for key values and set it back on dataset
				OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY",e.Command.Connection);
				e.Row["HymnID"] = cmd.ExecuteScalar();
				// Writing the key marks the row modified, so AcceptChanges sets it back to
				// Unchanged.
				e.Row.AcceptChanges();
			}
		}

		private void topicsODDA_RowUpdated(object sender, System.Data.OleDb.OleDbRowUpdatedEventArgs e)
		{
			if (e.Row.RowState == DataRowState.Added || e.Row.RowState == DataRowState.Unchanged)
			{
				// get identity value from database for key values and set it back on dataset
				OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY",e.Command.Connection);
				// Same identity write-back as for hymns, for the TopicID key.
				e.Row["TopicID"] = cmd.ExecuteScalar();
				e.Row.AcceptChanges();
			}
		}

		private void usagesODDA_RowUpdated(object sender, System.Data.OleDb.OleDbRowUpdatedEventArgs e)
		{
			if (e.Row.RowState == DataRowState.Added || e.Row.RowState == DataRowState.Unchanged)
			{
				// get identity value from database for key values and set it back on dataset
				OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY",e.Command.Connection);
				// Gives a newly added usage its database UsageID, which deleteUsageButton_Click
				// later looks up.
				e.Row["UsageID"] = cmd.ExecuteScalar();
				e.Row.AcceptChanges();
			}
		}

		private void hymnalsODDA_RowUpdated(object sender, System.Data.OleDb.OleDbRowUpdatedEventArgs e)
		{
			if (e.Row.RowState == DataRowState.Added || e.Row.RowState == DataRowState.Unchanged)
			{
				// get identity value from database for key values and set it back on dataset
				OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY",e.Command.Connection);
				// Same identity write-back, for the HymnalID key.
				e.Row["HymnalID"] = cmd.ExecuteScalar();
				e.Row.AcceptChanges();
			}
		}

		private void categoriesODDA_RowUpdated(object sender, System.Data.OleDb.OleDbRowUpdatedEventArgs e)
		{
			if (e.Row.RowState == DataRowState.Added || e.Row.RowState == DataRowState.Unchanged)
			{
				// get identity value from database for key values and set it back on dataset
				OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY",e.Command.Connection);
				// Same identity write-back, for the CategoryID key.
				e.Row["CategoryID"] = cmd.ExecuteScalar();
				e.Row.AcceptChanges();
			}
		}

		private void bobODDA_RowUpdated(object sender, System.Data.OleDb.OleDbRowUpdatedEventArgs e)
		{
			if (e.Row.RowState == DataRowState.Added || e.Row.RowState == DataRowState.Unchanged)
			{
				// get identity value from database for key values and set it back on dataset
				OleDbCommand cmd = new OleDbCommand("SELECT @@IDENTITY",e.Command.Connection);
				// Same identity write-back, for the BobID key.
				e.Row["BobID"] = cmd.ExecuteScalar();
				e.Row.AcceptChanges();
			}
		}
		#endregion RowUpdate


	}
}

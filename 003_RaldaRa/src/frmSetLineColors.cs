/*
 * Lets the user recolor the series of one chart held in FlexReport.m_ChartContol1 and keep those
 * settings as named color profiles in the current user's registry. Profiles live under a
 * ColorProfiles key: each profile is a subkey, and the key's Default value names the current
 * profile. On load, an Xceed grid lists every visible series with its name tinted in the series
 * color, and clicking a row's second cell opens the chart library's editor for that series. Save
 * Profile writes each series' border, fill, gradient and hatch settings as values named by a
 * prefix plus the series index, and Apply reads the same names back onto the chart of the selected
 * tab, so both methods must use one naming scheme. Set Current, Delete and Add new Profile manage
 * the subkeys and the Default value, and most registry and chart exceptions are logged through
 * clsErrorLog instead of being raised.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xceed.Chart;
using Xceed.Grid;
using Xceed.Chart.Core;
using Xceed.Chart.GraphicsCore;
using Xceed.Chart.Standard;
using Microsoft.Win32;

namespace RaldaRa
{
	/// <summary>
	/// Dialog whose state is shared between its handlers through public fields. iSelIndex picks the
	/// chart that Load lists and that the editor clicks change. tabControl's SelectedTabIndex picks
	/// the chart that Apply and Save Profile read or change, and the two indexes are kept
	/// separately. bCloseMsg links the editor clicks to the save prompt in btnClose_Click. Profile
	/// data moves between the charts and the registry only through btnSaveProfile_Click and
	/// btnApply_Click; the grid only shows colors and opens editors.
	/// </summary>
	public class frmSetLineColors : Office2007Form
	{
		/// <summary>
		/// Index into FlexReport.m_ChartContol1 of the chart whose series the grid lists. It is
		/// read by Load and by each editor click, and it is passed on to the profile-name dialog.
		/// It has to be set before the form loads. A negative value makes Load skip the grid rows
		/// entirely, and the editor handler uses it with no range check.
		/// </summary>
		public int iSelIndex = 0;
		/// <summary>
		/// Set to tabControl's tab count after Set Current succeeds and at the end of every Save
		/// Profile click, whether or not the save wrote anything. It is public, so the form's owner
		/// can read it once the dialog closes.
		/// </summary>
		public int iTabCount = 0;
        /// <summary>
        /// Set to true when a series editor is opened from the grid and set back to false when Save
        /// Profile finds its subkey. btnClose_Click reads it to decide whether to ask about saving
        /// before the form closes.
        /// </summary>
        public bool bCloseMsg = false;
        /// <summary>
        /// Public and replaceable by the owner. Apply and Save Profile take its SelectedTabIndex as
        /// the index into FlexReport.m_ChartContol1, so the chart they touch is chosen by this
        /// control and not by iSelIndex. A SelectedTabIndex of -1 makes Apply do nothing.
        /// </summary>
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();

        /// <summary>
        /// Disposed in Dispose only when it is not null; InitializeComponent in this form does not
        /// create it.
        /// </summary>
        private System.ComponentModel.IContainer components;
		
		#region DeclareCOntrols
		/// <summary>
		/// Two-column grid showing the series name and a '&lt;Show Editor&gt;' cell.
		/// gridControl1_CurrentCellChanged treats row i as series i, so rows have to be added in
		/// series order and must not be re-sorted.
		/// </summary>
		private Xceed.Grid.GridControl gridControl1;
		/// <summary>
		/// Template for the rows the grid creates when bound to dtShowGridData; InitializeComponent
		/// assigns it to the grid.
		/// </summary>
		private Xceed.Grid.DataRow dataRowTemplate1;
		/// <summary>
		/// Added as a fixed header row but hidden in InitializeComponent, so rows cannot be grouped
		/// by dragging a column header.
		/// </summary>
		private Xceed.Grid.GroupByRow groupByRow1;
        /// <summary>
        /// Column header row; its AutoHeightMode is set to Cells in InitializeComponent so header
        /// height follows the cell content.
        /// </summary>
        private Xceed.Grid.ColumnManagerRow columnManagerRow1;
		private static readonly string StylesFolder = Application.UserAppDataPath + "\\Xceed report styles\\";
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.ButtonX btnDelete;
        private DevComponents.DotNetBar.ButtonX btnSetCurrent;
        private DevComponents.DotNetBar.ButtonX btnAddnewProfile;
        private Xceed.Chart.Standard.LineProperties LineProperties = new LineProperties();
        /// <summary>
        /// Holds the profile subkey names. Its Text names the profile for Save Profile, while
        /// SelectedItem names it for Apply, Set Current and Delete. A typed name that is not in the
        /// list therefore counts only for Save Profile, which offers to add it as a new profile.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbProfile;
        private DevComponents.DotNetBar.LabelX lblProfile;
        private DevComponents.DotNetBar.ButtonX btnSaveProfile;
        private DevComponents.DotNetBar.ButtonX btnApply;
        /// <summary>
        /// Created again on each Load with two string columns and bound to the grid. It holds one
        /// row per visible line, area, bar or point series whose name is not 'Issued Licenses'.
        /// </summary>
        private System.Data.DataTable dtShowGridData;
        /// <summary>
        /// One dialog instance for the life of this form, so every Add new Profile click shows the
        /// same object. Its strAddedProfileName is read right after ShowDialog to select the
        /// profile it created.
        /// </summary>
        private frmProfileName frmProfileName = new frmProfileName();
        private DevComponents.DotNetBar.SuperTooltip superTooltipLineManage;
        /// <summary>
        /// Shows 'Current Profile: ' followed by the Default profile name. Load sets it, Set
        /// Current updates it, and Delete clears the name when the current profile is deleted.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblCurrentProfile;
        /// <summary>
        /// Cleared at the start of each cell change and set once an editor has been shown, so the
        /// series scan stops at the first matching row.
        /// </summary>
        private bool blnEditorShowed;
		#endregion
		
        #region Constructor 
		/// <summary>
		/// Builds the form. Both Xceed license keys are assigned before InitializeComponent runs,
		/// because that call is what creates the Xceed grid and its rows.
		/// </summary>
		public frmSetLineColors()
		{
            Xceed.Chart.Licenser.LicenseKey = "<XCEED_CHART_LICENSE_KEY>";
			Xceed.Grid.Licenser.LicenseKey = "<XCEED_GRID_LICENSE_KEY>";
			InitializeComponent();
		}
        #endregion

        #region Form Events
		/// <summary>
		/// Fills the profile list from the registry, shows the current profile, then builds and
		/// binds the grid rows for the chart at iSelIndex. It also sizes the grid and the form to
		/// the row count and tints each name cell with its series color. Profile loading and grid
		/// building are independent: a missing ColorProfiles key still leaves a working grid.
		/// </summary>
		private void frmSetLineColors_Load(object sender, System.EventArgs e)
		{
            // Opened read-only. The result is null when no ColorProfiles key exists yet, and then
            // the combo stays empty and the label keeps its designer text.
            RegistryKey theKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ColorProfiles");
            if (theKey != null)
            {
                // Each subkey is one profile, and its name is the text shown in the combo.
                string[] array = theKey.GetSubKeyNames();
                foreach (string subkey in array)
                {
                    cmbProfile.Items.Add(subkey);
                }
                // With no profile subkeys there is nothing to select, so the Default value is not
                // read at all.
                if (array.Length > 0)
                {
                    try
                    {
                        // GetValue returns null for a missing value, and calling ToString on that
                        // would throw. This check only confirms that the key holds some value; if
                        // Default itself is absent, the catch below logs the exception and leaves
                        // the selection empty.
                        if (theKey.ValueCount > 0)
                        {
                            // Holds either a profile name written by btnSetCurrent_Click or the
                            // '(value not set)' text that btnDelete_Click writes after deleting
                            // the current profile.
                            string defValue = theKey.GetValue("Default").ToString();

                            if ((defValue != string.Empty) && (defValue != null))
                            {
                                // This is the text btnDelete_Click stores once the current profile
                                // has been deleted. Here it means no current profile: the label
                                // shows no name and the first listed profile is selected so the
                                // buttons have something to act on.
                                if (defValue == "(value not set)")
                                {
                                    this.lblCurrentProfile.Text = "Current Profile: ";
                                    if (cmbProfile.Items.Count > 0)
                                    {
                                        this.cmbProfile.SelectedIndex = 0;
                                    }
                                }
                                else
                                {
                                    // When the name matches a listed subkey, setting Text on the
                                    // combo also selects that item, so Apply and Delete find it as
                                    // SelectedItem. A Default naming a subkey that no longer
                                    // exists shows as text only and leaves SelectedItem null.
                                    this.cmbProfile.Text = defValue;
                                    this.lblCurrentProfile.Text = "Current Profile: " + defValue;
                                }
                            }
                            else
                            {
                                // An empty Default value is treated like no current profile: the
                                // label keeps its previous text and the first profile is selected.
                                if (cmbProfile.Items.Count > 0)
                                {
                                    this.cmbProfile.SelectedIndex = 0;
                                }
                            }
                        }
                    }
                    catch (Exception flexEx)
                    {
                        // Logs a failed read of the Default value, for example when the key holds
                        // other values but no Default. The rest of Load still runs.
                        clsErrorLog.ErrorLog(flexEx.Message);
                    }
                }
            }

            // Each Load starts from a new, empty table, so rows from a previous showing of the
            // form are not carried over.
            dtShowGridData = new DataTable();
            dtShowGridData.Clear();

            // Columns, rows and the old data source are removed before rebinding, so the column
            // widths and flags set below always apply to the two new columns.
            gridControl1.Columns.Clear();
			gridControl1.DataRows.Clear();
			gridControl1.DataSource = null;
            // Sets the selection colors on newer Windows versions. It is called again after
            // XceedGridContainer.SetGridStyle further down.
            GridStyle();

            // First column: the series name. Each row's ForeColor is later set to the series
            // color, which turns this column into the color legend.
            DataColumn dtcolFirst = new DataColumn("Line Name");
            dtcolFirst.DataType = System.Type.GetType("System.String");
            dtShowGridData.Columns.Add(dtcolFirst);

            // Second column: holds only the '<Show Editor>' placeholder. Clicking it is what
            // gridControl1_CurrentCellChanged reacts to.
            DataColumn dtcolSecond = new DataColumn("Line Properties");
            dtcolSecond.DataType = System.Type.GetType("System.String");
            dtShowGridData.Columns.Add(dtcolSecond);

            // A negative index skips all grid rows and coloring, leaving an empty grid with no
            // columns beyond the table schema.
            if (iSelIndex >= 0)
            {
                // Only the first chart of the control is used. A null control or one with no
                // charts leaves the grid unbound.
                if ((FlexReport.m_ChartContol1[iSelIndex] != null) && (FlexReport.m_ChartContol1[iSelIndex].Charts.Count > 0))
                {
                    // Builds rows in series order. A series that is hidden, of another type, or
                    // named 'Issued Licenses' gets no row, so the grid can have fewer rows than
                    // the chart has series.
                    for (int iSeries = 0; iSeries < FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series.Count; iSeries++)
                    {
                        // Each series is tried against four types with as. The else-if chain below
                        // gives a row to the first type that matches and is visible; a series of
                        // none of these types is skipped.
                        LineSeries line = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSeries] as LineSeries;
                        AreaSeries area = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSeries] as AreaSeries;
                        BarSeries bar = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSeries] as BarSeries;
                        PointSeries point = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSeries] as PointSeries;

                        // Hidden series are not listed, so they cannot be edited from this form.
                        if ((line != null) && (line.Visible))
                        {
                            // This exact, case-sensitive name is left out of the grid for every
                            // series type.
                            if (line.Name != "Issued Licenses")
                            {
                                System.Data.DataRow drowNew = dtShowGridData.NewRow();
                                drowNew[0] = line.Name.ToString();
                                // Placeholder text only. The cell is read-only, and selecting it
                                // triggers the editor through the CurrentCellChanged event.
                                drowNew[1] = "<Show Editor>";
                                dtShowGridData.Rows.Add(drowNew);
                            }

                        }
                        else if ((area != null) && (area.Visible))
                        {
                            if (area.Name != "Issued Licenses")
                            {
                                System.Data.DataRow drowNew = dtShowGridData.NewRow();
                                drowNew[0] = area.Name.ToString();
                                drowNew[1] = "<Show Editor>";
                                dtShowGridData.Rows.Add(drowNew);
                            }
                        }
                        else if ((bar != null) && (bar.Visible))
                        {
                            if (bar.Name != "Issued Licenses")
                            {
                                System.Data.DataRow drowNew = dtShowGridData.NewRow();
                                drowNew[0] = bar.Name.ToString();
                                drowNew[1] = "<Show Editor>";
                                dtShowGridData.Rows.Add(drowNew);
                            }
                        }
                        else if ((point != null) && (point.Visible))
                        {
                            if (point.Name != "Issued Licenses")
                            {
                                System.Data.DataRow drowNew = dtShowGridData.NewRow();
                                drowNew[0] = point.Name.ToString();
                                drowNew[1] = "<Show Editor>";
                                dtShowGridData.Rows.Add(drowNew);
                            }
                        }

                    }

                    try
                    {
                        // Binds the finished table, creating one grid data row per table row. A
                        // binding failure is logged and the column setup below still runs.
                        gridControl1.SetDataBinding(dtShowGridData, null);
                        gridControl1.UpdateDetailGrids();
                    }
                    catch (Exception flexEx)
                    {
                        clsErrorLog.ErrorLog(flexEx.Message);
                    }

                    // Applies the shared grid look used elsewhere in the program. It runs after
                    // binding so the columns it may style already exist.
                    XceedGridContainer.SetGridStyle(gridControl1);
                    gridControl1.UpdateDetailGrids();
                    // The two widths, 200 + 176 = 376, fit inside the grid's designer width of
                    // 401.
                    gridControl1.Columns[0].Width = 200;
                    gridControl1.Columns[1].Width = 176;
                    // Both columns are read-only, so clicking the placeholder only moves the
                    // current cell, which is what raises CurrentCellChanged.
                    gridControl1.Columns[0].ReadOnly = true;
                    gridControl1.Columns[1].ReadOnly = true;
                    // Sorting is turned off because gridControl1_CurrentCellChanged pairs row i
                    // with series i; a sorted grid would open the editor for the wrong series.
                    gridControl1.Columns[0].CanBeSorted = false;
                    gridControl1.Columns[1].CanBeSorted = false;
                    // Called again after XceedGridContainer.SetGridStyle, so these selection
                    // colors are the last ones set.
                    GridStyle();

                    // Height grows in steps with the row count. With 3 rows the grid is 3 + 65 =
                    // 68 pixels and the form 193. With 5 rows it is 155 and 280. With 10 rows it
                    // is 260 and 385. With 20 rows it is 390 and 515. At 23 rows or more, neither
                    // height changes, so the designer sizes (grid 548) stay.
                    if (gridControl1.DataRows.Count < 4)
                    {
                        gridControl1.Height = gridControl1.DataRows.Count + 65;
                        this.Height = gridControl1.Height + 125;
                    }
                    else if (gridControl1.DataRows.Count < 9)
                    {
                        gridControl1.Height = gridControl1.DataRows.Count + 150;
                        this.Height = gridControl1.Height + 125;
                    }
                    else if (gridControl1.DataRows.Count < 15)
                    {
                        gridControl1.Height = gridControl1.DataRows.Count + 250;
                        this.Height = gridControl1.Height + 125;
                    }
                    else if (gridControl1.DataRows.Count < 23)
                    {
                        gridControl1.Height = gridControl1.DataRows.Count + 370;
                        this.Height = gridControl1.Height + 125;
                    }

                    // Second pass over the series that tints each name cell with the color the
                    // chart already uses. Each assignment has its own try, so a row index with no
                    // grid row behind it is only logged and the pass moves on.
                    for (int iSeries = 1; iSeries < FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series.Count; iSeries++)
                    {
                        LineSeries line = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSeries - 1] as LineSeries;
                        AreaSeries area = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSeries - 1] as AreaSeries;
                        BarSeries bar = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSeries - 1] as BarSeries;
                        PointSeries point = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSeries - 1] as PointSeries;

                        #region Grid Colors
                        // Line series are shown in their border color, the same color the editor
                        // handler copies into the line fill.
                        if (line != null)
                        {
                            try
                            {
                                ((CellRow)gridControl1.DataRows[iSeries - 1]).Cells[0].ForeColor = line.LineBorder.Color;
                            }
                            catch (Exception flexEx)
                            {
                                clsErrorLog.ErrorLog(flexEx.Message);
                            }
                        }
                        else if (area != null)
                        {
                            // Area series are shown in their fill color, since the area editor
                            // edits AreaFillEffect.
                            try
                            {
                                ((CellRow)gridControl1.DataRows[iSeries]).Cells[0].ForeColor = area.AreaFillEffect.Color;
                            }
                            catch (Exception flexEx)
                            {
                                clsErrorLog.ErrorLog(flexEx.Message);
                            }
                        }
                        else if (bar != null)
                        {
                            // Bar series are shown in their border color.
                            try
                            {
                                ((CellRow)gridControl1.DataRows[iSeries]).Cells[0].ForeColor = bar.BarBorder.Color;
                            }
                            catch (Exception flexEx)
                            {
                                clsErrorLog.ErrorLog(flexEx.Message);
                            }
                        }
                        else if (point != null)
                        {
                            // Point series are shown in their fill color.
                            try
                            {
                                ((CellRow)gridControl1.DataRows[iSeries]).Cells[0].ForeColor = point.PointFillEffect.Color;
                            }
                            catch (Exception flexEx)
                            {
                                clsErrorLog.ErrorLog(flexEx.Message);
                            }
                        }
                        #endregion
                    }
                    // Repaints once after all cell colors are set, instead of once per cell.
                    gridControl1.Refresh();
                }
            }
		}
		#endregion
		
        #region Other Methods
		/// <summary>
		/// Runs whenever the grid's current cell moves. It finds the series whose '&lt;Show
		/// Editor&gt;' cell became current and opens the chart library's editor for that series'
		/// border or fill. It then copies the resulting color to the row's name cell and, for line
		/// and area series, into the series' fill effects. The edits go straight into the live
		/// chart at iSelIndex; nothing is written to the registry here.
		/// </summary>
		private void gridControl1_CurrentCellChanged(object sender, System.EventArgs e)
		{
			// Defaults to series 0. When no row matches, the block after the loop reads series 0,
			// but strBorderType stays empty, so no branch runs and only the refreshes happen.
			int iSelectedRow = 0;
			// Records which kind of editor was shown, so the block after the loop only syncs
			// colors for the series that was actually edited.
			string strBorderType = string.Empty;

            blnEditorShowed = false;
            // Scans series indices and compares each with the grid row at the same index. This
            // relies on row i showing series i.
            for (int iRows = 0; iRows < FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series.Count; iRows++)
            {
                LineSeries line = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iRows] as LineSeries;
                AreaSeries area = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iRows] as AreaSeries;
                BarSeries bar = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iRows] as BarSeries;
                PointSeries point = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iRows] as PointSeries;
                try
                {
                    // Compares cell objects by reference, so only the second, placeholder cell
                    // matches. Selecting a name cell opens nothing.
                    if (gridControl1.CurrentCell == ((CellRow)gridControl1.DataRows[iRows]).Cells[1])
                    {
                        iSelectedRow = iRows;
                        if (line != null)
                        {
                            // Opens the library's editor on this series' LineBorder. Changes made
                            // there go straight into the live series, which is why the color is
                            // read back from LineBorder after the loop.
                            line.LineBorder.ShowEditor();
                            strBorderType = "Line";
                            // Marks unsaved edits, so btnClose_Click asks whether to save before
                            // closing.
                            this.bCloseMsg = true;
                        }
                        else if (area != null)
                        {
                            area.AreaFillEffect.ShowEditor();
                            strBorderType = "Area";
                            this.bCloseMsg = true;
                        }
                        else if (bar != null)
                        {
                            bar.BarBorder.ShowEditor();
                            strBorderType = "Bar";
                            this.bCloseMsg = true;
                        }
                        else if (point != null)
                        {
                            point.PointFillEffect.ShowEditor();
                            strBorderType = "Point";
                            this.bCloseMsg = true;
                        }
                        // Set even if the series matched none of the four types, so the scan still
                        // stops at the matching row.
                        this.blnEditorShowed = true;
                    }
                    if (blnEditorShowed)
                    {
                        // Stops at the first match, so at most one editor opens per cell change.
                        break;
                    }
                }
                catch (Exception flexEx)
                {
                    // Typically an index with no grid row behind it. The failure is logged and the
                    // scan goes on to the next series index.
                    clsErrorLog.ErrorLog(flexEx.Message);
                    continue;
                }
            }

            // The selected series is cast again here because the variables from the loop are out
            // of scope.
            LineSeries selLine = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSelectedRow] as LineSeries;
            AreaSeries selArea = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSelectedRow] as AreaSeries;
            BarSeries selBar = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSelectedRow] as BarSeries;
            PointSeries selPoint = FlexReport.m_ChartContol1[iSelIndex].Charts[0].Series[iSelectedRow] as PointSeries;

            // After a line edit, the border color is also pushed into LineFillEffect and the
            // appearance's DefaultFillEffect, so the line's fill stays the same color as its
            // border. Bar and point edits below only tint the grid cell.
            if ((strBorderType == "Line") && (selLine != null))
            {
                ((CellRow)gridControl1.DataRows[iSelectedRow]).Cells[0].ForeColor = selLine.LineBorder.Color;
                selLine.LineFillEffect.SetSolidColor(selLine.LineBorder.Color);
                selLine.Appearance.DefaultFillEffect.SetSolidColor(selLine.LineBorder.Color);
            }
            else if ((strBorderType == "Area") && (selArea != null))
            {
                ((CellRow)gridControl1.DataRows[iSelectedRow]).Cells[0].ForeColor = selArea.AreaFillEffect.Color;
                // After an area edit, the appearance's default fill takes the area's fill color.
                // For bar and point series, only the grid's name cell is updated.
                selArea.Appearance.DefaultFillEffect.SetSolidColor(selArea.AreaFillEffect.Color);
            }
            else if ((strBorderType == "Bar") && (selBar != null))
            {
                ((CellRow)gridControl1.DataRows[iSelectedRow]).Cells[0].ForeColor = selBar.BarBorder.Color;
            }
            else if ((strBorderType == "Point") && (selPoint != null))
            {
                ((CellRow)gridControl1.DataRows[iSelectedRow]).Cells[0].ForeColor = selPoint.PointFillEffect.Color;
            }
            // Grid and chart are repainted even when no editor opened, for example after a click
            // on a name cell.
            gridControl1.Refresh();
            // Repaints the chart so the edited colors appear right away in the report.
            FlexReport.m_ChartContol1[iSelIndex].Refresh();
		}
		
		/// <summary>
		/// Shows the profile-name dialog and then rebuilds the combo from the registry, so a subkey
		/// that the dialog created appears in the list. btnSaveProfile_Click and btnClose_Click
		/// also call this method to create a new profile.
		/// </summary>
		private void btnAddnewProfile_Click(object sender, System.EventArgs e)
		{
            // Hands the chart index to the dialog before it is shown, so the dialog works on the
            // same chart this form lists.
            this.frmProfileName.iSelIndex = this.iSelIndex;
            // ShowDialog blocks until the dialog closes, so the registry re-read below sees
            // whatever the dialog wrote.
            this.frmProfileName.ShowDialog();
            // The list is cleared before the key is reopened. If the ColorProfiles key is missing,
            // the combo stays empty.
            this.cmbProfile.Items.Clear();
            RegistryKey theKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ColorProfiles");
            if (theKey != null)
            {
                string[] array = theKey.GetSubKeyNames();
                foreach (string subkey in array)
                {
                    cmbProfile.Items.Add(subkey);
                }
                // Selects the dialog's new profile by name when it reports one. An empty name, for
                // example when the dialog was cancelled, leaves no item selected.
                if ((cmbProfile.Items.Count > 0) && (this.frmProfileName.strAddedProfileName != string.Empty))
                    this.cmbProfile.Text = this.frmProfileName.strAddedProfileName;
            }		
		}

		/// <summary>
		/// Reads the profile picked in the combo and applies it to the chart of tabControl's
		/// selected tab, series by series. Values are looked up by a type prefix plus the series
		/// index, the same names btnSaveProfile_Click writes. A profile therefore lines up with a
		/// chart only when series positions and types match. A value of 0 or an empty string leaves
		/// the series property as it was. Any exception in a section logs, sets bMsg and stops the
		/// whole loop, and then the chart is not refreshed.
		/// </summary>
		private void btnApply_Click(object sender, System.EventArgs e)
		{
            // Repaints the tab control before its selected index is read.
            this.tabControl.Refresh();
            // -1 when no tab is selected, in which case the method does nothing.
            int iSelTab = tabControl.SelectedTabIndex;
            // Set by any failing section. It decides between the failure message and refreshing
            // the chart at the end.
            bool bMsg = false;

            if (iSelTab >= 0)
            {
                // Opens the selected profile's subkey. A null result, meaning no selection or no
                // such subkey, makes Apply do nothing and show no message.
                RegistryKey theKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ColorProfiles\" + this.cmbProfile.SelectedItem?.ToString(), true);

                if (theKey != null)
                {
                    // Only the first chart is changed, and a missing control or chart is skipped
                    // without a message.
                    if ((FlexReport.m_ChartContol1[iSelTab] != null) && (FlexReport.m_ChartContol1[iSelTab].Charts.Count > 0))
                    {
                        // iSeries is both the chart position and the number appended to every
                        // value name, so series 2 reads values such as BarColor2 or AreaStyle2.
                        for (int iSeries = 0; iSeries < FlexReport.m_ChartContol1[iSelTab].Charts[0].Series.Count; iSeries++)
                        {
                            LineSeries line = FlexReport.m_ChartContol1[iSelTab].Charts[0].Series[iSeries] as LineSeries;
                            AreaSeries area = FlexReport.m_ChartContol1[iSelTab].Charts[0].Series[iSeries] as AreaSeries;
                            BarSeries bar = FlexReport.m_ChartContol1[iSelTab].Charts[0].Series[iSeries] as BarSeries;
                            PointSeries point = FlexReport.m_ChartContol1[iSelTab].Charts[0].Series[iSeries] as PointSeries;

                            // Line series use one of two key sets. A name that converts to a
                            // DateTime reads the PerDay values; any other name reads the Cont
                            // values. This split matches the one btnSaveProfile_Click uses when
                            // writing.
                            if (line != null)
                            {
                                #region Line Colors
                                // Used only to test whether the series name parses as a date; the
                                // parsed value itself is not used.
                                DateTime strName = DateTime.Now;
                                try
                                {
                                    // Throws FormatException for a name such as 'Total', which
                                    // sends control to the Cont branch. A null name converts to
                                    // DateTime.MinValue without throwing and so takes the PerDay
                                    // branch.
                                    strName = Convert.ToDateTime(line.Name);
                                    try
                                    {
                                        // A missing value comes back as null, and Convert.ToInt32
                                        // turns null into 0. The DWORD that Save Profile writes
                                        // from ToArgb comes back as an int.
                                        int iColor = Convert.ToInt32(theKey.GetValue("PerDayColor" + iSeries.ToString()));
                                        // 0 means the value is missing, or it was saved as fully
                                        // transparent black; either way the color is left alone.
                                        // Opaque red is saved as -65536, which is nonzero, so it
                                        // is applied.
                                        if (iColor != 0)
                                        {
                                            // FromArgb takes the saved ToArgb integer back into
                                            // alpha, red, green and blue, so the saved color is
                                            // restored exactly.
                                            line.LineBorder.Color = System.Drawing.Color.FromArgb(iColor);
                                            // The fill effects follow the border color, the same
                                            // pairing gradientControl1_CurrentCellChanged keeps
                                            // after a line edit.
                                            line.LineFillEffect.SetSolidColor(line.LineBorder.Color);
                                            line.Appearance.DefaultFillEffect.SetSolidColor(line.LineBorder.Color);
                                        }
                                    }
                                    catch (Exception flexEx)
                                    {
                                        // A value that cannot be converted ends the whole Apply.
                                        // The break leaves the series loop, earlier series keep
                                        // their new settings, and the chart is not refreshed.
                                        clsErrorLog.ErrorLog(flexEx.Message);
                                        bMsg = true;
                                        break;
                                    }

                                }
                                catch (Exception flexEx)
                                {
                                    // Reaching this catch only means the name is not a date. It is
                                    // logged on each pass, so every non-date line series adds a
                                    // log entry for each of the four property sections.
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    if (line.Name != null)
                                    {
                                        try
                                        {
                                            // Same handling as the PerDay color, but using the
                                            // Cont value name for non-date series.
                                            int iColor = Convert.ToInt32(theKey.GetValue("ContColor" + iSeries.ToString()));
                                            if (iColor != 0)
                                            {
                                                line.LineBorder.Color = Color.FromArgb(iColor);
                                                line.LineFillEffect.SetSolidColor(line.LineBorder.Color);
                                                line.Appearance.DefaultFillEffect.SetSolidColor(line.LineBorder.Color);
                                            }
                                        }
                                        catch (Exception flexEx2)
                                        {
                                            clsErrorLog.ErrorLog(flexEx2.Message);
                                            bMsg = true;
                                            break;
                                        }
                                    }
                                }


                                // Each property section repeats the date test, so color, width,
                                // factor and style are each chosen independently between PerDay
                                // and Cont.
                                try
                                {
                                    strName = Convert.ToDateTime(line.Name);
                                    try
                                    {
                                        // Unlike the color read, ToString is called on the raw
                                        // value here. A missing PerDayWidth value therefore
                                        // throws, sets bMsg and stops the whole Apply.
                                        int iWidth = Convert.ToInt32(theKey.GetValue("PerDayWidth" + iSeries.ToString()).ToString());
                                        if (iWidth != 0)
                                        {
                                            // A width of 0 is treated as not set, so the current
                                            // width is kept.
                                            line.LineBorder.Width = iWidth;
                                        }
                                    }
                                    catch (Exception flexEx)
                                    {
                                        clsErrorLog.ErrorLog(flexEx.Message);
                                        bMsg = true;
                                        break;
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    if (line.Name != null)
                                    {
                                        try
                                        {
                                            // A missing ContWidth value throws here as well, which
                                            // ends Apply with the failure message.
                                            int iWidth = Convert.ToInt32(theKey.GetValue("ContWidth" + iSeries.ToString()).ToString());
                                            if (iWidth != 0)
                                            {
                                                line.LineBorder.Width = iWidth;
                                            }
                                        }
                                        catch (Exception flexEx2)
                                        {
                                            clsErrorLog.ErrorLog(flexEx2.Message);
                                            bMsg = true;
                                            break;
                                        }
                                    }
                                }

                                try
                                {
                                    strName = Convert.ToDateTime(line.Name);
                                    try
                                    {
                                        // The factor is read the same way as the width: missing
                                        // throws, 0 keeps the current factor.
                                        int iFactor = Convert.ToInt32(theKey.GetValue("PerDayFactor" + iSeries.ToString()).ToString());
                                        if (iFactor != 0)
                                        {
                                            // Assigned to the line border's Factor property, the
                                            // same property Save Profile reads into PerDayFactor.
                                            line.LineBorder.Factor = iFactor;
                                        }
                                    }
                                    catch (Exception flexEx)
                                    {
                                        clsErrorLog.ErrorLog(flexEx.Message);
                                        bMsg = true;
                                        break;
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    if (line.Name != null)
                                    {
                                        try
                                        {
                                            // Non-date lines take their factor from the Cont
                                            // value, again skipping 0.
                                            int iFactor = Convert.ToInt32(theKey.GetValue("ContFactor" + iSeries.ToString()).ToString());
                                            if (iFactor != 0)
                                            {
                                                line.LineBorder.Factor = iFactor;
                                            }
                                        }
                                        catch (Exception flexEx2)
                                        {
                                            clsErrorLog.ErrorLog(flexEx2.Message);
                                            bMsg = true;
                                            break;
                                        }
                                    }
                                }

                                // Stays empty if neither style value is read, and then the pattern
                                // is left alone.
                                string strStyle = string.Empty;
                                try
                                {
                                    strName = Convert.ToDateTime(line.Name);
                                    try
                                    {
                                        // Save Profile passes the LinePattern enum to SetValue,
                                        // which stores it as its name text, so this usually reads
                                        // a name such as 'Dash'.
                                        strStyle = theKey.GetValue("PerDayStyle" + iSeries.ToString()).ToString();
                                    }
                                    catch (Exception flexEx)
                                    {
                                        clsErrorLog.ErrorLog(flexEx.Message);
                                        bMsg = true;
                                        break;
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    if (line.Name != null)
                                    {
                                        try
                                        {
                                            // Same read for non-date lines; a missing ContStyle
                                            // value throws on ToString and ends Apply.
                                            strStyle = theKey.GetValue("ContStyle" + iSeries.ToString()).ToString();
                                        }
                                        catch (Exception flexEx2)
                                        {
                                            clsErrorLog.ErrorLog(flexEx2.Message);
                                            bMsg = true;
                                            break;
                                        }
                                    }
                                }
                                // An empty style string leaves the current line pattern unchanged.
                                if (strStyle != string.Empty)
                                {
                                    // The names must match the LinePattern member names exactly,
                                    // including case, because these are plain string comparisons.
                                    if (strStyle == "Dash")
                                    {
                                        line.LineBorder.Pattern = LinePattern.Dash;
                                    }
                                    else if (strStyle == "DashDot")
                                    {
                                        line.LineBorder.Pattern = LinePattern.DashDot;
                                    }
                                    else if (strStyle == "DashDotDot")
                                    {
                                        line.LineBorder.Pattern = LinePattern.DashDotDot;
                                    }
                                    else if (strStyle == "Dot")
                                    {
                                        line.LineBorder.Pattern = LinePattern.Dot;
                                    }
                                    else if (strStyle == "Solid")
                                    {
                                        line.LineBorder.Pattern = LinePattern.Solid;
                                    }
                                    else
                                    {
                                        // Any other text is tried as a number. For example, '2'
                                        // becomes (LinePattern)2. Text that is neither a known
                                        // name nor a number is only logged; it does not set bMsg,
                                        // so Apply goes on.
                                        try
                                        {
                                            int iValue = Convert.ToInt32(strStyle);
                                            // The cast does not check that the number is a defined
                                            // LinePattern member.
                                            line.LineBorder.Pattern = (LinePattern)iValue;
                                        }
                                        catch (Exception flexEx)
                                        {
                                            clsErrorLog.ErrorLog(flexEx.Message);
                                        }
                                    }

                                }
                                #endregion
                            }
                            else if (area != null)
                            {
                                #region Area Gradient Patterns

                                // Area gradients. Missing colors read as 0 through
                                // Convert.ToInt32, and missing strings read as empty through
                                // Convert.ToString, so an area with no saved gradient skips this
                                // section without an exception.
                                try
                                {
                                    int iBeginColor = Convert.ToInt32(theKey.GetValue("AreaBeginColor" + iSeries.ToString()));
                                    int iEndColor = Convert.ToInt32(theKey.GetValue("AreaEndColor" + iSeries.ToString()));
                                    string strGradientStyle = Convert.ToString(theKey.GetValue("AreaGradientStyle" + iSeries.ToString()));
                                    string strGradientVariant = Convert.ToString(theKey.GetValue("AreaGradientVariant" + iSeries.ToString()));
                                    // An empty gradient style leaves the area's fill as it was for
                                    // this section.
                                    if (strGradientStyle != string.Empty)
                                    {
                                        // Matches the names that GradientStyle.ToString produced
                                        // on save. Six styles are handled, and any other text
                                        // skips the gradient.
                                        if (strGradientStyle == "DiagonalDown")
                                        {
                                            // This section has no zero check, so a missing color
                                            // is applied as Color.FromArgb(0), fully transparent
                                            // black. The colors are stored first, and SetGradient
                                            // then passes them on.
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            // Only Variant1 to Variant4 are handled. Any other
                                            // variant text leaves the new begin and end colors in
                                            // place without calling SetGradient.
                                            if (strGradientVariant == "Variant1")
                                            {
                                                // The same gradient is set on the series' own fill
                                                // and on its appearance default, the same pair of
                                                // fill effects the line and editor code keep in
                                                // step.
                                                area.AreaFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                        }
                                        else if (strGradientStyle == "DiagonalUp")
                                        {
                                            // Same pattern as DiagonalDown: colors first, then the
                                            // variant picks the SetGradient call for both fill
                                            // effects.
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            if (strGradientVariant == "Variant1")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                        }
                                        else if (strGradientStyle == "FromCenter")
                                        {
                                            // The FromCenter branch repeats the same color and
                                            // variant steps.
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            if (strGradientVariant == "Variant1")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }

                                        }
                                        else if (strGradientStyle == "FromCorner")
                                        {
                                            // The FromCorner branch repeats the same color and
                                            // variant steps.
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            if (strGradientVariant == "Variant1")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                        }
                                        else if (strGradientStyle == "Horizontal")
                                        {
                                            // The Horizontal gradient branch, using the same
                                            // four-variant choice.
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            if (strGradientVariant == "Variant1")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                        }
                                        else if (strGradientStyle == "Vertical")
                                        {
                                            // The Vertical gradient branch; it is the last style
                                            // the gradient section recognizes.
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            if (strGradientVariant == "Variant1")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant1, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant2, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant3, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                area.AreaFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                                area.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant4, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            }
                                        }
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    // Any failure in the gradient section ends the whole Apply
                                    // with the failure message.
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }
                                #endregion

                                #region Area Patterns
                                // Hatch patterns run after the gradient section, so when a profile
                                // holds both, SetPattern is the last call made on the fill
                                // effects. The colors are read again from the same value names.
                                try
                                {
                                    int iBeginColor = Convert.ToInt32(theKey.GetValue("AreaBeginColor" + iSeries.ToString()));
                                    int iEndColor = Convert.ToInt32(theKey.GetValue("AreaEndColor" + iSeries.ToString()));
                                    string strAreaStyle = Convert.ToString(theKey.GetValue("AreaStyle" + iSeries.ToString()));
                                    // A pattern is applied only when the style text is present and
                                    // both colors are nonzero. For example, a begin color of -1
                                    // (opaque white) and an end color of 0 skip the pattern.
                                    if ((strAreaStyle != string.Empty) && (iBeginColor != 0) && (iEndColor != 0))
                                    {

                                        // Each name is the text that HatchStyle.ToString stored on
                                        // save, mapped back to the same System.Drawing hatch
                                        // member.
                                        if (strAreaStyle == "BackwardDiagonal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Cross")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "DarkDownwardDiagonal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "DarkUpwardDiagonal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "DarkVertical")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkVertical, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkVertical, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "DashedDownwardDiagonal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "DashedHorizontal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedHorizontal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedHorizontal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "DashedUpwardDiagonal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "DashedVertical")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedVertical, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedVertical, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "DiagonalBrick")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalBrick, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalBrick, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "DiagonalCross")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalCross, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalCross, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Divot")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Divot, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Divot, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "DottedDiamond")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedDiamond, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedDiamond, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "DottedGrid")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedGrid, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedGrid, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "ForwardDiagonal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "HorizontalBrick")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.HorizontalBrick, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.HorizontalBrick, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "LargeCheckerBoard")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "LargeConfetti")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeConfetti, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeConfetti, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "LargeGrid")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            // In HatchStyle, LargeGrid has the same value as
                                            // Cross, so text that ToString produced for that value
                                            // is applied as Cross.
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "LightDownwardDiagonal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "LightHorizontal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightHorizontal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightHorizontal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "LightUpwardDiagonal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "LightVertical")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightVertical, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightVertical, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Max")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            // Max is another HatchStyle name for the same value as
                                            // Cross, so it is handled the same way.
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Min")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            // Min is the HatchStyle name sharing Horizontal's
                                            // value. 'Horizontal' has no branch of its own, so
                                            // this name is the one that restores that hatch.
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Horizontal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Horizontal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "NarrowHorizontal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "NarrowVertical")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowVertical, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowVertical, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "OutlinedDiamond")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent05")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent05, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent05, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent10")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent10, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent10, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent20")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent20, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent20, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent25")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent25, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent25, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent30")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent30, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent30, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent40")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent40, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent40, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent50")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent50, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent50, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent60")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent60, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent60, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent70")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent70, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent70, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent75")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent75, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent75, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent80")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent80, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent80, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Percent90")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent90, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent90, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Plaid")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Plaid, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Plaid, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Shingle")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Shingle, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Shingle, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "SmallCheckerBoard")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "SmallConfetti")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallConfetti, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallConfetti, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "SmallGrid")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallGrid, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallGrid, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "SolidDiamond")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SolidDiamond, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SolidDiamond, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Sphere")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Sphere, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Sphere, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Trellis")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Trellis, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Trellis, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Vertical")
                                        {
                                            // 'Vertical' appears both here as a hatch name and in
                                            // the gradient section as a gradient name; each
                                            // section compares against its own value name, so they
                                            // do not clash.
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Vertical, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Vertical, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Wave")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Wave, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Wave, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "Weave")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Weave, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Weave, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "WideDownwardDiagonal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "WideUpwardDiagonal")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                        else if (strAreaStyle == "ZigZag")
                                        {
                                            area.AreaFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            area.AreaFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            area.AreaFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ZigZag, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                            area.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ZigZag, area.AreaFillEffect.BeginColor, area.AreaFillEffect.EndColor);
                                        }
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    // A failed pattern section ends the whole Apply, like the
                                    // gradient section.
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }
                                #endregion

                                #region Area Variants
                                try
                                {
                                    // A missing value reads as 0 and leaves the advanced
                                    // gradient's background color unchanged.
                                    int iBackColor = Convert.ToInt32(theKey.GetValue("AreaAdvancedGradientBackgroundColor" + iSeries.ToString()));
                                    if (iBackColor != 0)
                                    {
                                        area.AreaFillEffect.AdvancedGradient.BackgroundColor = System.Drawing.Color.FromArgb(iBackColor);
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }

                                try
                                {
                                    // ToString on a missing AreaFactor value throws, which stops
                                    // Apply. A stored 0 keeps the current factor.
                                    int iLightenDarkenFactor = Convert.ToInt32(theKey.GetValue("AreaFactor" + iSeries.ToString()).ToString());
                                    if (iLightenDarkenFactor != 0)
                                    {
                                        // The factor goes to the area's border, the same place
                                        // Save Profile reads AreaFactor from.
                                        area.AreaBorder.Factor = iLightenDarkenFactor;
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }

                                try
                                {
                                    // A missing image value throws on ToString. An empty string
                                    // means no image.
                                    string strImageFileName = theKey.GetValue("AreaImageFileName" + iSeries.ToString()).ToString();
                                    if (strImageFileName != string.Empty)
                                    {
                                        // Loads the fill image from the stored path; any exception
                                        // from this call sets bMsg and stops the loop.
                                        area.AreaFillEffect.SetImage(strImageFileName);

                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }
                                #endregion
                                // After all area sections succeed, the border is forced to black
                                // with width 1, whatever the profile holds. A break in an earlier
                                // section skips these two lines.
                                area.AreaBorder.Color = Color.Black;
                                area.AreaBorder.Width = 1;
                            }
                            else if (bar != null)
                            {
                                #region Bar Colors
                                try
                                {
                                    // A missing BarColor value reads as 0 through Convert.ToInt32,
                                    // and 0 is skipped.
                                    int iColor = Convert.ToInt32(theKey.GetValue("BarColor" + iSeries.ToString()));
                                    if (iColor != 0)
                                    {
                                        // Only the bar's border color comes from the profile; its
                                        // fill is not read from the registry.
                                        Color colors = Color.FromArgb(iColor);
                                        bar.BarBorder.Color = colors;
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }

                                try
                                {
                                    // A missing BarWidth value throws on ToString and stops Apply.
                                    // A stored 0 keeps the current width.
                                    int iLineWidth = Convert.ToInt32(theKey.GetValue("BarWidth" + iSeries.ToString()).ToString());
                                    if (iLineWidth != 0)
                                    {
                                        bar.BarBorder.Width = iLineWidth;
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }

                                try
                                {
                                    // The factor is read the same way as the width.
                                    int iFactor = Convert.ToInt32(theKey.GetValue("BarFactor" + iSeries.ToString()).ToString());
                                    if (iFactor != 0)
                                    {
                                        bar.BarBorder.Factor = iFactor;
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }

                                try
                                {
                                    // The stored text is normally a LinePattern name written by
                                    // Save Profile. A missing value throws on ToString and stops
                                    // Apply.
                                    string strStyle = theKey.GetValue("BarStyle" + iSeries.ToString()).ToString();
                                    if (strStyle != string.Empty)
                                    {
                                        // Same name matching as the line style, applied to the bar
                                        // border.
                                        if (strStyle == "Dash")
                                        {
                                            bar.BarBorder.Pattern = LinePattern.Dash;
                                        }
                                        else if (strStyle == "DashDot")
                                        {
                                            bar.BarBorder.Pattern = LinePattern.DashDot;
                                        }
                                        else if (strStyle == "DashDotDot")
                                        {
                                            bar.BarBorder.Pattern = LinePattern.DashDotDot;
                                        }
                                        else if (strStyle == "Dot")
                                        {
                                            bar.BarBorder.Pattern = LinePattern.Dot;
                                        }
                                        else if (strStyle == "Solid")
                                        {
                                            bar.BarBorder.Pattern = LinePattern.Solid;
                                        }
                                        else
                                        {
                                            // Numeric fallback as for lines. Unparseable text is
                                            // logged without setting bMsg.
                                            try
                                            {
                                                int iValue = Convert.ToInt32(strStyle);
                                                bar.BarBorder.Pattern = (LinePattern)iValue;
                                            }
                                            catch (Exception flexEx)
                                            {
                                                clsErrorLog.ErrorLog(flexEx.Message);
                                            }
                                        }

                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }
                                #endregion
                            }
                            else if (point != null)
                            {
                                #region Point Gradient Patterns
                                // Point series use the area logic with Point-prefixed value names:
                                // gradient first, then hatch pattern, then background, factor and
                                // image.
                                try
                                {
                                    int iBeginColor = Convert.ToInt32(theKey.GetValue("PointBeginColor" + iSeries.ToString()));
                                    int iEndColor = Convert.ToInt32(theKey.GetValue("PointEndColor" + iSeries.ToString()));
                                    string strGradientStyle = Convert.ToString(theKey.GetValue("PointGradientStyle" + iSeries.ToString()));
                                    string strGradientVariant = Convert.ToString(theKey.GetValue("PointGradientVariant" + iSeries.ToString()));
                                    // An empty gradient style skips this section. As with areas, a
                                    // matching style with missing colors applies transparent
                                    // black.
                                    if (strGradientStyle != string.Empty)
                                    {
                                        // The six gradient names and four variants are the same as
                                        // in the area section.
                                        if (strGradientStyle == "DiagonalDown")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            if (strGradientVariant == "Variant1")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalDown, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                        }
                                        else if (strGradientStyle == "DiagonalUp")
                                        {
                                            // DiagonalUp branch for points.
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            if (strGradientVariant == "Variant1")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.DiagonalUp, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                        }
                                        else if (strGradientStyle == "FromCenter")
                                        {
                                            // FromCenter branch for points.
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            if (strGradientVariant == "Variant1")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCenter, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }

                                        }
                                        else if (strGradientStyle == "FromCorner")
                                        {
                                            // FromCorner branch for points.
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            if (strGradientVariant == "Variant1")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.FromCorner, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                        }
                                        else if (strGradientStyle == "Horizontal")
                                        {
                                            // Horizontal gradient branch for points.
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            if (strGradientVariant == "Variant1")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Horizontal, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                        }
                                        else if (strGradientStyle == "Vertical")
                                        {
                                            // Vertical gradient branch for points.
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            if (strGradientVariant == "Variant1")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant1, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant2")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant2, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant3")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant3, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                            else if (strGradientVariant == "Variant4")
                                            {
                                                point.PointFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                                point.Appearance.DefaultFillEffect.SetGradient(GradientStyle.Vertical, GradientVariant.Variant4, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            }
                                        }
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    // A failed point gradient section ends the whole Apply.
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }
                                #endregion

                                #region Point Patterns
                                // The point hatch section runs after the gradient section, so
                                // SetPattern comes last when both are stored.
                                try
                                {
                                    int iBeginColor = Convert.ToInt32(theKey.GetValue("PointBeginColor" + iSeries.ToString()));
                                    int iEndColor = Convert.ToInt32(theKey.GetValue("PointEndColor" + iSeries.ToString()));
                                    string strPointStyle = Convert.ToString(theKey.GetValue("PointStyle" + iSeries.ToString()));
                                    // As for areas, a pattern needs style text and two nonzero
                                    // colors.
                                    if ((strPointStyle != string.Empty) && (iBeginColor != 0) && (iEndColor != 0))
                                    {

                                        // Hatch names map to System.Drawing hatch members by exact
                                        // string match.
                                        if (strPointStyle == "BackwardDiagonal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Cross")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "DarkDownwardDiagonal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "DarkUpwardDiagonal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "DarkVertical")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkVertical, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DarkVertical, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "DashedDownwardDiagonal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "DashedHorizontal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedHorizontal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedHorizontal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "DashedUpwardDiagonal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "DashedVertical")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedVertical, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DashedVertical, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "DiagonalBrick")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalBrick, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalBrick, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "DiagonalCross")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalCross, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DiagonalCross, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Divot")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Divot, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Divot, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "DottedDiamond")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedDiamond, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedDiamond, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "DottedGrid")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedGrid, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.DottedGrid, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "ForwardDiagonal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "HorizontalBrick")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.HorizontalBrick, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.HorizontalBrick, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "LargeCheckerBoard")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeCheckerBoard, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "LargeConfetti")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeConfetti, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LargeConfetti, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "LargeGrid")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            // LargeGrid shares Cross's HatchStyle value, so it is
                                            // applied as Cross.
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "LightDownwardDiagonal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightDownwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "LightHorizontal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightHorizontal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightHorizontal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "LightUpwardDiagonal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightUpwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "LightVertical")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightVertical, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.LightVertical, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Max")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            // Max shares Cross's value as well.
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Cross, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Min")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            // Min shares Horizontal's value and is the only name
                                            // here that restores that hatch.
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Horizontal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Horizontal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "NarrowHorizontal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowHorizontal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "NarrowVertical")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowVertical, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.NarrowVertical, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "OutlinedDiamond")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent05")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent05, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent05, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent10")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent10, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent10, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent20")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent20, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent20, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent25")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent25, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent25, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent30")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent30, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent30, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent40")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent40, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent40, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent50")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent50, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent50, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent60")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent60, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent60, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent70")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent70, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent70, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent75")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent75, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent75, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent80")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent80, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent80, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Percent90")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent90, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Percent90, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Plaid")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Plaid, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Plaid, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Shingle")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Shingle, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Shingle, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "SmallCheckerBoard")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallCheckerBoard, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "SmallConfetti")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallConfetti, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallConfetti, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "SmallGrid")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallGrid, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SmallGrid, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "SolidDiamond")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SolidDiamond, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.SolidDiamond, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Sphere")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Sphere, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Sphere, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Trellis")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Trellis, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Trellis, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Vertical")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Vertical, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Vertical, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Wave")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Wave, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Wave, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "Weave")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Weave, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.Weave, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "WideDownwardDiagonal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideDownwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "WideUpwardDiagonal")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.WideUpwardDiagonal, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }
                                        else if (strPointStyle == "ZigZag")
                                        {
                                            point.PointFillEffect.BeginColor = System.Drawing.Color.FromArgb(iBeginColor);
                                            point.PointFillEffect.EndColor = System.Drawing.Color.FromArgb(iEndColor);
                                            point.PointFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ZigZag, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                            point.Appearance.DefaultFillEffect.SetPattern(System.Drawing.Drawing2D.HatchStyle.ZigZag, point.PointFillEffect.BeginColor, point.PointFillEffect.EndColor);
                                        }

                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    // A failed point pattern section ends the whole Apply.
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }
                                #endregion

                                #region Point Variants
                                try
                                {
                                    // A missing value reads as 0 and leaves the background color
                                    // unchanged.
                                    int iBackColor = Convert.ToInt32(theKey.GetValue("PointAdvancedGradientBackgroundColor" + iSeries.ToString()));
                                    if (iBackColor != 0)
                                    {
                                        point.PointFillEffect.AdvancedGradient.BackgroundColor = System.Drawing.Color.FromArgb(iBackColor);
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }

                                try
                                {
                                    // ToString on a missing PointFactor value throws and stops
                                    // Apply. A stored 0 keeps the current factor.
                                    int iLightenDarkenFactor = Convert.ToInt32(theKey.GetValue("PointFactor" + iSeries.ToString()).ToString());
                                    if (iLightenDarkenFactor != 0)
                                    {
                                        point.PointBorder.Factor = iLightenDarkenFactor;
                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }

                                try
                                {
                                    // A missing image value throws; an empty string means no
                                    // image.
                                    string strImageFileName = theKey.GetValue("PointImageFileName" + iSeries.ToString()).ToString();
                                    if (strImageFileName != string.Empty)
                                    {
                                        point.PointFillEffect.SetImage(strImageFileName);

                                    }
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    bMsg = true;
                                    break;
                                }

                                #endregion
                                // After the point sections succeed, the point border is forced to
                                // black with width 1, as for areas.
                                point.PointBorder.Color = Color.Black;
                                point.PointBorder.Width = 1;
                            }
                        }
                        // Any failed section replaces the refresh with one message. Series changed
                        // before the failure keep their new settings but are not repainted here.
                        if (bMsg)
                        {
                            MessageBoxEx.Show(this, "Selected Profile cannot apply to the current Report", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, true);
                        }
                        else
                        {
                            // One repaint after every series has been updated.
                            FlexReport.m_ChartContol1[iSelTab].Refresh();
                        }
                    }
                }
            }
		}

		/// <summary>
		/// Records the selected profile as the current one by writing its name into the Default
		/// value. Load reads that value the next time the form opens.
		/// </summary>
		private void btnSetCurrent_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (this.cmbProfile.SelectedItem != null)
                {
                    // Opened writable because the Default value is written. If the ColorProfiles
                    // key is missing, nothing happens and no message is shown.
                    RegistryKey theKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ColorProfiles", true);
                    if (theKey != null)
                    {
                        // The combo item is a string, so SetValue stores it as a string value, the
                        // kind Load reads back with ToString.
                        theKey.SetValue("Default", this.cmbProfile.SelectedItem);
                        this.lblCurrentProfile.Text = "Current Profile: " + this.cmbProfile.SelectedItem;

                        MessageBoxEx.Show(this, "'" + this.cmbProfile.SelectedItem + "' has been updated successfully", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, true);
                        // Records the tab count only after a successful write.
                        iTabCount = this.tabControl.Tabs.Count;
                    }
                }
                else
                {
                    MessageBoxEx.Show(this, "Please Select a Profile", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, true);
                }
            }
            catch (Exception flexEx)
            {
                // A registry failure, such as no write access, is logged and no message is shown.
                clsErrorLog.ErrorLog(flexEx.Message);
            }
		}

		/// <summary>
		/// Writes every line, area, bar and point series of the selected tab's chart into the
		/// subkey named by the combo text. Each value name is a type prefix plus the series index,
		/// and these are the names btnApply_Click reads. When the subkey does not exist, or the
		/// text is empty, the Add new Profile flow runs instead.
		/// </summary>
		private void btnSaveProfile_Click(object sender, System.EventArgs e)
		{
            // An empty combo text goes straight to the new-profile dialog.
            if (this.cmbProfile.Text != string.Empty)
            {
                try
                {
                    // Opened writable, using the typed text as the subkey name. A name with no
                    // subkey gives null, which leads to the add-as-new prompt below.
                    RegistryKey theKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ColorProfiles\" + this.cmbProfile.Text, true);
                    if (theKey != null)
                    {
                        tabControl.Refresh();
                        // The chart comes from the selected tab, not from iSelIndex. An exception
                        // from the chart lookup or from Charts[0] goes to the outer catch, which
                        // logs it, and the success message is skipped.
                        int iSelTab = tabControl.SelectedTabIndex;
                        // Clears the unsaved-edits flag, so Close no longer asks to save.
                        bCloseMsg = false;

                        for (int iSeries = 0; iSeries < FlexReport.m_ChartContol1[iSelTab].Charts[0].Series.Count; iSeries++)
                        {
                            LineSeries line = FlexReport.m_ChartContol1[iSelTab].Charts[0].Series[iSeries] as LineSeries;
                            AreaSeries area = FlexReport.m_ChartContol1[iSelTab].Charts[0].Series[iSeries] as AreaSeries;
                            BarSeries bar = FlexReport.m_ChartContol1[iSelTab].Charts[0].Series[iSeries] as BarSeries;
                            PointSeries point = FlexReport.m_ChartContol1[iSelTab].Charts[0].Series[iSeries] as PointSeries;

                            if (line != null)
                            {
                                DateTime strName = DateTime.Now;
                                try
                                {
                                    // The same date test Apply uses. A name that parses selects
                                    // the PerDay values; a FormatException moves to the Cont
                                    // values.
                                    strName = Convert.ToDateTime(line.Name);
                                    // ToArgb returns an int, so the color is stored as a DWORD
                                    // that Convert.ToInt32 reads back unchanged.
                                    theKey.SetValue("PerDayColor" + iSeries.ToString(), line.LineBorder.Color.ToArgb());
                                    theKey.SetValue("PerDayWidth" + iSeries.ToString(), line.LineBorder.Width);
                                    theKey.SetValue("PerDayFactor" + iSeries.ToString(), line.LineBorder.Factor);
                                    // SetValue stores the LinePattern enum as its name text, the
                                    // form Apply compares against, such as 'Dot'.
                                    theKey.SetValue("PerDayStyle" + iSeries.ToString(), line.LineBorder.Pattern);
                                }
                                catch (Exception flexEx)
                                {
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                    // Any exception in the block above, including a failed
                                    // registry write after a successful date test, leads to these
                                    // Cont writes.
                                    theKey.SetValue("ContColor" + iSeries.ToString(), line.LineBorder.Color.ToArgb());
                                    theKey.SetValue("ContWidth" + iSeries.ToString(), line.LineBorder.Width);
                                    theKey.SetValue("ContFactor" + iSeries.ToString(), line.LineBorder.Factor);
                                    theKey.SetValue("ContStyle" + iSeries.ToString(), line.LineBorder.Pattern);
                                }
                            }
                            else if (area != null)
                            {
                                try
                                {
                                    // Begin and end colors are stored as ARGB integers; Apply
                                    // skips a pattern when either of them is 0.
                                    theKey.SetValue("AreaBeginColor" + iSeries.ToString(), area.AreaFillEffect.BeginColor.ToArgb());
                                    theKey.SetValue("AreaEndColor" + iSeries.ToString(), area.AreaFillEffect.EndColor.ToArgb());
                                    // Gradient style and variant are stored as their enum names,
                                    // such as 'FromCenter' and 'Variant2', which Apply matches as
                                    // text.
                                    theKey.SetValue("AreaGradientStyle" + iSeries.ToString(), area.AreaFillEffect.GradientStyle);
                                    theKey.SetValue("AreaGradientVariant" + iSeries.ToString(), area.AreaFillEffect.GradientVariant);
                                    theKey.SetValue("AreaAdvancedGradientBackgroundColor" + iSeries.ToString(), area.AreaFillEffect.AdvancedGradient.BackgroundColor.ToArgb());
                                    theKey.SetValue("AreaFactor" + iSeries.ToString(), area.AreaBorder.Factor);
                                    // The hatch style is stored as the text HatchStyle.ToString
                                    // gives. For values that several names share, the text can be
                                    // any of those names, which is why Apply also handles
                                    // LargeGrid, Max and Min.
                                    theKey.SetValue("AreaStyle" + iSeries.ToString(), area.AreaFillEffect.HatchStyle);
                                    theKey.SetValue("AreaImageFileName" + iSeries.ToString(), area.AreaFillEffect.ImageFileName);
                                }
                                catch (Exception flexEx)
                                {
                                    // A failed write is logged, and the remaining values for this
                                    // area are not written; the other series are still saved.
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                }
                            }
                            else if (bar != null)
                            {
                                try
                                {
                                    // Only the border settings of a bar are stored, the same four
                                    // that Apply reads.
                                    theKey.SetValue("BarColor" + iSeries.ToString(), bar.BarBorder.Color.ToArgb());
                                    theKey.SetValue("BarWidth" + iSeries.ToString(), bar.BarBorder.Width);
                                    theKey.SetValue("BarFactor" + iSeries.ToString(), bar.BarBorder.Factor);
                                    theKey.SetValue("BarStyle" + iSeries.ToString(), bar.BarBorder.Pattern);
                                }
                                catch (Exception flexEx)
                                {
                                    // Logged only; saving continues with the next series.
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                }

                            }
                            else if (point != null)
                            {
                                try
                                {
                                    // The point values mirror the area values with a Point prefix.
                                    theKey.SetValue("PointBeginColor" + iSeries.ToString(), point.PointFillEffect.BeginColor.ToArgb());
                                    theKey.SetValue("PointEndColor" + iSeries.ToString(), point.PointFillEffect.EndColor.ToArgb());
                                    theKey.SetValue("PointGradientStyle" + iSeries.ToString(), point.PointFillEffect.GradientStyle);
                                    theKey.SetValue("PointGradientVariant" + iSeries.ToString(), point.PointFillEffect.GradientVariant);
                                    theKey.SetValue("PointAdvancedGradientBackgroundColor" + iSeries.ToString(), point.PointFillEffect.AdvancedGradient.BackgroundColor.ToArgb());
                                    theKey.SetValue("PointFactor" + iSeries.ToString(), point.PointBorder.Factor);
                                    theKey.SetValue("PointStyle" + iSeries.ToString(), point.PointFillEffect.HatchStyle);
                                    theKey.SetValue("PointImageFileName" + iSeries.ToString(), point.PointFillEffect.ImageFileName);
                                }
                                catch (Exception flexEx)
                                {
                                    // Logged only; saving continues with the next series.
                                    clsErrorLog.ErrorLog(flexEx.Message);
                                }
                            }
                        }
                        // Shown whenever the subkey existed, even if some series writes failed,
                        // because those failures are caught inside the loop.
                        MessageBoxEx.Show(this, "Profile saved successfully", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, true);
                    }
                    else if (MessageBoxEx.Show(this, "Specfied Profile is not exist. Do you want to add this as a new profile ?", "FENROTOR FlexReport", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                    {
                        // Runs the Add new Profile flow, which creates the profile through the
                        // name dialog; the current settings are not written by this call.
                        this.btnAddnewProfile_Click(sender, e);
                    }
                }
                catch (Exception flexEx)
                {
                    clsErrorLog.ErrorLog(flexEx.Message);
                }
            }
            else
            {
                // An empty profile name leads to the name dialog.
                this.btnAddnewProfile_Click(sender, e);
            }

            // Recorded on every path, including failed and cancelled saves.
            iTabCount = this.tabControl.Tabs.Count;
		}

		/// <summary>
		/// Deletes the selected profile subkey after confirmation, then reloads the combo and
		/// selects the first remaining profile. Deleting the current profile also sets Default to
		/// the '(value not set)' text that Load treats as no current profile.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
            try
            {
                if (this.cmbProfile.SelectedItem != null)
                {
                    // Opened writable because a subkey is deleted and Default may be written.
                    RegistryKey theKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\FENROTOR World\FENROTOR FlexReport Client\ColorProfiles", true);
                    if (theKey != null)
                    {
                        // Compares the selection with the current profile's name. A missing
                        // Default value throws here, and the outer catch logs it without deleting
                        // anything.
                        if (cmbProfile.SelectedItem.ToString() == theKey.GetValue("Default").ToString())
                        {
                            if (MessageBoxEx.Show(this, "Do you want to delete profile: '" + this.cmbProfile.SelectedItem + "' ?", "FENROTOR FlexReport", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                            {
                                // DeleteSubKey removes a subkey that holds only values; the
                                // profile keys written by Save Profile hold values only.
                                theKey.DeleteSubKey(cmbProfile.SelectedItem.ToString());
                                MessageBoxEx.Show(this, "Current profile '" + this.cmbProfile.SelectedItem + "' deleted successfully", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, true);
                                this.lblCurrentProfile.Text = "Current Profile: ";
                                // The text stored here is the one Load checks for, so reopening
                                // the form shows no current profile and selects the first one.
                                string defValue = "(value not set)";
                                theKey.SetValue("Default", defValue);
                            }
                        }
                        else if (MessageBoxEx.Show(this, "Do you want to delete profile: '" + this.cmbProfile.SelectedItem + "' ?", "FENROTOR FlexReport", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                        {
                            // Deleting a profile that is not current leaves Default unchanged.
                            theKey.DeleteSubKey(cmbProfile.SelectedItem.ToString());
                            MessageBoxEx.Show(this, "Successfully '" + this.cmbProfile.SelectedItem + "' profile deleted", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, true);
                        }

                        // The combo is cleared and rebuilt even when the user answered No, so the
                        // list always reflects the registry after this click.
                        this.cmbProfile.Text = string.Empty; cmbProfile.Items.Clear();

                        string[] array = theKey.GetSubKeyNames();

                        foreach (string subkey in array)
                        {
                            cmbProfile.Items.Add(subkey);
                        }

                        // Selecting the first profile keeps SelectedItem non-null for the next
                        // Apply or Delete, as long as any profile remains.
                        if (this.cmbProfile.Items.Count > 0)
                        {
                            this.cmbProfile.SelectedIndex = 0;
                        }
                    }
                }
                else
                {
                    // Delete acts only on a selected item; typed text that matches no item is not
                    // enough.
                    MessageBoxEx.Show(this, "Please Select a Profile", "FENROTOR FlexReport", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, true);
                }
            }
            catch (Exception flexEx)
            {
                // Logs registry failures, including a missing Default value, without showing a
                // message.
                clsErrorLog.ErrorLog(flexEx.Message);
            }
		}

		/// <summary>
		/// Closes the form. If a series editor was opened since the last save, it first asks
		/// whether to save.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
            // Only set by opening a series editor, and cleared by Save Profile.
            if (bCloseMsg)
            {
                if (MessageBoxEx.Show(this, "Do you want to save this changes ?", "FENROTOR FlexReport", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, true) == DialogResult.Yes)
                {
                    // A Yes answer opens the new-profile dialog instead of saving to the selected
                    // profile. The form closes afterwards whatever the dialog did.
                    this.btnAddnewProfile_Click(sender, e);
                }
            }
			// Edits made through the editors stay in the live chart after closing; only registry
			// profiles keep them for later.
			this.Close();
		}

        /// <summary>
        /// Changes the grid's selection colors only on newer Windows versions; on older ones the
        /// grid keeps the colors set by XceedGridContainer.SetGridStyle.
        /// </summary>
        private void GridStyle()
        {
            // The colors apply on any NT-family version whose major number is not 3, 4 or 5. For
            // example, 6.1 and 10.0 qualify, while 5.1 does not.
            if ((Environment.OSVersion.Platform == PlatformID.Win32NT) && (Environment.OSVersion.Version.Major != 3) && (Environment.OSVersion.Version.Major != 4) && (Environment.OSVersion.Version.Major != 5))
            {
                gridControl1.SelectionBackColor = Color.Snow;
                gridControl1.SelectionForeColor = Color.Black;
                gridControl1.SelectionVisualStyle.BackColor = Color.Snow;
                gridControl1.SelectionVisualStyle.ForeColor = Color.Blue;
            }
        }
        #endregion
		
        #region Resources
		/// <summary>
		/// Standard form disposal: the components container is released first, then the base class
		/// disposes the controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Designer code that creates the grid and buttons and hooks up every handler in this form:
		/// Load, the grid's CurrentCellChanged, and the five button clicks. The form is a fixed
		/// dialog with no minimize or maximize box and a maximum size of 405 by 677. Load changes
		/// its height afterwards, so the designer height 645 only holds for 23 or more rows.
		/// </summary>
		private void InitializeComponent()
		{
            this.gridControl1 = new Xceed.Grid.GridControl();
            this.dataRowTemplate1 = new Xceed.Grid.DataRow();
            this.groupByRow1 = new Xceed.Grid.GroupByRow();
            this.columnManagerRow1 = new Xceed.Grid.ColumnManagerRow();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnDelete = new DevComponents.DotNetBar.ButtonX();
            this.btnSetCurrent = new DevComponents.DotNetBar.ButtonX();
            this.btnAddnewProfile = new DevComponents.DotNetBar.ButtonX();
            this.cmbProfile = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lblProfile = new DevComponents.DotNetBar.LabelX();
            this.btnSaveProfile = new DevComponents.DotNetBar.ButtonX();
            this.btnApply = new DevComponents.DotNetBar.ButtonX();
            this.superTooltipLineManage = new DevComponents.DotNetBar.SuperTooltip();
            this.lblCurrentProfile = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.DataRowTemplate = this.dataRowTemplate1;
            this.gridControl1.FixedHeaderRows.Add(this.groupByRow1);
            this.gridControl1.FixedHeaderRows.Add(this.columnManagerRow1);
            this.gridControl1.Location = new System.Drawing.Point(-2, 59);
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(401, 548);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.CurrentCellChanged += new System.EventHandler(this.gridControl1_CurrentCellChanged);
            // 
            // groupByRow1
            // 
            this.groupByRow1.Visible = false;
            // 
            // columnManagerRow1
            // 
            this.columnManagerRow1.AutoHeightMode = Xceed.Grid.AutoHeightMode.Cells;
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnClose.Location = new System.Drawing.Point(342, 618);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(53, 23);
            this.superTooltipLineManage.SetSuperTooltip(this.btnClose, new DevComponents.DotNetBar.SuperTooltipInfo("Close", "", "Close this dialog box", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDelete.Location = new System.Drawing.Point(286, 618);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(53, 23);
            this.superTooltipLineManage.SetSuperTooltip(this.btnDelete, new DevComponents.DotNetBar.SuperTooltipInfo("Delete", "", "Delete the profile that is showing in the Profile dropdown", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSetCurrent
            // 
            this.btnSetCurrent.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSetCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSetCurrent.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSetCurrent.Location = new System.Drawing.Point(143, 618);
            this.btnSetCurrent.Name = "btnSetCurrent";
            this.btnSetCurrent.Size = new System.Drawing.Size(65, 23);
            this.superTooltipLineManage.SetSuperTooltip(this.btnSetCurrent, new DevComponents.DotNetBar.SuperTooltipInfo("Set Current", "", "Select profile in the dropdown and press Set Current for using this profile in n" +
                    "ew charts", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnSetCurrent.TabIndex = 8;
            this.btnSetCurrent.Text = "Set Current";
            this.btnSetCurrent.Click += new System.EventHandler(this.btnSetCurrent_Click);
            // 
            // btnAddnewProfile
            // 
            this.btnAddnewProfile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddnewProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAddnewProfile.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnAddnewProfile.Location = new System.Drawing.Point(4, 618);
            this.btnAddnewProfile.Name = "btnAddnewProfile";
            this.btnAddnewProfile.Size = new System.Drawing.Size(81, 23);
            this.superTooltipLineManage.SetSuperTooltip(this.btnAddnewProfile, new DevComponents.DotNetBar.SuperTooltipInfo("Add new Profile", "", "Create a new profile.\r\n", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnAddnewProfile.TabIndex = 7;
            this.btnAddnewProfile.Text = "Add new Profile";
            this.btnAddnewProfile.Click += new System.EventHandler(this.btnAddnewProfile_Click);
            // 
            // cmbProfile
            // 
            this.cmbProfile.DisplayMember = "Text";
            this.cmbProfile.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProfile.FormattingEnabled = true;
            this.cmbProfile.ItemHeight = 14;
            this.cmbProfile.Location = new System.Drawing.Point(44, 4);
            this.cmbProfile.Name = "cmbProfile";
            this.cmbProfile.Size = new System.Drawing.Size(184, 20);
            this.cmbProfile.TabIndex = 11;
            // 
            // lblProfile
            // 
            this.lblProfile.Location = new System.Drawing.Point(2, 6);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(39, 15);
            this.lblProfile.TabIndex = 10;
            this.lblProfile.Text = "Profile";
            // 
            // btnSaveProfile
            // 
            this.btnSaveProfile.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSaveProfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveProfile.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnSaveProfile.Location = new System.Drawing.Point(211, 618);
            this.btnSaveProfile.Name = "btnSaveProfile";
            this.btnSaveProfile.Size = new System.Drawing.Size(72, 23);
            this.superTooltipLineManage.SetSuperTooltip(this.btnSaveProfile, new DevComponents.DotNetBar.SuperTooltipInfo("Save Profile", "", "Save the changes to the Profile showing in the dropdown", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnSaveProfile.TabIndex = 12;
            this.btnSaveProfile.Text = "Save Profile";
            this.btnSaveProfile.Click += new System.EventHandler(this.btnSaveProfile_Click);
            // 
            // btnApply
            // 
            this.btnApply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnApply.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnApply.Location = new System.Drawing.Point(87, 618);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(53, 23);
            this.superTooltipLineManage.SetSuperTooltip(this.btnApply, new DevComponents.DotNetBar.SuperTooltipInfo("Apply", "", "apply the current settings to the active report", null, null, DevComponents.DotNetBar.eTooltipColor.Gray));
            this.btnApply.TabIndex = 13;
            this.btnApply.Text = "Apply";
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // superTooltipLineManage
            // 
            this.superTooltipLineManage.LicenseKey = "<DOTNETBAR_LICENSE_KEY>";
            // 
            // lblCurrentProfile
            // 
            this.lblCurrentProfile.Location = new System.Drawing.Point(2, 30);
            this.lblCurrentProfile.Name = "lblCurrentProfile";
            this.lblCurrentProfile.Size = new System.Drawing.Size(390, 23);
            this.lblCurrentProfile.TabIndex = 15;
            // 
            // frmSetLineColors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 645);
            this.Controls.Add(this.lblCurrentProfile);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnSaveProfile);
            this.Controls.Add(this.cmbProfile);
            this.Controls.Add(this.lblProfile);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnSetCurrent);
            this.Controls.Add(this.btnAddnewProfile);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gridControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(405, 677);
            this.MinimizeBox = false;
            this.Name = "frmSetLineColors";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Line management";
            this.Load += new System.EventHandler(this.frmSetLineColors_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataRowTemplate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnManagerRow1)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion
    }
}

// Stand-in for the DevComponents SuperGrid control (namespace DevComponents.DotNetBar.SuperGrid), written from this project's calls.
// The grid shows the rows of a DataTable in a virtual-mode DataGridView: a click on a column header sorts
// (Ctrl+click adds a further sort column when the column allows multiple sorting), the filter row under the
// headers filters by the FilterMatchType, the group-by box groups the rows by one column, and rows can be
// selected and read back for copying. Style settings are only stored.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevComponents.DotNetBar.SuperGrid.Style;

namespace DevComponents.DotNetBar.SuperGrid
{
    /// <summary>How the text typed in the filter row is matched: NotSet = the cell text begins with it.</summary>
    public enum FilterMatchType { NotSet, RegularExpressions, Wildcards }

    public enum ColumnSortMode { None, Single, Multiple }

    public enum GroupBoxEffects { None, Standard }

    public enum SelectionGranularity { Cell, Row }

    public class GridFilterPopupOpeningEventArgs : EventArgs
    {
    }

    public class GridFilterBeginEditEventArgs : EventArgs
    {
        public GridFilterBeginEditEventArgs(GridColumn column)
        {
            Column = column;
        }

        public GridColumn Column { get; }
    }

    /// <summary>Colours of filter expressions; stored only.</summary>
    public class FilterExprColors
    {
        public Color SysFunction { get; set; }
    }

    /// <summary>A grid control showing <see cref="PrimaryGrid"/>.</summary>
    public class SuperGridControl : Control
    {
        internal readonly DataGridView View = new DataGridView();
        internal readonly Panel GroupBox = new Panel();
        internal readonly ComboBox GroupCombo = new ComboBox();
        private int updateLevel;

        public SuperGridControl()
        {
            View.Dock = DockStyle.Fill;
            View.VirtualMode = true;
            View.AllowUserToAddRows = false;
            View.AllowUserToDeleteRows = false;
            View.MultiSelect = true;
            View.BackgroundColor = SystemColors.Window;
            View.ShowCellToolTips = true;

            Label groupLabel = new Label { Text = "Group by:", AutoSize = true, Location = new Point(6, 8) };
            GroupCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            GroupCombo.Location = new Point(70, 4);
            GroupCombo.Width = 220;
            GroupBox.Controls.Add(groupLabel);
            GroupBox.Controls.Add(GroupCombo);
            GroupBox.Dock = DockStyle.Top;
            GroupBox.Height = 30;
            GroupBox.Visible = false;

            Controls.Add(View);
            Controls.Add(GroupBox);
            View.KeyDown += (s, e) => OnKeyDown(e);
            PrimaryGrid = new GridPanel(this);
        }

        public GridPanel PrimaryGrid { get; }

        public FilterExprColors FilterExprColors { get; } = new FilterExprColors();

        public string LicenseKey { get; set; }

        /// <summary>Raised while the mouse moves over a column header.</summary>
        public event MouseEventHandler ColumnHeaderMouseMove;

        /// <summary>Raised before the list of a column's values opens (double click on the filter row).</summary>
        public event EventHandler<GridFilterPopupOpeningEventArgs> FilterPopupOpening;

        /// <summary>Raised when the user starts to type a filter into the filter row.</summary>
        public event EventHandler<GridFilterBeginEditEventArgs> FilterBeginEdit;

        internal bool IsUpdating => updateLevel > 0;

        public void BeginUpdate()
        {
            updateLevel++;
        }

        public void EndUpdate()
        {
            if (updateLevel > 0)
                updateLevel--;
            if (updateLevel == 0)
                PrimaryGrid.Rebuild();
        }

        internal void RaiseColumnHeaderMouseMove(MouseEventArgs e)
        {
            ColumnHeaderMouseMove?.Invoke(this, e);
        }

        internal void RaiseFilterPopupOpening()
        {
            FilterPopupOpening?.Invoke(this, new GridFilterPopupOpeningEventArgs());
        }

        internal void RaiseFilterBeginEdit(GridColumn column)
        {
            FilterBeginEdit?.Invoke(this, new GridFilterBeginEditEventArgs(column));
        }

        protected override Size DefaultSize => new Size(300, 200);

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            // The menu is shown over the inner grid, which covers the whole control.
            View.ContextMenuStrip = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }
    }

    /// <summary>The rows and columns of a grid, with its sort, filter, grouping and selection.</summary>
    public class GridPanel
    {
        private readonly SuperGridControl grid;
        private readonly DataGridView view;
        private readonly List<GridColumn> autoColumns = new List<GridColumn>();
        private readonly List<KeyValuePair<GridColumn, bool>> sortKeys = new List<KeyValuePair<GridColumn, bool>>();
        private readonly HashSet<string> collapsedGroups = new HashSet<string>();
        private readonly ContextMenuStrip filterPopup = new ContextMenuStrip();
        private List<GridRow> allRows = new List<GridRow>();
        private List<GridRow> shownRows = new List<GridRow>();
        private List<object> display = new List<object>();
        private List<GridColumn> viewColumns = new List<GridColumn>();
        private object dataSource;
        private FilterMatchType filterMatchType;
        private SelectionGranularity selectionGranularity;
        private bool enableFiltering;
        private bool showRowGridIndex;
        private GridColumn groupColumn;
        private bool columnsDirty = true;
        private bool filling;
        private bool filterRowWasShown;

        internal GridPanel(SuperGridControl grid)
        {
            this.grid = grid;
            view = grid.View;
            Columns = new GridColumnCollection(this);
            Filter = new GridFilter(this);
            GroupByRow = new GridGroupByRow(this);
            Rows = new GridItemsCollection(this);
            SelectedRows = new SelectedElementCollection(this);

            view.CellValueNeeded += View_CellValueNeeded;
            view.CellValuePushed += View_CellValuePushed;
            view.CellBeginEdit += View_CellBeginEdit;
            view.CellToolTipTextNeeded += View_CellToolTipTextNeeded;
            view.ColumnHeaderMouseClick += View_ColumnHeaderMouseClick;
            view.CellMouseMove += View_CellMouseMove;
            view.CellClick += View_CellClick;
            view.CellDoubleClick += View_CellDoubleClick;
            view.CellPainting += View_CellPainting;
            view.RowPostPaint += View_RowPostPaint;
            view.ColumnWidthChanged += View_ColumnWidthChanged;
            grid.GroupCombo.SelectedIndexChanged += GroupCombo_SelectedIndexChanged;
            SelectionGranularity = SelectionGranularity.Cell;
        }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
            }
        }

        public string DataMember { get; set; }

        public GridColumnCollection Columns { get; }

        public GridItemsCollection Rows { get; }

        public SelectedElementCollection SelectedRows { get; }

        public GridFilter Filter { get; }

        public GridGroupByRow GroupByRow { get; }

        public GridColumnHeader ColumnHeader { get; } = new GridColumnHeader();

        public DefaultVisualStyles DefaultVisualStyles { get; } = new DefaultVisualStyles();

        public FilterMatchType FilterMatchType
        {
            get { return filterMatchType; }
            set
            {
                filterMatchType = value;
                Rebuild();
            }
        }

        public bool EnableFiltering
        {
            get { return enableFiltering; }
            set
            {
                enableFiltering = value;
                Rebuild();
            }
        }

        public bool EnableColumnFiltering { get; set; }

        public bool EnableRowFiltering { get; set; }

        public SelectionGranularity SelectionGranularity
        {
            get { return selectionGranularity; }
            set
            {
                selectionGranularity = value;
                view.SelectionMode = value == SelectionGranularity.Row
                    ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            }
        }

        /// <summary>Shows the number of each row in the row header.</summary>
        public bool ShowRowGridIndex
        {
            get { return showRowGridIndex; }
            set
            {
                showRowGridIndex = value;
                view.Invalidate();
            }
        }

        public int RowHeaderWidth
        {
            get { return view.RowHeadersWidth; }
            set { view.RowHeadersWidth = Math.Max(value, 4); }
        }

        public bool AllowRowHeaderResize { get; set; }

        public bool AllowRowResize { get; set; }

        /// <summary>
        /// This stub only stores the setting and draws no alternate row colours, whereas the
        /// library's SuperGrid uses its alternate row style when this is true.
        /// </summary>
        public bool UseAlternateRowStyle { get; set; }

        /// <summary>
        /// This stub only stores the setting. The constructor of the control turns on virtual mode
        /// for the inner DataGridView, and it stays on whatever this says, unlike the library,
        /// where the setting turns the panel's on-demand row mode on or off.
        /// </summary>
        public bool VirtualMode { get; set; }

        /// <summary>Removes every sort, so the rows return to the order of the data source.</summary>
        public void ClearSort()
        {
            sortKeys.Clear();
            Rebuild();
        }

        private bool FilterRowShown => enableFiltering && Filter.Visible;

        private int RowOffset => FilterRowShown ? 1 : 0;

        private IList<GridColumn> EffectiveColumns => Columns.Count > 0 ? Columns.Items : autoColumns;

        private void Bind()
        {
            DataTable table = dataSource as DataTable;
            if (dataSource is DataSet set && set.Tables.Count > 0)
                table = string.IsNullOrEmpty(DataMember) ? set.Tables[0] : set.Tables[DataMember];
            allRows = new List<GridRow>();
            autoColumns.Clear();
            sortKeys.Clear();
            collapsedGroups.Clear();
            groupColumn = null;
            if (table != null)
            {
                for (int i = 0; i < table.Rows.Count; i++)
                    allRows.Add(new GridRow(this, table.Rows[i], i));
                foreach (DataColumn column in table.Columns)
                    autoColumns.Add(new GridColumn(column.ColumnName));
            }
            Table = table;
            display = new List<object>();
            view.RowCount = 0;
            columnsDirty = true;
            Rebuild();
        }

        internal DataTable Table { get; private set; }

        internal void ClearGroup()
        {
            if (groupColumn == null)
                return;
            groupColumn = null;
            collapsedGroups.Clear();
            columnsDirty = true;
            Rebuild();
        }

        internal SuperGridControl Grid => grid;

        internal void ColumnsChanged()
        {
            columnsDirty = true;
            Rebuild();
        }

        /// <summary>Rebuilds after the current event of the inner grid has finished.</summary>
        private void RebuildLater()
        {
            if (view.IsHandleCreated)
                view.BeginInvoke(new MethodInvoker(Rebuild));
            else
                Rebuild();
        }

        /// <summary>Builds the shown columns (when changed) and the shown rows, keeping the selection.</summary>
        internal void Rebuild()
        {
            if (grid.IsUpdating || filling)
                return;
            filling = true;
            try
            {
                List<GridRow> selected = SelectedRows.Snapshot();
                if (columnsDirty || filterRowWasShown != FilterRowShown)
                    view.RowCount = 0;
                if (columnsDirty)
                    BuildColumns();
                BuildDisplay();

                view.ClearSelection();
                view.RowCount = viewColumns.Count == 0 ? 0 : display.Count + RowOffset;
                filterRowWasShown = FilterRowShown;
                if (FilterRowShown && view.RowCount > 0)
                {
                    DataGridViewRow filterRow = view.Rows[0];
                    filterRow.Frozen = true;
                    filterRow.DefaultCellStyle.BackColor = SystemColors.Info;
                    filterRow.DefaultCellStyle.SelectionBackColor = SystemColors.Info;
                    filterRow.DefaultCellStyle.SelectionForeColor = SystemColors.InfoText;
                }
                view.ClearSelection();
                foreach (GridRow row in selected)
                    row.IsSelected = true;
                for (int i = 0; i < viewColumns.Count; i++)
                {
                    int key = sortKeys.FindIndex(k => k.Key == viewColumns[i]);
                    viewColumns[i].ViewColumn.HeaderCell.SortGlyphDirection = key < 0 ? SortOrder.None
                        : sortKeys[key].Value ? SortOrder.Descending : SortOrder.Ascending;
                }
                view.Invalidate();
            }
            finally
            {
                filling = false;
            }
        }

        private void BuildColumns()
        {
            columnsDirty = false;
            view.Columns.Clear();
            viewColumns = new List<GridColumn>(EffectiveColumns);
            foreach (GridColumn column in viewColumns)
            {
                column.DataIndex = Table == null ? -1 : Table.Columns.IndexOf(column.Name);
                DataGridViewTextBoxColumn viewColumn = new DataGridViewTextBoxColumn();
                viewColumn.Name = column.Name;
                viewColumn.HeaderText = column.Name;
                viewColumn.SortMode = DataGridViewColumnSortMode.Programmatic;
                if (column.Width > 0)
                    viewColumn.Width = Math.Max(column.Width, viewColumn.MinimumWidth);
                column.ViewColumn = viewColumn;
                view.Columns.Add(viewColumn);
            }

            ComboBox combo = grid.GroupCombo;
            combo.Items.Clear();
            combo.Items.Add("(none)");
            foreach (GridColumn column in viewColumns)
                combo.Items.Add(column.Name);
            combo.SelectedIndex = groupColumn == null ? 0 : viewColumns.IndexOf(groupColumn) + 1;
        }

        private void BuildDisplay()
        {
            // Filter
            List<KeyValuePair<GridColumn, Regex>> filters = new List<KeyValuePair<GridColumn, Regex>>();
            bool impossible = false;
            if (FilterRowShown)
            {
                foreach (GridColumn column in viewColumns)
                {
                    if (string.IsNullOrEmpty(column.FilterText))
                        continue;
                    Regex regex = MakeFilter(column.FilterText);
                    if (regex == null)
                        impossible = true;
                    filters.Add(new KeyValuePair<GridColumn, Regex>(column, regex));
                }
            }
            shownRows = new List<GridRow>();
            foreach (GridRow row in allRows)
            {
                row.ViewIndex = -1;
                if (impossible)
                    continue;
                bool match = true;
                foreach (KeyValuePair<GridColumn, Regex> filter in filters)
                {
                    if (!filter.Value.IsMatch(Convert.ToString(row.GetValue(filter.Key)) ?? string.Empty))
                    {
                        match = false;
                        break;
                    }
                }
                if (match)
                    shownRows.Add(row);
            }

            // Sort: the group column first, then the sort columns, then the order of the data source.
            List<KeyValuePair<GridColumn, bool>> keys = new List<KeyValuePair<GridColumn, bool>>();
            if (groupColumn != null)
                keys.Add(new KeyValuePair<GridColumn, bool>(groupColumn, sortKeys.Exists(k => k.Key == groupColumn && k.Value)));
            keys.AddRange(sortKeys);
            if (keys.Count > 0)
            {
                shownRows.Sort((a, b) =>
                {
                    foreach (KeyValuePair<GridColumn, bool> key in keys)
                    {
                        int result = CompareValues(a.GetValue(key.Key), b.GetValue(key.Key));
                        if (result != 0)
                            return key.Value ? -result : result;
                    }
                    return a.Index.CompareTo(b.Index);
                });
            }

            // Group
            display = new List<object>(shownRows.Count);
            GridGroupHeader header = null;
            foreach (GridRow row in shownRows)
            {
                if (groupColumn != null)
                {
                    string key = Convert.ToString(row.GetValue(groupColumn)) ?? string.Empty;
                    if (header == null || header.Key != key)
                    {
                        header = new GridGroupHeader(groupColumn.Name, key, collapsedGroups.Contains(key));
                        display.Add(header);
                    }
                    header.Count++;
                    if (header.Collapsed)
                        continue;
                }
                row.ViewIndex = display.Count;
                display.Add(row);
            }
        }

        /// <summary>Turns the typed filter text into a pattern; null when it is not a valid regular expression.</summary>
        private Regex MakeFilter(string text)
        {
            string pattern;
            switch (filterMatchType)
            {
                case FilterMatchType.RegularExpressions:
                    pattern = text;
                    break;
                case FilterMatchType.Wildcards:
                    pattern = "^" + Regex.Escape(text).Replace("\\*", ".*").Replace("\\?", ".") + "$";
                    break;
                default:
                    pattern = "^" + Regex.Escape(text);
                    break;
            }
            try
            {
                return new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);
            }
            catch (ArgumentException)
            {
                return null;
            }
        }

        private static int CompareValues(object a, object b)
        {
            bool noA = a == null || a is DBNull;
            bool noB = b == null || b is DBNull;
            if (noA || noB)
                return noA == noB ? 0 : (noA ? -1 : 1);
            if (a.GetType() == b.GetType() && a is IComparable comparable)
                return comparable.CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        internal int ViewRowIndex(GridRow row)
        {
            return row.ViewIndex < 0 ? -1 : row.ViewIndex + RowOffset;
        }

        /// <summary>The data rows selected in the view, in the order shown.</summary>
        internal IEnumerable<GridRow> SelectedInView()
        {
            SortedSet<int> indexes = new SortedSet<int>();
            foreach (DataGridViewRow row in view.SelectedRows)
                indexes.Add(row.Index);
            if (view.SelectionMode != DataGridViewSelectionMode.FullRowSelect)
            {
                foreach (DataGridViewCell cell in view.SelectedCells)
                    indexes.Add(cell.RowIndex);
            }
            foreach (int index in indexes)
            {
                int i = index - RowOffset;
                if (i >= 0 && i < display.Count && display[i] is GridRow row)
                    yield return row;
            }
        }

        internal IEnumerable<GridRow> ShownRows => shownRows;

        internal DataGridView View => view;

        internal IList<GridColumn> ViewColumns => viewColumns;

        private void View_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.ColumnIndex < 0 || e.ColumnIndex >= viewColumns.Count)
                return;
            int i = e.RowIndex - RowOffset;
            if (i < 0)
                e.Value = viewColumns[e.ColumnIndex].FilterText;
            else if (i < display.Count && display[i] is GridRow row)
                e.Value = row.GetValue(viewColumns[e.ColumnIndex]);
        }

        private void View_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            if (e.RowIndex - RowOffset >= 0 || e.ColumnIndex < 0 || e.ColumnIndex >= viewColumns.Count)
                return;
            viewColumns[e.ColumnIndex].FilterText = Convert.ToString(e.Value);
            RebuildLater();
        }

        private void View_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Only the filter row can be edited.
            if (e.RowIndex - RowOffset >= 0 || e.ColumnIndex < 0)
            {
                e.Cancel = true;
                return;
            }
            grid.RaiseFilterBeginEdit(viewColumns[e.ColumnIndex]);
        }

        private void View_CellToolTipTextNeeded(object sender, DataGridViewCellToolTipTextNeededEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex - RowOffset >= 0)
                return;
            switch (filterMatchType)
            {
                case FilterMatchType.RegularExpressions:
                    e.ToolTipText = "Filter: regular expression";
                    break;
                case FilterMatchType.Wildcards:
                    e.ToolTipText = "Filter: wildcards (* any text, ? one character)";
                    break;
                default:
                    e.ToolTipText = "Filter: begins with";
                    break;
            }
        }

        private void View_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || e.ColumnIndex >= viewColumns.Count)
                return;
            GridColumn column = viewColumns[e.ColumnIndex];
            if (column.ColumnSortMode == ColumnSortMode.None)
                return;
            int index = sortKeys.FindIndex(k => k.Key == column);
            if ((Control.ModifierKeys & Keys.Control) != 0 && column.ColumnSortMode == ColumnSortMode.Multiple)
            {
                if (index < 0)
                    sortKeys.Add(new KeyValuePair<GridColumn, bool>(column, false));
                else
                    sortKeys[index] = new KeyValuePair<GridColumn, bool>(column, !sortKeys[index].Value);
            }
            else
            {
                bool descending = index >= 0 && !sortKeys[index].Value;
                sortKeys.Clear();
                sortKeys.Add(new KeyValuePair<GridColumn, bool>(column, descending));
            }
            RebuildLater();
        }

        private void View_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 || e.ColumnIndex < 0)
                return;
            Rectangle cell = view.GetCellDisplayRectangle(e.ColumnIndex, -1, false);
            grid.RaiseColumnHeaderMouseMove(new MouseEventArgs(e.Button, e.Clicks, cell.X + e.X, cell.Y + e.Y, e.Delta));
        }

        private void View_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int i = e.RowIndex - RowOffset;
            if (i < 0 || i >= display.Count || !(display[i] is GridGroupHeader header))
                return;
            // A click on a group header opens or closes the group.
            if (!collapsedGroups.Remove(header.Key))
                collapsedGroups.Add(header.Key);
            RebuildLater();
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != 0 || !FilterRowShown || !EnableColumnFiltering || e.ColumnIndex < 0 || e.ColumnIndex >= viewColumns.Count)
                return;
            // The filter popup: show all rows, or only the rows with one of the column's values.
            GridColumn column = viewColumns[e.ColumnIndex];
            grid.RaiseFilterPopupOpening();
            filterPopup.Items.Clear();
            filterPopup.Items.Add("(Show all)", null, (s, a) => SetFilter(column, null));
            if (column.FilterAutoScan)
            {
                SortedSet<string> values = new SortedSet<string>(StringComparer.CurrentCultureIgnoreCase);
                foreach (GridRow row in allRows)
                {
                    string value = Convert.ToString(row.GetValue(column));
                    if (!string.IsNullOrEmpty(value) && values.Add(value) && values.Count >= 200)
                        break;
                }
                foreach (string value in values)
                {
                    string filter = filterMatchType == FilterMatchType.RegularExpressions ? "^" + Regex.Escape(value) + "$" : value;
                    filterPopup.Items.Add(value, null, (s, a) => SetFilter(column, filter));
                }
            }
            Rectangle cell = view.GetCellDisplayRectangle(e.ColumnIndex, 0, false);
            filterPopup.Show(view, new Point(cell.Left, cell.Bottom));
        }

        private void SetFilter(GridColumn column, string text)
        {
            if (view.IsCurrentCellInEditMode)
                view.CancelEdit();
            column.FilterText = text;
            RebuildLater();
        }

        private void View_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            int i = e.RowIndex - RowOffset;
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && i >= 0 && i < display.Count && display[i] is GridGroupHeader)
            {
                // Group headers are drawn across the whole row in RowPostPaint.
                e.Handled = true;
            }
        }

        private void View_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            int i = e.RowIndex - RowOffset;
            if (i < 0 || i >= display.Count)
                return;
            if (display[i] is GridGroupHeader header)
            {
                int left = view.RowHeadersVisible ? view.RowHeadersWidth : 0;
                Rectangle bounds = new Rectangle(e.RowBounds.Left + left, e.RowBounds.Top, e.RowBounds.Width - left, e.RowBounds.Height - 1);
                e.Graphics.FillRectangle(SystemBrushes.ControlLight, bounds);
                using (Font bold = new Font(view.Font, FontStyle.Bold))
                {
                    TextRenderer.DrawText(e.Graphics, header.Text, bold, bounds, SystemColors.ControlText,
                        TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
            else if (showRowGridIndex && view.RowHeadersVisible)
            {
                Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, view.RowHeadersWidth - 4, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (((GridRow)display[i]).Index + 1).ToString(), view.Font, bounds,
                    SystemColors.ControlText, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        private void View_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
        {
            if (e.Column.Index < viewColumns.Count && viewColumns[e.Column.Index].ViewColumn == e.Column)
                viewColumns[e.Column.Index].StoreWidth(e.Column.Width);
        }

        private void GroupCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filling)
                return;
            int index = grid.GroupCombo.SelectedIndex;
            GridColumn column = index > 0 && index <= viewColumns.Count ? viewColumns[index - 1] : null;
            if (column == groupColumn)
                return;
            groupColumn = column;
            collapsedGroups.Clear();
            Rebuild();
        }

        /// <summary>A group header line in the shown rows.</summary>
        private class GridGroupHeader
        {
            private readonly string columnName;

            public GridGroupHeader(string columnName, string key, bool collapsed)
            {
                this.columnName = columnName;
                Key = key;
                Collapsed = collapsed;
            }

            public string Key { get; }

            public bool Collapsed { get; }

            public int Count { get; set; }

            public string Text => (Collapsed ? "[+] " : "[-] ") + columnName + ": " + Key + " (" + Count + (Count == 1 ? " row)" : " rows)");
        }
    }

    /// <summary>One data row of a grid.</summary>
    public class GridRow
    {
        private readonly GridPanel panel;

        internal GridRow(GridPanel panel, DataRow dataRow, int index)
        {
            this.panel = panel;
            DataRow = dataRow;
            Index = index;
        }

        internal DataRow DataRow { get; }

        /// <summary>Position of the row in the data source.</summary>
        internal int Index { get; }

        /// <summary>Position among the shown rows, -1 when filtered out or in a closed group.</summary>
        internal int ViewIndex { get; set; } = -1;

        public GridCellCollection Cells => new GridCellCollection(this, panel.ViewColumns);

        /// <summary>Whether the row is selected; a row that is not shown is never selected.</summary>
        public bool IsSelected
        {
            get
            {
                int index = panel.ViewRowIndex(this);
                return index >= 0 && (panel.View.Rows.GetRowState(index) & DataGridViewElementStates.Selected) != 0;
            }
            set
            {
                int index = panel.ViewRowIndex(this);
                if (index >= 0 && index < panel.View.RowCount)
                    panel.View.Rows[index].Selected = value;
            }
        }

        internal object GetValue(GridColumn column)
        {
            if (column.DataIndex < 0 || column.DataIndex >= DataRow.Table.Columns.Count)
                return null;
            object value = DataRow[column.DataIndex];
            return value is DBNull ? null : value;
        }
    }

    /// <summary>The cells of a row, one per shown column.</summary>
    public class GridCellCollection
    {
        private readonly GridRow row;
        private readonly IList<GridColumn> columns;

        internal GridCellCollection(GridRow row, IList<GridColumn> columns)
        {
            this.row = row;
            this.columns = columns;
        }

        public int Count => columns.Count;

        public GridCell this[int index] => new GridCell(row.GetValue(columns[index]));
    }

    public class GridCell
    {
        internal GridCell(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    /// <summary>A column bound by its name to the column of the same name in the data source.</summary>
    public class GridColumn
    {
        private int width;

        public GridColumn()
        {
        }

        public GridColumn(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                if (ViewColumn != null && value > 0)
                    ViewColumn.Width = Math.Max(value, ViewColumn.MinimumWidth);
            }
        }

        public ColumnSortMode ColumnSortMode { get; set; } = ColumnSortMode.Single;

        public bool FilterAutoScan { get; set; }

        public GroupBoxEffects GroupBoxEffects { get; set; }

        internal int DataIndex { get; set; } = -1;

        internal string FilterText { get; set; }

        internal DataGridViewColumn ViewColumn { get; set; }

        internal void StoreWidth(int value)
        {
            width = value;
        }
    }

    public class GridColumnCollection
    {
        private readonly GridPanel panel;

        internal GridColumnCollection(GridPanel panel)
        {
            this.panel = panel;
        }

        internal List<GridColumn> Items { get; } = new List<GridColumn>();

        internal int Count => Items.Count;

        public void Add(GridColumn column)
        {
            Items.Add(column);
            panel.ColumnsChanged();
        }
    }

    /// <summary>The rows that pass the filter, in the order shown.</summary>
    public class GridItemsCollection : IEnumerable
    {
        private readonly GridPanel panel;

        internal GridItemsCollection(GridPanel panel)
        {
            this.panel = panel;
        }

        public IEnumerator GetEnumerator()
        {
            return new List<GridRow>(panel.ShownRows).GetEnumerator();
        }
    }

    /// <summary>The selected rows, in the order shown.</summary>
    public class SelectedElementCollection : IEnumerable
    {
        private readonly GridPanel panel;

        internal SelectedElementCollection(GridPanel panel)
        {
            this.panel = panel;
        }

        internal List<GridRow> Snapshot()
        {
            return new List<GridRow>(panel.SelectedInView());
        }

        public IEnumerator GetEnumerator()
        {
            return Snapshot().GetEnumerator();
        }
    }

    /// <summary>The filter row under the column headers.</summary>
    public class GridFilter
    {
        private readonly GridPanel panel;
        private bool visible;

        internal GridFilter(GridPanel panel)
        {
            this.panel = panel;
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                panel.Rebuild();
            }
        }
    }

    /// <summary>The group-by box above the grid, where a column is picked to group the rows.</summary>
    public class GridGroupByRow
    {
        private readonly GridPanel panel;
        private bool visible;

        internal GridGroupByRow(GridPanel panel)
        {
            this.panel = panel;
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                panel.Grid.GroupBox.Visible = value;
                if (!value)
                    panel.ClearGroup();
            }
        }

        public GroupBoxEffects GroupBoxEffects { get; set; }
    }

    /// <summary>Column header settings; stored only.</summary>
    public class GridColumnHeader
    {
        /// <summary>
        /// This stub ignores the value, so the inner DataGridView keeps its own header height,
        /// while the library's SuperGrid sets the height of the column header row from it.
        /// </summary>
        public int RowHeight { get; set; }
    }
}

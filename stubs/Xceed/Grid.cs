// Stand-in for the Xceed Grid library (grid control over a DataTable), written from this project's calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Grid.Collections;

namespace Xceed.Grid
{
    /// <summary>
    /// Imitates the grid control with a WinForms DataGridView docked inside it. Setting DataSource,
    /// calling SetDataBinding or calling Clear runs Bind, which empties the wrapper lists, and
    /// their Cleared events also empty the inner view. Bind then adds one text column per
    /// DataColumn and one view row per row of the table that is not deleted. Each view row is
    /// tagged with its DataRow and each view cell with its Cell, so CurrentCell and SelectedRows
    /// map back. A DataView source is copied by ToTable, so edits are written into that copy. A
    /// DataSet gives the named member or else its first table. Cell edits go back to the source row
    /// by column index, and a failed assignment is silently skipped. Column headers show only while
    /// a visible ColumnManagerRow is in FixedHeaderRows. Changes to SelectionVisualStyle are copied
    /// into the view's selection colours.
    /// </summary>
    public enum GridScrollBars { None, Horizontal, Vertical, Both }
    public enum AutoHeightMode { None, MultiLines, Cells, ContentsAndGroups, EnabledIfNeeded }

    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }

    public class GridDataBindingEventArgs : EventArgs { }

    public class VisualStyle
    {
        internal event EventHandler Changed;
        private Color backColor = SystemColors.Highlight, foreColor = SystemColors.HighlightText;
        public Color BackColor { get => backColor; set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class ReportSettings
    {
        public string Title { get; set; } = "";
        public void ResetTitle() { Title = ""; }
    }

    public class RowSelectorPane
    {
        private readonly DataGridView view;
        internal RowSelectorPane(DataGridView view) { this.view = view; }
        public int Width => view.RowHeadersVisible ? view.RowHeadersWidth : 0;
    }

    public class ColumnSplitter
    {
        private readonly DataGridView view;
        internal ColumnSplitter(DataGridView view) { this.view = view; }
        // The frozen columns are set apart by the divider of the last frozen column.
        public int Width
        {
            get
            {
                foreach (DataGridViewColumn c in view.Columns)
                    if (c.Frozen && c.DividerWidth > 0) return c.DividerWidth;
                return 0;
            }
        }
    }

    /// <summary>One column of the bound table.</summary>
    public class Column
    {
        internal readonly DataGridViewColumn View;
        private string formatSpecifier = "";
        private IFormatProvider formatProvider;

        internal Column(DataGridViewColumn view) { View = view; }

        public string FieldName => View.DataPropertyName;
        public string Title { get => View.HeaderText; set => View.HeaderText = value; }
        public bool Visible { get => View.Visible; set => View.Visible = value; }
        public int Width { get => View.Width; set => View.Width = Math.Max(View.MinimumWidth, value); }
        public bool ReadOnly { get => View.ReadOnly; set => View.ReadOnly = value; }
        public bool Fixed { get => View.Frozen; set => View.Frozen = value; }
        public bool CanBeSorted { get => View.SortMode != DataGridViewColumnSortMode.NotSortable; set => View.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable; }
        public string FormatSpecifier { get => formatSpecifier; set { formatSpecifier = value ?? ""; View.DefaultCellStyle.Format = formatSpecifier; } }
        public IFormatProvider FormatProvider { get => formatProvider; set { formatProvider = value; View.DefaultCellStyle.FormatProvider = value; } }

        internal string Format(object value)
        {
            if (value == null || value == DBNull.Value)
                return "";
            if (value is IFormattable f && formatSpecifier.Length > 0)
                return f.ToString(formatSpecifier, formatProvider);
            return Convert.ToString(value, formatProvider ?? System.Globalization.CultureInfo.CurrentCulture);
        }
    }

    public class Cell
    {
        internal readonly Column Column;
        internal readonly DataGridViewCell View;

        internal Cell(Column column, DataGridViewCell view)
        {
            Column = column;
            View = view;
            view.Tag = this;
        }

        public Color ForeColor { get => View.Style.ForeColor; set => View.Style.ForeColor = value; }
        public object Value => View.Value;
        public string GetDisplayText() => Column.Format(View.Value);
    }

    public class CellList : CollectionBase
    {
        public Cell this[int index] => (Cell)List[index];
        internal void Add(Cell cell) => List.Add(cell);
    }

    public abstract class Row : ISupportInitialize
    {
        public bool Visible { get; set; } = true;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public abstract class CellRow : Row
    {
        public CellList Cells { get; } = new CellList();
    }

    /// <summary>A row of data; the grid makes one per row of the bound table.</summary>
    public class DataRow : CellRow
    {
        internal System.Data.DataRow Source;
    }

    /// <summary>The column header row.</summary>
    public class ColumnManagerRow : CellRow
    {
        public AutoHeightMode AutoHeightMode { get; set; }
    }

    public class GroupByRow : Row { }

    public class RowList : CollectionBase
    {
        internal event EventHandler Changed;
        public int Add(Row row)
        {
            int i = List.Add(row);
            Changed?.Invoke(this, EventArgs.Empty);
            return i;
        }
    }

    public class ColumnList : CollectionBase
    {
        internal event EventHandler Cleared;
        public Column this[int index] => (Column)List[index];
        internal void Add(Column column) => List.Add(column);
        protected override void OnClearComplete() => Cleared?.Invoke(this, EventArgs.Empty);
    }

    public class DataRowList : CollectionBase
    {
        internal event EventHandler Cleared;
        public DataRow this[int index] => (DataRow)List[index];
        internal void Add(DataRow row) => List.Add(row);
        protected override void OnClearComplete() => Cleared?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>Shows a DataTable (each of its rows as a DataRow with Cells), with selection, sorting, copy and print.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal readonly DataGridView View = new DataGridView();
        private object dataSource;
        private string dataMember;

        public GridControl()
        {
            View.Dock = DockStyle.Fill;
            View.AllowUserToAddRows = false;
            View.AllowUserToDeleteRows = false;
            View.ColumnHeadersVisible = false;
            View.RowHeadersWidth = 24;
            View.BackgroundColor = Color.White;
            View.CurrentCellChanged += (s, e) => CurrentCellChanged?.Invoke(this, e);
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.CellValueChanged += View_CellValueChanged;
            Controls.Add(View);
            RowSelectorPane = new RowSelectorPane(View);
            FixedColumnSplitter = new ColumnSplitter(View);
            FixedHeaderRows.Changed += (s, e) => UpdateHeader();
            Columns.Cleared += (s, e) => View.Columns.Clear();
            DataRows.Cleared += (s, e) => View.Rows.Clear();
            SelectionVisualStyle.Changed += (s, e) => { SelectionBackColor = SelectionVisualStyle.BackColor; SelectionForeColor = SelectionVisualStyle.ForeColor; };
        }

        public event EventHandler CurrentCellChanged;

        public ColumnList Columns { get; } = new ColumnList();
        public DataRowList DataRows { get; } = new DataRowList();
        public RowList FixedHeaderRows { get; } = new RowList();
        public DataRow DataRowTemplate { get; set; }
        public ReportSettings ReportSettings { get; } = new ReportSettings();
        public RowSelectorPane RowSelectorPane { get; }
        public ColumnSplitter FixedColumnSplitter { get; }
        public VisualStyle SelectionVisualStyle { get; } = new VisualStyle();
        public bool AutoCreateColumns { get; set; } = true;
        public bool SynchronizeDetailGrids { get; set; }

        public Color SelectionBackColor { get => View.DefaultCellStyle.SelectionBackColor; set => View.DefaultCellStyle.SelectionBackColor = value; }
        public Color SelectionForeColor { get => View.DefaultCellStyle.SelectionForeColor; set => View.DefaultCellStyle.SelectionForeColor = value; }

        /// <summary>Stored only: the inner grid shows its scroll bars whenever the rows or columns do not fit, so every row can be reached.</summary>
        public GridScrollBars ScrollBars { get; set; } = GridScrollBars.Both;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Bind(); }
        }

        public Cell CurrentCell => View.CurrentCell?.Tag as Cell;

        /// <summary>Data rows with at least one selected cell, in table order.</summary>
        public SelectedRowList SelectedRows
        {
            get
            {
                SelectedRowList list = new SelectedRowList();
                foreach (DataRow row in DataRows)
                    foreach (Cell cell in row.Cells)
                        if (cell.View.Selected)
                        {
                            list.Add(row);
                            break;
                        }
                return list;
            }
        }

        public void SetDataBinding(object source, string member)
        {
            dataSource = source;
            dataMember = member;
            Bind();
        }

        public void Clear()
        {
            dataSource = null;
            dataMember = null;
            Bind();
        }

        public void BeginInit() { }
        public void EndInit() { }
        public void UpdateDetailGrids() { }

        public void Print() => Reporting.GridReport.Print(this, null);

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            View.ContextMenuStrip = ContextMenuStrip;
            base.OnContextMenuStripChanged(e);
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            View.BackgroundColor = BackColor;
            base.OnBackColorChanged(e);
        }

        internal DataTable Table
        {
            get
            {
                switch (dataSource)
                {
                    case DataTable table: return table;
                    case DataView view: return view.ToTable();
                    case DataSet set:
                        if (!string.IsNullOrEmpty(dataMember) && set.Tables.Contains(dataMember)) return set.Tables[dataMember];
                        return set.Tables.Count > 0 ? set.Tables[0] : null;
                    default: return null;
                }
            }
        }

        private void UpdateHeader()
        {
            bool header = false;
            foreach (Row row in FixedHeaderRows)
                if (row is ColumnManagerRow cm && cm.Visible)
                {
                    header = true;
                    View.ColumnHeadersHeightSizeMode = cm.AutoHeightMode == AutoHeightMode.None
                        ? DataGridViewColumnHeadersHeightSizeMode.EnableResizing : DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                }
            View.ColumnHeadersVisible = header;
        }

        // Rebuilds columns and rows from the bound table; each grid row and cell refers to its view row and cell.
        private void Bind()
        {
            DataRows.Clear();
            Columns.Clear();
            DataTable table = Table;
            if (table == null)
                return;
            foreach (DataColumn dc in table.Columns)
            {
                DataGridViewTextBoxColumn vc = new DataGridViewTextBoxColumn
                {
                    Name = dc.ColumnName,
                    DataPropertyName = dc.ColumnName,
                    HeaderText = string.IsNullOrEmpty(dc.Caption) ? dc.ColumnName : dc.Caption,
                    ValueType = dc.DataType,
                    SortMode = DataGridViewColumnSortMode.Automatic
                };
                View.Columns.Add(vc);
                Columns.Add(new Column(vc));
            }
            foreach (System.Data.DataRow source in table.Rows)
            {
                if (source.RowState == DataRowState.Deleted)
                    continue;
                int index = View.Rows.Add(source.ItemArray);
                DataGridViewRow viewRow = View.Rows[index];
                DataRow row = new DataRow { Source = source };
                viewRow.Tag = row;
                for (int c = 0; c < Columns.Count; c++)
                    row.Cells.Add(new Cell(Columns[c], viewRow.Cells[c]));
                DataRows.Add(row);
            }
        }

        // An edit in the grid is written back to the bound table.
        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || !(View.Rows[e.RowIndex].Tag is DataRow row) || row.Source == null)
                return;
            try { row.Source[e.ColumnIndex] = View.Rows[e.RowIndex].Cells[e.ColumnIndex].Value ?? DBNull.Value; }
            catch (Exception) { }
        }
    }
}

namespace Xceed.Grid.Collections
{
    public class SelectedRowList : CollectionBase
    {
        public DataRow this[int index] => (DataRow)List[index];
        internal void Add(DataRow row) => List.Add(row);
    }
}

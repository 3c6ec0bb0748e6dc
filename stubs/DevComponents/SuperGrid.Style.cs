// Stand-in for the DevComponents SuperGrid visual styles (namespace DevComponents.DotNetBar.SuperGrid.Style), written from this project's calls.
// Every setting here is only stored: it has no effect on what is drawn.
namespace DevComponents.DotNetBar.SuperGrid.Style
{
    public enum Alignment { NotSet, TopLeft }

    public class DefaultVisualStyles
    {
        public CellVisualStyles CellStyles { get; } = new CellVisualStyles();

        public ColumnHeaderVisualStyles ColumnHeaderStyles { get; } = new ColumnHeaderVisualStyles();

        public FilterColumnHeaderVisualStyles FilterColumnHeaderStyles { get; } = new FilterColumnHeaderVisualStyles();
    }

    public class CellVisualStyles
    {
        public CellVisualStyle Default { get; } = new CellVisualStyle();
    }

    public class ColumnHeaderVisualStyles
    {
        public ColumnHeaderVisualStyle Default { get; } = new ColumnHeaderVisualStyle();
    }

    public class FilterColumnHeaderVisualStyles
    {
        public FilterColumnHeaderVisualStyle Default { get; } = new FilterColumnHeaderVisualStyle();
    }

    public class CellVisualStyle
    {
        public Alignment Alignment { get; set; }
    }

    public class ColumnHeaderVisualStyle
    {
        public Alignment Alignment { get; set; }
    }

    public class FilterColumnHeaderVisualStyle
    {
        public Alignment Alignment { get; set; }
    }
}

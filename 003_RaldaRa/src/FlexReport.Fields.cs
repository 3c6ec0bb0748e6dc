/*
 * Fields of FlexReport that the code-behind uses and the designer files do not declare: the lists
 * of picked nodes of each selection tree, the flag that tells the deselect handlers whether a tree
 * is being rebuilt, the chart mouse tools, the tooltip manager, the group titles of the list
 * reports and the per-series colours kept for "reset line colours".
 */
using System.Collections.Generic;
using System.Drawing;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;

namespace RaldaRa
{
    public partial class FlexReport : Office2007RibbonForm
    {
        /// <summary>
        /// Nodes picked in each selection tree, kept by the AfterNodeSelect/AfterNodeDeselect
        /// handlers and by the search boxes, which rebuild a tree and select these nodes again
        /// (matched by Text) through UpdateSelected. LR = List Report tab (advTreeLRGroup1-4), FS
        /// = Feature Server tab (adTreeFSOption1-2), DT = Detailed tab (adTreeDTGroup1-3), HT =
        /// Hours Chart tab (adTreeHChart1-3).
        /// </summary>
        private List<Node> lstSelectedLR1 = new List<Node>();
        private List<Node> lstSelectedLR2 = new List<Node>();
        private List<Node> lstSelectedLR3 = new List<Node>();
        private List<Node> lstSelectedLR4 = new List<Node>();
        private List<Node> lstSelectedFS1 = new List<Node>();
        private List<Node> lstSelectedFS2 = new List<Node>();
        private List<Node> lstSelectedDT1 = new List<Node>();
        private List<Node> lstSelectedDT2 = new List<Node>();
        private List<Node> lstSelectedDT3 = new List<Node>();
        private List<Node> lstSelectedHT1 = new List<Node>();
        private List<Node> lstSelectedHT2 = new List<Node>();
        private List<Node> lstSelectedHT3 = new List<Node>();

        /// <summary>
        /// False while a tree is cleared and refilled, so that the deselect handlers do not drop
        /// the kept picks of nodes that only vanish from the tree; true otherwise.
        /// </summary>
        private bool bDeselect = true;

        /// <summary>
        /// Chart mouse tools, created once and added to the selected chart's
        /// InteractivityOperations by the zoom, pan, move and show-value handlers.
        /// </summary>
        private Xceed.Chart.DataZoomTool dataZoomTool = new Xceed.Chart.DataZoomTool();
        private Xceed.Chart.DataPanTool dataPanTool = new Xceed.Chart.DataPanTool();
        private Xceed.Chart.ZoomDragOperation zoomDragOperation = new Xceed.Chart.ZoomDragOperation();
        private Xceed.Chart.OffsetDragOperation offsetDragOperation = new Xceed.Chart.OffsetDragOperation();
        private Xceed.Chart.TooltipOperation objTooltips = new Xceed.Chart.TooltipOperation();

        /// <summary>
        /// Created here, before InitializeComponent sets its style in InitializeComponentPart13.
        /// </summary>
        private DevComponents.DotNetBar.SuperTooltip m_TooltipManager = new DevComponents.DotNetBar.SuperTooltip();

        /// <summary>
        /// Comma-joined names of the picked user groups and host groups, kept as report titles by
        /// getSelectedListReportItemsDescString.
        /// </summary>
        private string strUserGroupTitle = string.Empty;
        private string strHostGroupTitle = string.Empty;

        /// <summary>
        /// Tooltip text of the line last clicked in show-value mode; cleared on each click.
        /// </summary>
        private string strLineTooltip = string.Empty;

        /// <summary>
        /// Colour of each series, by series index, when line-colour mode is entered: line, point
        /// and area colours in clrLineResetLine, bar fill colours in clrLineResetBar. 400 slots,
        /// the series limit the chart code uses elsewhere.
        /// </summary>
        private Color[] clrLineResetLine = new Color[400];
        private Color[] clrLineResetBar = new Color[400];
    }
}

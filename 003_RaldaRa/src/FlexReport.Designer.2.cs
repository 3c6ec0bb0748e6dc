/*
 * Holds the state of one FlexReport form, an Office2007RibbonForm from DevComponents, and the
 * typed references to its ribbon, chart, grid, tree and input controls. Each field either has an
 * explicit initializer or starts at its type's default: false for bool, 0 for int and long,
 * Color.Empty for Color, the zero member for the color-scheme enum, and null for every reference.
 * The static DataSet, DataTable, Legend and Random fields are single slots shared by every
 * FlexReport instance for the life of the application domain. All other fields belong to one form.
 * Public fields can be read and written by any code that holds a form reference, with no property,
 * check or change event in between.
 */
using System;
using System.ComponentModel;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors.DateTimeAdv;
using System.Net.Mail;
using DevComponents.Editors;
using System.ServiceModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Xceed.Editors;
using System.Data.SqlClient;
using Xceed.Chart.Core;

namespace RaldaRa
{
    public partial class FlexReport : DevComponents.DotNetBar.Office2007RibbonForm
    {
        #region Declarations

        #region "public"

        /// <summary>
        /// Explicitly false, which is also the default for bool. Any code with a form reference can
        /// write it, so its value is whatever the last writer stored, not a reading taken from any
        /// control.
        /// </summary>
        public bool Newtabchecked = false;
        /// <summary>
        /// Public and per form like the flag above. A second FlexReport instance keeps its own
        /// copy, so setting it on one form leaves every other form unchanged.
        /// </summary>
        public bool bErrorMsg = false;
        /// <summary>
        /// The enclosing region is labelled public, but this field and the tables below are private
        /// static, because region labels have no effect on accessibility. Being static, DsFsItems
        /// is one DataSet slot shared by every FlexReport form. It starts null and keeps whatever
        /// was last assigned even after a form closes, so a form opened later sees an earlier
        /// form's data until it assigns the field again.
        /// </summary>
        private static DataSet DsFsItems;
        /// <summary>
        /// A separate shared static slot from DsFsItems. It is also null until assigned, and
        /// assigning one of these DataSet fields does not fill the others.
        /// </summary>
        private static DataSet DsDtItems;
        /// <summary>
        /// The third shared DataSet slot. Because DataSet is a reference type, assigning this field
        /// from another one makes both names point at the same object, so tables added through
        /// either name appear under both.
        /// </summary>
        private static DataSet DsHsItems;

        /// <summary>
        /// Eight static DataTable slots follow, shared across all FlexReport instances and null at
        /// start. DataTable is a reference type, so assigning one field to another shares a single
        /// table and copies no rows. A row added through one name is visible through the other.
        /// </summary>
        private static DataTable dtFeatures;
        private static DataTable dtServers;
        private static DataTable dtUsers;
        private static DataTable dtHosts;
        /// <summary>
        /// The four group tables are separate fields from the four item tables above them. Nothing
        /// in these declarations ties dtFeaturesGroup to dtFeatures, or any other group table to
        /// its item table.
        /// </summary>
        private static DataTable dtFeaturesGroup;
        private static DataTable dtServerGroup;
        private static DataTable dtUserGroup;
        private static DataTable dtHostGroup;

        /// <summary>
        /// A plain public bool field, not a method or an event, despite the shape of its name. It
        /// has no initializer, so it starts false.
        /// </summary>
        public bool bGalleryButtonItem_Click;

        /// <summary>
        /// Per-form public flags that start false. Nothing in their declarations makes
        /// IsAutoReportTabClick and IsToolTab exclusive, so both can be true at the same time.
        /// </summary>
        public bool IsAutoReportTabClick;
        /// <summary>
        /// Public int that starts at 0. Zero is a valid list index, so this starting value alone
        /// cannot be told apart from a choice of the first entry.
        /// </summary>
        public int EditAutoReportSelectedIndex;
        public bool IsToolTab;
        public bool bhourstextchanged;
        /// <summary>
        /// Starts at 0 like the index above. An int holds values from -2,147,483,648 to
        /// 2,147,483,647, so negative values can be stored here as well.
        /// </summary>
        public int iMulipleIndex;
        public bool IsrunningOnServer;
        /// <summary>
        /// Static and null until a Random is created and assigned to it, so a call such as
        /// rand.Next() before then throws NullReferenceException. A single shared instance serves
        /// every form. System.Random instance methods are not safe to call from several threads at
        /// once.
        /// </summary>
        public static System.Random rand;
        
        #endregion

        #region "private"


        /// <summary>
        /// Has no initializer, so it starts false, the same as the fields below that are written
        /// with = false. Including or omitting the initializer gives the same starting value.
        /// </summary>
        private bool bDataPointShow;

        /// <summary>
        /// hide lines
        /// </summary>
        private bool boolHideLines = false;

        /// <summary>
        /// isolate lines
        /// </summary>
        private bool boolIsolateLines = false;

        /// <summary>
        /// hightlight lines
        /// </summary>
        private bool boolHighLightLine = false;

        /// <summary>
        /// chart line color
        /// </summary>
        private bool bChartLineColor = false;

        /// <summary>
        /// successful
        /// </summary>
        private bool bSuccess;

        /// <summary>
        /// offset bool value
        /// </summary>
        private bool bOffset = false;

        /// <summary>
        /// A per-instance field, unlike the static tables above. Each FlexReport form has its own
        /// copy, so a value set on one form has no effect on another.
        /// </summary>
        private bool bCannotGenerate = false;

        /// <summary>
        /// Three independent bools, each starting false. Their declarations do not make them
        /// mutually exclusive, so any combination of the three, including all true, can be stored.
        /// </summary>
        private bool bSelectFeatureName = false;
        private bool bSelectGroups = false;
        private bool bSelectFeatures = false;

        /// <summary>
        /// Both flags are per form and start false. They are not tied to any control, so a checkbox
        /// state is reflected here only when code writes it.
        /// </summary>
        private bool bOneDayInterval = false;
        private bool bUnCheckAllAppServer = false;

        /// <summary>
        /// A private compile-time constant: it cannot be reassigned at run time, and the compiler
        /// inlines its text wherever it is used. A comparison with == is ordinal and
        /// case-sensitive, so "not in use" or "Not In Use " with a trailing space does not equal
        /// it.
        /// </summary>
        private const string strNotInUse = "Not In Use";

        /// <summary>
        /// Starts false. These private flags cannot be read or written from outside the form,
        /// unlike the public fields declared earlier.
        /// </summary>
        private bool bSelectFeatureServerorGroup = false;

        private bool bRemovetabCommon = false;

        /// <summary>
        /// Per-form flag, false at start, independent of bTabGroupSelected further down even though
        /// both names mention groups.
        /// </summary>
        private bool bGroupChartSelected = false;

        /// <summary>
        /// regOK
        /// </summary>
        private bool regOK;

        /// <summary>
        /// Default false. The field has no connection to Form.Close or to FormClosing events, so
        /// closing the form leaves it unchanged unless code assigns it.
        /// </summary>
        private bool bExit;

        /// <summary>
        /// A bool kept apart from the Color fields below. System.Drawing.Color has its own IsEmpty
        /// property, and nothing here keeps this flag in step with any color value.
        /// </summary>
        private bool bLineColorEmpty;

        private bool bTabGroupSelected = false;

        /// <summary>
        /// Static, so all forms share one Legend slot from the Xceed chart library. It starts null.
        /// While the field holds a legend, that legend object cannot be garbage collected, even
        /// after the form whose chart it came from is gone.
        /// </summary>
        private static Legend legend;

        /// <summary>
        /// Per-form reference to an Xceed chart, null until assigned. It refers to the chart object
        /// itself rather than a copy, so changes made through this field alter that chart.
        /// </summary>
        private Xceed.Chart.Core.Chart m_PanChart;

        /// <summary>
        /// False at start. It is a plain bool, separate from the Color fields, and records nothing
        /// about which color was picked.
        /// </summary>
        private bool m_ColorSelected = false;

        /// <summary>
        /// The title and text flags here are independent of each other and of the saved clr...Old
        /// colors further down. Setting one leaves the others unchanged.
        /// </summary>
        private bool bTitleChanged;

        private bool bTitleColortaken;

        private bool bTextColortaken;

        private bool bEditsave = false;

        /// <summary>
        /// Initialized to false explicitly, the same value the neighbouring fields without an
        /// initializer get by default.
        /// </summary>
        private bool bWallsColortaken = false;

        private bool bHoursFeatures = false;

        /// <summary>
        /// Both start false. Each is a separate field, so a true value in one says nothing about
        /// the other.
        /// </summary>
        private bool bMaxLicContains = false;

        private bool bBorrowedContains = false;

        /// <summary>
        /// Two report flags, both false at start. Nothing in their declarations stops both from
        /// being true at once.
        /// </summary>
        private bool bDiscrepencyReport = false;
        private bool bMinMaxAvgListReport = false;

        /// <summary>
        /// boolColorOn and the boolColorOff field below are two independent public fields, both
        /// false at start. Their declarations do not make one the opposite of the other, so both
        /// can be true, or both false, at the same time.
        /// </summary>
        public bool boolColorOn = false;

        public bool boolColorOff = false;
        /// <summary>
        /// Public and false at start. It holds no reference to any splash window; the splash form
        /// reference is the separate sp field further down.
        /// </summary>
        public bool bSplashStarted = false;

        public bool bColorChanged = false;
        /// <summary>
        /// Public bool that is separate from the chkMultiplyByTime checkbox declared later. It does
        /// not follow that control's Checked value unless code assigns it.
        /// </summary>
        public bool bchkMultiplyByTime = false;

        /// <summary>
        /// Null until assigned. BarSeries, PointSeries, AreaSeries and the LineSeries field further
        /// down are Xceed chart series types. Each field holds a reference to a live series object,
        /// not a snapshot of its settings, so later changes to that series are visible through the
        /// field.
        /// </summary>
        private BarSeries oldBarSeries;

        private PointSeries oldPointSeries;

        private AreaSeries oldAreaSeries;

        /// <summary>
        /// Public flags, both false at start. bTimeSpanCheck is initialized explicitly;
        /// bAutochartValueBinding is not, and the result is the same.
        /// </summary>
        public bool bAutochartValueBinding;
        public bool bTimeSpanCheck = false;

        /// <summary>
        /// Private and per form, false at start. It is separate from the public
        /// IsAutoReportTabClick flag above.
        /// </summary>
        private bool IsGetAutoChartReport;

        /// <summary>
        /// Color is a struct, so these fields hold values rather than references, and assigning one
        /// Color field to another copies the value. Unassigned, each equals Color.Empty: IsEmpty is
        /// true and ToArgb() returns 0. Even so, it does not compare equal to Color.FromArgb(0, 0,
        /// 0, 0), because Color equality also compares whether a color is empty or named.
        /// </summary>
        public Color clrChartBGBegin;
        public Color clrChartBGEnd;
        public Color clrChartSurBegin;
        public Color clrChartSurEnd;
        /// <summary>
        /// Private colors that start as Color.Empty. A saved copy in one of these fields is a
        /// separate value, so later changes to a control's color do not alter what is stored here.
        /// </summary>
        private Color oldColor;
        private Color clrTitleOld;
        private Color clrDateTimeOld;
        private Color clrCreatedOnOld;
        private Color clrLicensesOld;
        private Color clrXaxisOld;
        private Color clrYaxisOld;
        private Color clrLegendOld;
        /// <summary>
        /// The numbered begin and end colors are six independent values. Assigning clrChartBegin1
        /// leaves clrChartEnd1 and the other numbered fields at whatever they held.
        /// </summary>
        private Color clrChartBegin1;
        private Color clrChartBegin2;
        private Color clrChartBegin3;
        private Color clrChartEnd1;
        private Color clrChartEnd2;
        private Color clrChartEnd3;
        private Color clrSurroundBeg;
        private Color clrSurroundEnd;
        private Color clrBarBardor;
        /// <summary>
        /// An int that starts at 0 and is independent of the txtXTimeSpan and txtXAxisTimespan text
        /// items further down. Text typed into those does not reach this field unless code converts
        /// and assigns it.
        /// </summary>
        private int iXaxisTimeSpan;
        /// <summary>
        /// A long can hold up to about 9.2 × 10^18, so even a tick count (100-nanosecond units, as
        /// in DateTime.Ticks) spanning many years fits without overflow. It starts at 0.
        /// </summary>
        private long dayDateDiff;
        /// <summary>
        /// Datatable
        /// </summary>
        private DataTable dtbToolTipListBoxApps;
        /// <summary>
        /// These DataTable fields belong to each form instance, unlike the static tables near the
        /// top, so every form owns its own set. All start null.
        /// </summary>
        private DataTable dtbToolTiplistBoxServer;
        private DataTable dtbToolTiplistBoxHourApps;
        private DataTable dtbToolTiplstBoxGApps;
        private DataTable dtbToolTiplstBoxGServer;
        /// <summary>
        /// An enum field with no initializer starts at the member whose underlying value is 0.
        /// Being a value type, it is never null.
        /// </summary>
        private DevComponents.DotNetBar.Rendering.eOffice2007ColorScheme m_BaseColorScheme;

        /// <summary>
        /// Null until assigned. It refers to a live Xceed LineSeries in the same way as the other
        /// old...Series fields above.
        /// </summary>
        private LineSeries oldLineSerie;

        /// <summary>
        /// Public DataSet reference. Any holder of the form can replace it or add tables to it, and
        /// a caller that keeps the same object sees every later change made through this field.
        /// </summary>
        public DataSet dataSetExport;

        /// <summary>
        /// Four per-form flags that start false. They are separate fields, so zoom and zoom-pan can
        /// both be true at once.
        /// </summary>
        private bool boolZoom;
        private bool boolZoomPan;
        private bool boolDataPoint;
        private bool bSendEmail;
        /// <summary>
        /// Starts false and belongs to one form. A second FlexReport instance has its own value.
        /// </summary>
        private bool bUseForAllAutoChart;
        /// <summary>
        /// Per-form client reference of type localhost.MyServiceClient, null until assigned. Two
        /// forms hold separate references unless the same object is assigned to both.
        /// </summary>
        private localhost.MyServiceClient objServiceClient;
        /// <summary>
        /// Holds a frmSplash form reference, null until assigned. It is separate from the public
        /// bSplashStarted flag above, which is not updated when this field changes.
        /// </summary>
        private frmSplash sp;
        /// <summary>
        /// An int count that starts at 0.
        /// </summary>
        private int iTabDMYCount;
        /// <summary>
        /// Per-form reference of type clsDetailedListReport from DatabaseDiscrepancyReport_Class,
        /// null until assigned.
        /// </summary>
        private DatabaseDiscrepancyReport_Class.clsDetailedListReport obj;
        /// <summary>
        /// False at start. The field does not become true by itself when the form's Load event
        /// runs; only an assignment changes it.
        /// </summary>
        private bool bOnLoadComplete;
        #endregion

        #endregion

        #region Controls

        /// <summary>
        /// A System.ComponentModel.IContainer. Disposing the container disposes every component
        /// that has been added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// A DevComponents ControlContainerItem wraps an ordinary Windows Forms control, set
        /// through its Control property, so that control can sit inside ribbon bars and item
        /// containers. Each of the many numbered ControlContainerItem fields in this region wraps
        /// at most one control at a time.
        /// </summary>
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        /// <summary>
        /// The RibbonControl hosts ribbon tabs (RibbonTabItem) and their content panels
        /// (RibbonPanel). A tab field and a panel field are separate objects, so removing one field
        /// leaves the other in place.
        /// </summary>
        private DevComponents.DotNetBar.RibbonControl ribbonControlReport;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanelGroup;
        private DevComponents.DotNetBar.RibbonBar ribbonBarCmbGroups;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanelAppServer;
        private DevComponents.DotNetBar.RibbonTabItem rbnTabAppServer;
        private DevComponents.DotNetBar.RibbonTabItem rbnTabGroup;
        /// <summary>
        /// Office2007StartButton is the round application button on an Office 2007 style ribbon. It
        /// opens a menu built from the item containers and buttons that are added to it.
        /// </summary>
        private DevComponents.DotNetBar.Office2007StartButton office2007StartButton1;
        /// <summary>
        /// ItemContainer groups child items and lays them out in the single direction set by its
        /// LayoutOrientation. Containers can nest inside one another, which is why many numbered
        /// ItemContainer fields follow.
        /// </summary>
        private DevComponents.DotNetBar.ItemContainer itemContainer1;
        private DevComponents.DotNetBar.ItemContainer itemContainer2;
        private DevComponents.DotNetBar.ItemContainer itemContainer3;
        private DevComponents.DotNetBar.ButtonItem btnSaveImage;
        private DevComponents.DotNetBar.ButtonItem btnTabPrintChart;
        private DevComponents.DotNetBar.ButtonItem btnTabClose;
        private DevComponents.DotNetBar.ItemContainer itemContainer4;
        private DevComponents.DotNetBar.ButtonItem btnFileExit;
        /// <summary>
        /// A standard CheckedListBox. Its CheckedItems collection and its SelectedItem are
        /// independent, so an item can be selected without being checked and checked without being
        /// selected.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBox7;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanelExport;
        private DevComponents.DotNetBar.RibbonTabItem rbnTabExport;
        /// <summary>
        /// A RibbonTabItem, distinct from the rbnTabTestItem field further down even though the
        /// names are close.
        /// </summary>
        private DevComponents.DotNetBar.RibbonTabItem rbnTabTest;
        private DevComponents.DotNetBar.ButtonX btnExport;
        private DevComponents.DotNetBar.ButtonItem btnCurrentTab;
        private DevComponents.DotNetBar.ButtonItem btnAllTabs;
        /// <summary>
        /// SaveFileDialog.ShowDialog returns DialogResult.OK only when the user confirms a file
        /// name, and FileName holds the chosen path after that.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileExcel;
        private DevComponents.DotNetBar.LabelX lblFilePath;
        private DevComponents.DotNetBar.LabelX lblUsedPath;
        /// <summary>
        /// For a standard ListBox, SelectedIndex is -1 while no entry is selected and SelectedItem
        /// is null.
        /// </summary>
        private System.Windows.Forms.ListBox listExcelFile;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel1;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel2;
        private DevComponents.DotNetBar.RibbonTabItem rbnTools;
        /// <summary>
        /// SuperTooltip attaches rich tooltips to controls and items. Each target gets its own
        /// tooltip settings on this one component.
        /// </summary>
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        /// <summary>
        /// ComboBoxEx is the DevComponents combo box control. SelectedIndex is -1 until an entry is
        /// chosen, and SelectedItem then returns the chosen ComboItem object.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbChartType;
        /// <summary>
        /// Each numbered ComboItem is a separate list-entry object. The number in the name does not
        /// set its position in any list, and the declaration does not say which combo box owns it.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem7;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem4;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel3;
        private DevComponents.DotNetBar.RibbonTabItem rbnHoursChart;
        private DevComponents.DotNetBar.RibbonBar ribbonBarHoursFeatures;
        /// <summary>
        /// A RibbonBar groups items on a ribbon panel. Its contents come from the items added to
        /// it, not from the order of these field declarations.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar ribbonBar1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem8;
        private DevComponents.DotNetBar.TextBoxItem textBoxItem1;
        private DevComponents.DotNetBar.ButtonItem btnStyle;
        /// <summary>
        /// A DevComponents Command can be assigned to several items at once. Executing any of them
        /// raises the command's Executed event, so one handler can serve all of them.
        /// </summary>
        private DevComponents.DotNetBar.Command themeCommand;
        private DevComponents.DotNetBar.ButtonItem btnStyle2007Black;
        private DevComponents.DotNetBar.ButtonItem btnStyle2007Blue;
        private DevComponents.DotNetBar.ButtonItem btnStyle2007Silver;
        private DevComponents.DotNetBar.ButtonItem buttonStyleMetro;
        private DevComponents.DotNetBar.ButtonItem buttonstyle2016;
        /// <summary>
        /// ColorPickerDropDown exposes the chosen color through SelectedColor.
        /// </summary>
        private DevComponents.DotNetBar.ColorPickerDropDown colorPickerCustom;
        private DevComponents.DotNetBar.RibbonBar rbnBarGServer;
        private DevComponents.DotNetBar.RibbonBar rbnBarGApps;
        /// <summary>
        /// ButtonX is a Control placed directly on panels, while ButtonItem is a bar item that
        /// lives inside ribbon bars or containers. The two types cannot be substituted for each
        /// other.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX BtnChart;
        private DevComponents.DotNetBar.ButtonItem buttonItem12;
        /// <summary>
        /// Another ComboBoxEx, independent of cmbChartType. Choosing an entry here does not change
        /// any other combo box.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbTimeFrame;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbPreSet;
        /// <summary>
        /// DateTimeInput exposes its date and time through Value. dateTimeInputFrom and
        /// dateTimeInputTo are independent controls, so neither stops the other from holding an
        /// earlier or later date.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputTo;
        private DevComponents.DotNetBar.LabelX lblTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputFrom;
        private DevComponents.DotNetBar.PanelEx panelWeek;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dateTimeInputSelectDate;
        /// <summary>
        /// A second pair of DateTimeInput editors, lstRep_dtStart and lstRep_dtEnd, separate from
        /// the From/To pair above. Their Values do not follow each other.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput lstRep_dtStart;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput lstRep_dtEnd;
        /// <summary>
        /// These ComboItem fields are declared in descending number order. Declaration order does
        /// not decide display order in a list.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem17;
        private DevComponents.Editors.ComboItem comboItem16;
        private DevComponents.Editors.ComboItem comboItem15;
        private DevComponents.Editors.ComboItem comboItem14;
        private DevComponents.Editors.ComboItem comboItem13;
        private DevComponents.Editors.ComboItem comboItem12;
        private DevComponents.Editors.ComboItem comboItem11;
        private DevComponents.Editors.ComboItem comboItem10;
        private DevComponents.Editors.ComboItem comboItem9;
        private DevComponents.Editors.ComboItem comboItem8;
        private DevComponents.Editors.ComboItem comboItem7;
        /// <summary>
        /// A ComboBoxEx separate from lstRep_cmbInterval further down. Each keeps its own
        /// selection.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbInterval;
        private DevComponents.Editors.ComboItem comboItem34;
        private DevComponents.Editors.ComboItem comboItem35;
        private DevComponents.Editors.ComboItem comboItem36;
        private DevComponents.Editors.ComboItem comboItem37;
        private DevComponents.Editors.ComboItem comboItem38;
        private DevComponents.Editors.ComboItem comboItem39;
        private DevComponents.Editors.ComboItem comboItem40;
        private DevComponents.Editors.ComboItem comboItem41;
        private DevComponents.Editors.ComboItem comboItem42;
        private DevComponents.Editors.ComboItem comboItem43;
        private DevComponents.Editors.ComboItem comboItem44;
        private DevComponents.Editors.ComboItem comboItem45;
        private DevComponents.Editors.ComboItem comboItem46;
        private DevComponents.Editors.ComboItem comboItem47;
        private DevComponents.Editors.ComboItem comboItem48;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbGroup;
        /// <summary>
        /// Both are ButtonItems that do nothing until a Click handler or Command is attached.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnTabCloseAll;
        private DevComponents.DotNetBar.ButtonItem btnPrintAllChart;
        /// <summary>
        /// A ComboBoxEx whose list entries are the ComboItem objects added to it. Its SelectedIndex
        /// is -1 until a choice is made.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMultipleInOne;
        private DevComponents.Editors.ComboItem comboItem18;
        private DevComponents.Editors.ComboItem comboItem19;
        private DevComponents.Editors.ComboItem comboItem20;
        private DevComponents.Editors.ComboItem comboItem64;
        private DevComponents.Editors.ComboItem comboItem65;
        private DevComponents.Editors.ComboItem comboItem66;
        private DevComponents.Editors.ComboItem comboItem67;
        /// <summary>
        /// ImageList images are addressed by index or key. Index 0 is the first image, and an item
        /// whose ImageIndex is -1 shows no image.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private DevComponents.Editors.ComboItem comboItem68;
        /// <summary>
        /// A second ColorPickerDropDown, independent of colorPickerCustom, so each keeps its own
        /// SelectedColor.
        /// </summary>
        private DevComponents.DotNetBar.ColorPickerDropDown colorPickerLabel;
        private DevComponents.DotNetBar.ButtonItem btnItemFlexReport;
        private DevComponents.DotNetBar.ButtonItem btnHelp;
        private DevComponents.DotNetBar.ButtonItem btnHelpDocument;
        private DevComponents.DotNetBar.ButtonItem btnFENROTORFlex;
        private DevComponents.DotNetBar.ButtonItem btnAbout;
        private DevComponents.DotNetBar.ButtonItem btnPrint;
        private DevComponents.DotNetBar.ButtonItem btnSave;
        private DevComponents.DotNetBar.ButtonX btnExportImages;
        private DevComponents.DotNetBar.ButtonItem btnCurrentIMG;
        private DevComponents.DotNetBar.ButtonItem btnAllIMG;
        /// <summary>
        /// IntegerInput is a DevComponents numeric editor whose int Value stays within its MinValue
        /// and MaxValue. These three editors are independent of each other.
        /// </summary>
        private DevComponents.Editors.IntegerInput intAutoPopDelayUpDown;
        private DevComponents.Editors.IntegerInput intReshowDelayUpDown;
        private DevComponents.Editors.IntegerInput intInitialDelayUpDown;
        /// <summary>
        /// LabelX is the DevComponents label control. Its Text is display only and holds no value
        /// that other fields read by themselves.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblUsedPathImage;
        private DevComponents.DotNetBar.LabelX lblImagePath;
        private DevComponents.Editors.ComboItem comboItem72;
        /// <summary>
        /// A ButtonX control. It is a different object and type from btnAxisControl, a ButtonItem,
        /// and from btnRSAxixControl further down.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnAxisController;
        /// <summary>
        /// txtXaxisOrientation, txtYaxisOrientation, txtXTimeSpan and txtYCustomStep are different
        /// fields from the similarly named txtXAxisOrient, txtYAxisOrient, txtXAxisTimespan,
        /// txtYAxisCustomStep and the txtRS... items further down. Each is its own TextBoxItem, so
        /// text typed into one is not copied to the others.
        /// </summary>
        private DevComponents.DotNetBar.TextBoxItem txtXaxisOrientation;
        private DevComponents.DotNetBar.TextBoxItem txtYaxisOrientation;
        private DevComponents.DotNetBar.TextBoxItem txtXTimeSpan;
        private DevComponents.DotNetBar.TextBoxItem txtYCustomStep;
        /// <summary>
        /// ComboBoxItem is the bar-item form of a combo box. These four are separate from
        /// cmbXAxisHorizAlign, cmbXAxisVertAlign, cmbYAxisHorizAlign and cmbYAxisVertAlign further
        /// down.
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem cmbXHorizAlign;
        private DevComponents.DotNetBar.ComboBoxItem cmbXVertAlign;
        private DevComponents.DotNetBar.ComboBoxItem cmbYHorizAlign;
        private DevComponents.DotNetBar.ComboBoxItem cmbYVertAlign;
        private DevComponents.Editors.ComboItem comboItem73;
        private DevComponents.Editors.ComboItem comboItem74;
        private DevComponents.Editors.ComboItem comboItem75;
        private DevComponents.Editors.ComboItem comboItem76;
        private DevComponents.Editors.ComboItem comboItem77;
        private DevComponents.Editors.ComboItem comboItem78;
        private DevComponents.Editors.ComboItem comboItem79;
        private DevComponents.Editors.ComboItem comboItem80;
        private DevComponents.Editors.ComboItem comboItem81;
        private DevComponents.Editors.ComboItem comboItem82;
        private DevComponents.Editors.ComboItem comboItem83;
        private DevComponents.Editors.ComboItem comboItem84;
        /// <summary>
        /// DotNetBarManager manages bars and dock windows. The eight DockSite fields that follow
        /// are the areas where those bars can dock.
        /// </summary>
        private DevComponents.DotNetBar.DotNetBarManager DotNetBarManager1;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem3;
        /// <summary>
        /// Two ButtonItems with no built-in behaviour. They act only through the handlers or
        /// commands wired to them.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnPrevious;
        private DevComponents.DotNetBar.ButtonItem btnNext;
        /// <summary>
        /// RibbonTabItemGroup shows several ribbon tabs under one shared caption. It is separate
        /// from ribbonTabItemGroup2 further down.
        /// </summary>
        private DevComponents.DotNetBar.RibbonTabItemGroup ribbonTabItemGroup1;
        private DevComponents.Editors.ComboItem comboItem85;
        private DevComponents.Editors.ComboItem comboItem86;
        private DevComponents.Editors.ComboItem comboItem87;
        private DevComponents.Editors.ComboItem comboItem88;
        private DevComponents.Editors.ComboItem comboItem89;
        private DevComponents.Editors.ComboItem comboItem90;
        private DevComponents.Editors.ComboItem comboItem91;
        private DevComponents.Editors.ComboItem comboItem92;
        private DevComponents.Editors.ComboItem comboItem93;
        private DevComponents.Editors.ComboItem comboItem94;
        private DevComponents.Editors.ComboItem comboItem95;
        private DevComponents.Editors.ComboItem comboItem96;
        /// <summary>
        /// CheckBoxX is the DevComponents check box control. Its Checked value changes only through
        /// the user or code, and its CheckedChanged event fires on each change.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkEnableTooltipChange;
        /// <summary>
        /// A RibbonBar, distinct from rbnBarTooltipSettings and the other rbnBar... and rnBar...
        /// fields, each of which is its own container.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar rnBarChartSettings;
        private DevComponents.Editors.ComboItem comboItem97;
        private DevComponents.Editors.ComboItem comboItem98;
        private DevComponents.Editors.ComboItem comboItem99;
        private DevComponents.Editors.ComboItem comboItem100;
        private DevComponents.Editors.ComboItem comboItem101;
        private DevComponents.Editors.ComboItem comboItem102;
        private DevComponents.Editors.ComboItem comboItem103;
        private DevComponents.Editors.ComboItem comboItem104;
        private DevComponents.Editors.ComboItem comboItem105;
        private DevComponents.Editors.ComboItem comboItem106;
        private DevComponents.Editors.ComboItem comboItem107;
        private DevComponents.Editors.ComboItem comboItem108;
        private DevComponents.Editors.ComboItem comboItem109;
        private DevComponents.Editors.ComboItem comboItem110;
        private DevComponents.Editors.ComboItem comboItem111;
        private DevComponents.Editors.ComboItem comboItem112;
        private DevComponents.Editors.ComboItem comboItem113;
        private DevComponents.Editors.ComboItem comboItem114;
        private DevComponents.Editors.ComboItem comboItem115;
        private DevComponents.Editors.ComboItem comboItem116;
        private DevComponents.Editors.ComboItem comboItem117;
        private DevComponents.Editors.ComboItem comboItem118;
        private DevComponents.Editors.ComboItem comboItem119;
        private DevComponents.Editors.ComboItem comboItem120;
        private DevComponents.DotNetBar.LabelX lblReshowdelay;
        private DevComponents.DotNetBar.LabelX lblInitialDelay;
        private DevComponents.DotNetBar.RibbonBar rbnBarTooltipSettings;
        /// <summary>
        /// The checkboxes whose names end in Tools are separate controls from chkHideMaxLic,
        /// chkHighlighttoday, chkDenails, ChkFillEffect, ChkColorOnOff, chkBorrowed and
        /// chkChartDatetime further down. Checking one does not check its partner.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHideMaxLicTools;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHighlighttodayTools;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDenialsTools;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFilleffectTools;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkColorTools;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBorrowedTools;
        /// <summary>
        /// Separate from chkMaxusage and chkDatalabel further down. Each CheckBoxX keeps its own
        /// state.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowMarkers;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowDataLabels;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChartDatetimeTools;
        private DevComponents.DotNetBar.LabelX lblAutopopDelay;
        private DevComponents.DotNetBar.ItemContainer itemContainer5;
        private DevComponents.DotNetBar.ItemContainer itemContainer6;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem5;
        private DevComponents.DotNetBar.ItemContainer itemContainer7;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem6;
        private DevComponents.DotNetBar.ItemContainer itemContainer9;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem11;
        private DevComponents.DotNetBar.ItemContainer itemContainer8;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem10;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem9;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem12;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem13;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem14;
        /// <summary>
        /// A RibbonBar control, separate from the rbnTabExport tab and the ribbonPanelExport panel
        /// above.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar rbnBarExport;
        /// <summary>
        /// Three ButtonX controls alongside BtnChart. Each raises only its own Click event.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX BtnChartHours;
        private DevComponents.DotNetBar.ButtonX BtnChartGroup;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel5;
        private DevComponents.DotNetBar.RibbonBar rbnBarReportSettings;
        private DevComponents.DotNetBar.RibbonBar rbnBarDateRange;
        private DevComponents.DotNetBar.RibbonTabItem rbnTabReportSettings;
        /// <summary>
        /// A set of seven weekday CheckBoxX fields. The auto-report set chkARMonday to chkARSunday
        /// and the list-report set lstRep_chkMon to lstRep_chkSun further down are separate
        /// controls with independent Checked values.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSunday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSaturday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkThursday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkWednesday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFriday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkTuesday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMonday;
        /// <summary>
        /// Declared as CheckBoxX, not RadioButton. A CheckBoxX can be shown in radio style through
        /// its CheckBoxStyle, but the field type alone does not keep rbtnMonth, rbtnWeek,
        /// rbtnPreSetValues and rbtFrom exclusive.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX rbtnMonth;
        private DevComponents.DotNetBar.LabelX lblSelectDate;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbtnPreSetValues;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbtnWeek;
        private DevComponents.DotNetBar.LabelX lblTimeFrame;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbtFrom;
        /// <summary>
        /// Two LabelX controls. Their Text does not limit the ranges of the date inputs above.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblMinDate;
        private DevComponents.DotNetBar.LabelX lblMaxDate;
        private DevComponents.DotNetBar.LabelX lblMuultipleInOneChart;
        private DevComponents.DotNetBar.LabelX lblTimeIntervel;
        /// <summary>
        /// ChkColorOnOff is a control, distinct from the public boolColorOn and boolColorOff
        /// fields. Its Checked value does not flow into those fields by itself.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkColorOnOff;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkChartDatetime;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSummation;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMultipleCharts;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNewChartInNewTab;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHighlighttoday;
        /// <summary>
        /// Each CheckBoxX here keeps its own Checked value. None of them is linked to another by
        /// its declaration.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDenails;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkFillEffect;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHideMaxLic;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkConcurrentUsage;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBorrowed;
        private DevComponents.DotNetBar.LabelX lblChartType;
        private DevComponents.DotNetBar.LabelX lblSavedFiles;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem15;
        /// <summary>
        /// A RibbonBar separate from rnBarChartSettings and rbnBarTooltipSettings.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar rbnBarTools;
        private DevComponents.DotNetBar.ItemContainer itemContainer10;
        private DevComponents.DotNetBar.ItemContainer itemContainer11;
        private DevComponents.DotNetBar.ItemContainer itemContainer12;
        private DevComponents.DotNetBar.ItemContainer itemContainer13;
        private DevComponents.DotNetBar.ItemContainer itemContainer14;
        /// <summary>
        /// ButtonItems for the tools bar, each independent of the reset buttons further down.
        /// Clicking one does not trigger its btnReset... counterpart.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnTGetValue;
        private DevComponents.DotNetBar.ButtonItem btnShowValue;
        private DevComponents.DotNetBar.ButtonItem btnShowMaxUsage;
        private DevComponents.DotNetBar.ItemContainer itemContainer15;
        private DevComponents.DotNetBar.ButtonItem btnTHighlight;
        private DevComponents.DotNetBar.ItemContainer itemContainer16;
        private DevComponents.DotNetBar.ItemContainer itemContainer17;
        private DevComponents.DotNetBar.ButtonItem btnTHide;
        private DevComponents.DotNetBar.ItemContainer itemContainer18;
        private DevComponents.DotNetBar.ButtonItem btnTIsolate;
        private DevComponents.DotNetBar.ItemContainer itemContainer19;
        private DevComponents.DotNetBar.ItemContainer itemContainer20;
        private DevComponents.DotNetBar.ButtonItem btnTLineColor;
        private DevComponents.DotNetBar.ItemContainer itemContainer21;
        private DevComponents.DotNetBar.ButtonItem btnChangeText;
        private DevComponents.DotNetBar.ItemContainer itemContainer22;
        private DevComponents.DotNetBar.ItemContainer itemContainer23;
        /// <summary>
        /// btnTZoom and btnZoom are two distinct ButtonItems with separate Click events.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnTZoom;
        private DevComponents.DotNetBar.ItemContainer itemContainer24;
        private DevComponents.DotNetBar.ButtonItem btnZoom;
        private DevComponents.DotNetBar.ItemContainer itemContainer25;
        private DevComponents.DotNetBar.ItemContainer itemContainer26;
        private DevComponents.DotNetBar.ButtonItem btnTOffSet;
        private DevComponents.DotNetBar.ItemContainer itemContainer27;
        private DevComponents.DotNetBar.ButtonItem btnAxisControl;
        private DevComponents.DotNetBar.ItemContainer itemContainer28;
        private DevComponents.DotNetBar.ItemContainer itemContainer29;
        private DevComponents.DotNetBar.ButtonItem btnTReset;
        /// <summary>
        /// A TextBoxItem separate from txtFileName and other text controls. What it holds is what
        /// the user typed into this item only.
        /// </summary>
        private DevComponents.DotNetBar.TextBoxItem txtBoxTitleChange;
        private DevComponents.DotNetBar.ButtonItem btnMoveLegend;
        private DevComponents.DotNetBar.ButtonItem btnMoveChart;
        /// <summary>
        /// btnResetAll is a ButtonItem like the individual btnReset... items around it. Its
        /// declaration does not link it to them, so clicking it raises only its own Click event.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnResetAll;
        private DevComponents.DotNetBar.ButtonItem btnResetShowValue;
        private DevComponents.DotNetBar.ButtonItem btnResetMove;
        private DevComponents.DotNetBar.ButtonItem btnResetZoom;
        private DevComponents.DotNetBar.ButtonItem btnResetLineColors;
        private DevComponents.DotNetBar.ButtonItem btnResetAxisTextColor;
        private DevComponents.DotNetBar.ButtonItem btnResetTitleColor;
        private DevComponents.DotNetBar.ButtonItem btnResetIsolate;
        /// <summary>
        /// btnSaveDefaulsBG and btnSaveBGColors further down are two distinct ButtonItem fields.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnSaveDefaulsBG;
        private DevComponents.DotNetBar.ButtonItem btnResetTitle;
        private DevComponents.DotNetBar.ButtonItem btnResetHighlight;
        private DevComponents.DotNetBar.ButtonItem btnResetHideLine;
        private DevComponents.DotNetBar.ButtonItem btnResetAxisTextProperties;
        private DevComponents.DotNetBar.TextBoxItem txtXAxisOrient;
        private DevComponents.DotNetBar.TextBoxItem txtYAxisOrient;
        private DevComponents.DotNetBar.TextBoxItem txtXAxisTimespan;
        private DevComponents.DotNetBar.TextBoxItem txtYAxisCustomStep;
        /// <summary>
        /// ComboBoxItem fields whose entries are ComboItem objects added to them. Their names
        /// differ from cmbXHorizAlign and the others above, and they are separate objects.
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem cmbXAxisHorizAlign;
        private DevComponents.Editors.ComboItem comboItem121;
        private DevComponents.Editors.ComboItem comboItem122;
        private DevComponents.Editors.ComboItem comboItem123;
        private DevComponents.DotNetBar.ComboBoxItem cmbXAxisVertAlign;
        private DevComponents.Editors.ComboItem comboItem124;
        private DevComponents.Editors.ComboItem comboItem125;
        private DevComponents.Editors.ComboItem comboItem126;
        private DevComponents.DotNetBar.ComboBoxItem cmbYAxisHorizAlign;
        private DevComponents.Editors.ComboItem comboItem127;
        private DevComponents.Editors.ComboItem comboItem128;
        private DevComponents.Editors.ComboItem comboItem129;
        private DevComponents.DotNetBar.ComboBoxItem cmbYAxisVertAlign;
        private DevComponents.Editors.ComboItem comboItem130;
        private DevComponents.Editors.ComboItem comboItem131;
        private DevComponents.Editors.ComboItem comboItem132;
        /// <summary>
        /// Two background color buttons and two wall color buttons, each an independent ButtonItem.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnColorBackground;
        private DevComponents.DotNetBar.ButtonItem btnBackBeginColor;
        private DevComponents.DotNetBar.ButtonItem btnBackEndColor;
        /// <summary>
        /// Declared as ColorPickerDropDown, not ButtonItem. In DevComponents, ColorPickerDropDown
        /// derives from ButtonItem, so it can sit wherever a ButtonItem can and adds a
        /// SelectedColor.
        /// </summary>
        private DevComponents.DotNetBar.ColorPickerDropDown btnClrPickerChangeAxisText;
        private DevComponents.DotNetBar.ButtonItem btnColorWalls;
        private DevComponents.DotNetBar.ButtonItem btnWallsBeginColor;
        private DevComponents.DotNetBar.ButtonItem btnWallsEndColor;
        private DevComponents.DotNetBar.ColorPickerDropDown btnClrPickerTitle;
        /// <summary>
        /// Three save buttons, all separate ButtonItem fields. Each handles only its own Click.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnSaveBGColors;
        private DevComponents.DotNetBar.ButtonItem btnSaveTitleAsStandard;
        private DevComponents.DotNetBar.ButtonItem btnSaveAxisAsStandard;
        private DevComponents.DotNetBar.ItemContainer itemContainer30;
        private DevComponents.DotNetBar.ItemContainer itemContainer31;
        /// <summary>
        /// Two ItemContainers with descriptive names among the numbered ones. They lay out their
        /// child items the same way as any other ItemContainer.
        /// </summary>
        private DevComponents.DotNetBar.ItemContainer itemContainerCmbInterval;
        private DevComponents.DotNetBar.ItemContainer itemContainerCmbMultiInOne;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem16;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem17;
        private DevComponents.DotNetBar.ItemContainer itemContainer32;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem18;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem19;
        private DevComponents.DotNetBar.ItemContainer itemContainer33;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem20;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem21;
        private DevComponents.DotNetBar.ItemContainer itemContainer34;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem22;
        private DevComponents.DotNetBar.ItemContainer itemContainer35;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem24;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem25;
        private DevComponents.DotNetBar.ItemContainer itemContainer36;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem26;
        private DevComponents.DotNetBar.ItemContainer itemContainer37;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem27;
        private DevComponents.DotNetBar.ItemContainer itemContainer38;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem28;
        private DevComponents.DotNetBar.ItemContainer itemContainer39;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem29;
        private DevComponents.DotNetBar.ItemContainer itemContainer40;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem30;
        private DevComponents.DotNetBar.ItemContainer itemContainer41;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem31;
        private DevComponents.DotNetBar.ItemContainer itemContainer42;
        private DevComponents.DotNetBar.ItemContainer itemContainer43;
        private DevComponents.DotNetBar.ItemContainer itemContainer44;
        /// <summary>
        /// Like itemContainerCmbInterval, these are plain ItemContainers. The suffix in the name
        /// does not bind them to any combo box or date input.
        /// </summary>
        private DevComponents.DotNetBar.ItemContainer itemContainerSelectDate;
        private DevComponents.DotNetBar.ItemContainer itemContainerCmbTimeFrame;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem33;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem34;
        private DevComponents.DotNetBar.ItemContainer itemContainer45;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem35;
        private DevComponents.DotNetBar.ItemContainer itemContainer46;
        private DevComponents.DotNetBar.ItemContainer itemContainer47;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem36;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem38;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem39;
        private DevComponents.DotNetBar.ItemContainer itemContainer48;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem40;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem41;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem42;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem43;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem44;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem45;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem46;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem47;
        private DevComponents.DotNetBar.ItemContainer itemContainer49;
        private DevComponents.DotNetBar.ItemContainer itemContainer71;
        private DevComponents.DotNetBar.ItemContainer itemContainer72;
        private DevComponents.DotNetBar.ItemContainer itemContainer73;
        private DevComponents.DotNetBar.ItemContainer itemContainer74;
        private DevComponents.DotNetBar.ItemContainer itemContainer75;
        private DevComponents.DotNetBar.ItemContainer itemContainer76;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem56;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem55;
        private DevComponents.DotNetBar.ItemContainer itemContainer77;
        private DevComponents.DotNetBar.ItemContainer itemContainer79;
        private DevComponents.DotNetBar.ItemContainer itemContainer80;
        private DevComponents.DotNetBar.ItemContainer itemContainer81;
        private DevComponents.DotNetBar.ItemContainer itemContainer82;
        private DevComponents.DotNetBar.ItemContainer itemContainer83;
        private DevComponents.DotNetBar.ItemContainer itemContainer84;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem59;
        private DevComponents.DotNetBar.ItemContainer itemContainer85;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem60;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem62;
        private DevComponents.DotNetBar.ItemContainer itemContainer86;
        private DevComponents.DotNetBar.ItemContainer itemContainer87;
        private DevComponents.DotNetBar.ItemContainer itemContainer88;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem61;
        private DevComponents.DotNetBar.ItemContainer itemContainer89;
        /// <summary>
        /// LabelItem shows text inside a bar and does not accept input.
        /// </summary>
        private DevComponents.DotNetBar.LabelItem labelItem12;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem63;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem66;
        private DevComponents.DotNetBar.ItemContainer itemContainer90;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem64;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem65;
        private DevComponents.DotNetBar.ItemContainer itemContainer91;
        private DevComponents.DotNetBar.LabelItem labelItem13;
        private DevComponents.DotNetBar.ItemContainer itemContainer92;
        private DevComponents.DotNetBar.LabelItem labelItem14;
        private DevComponents.DotNetBar.ItemContainer itemContainer93;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem68;
        private DevComponents.DotNetBar.ItemContainer itemContainer94;
        private DevComponents.DotNetBar.ItemContainer itemContainer95;
        private DevComponents.DotNetBar.ItemContainer itemContainer96;
        private DevComponents.DotNetBar.ItemContainer itemContainer97;
        private DevComponents.DotNetBar.ItemContainer itemContainer98;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem69;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem70;
        private DevComponents.DotNetBar.ItemContainer itemContainer99;
        private DevComponents.DotNetBar.ItemContainer itemContainer100;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem77;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem75;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem71;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem76;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem72;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem73;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem74;
        /// <summary>
        /// A ButtonItem with no behaviour of its own beyond raising Click.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnShowAlertAgain;
        /// <summary>
        /// CheckBoxX separate from the dtTimeFrameFrom and dtTimeFrameTo editors below. Checking it
        /// does not enable or disable them by itself.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkEnableEditTimeFrame;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem78;
        /// <summary>
        /// The control counterpart of the public bchkMultiplyByTime field declared earlier. The two
        /// are separate, and the field does not follow this checkbox's Checked value by itself.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMultiplyByTime;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItemMul;
        /// <summary>
        /// Separate from chkIncludeDup further down. Each holds its own Checked value.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDuplicateUsage;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItemDup;
        private DevComponents.DotNetBar.LabelX lblTimeFrameTo;
        private DevComponents.DotNetBar.LabelX lblTmeFrameFrom;
        /// <summary>
        /// A DateTimeInput pair distinct from lstRep_dtTimeFrameTo and lstRep_dtTimeFrameFrom
        /// further down. Changing the Value of one pair leaves the other pair as it was.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtTimeFrameTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtTimeFrameFrom;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem67;
        private DevComponents.DotNetBar.LabelItem labelItem15;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem37;
        /// <summary>
        /// labelX1 is a plain LabelX whose Text holds no data beyond what is displayed.
        /// </summary>
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem32;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem87;
        private DevComponents.DotNetBar.ItemContainer itemContainer54;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem79;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem80;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem81;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem82;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        /// <summary>
        /// IntegerInput fields like IntInputHoursFeatures hold whole numbers only, clamped to each
        /// editor's own MinValue and MaxValue. A fractional entry cannot be stored in them.
        /// </summary>
        private DevComponents.Editors.IntegerInput IntInputHoursFeatures;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.Editors.IntegerInput IntInputGFeatures;
        private DevComponents.Editors.IntegerInput IntInputGServers;
        private DevComponents.DotNetBar.LabelX lblWidthHoursFeatures;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem90;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem98;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem58;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem97;
        private DevComponents.DotNetBar.LabelX lblWidthGServers;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem96;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem107;
        private DevComponents.DotNetBar.LabelX lblWidthGFeatures;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem95;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem106;
        private DevComponents.DotNetBar.ItemContainer itemContainer56;
        private DevComponents.DotNetBar.ItemContainer itemContainer57;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ItemContainer itemContainer58;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.ItemContainer itemContainer106;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem50;
        private DevComponents.DotNetBar.ItemContainer itemContainer108;
        /// <summary>
        /// Grid line buttons and the gallery-related buttons are all ButtonItems. Each must be
        /// wired to a handler before it does anything.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnGridLineSettings;
        private DevComponents.DotNetBar.ButtonItem btnLeftAxisGridline;
        /// <summary>
        /// A ComboBoxItem separate from cmbBottomAxisStyle further down, so choosing a style here
        /// does not change that one.
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem cmbStyle;
        private DevComponents.Editors.ComboItem comboItem133;
        private DevComponents.Editors.ComboItem comboItem134;
        private DevComponents.Editors.ComboItem comboItem135;
        private DevComponents.Editors.ComboItem comboItem136;
        private DevComponents.Editors.ComboItem comboItem137;
        /// <summary>
        /// ColorPickerDropDown for one set of grid lines, independent of
        /// ClrPickerForBottomGridLines and colorPickerDropDown2 further down.
        /// </summary>
        private DevComponents.DotNetBar.ColorPickerDropDown ClrPickerLeftGridLines;
        /// <summary>
        /// CheckBoxItem is the bar-item counterpart of CheckBoxX. chkShowAtLeftWall,
        /// chkShowAtBackWall, chkShowAtFloor and chkBottomShowAtBackWall each keep their own
        /// Checked value.
        /// </summary>
        private DevComponents.DotNetBar.CheckBoxItem chkShowAtLeftWall;
        private DevComponents.DotNetBar.CheckBoxItem chkShowAtBackWall;
        private DevComponents.DotNetBar.ButtonItem btnBottomAxisLine;
        private DevComponents.DotNetBar.ComboBoxItem cmbBottomAxisStyle;
        private DevComponents.Editors.ComboItem comboItem138;
        private DevComponents.Editors.ComboItem comboItem139;
        private DevComponents.Editors.ComboItem comboItem140;
        private DevComponents.Editors.ComboItem comboItem141;
        private DevComponents.Editors.ComboItem comboItem142;
        private DevComponents.DotNetBar.ColorPickerDropDown ClrPickerForBottomGridLines;
        private DevComponents.DotNetBar.CheckBoxItem chkShowAtFloor;
        private DevComponents.DotNetBar.ColorPickerDropDown colorPickerDropDown2;
        private DevComponents.DotNetBar.CheckBoxItem chkBottomShowAtBackWall;
        /// <summary>
        /// ComboItem fields named after line styles. BottomSolid through BottomDashDotDot and Solid
        /// through DashDotDot are ten separate objects.
        /// </summary>
        private DevComponents.Editors.ComboItem BottomSolid;
        private DevComponents.Editors.ComboItem BottomDot;
        private DevComponents.Editors.ComboItem BottomDash;
        private DevComponents.Editors.ComboItem BottomDashDot;
        private DevComponents.Editors.ComboItem BottomDashDotDot;
        /// <summary>
        /// These identifiers are fields of this class. Inside the class an unqualified Dash or
        /// Solid means the ComboItem, so enum members such as
        /// System.Drawing.Drawing2D.DashStyle.Dash must be written with their type name.
        /// </summary>
        private DevComponents.Editors.ComboItem Solid;
        private DevComponents.Editors.ComboItem Dot;
        private DevComponents.Editors.ComboItem Dash;
        private DevComponents.Editors.ComboItem DashDot;
        private DevComponents.Editors.ComboItem DashDotDot;
        /// <summary>
        /// btnConvertTo3D and btnConvertToNormal are two distinct ButtonItems. Neither knows the
        /// other's state.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnTrackBallOperation;
        private DevComponents.DotNetBar.ButtonItem btnConvertTo3D;
        private DevComponents.DotNetBar.ButtonItem btnConvertToNormal;
        private DevComponents.DotNetBar.ButtonItem btnResetGridLines;
        private DevComponents.DotNetBar.ButtonItem btnChangeLineColors;
        /// <summary>
        /// QatCustomizeItem provides the customize menu of the Quick Access Toolbar on a
        /// DevComponents ribbon.
        /// </summary>
        private DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItem1;
        /// <summary>
        /// Separate from chkDifferencesTools further down. Each keeps its own Checked value.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDifferences;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem108;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem23;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem123;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDifferencesTools;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem109;
        /// <summary>
        /// Per-area RibbonBars such as this one and ribbonBarHoursUsers each hold their own label,
        /// IntegerInput and containers.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar ribbonBarHoursServers;
        private DevComponents.DotNetBar.LabelX lblWidthHoursServers;
        private DevComponents.Editors.IntegerInput IntInputHoursServers;
        private DevComponents.DotNetBar.ItemContainer itemContainer109;
        private DevComponents.DotNetBar.ItemContainer itemContainer110;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem110;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem111;
        private DevComponents.DotNetBar.ItemContainer itemContainer111;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem112;
        private DevComponents.DotNetBar.ItemContainer itemContainer78;
        private DevComponents.DotNetBar.RibbonBar ribbonBarHoursUsers;
        private DevComponents.DotNetBar.LabelX lblWidthHoursUsers;
        private DevComponents.Editors.IntegerInput IntInputHoursUsers;
        private DevComponents.DotNetBar.ItemContainer itemContainer125;
        private DevComponents.DotNetBar.ItemContainer itemContainer126;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem133;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem134;
        private DevComponents.DotNetBar.ItemContainer itemContainer127;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem135;
        /// <summary>
        /// A RibbonPanel with its tab rbnTabLicenseDetails declared next. The two are separate
        /// objects.
        /// </summary>
        private DevComponents.DotNetBar.RibbonPanel rbnPanelLicenseDetails;
        private DevComponents.DotNetBar.RibbonTabItem rbnTabLicenseDetails;
        /// <summary>
        /// Xceed grid control. dataRowTemplate1 is a DataRow template the grid uses to create data
        /// rows, groupByRow1 is a row that shows grouping, and columnManagerRow1 is a column header
        /// row.
        /// </summary>
        private Xceed.Grid.GridControl gridDrillDown;
        private Xceed.Grid.DataRow dataRowTemplate1;
        private Xceed.Grid.GroupByRow groupByRow1;
        private Xceed.Grid.ColumnManagerRow columnManagerRow1;
        /// <summary>
        /// A CheckBoxX whose Checked value does not affect gridDrillDown unless code reads it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkShowDrillDownList;
        private DevComponents.DotNetBar.ButtonItem btnCopyChart;
        /// <summary>
        /// A ButtonX that raises its own Click event. It is separate from btnExport above.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnDrillDownExportToExcel;
        private DevComponents.DotNetBar.LabelX lblDetailTableMsg;
        private DevComponents.DotNetBar.RibbonBar ribbonBarServerName;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.IntegerInput IntInputServers;
        private DevComponents.DotNetBar.ItemContainer itemContainer131;
        private DevComponents.DotNetBar.ItemContainer itemContainer132;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem140;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem141;
        private DevComponents.DotNetBar.ItemContainer itemContainer133;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem142;
        private DevComponents.DotNetBar.RibbonBar ribbonBarAppName;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.IntegerInput IntInputFeatures;
        private DevComponents.DotNetBar.ItemContainer itemContainer53;
        private DevComponents.DotNetBar.ItemContainer itemContainer55;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem49;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem89;
        private DevComponents.DotNetBar.ItemContainer itemContainer104;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem100;
        /// <summary>
        /// A ComboBoxEx whose SelectedIndex is -1 until an entry is chosen.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbFeatureServer;
        private DevComponents.DotNetBar.RibbonBar ribbonBar2;
        /// <summary>
        /// lblLogTableEmptyMsg is a LabelX. It shows only the text assigned to it.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblLogTableEmptyMsg;
        private DevComponents.DotNetBar.ButtonX BtnChartFeatureServer;
        private DevComponents.DotNetBar.ItemContainer itemContainer134;
        private DevComponents.DotNetBar.ItemContainer itemContainer135;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.ItemContainer itemContainer137;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem144;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem143;
        /// <summary>
        /// Two LabelX controls whose Text is display only. They do not count rows by themselves.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lblRowCount;
        private DevComponents.DotNetBar.LabelX lblNoOfLicenses;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel4;
        private DevComponents.DotNetBar.RibbonBar rbnGenerateReports;
        /// <summary>
        /// btnCreateGridReport, btnFeatureListReport and btnShowPreview are separate from
        /// btnCreateGridReport1, btnFeatureListReport1 and btnShowPreview1 further down. The
        /// trailing 1 marks a different control with its own Click event.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnCreateGridReport;
        private DevComponents.DotNetBar.ButtonX btnFeatureListReport;
        private DevComponents.DotNetBar.ButtonX btnShowPreview;
        private DevComponents.DotNetBar.ItemContainer itemContainer103;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem48;
        private DevComponents.DotNetBar.ItemContainer itemContainer136;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem57;
        private DevComponents.DotNetBar.ItemContainer itemContainer138;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem86;
        private DevComponents.DotNetBar.RibbonTabItem rbnTabListReports;
        private DevComponents.DotNetBar.RibbonTabItemGroup ribbonTabItemGroup2;
        private DevComponents.Editors.ComboItem comboItem145;
        private DevComponents.Editors.ComboItem comboItem146;
        private DevComponents.Editors.ComboItem comboItem147;
        /// <summary>
        /// Four CheckBoxItems, each with an independent Checked value.
        /// </summary>
        private DevComponents.DotNetBar.CheckBoxItem chkAutohideRibbon;
        private DevComponents.DotNetBar.CheckBoxItem chkAutoFilterLists;
        private DevComponents.DotNetBar.CheckBoxItem chkUseWizard;
        private DevComponents.DotNetBar.CheckBoxItem chkPlaySound;
        private DevComponents.DotNetBar.RibbonBar rbnBarGUser;
        private DevComponents.DotNetBar.LabelX lblWidthGUser;
        private DevComponents.Editors.IntegerInput IntInputGUser;
        private DevComponents.DotNetBar.ItemContainer itemContainer139;
        private DevComponents.DotNetBar.ItemContainer itemContainer140;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem145;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem146;
        private DevComponents.DotNetBar.ItemContainer itemContainer141;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem147;
        private DevComponents.DotNetBar.RibbonBar ribBarHourSetting;
        private DevComponents.DotNetBar.LabelX lblHoursTo;
        private DevComponents.DotNetBar.LabelX lblFrom;
        /// <summary>
        /// A ComboBoxEx separate from cmbHrsReportGroup further down.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbHoursUsed;
        private DevComponents.DotNetBar.LabelX lblHoursUsed;
        private DevComponents.DotNetBar.ItemContainer itemContainer145;
        private DevComponents.DotNetBar.ItemContainer itemContainer146;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem159;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem152;
        private DevComponents.DotNetBar.ItemContainer itemContainer147;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem153;
        private DevComponents.DotNetBar.ItemContainer itemContainer148;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem155;
        private DevComponents.Editors.ComboItem comboItem164;
        private DevComponents.Editors.ComboItem comboItem165;
        private DevComponents.Editors.ComboItem comboItem166;
        private DevComponents.Editors.ComboItem comboItem167;
        private DevComponents.Editors.ComboItem comboItem169;
        /// <summary>
        /// Two independent IntegerInput editors. Each keeps its own Value within its own MinValue
        /// and MaxValue, so nothing here stops intInputFrom from exceeding intInputTo.
        /// </summary>
        private DevComponents.Editors.IntegerInput intInputTo;
        private DevComponents.Editors.IntegerInput intInputFrom;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem151;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem154;
        private DevComponents.Editors.ComboItem comboItem168;
        /// <summary>
        /// A CheckBoxItem. Its Checked value changes no scrolling behaviour on its own.
        /// </summary>
        private DevComponents.DotNetBar.CheckBoxItem chkMouseWheelTabScroll;
        private DevComponents.DotNetBar.RibbonPanel ribbonPanel6;
        private DevComponents.DotNetBar.RibbonTabItem rbnAutoReports;
        private DevComponents.DotNetBar.RibbonBar rnBarHourlySettings;
        /// <summary>
        /// IntegerInput holding a whole-number Value within its own MinValue and MaxValue.
        /// </summary>
        private DevComponents.Editors.IntegerInput intShowHour;
        private DevComponents.DotNetBar.RibbonBar rnBarRecurrencePattern;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX lblMinute;
        private DevComponents.DotNetBar.LabelX lblRecurEvery;
        private DevComponents.DotNetBar.ItemContainer itemContainer150;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem157;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// chkHourly, chkDaily and chkMonthly are three CheckBoxX controls. Their declarations do
        /// not make them exclusive.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHourly;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDaily;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMonthly;
        private DevComponents.DotNetBar.ItemContainer itemContainer149;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem156;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem160;
        private DevComponents.DotNetBar.RibbonBar rnBarDailySettings;
        private System.Windows.Forms.Panel panel7;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkARSunday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkARSaturday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkARFriday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkARThursday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkARWednesday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkARTuesday;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkARMonday;
        /// <summary>
        /// DateTimeInput whose Value is a full DateTime even when only a time is displayed. The
        /// date portion still exists in the value.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput DailyTime;
        private DevComponents.DotNetBar.LabelX lblAutoGenerateTime;
        private DevComponents.DotNetBar.ItemContainer itemContainer151;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem164;
        private DevComponents.DotNetBar.RibbonBar rnBarSettings;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// Separate ButtonX controls. Each handles only its own Click.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnAutoReportSave;
        private DevComponents.DotNetBar.ButtonX btnPathValidate;
        private DevComponents.DotNetBar.ButtonX btnFilePath;
        /// <summary>
        /// TextBoxX holding free text. Whatever the user types is stored as is, including an empty
        /// string.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtFilePath;
        private DevComponents.DotNetBar.LabelX lblSavePath;
        private DevComponents.DotNetBar.ItemContainer itemContainer153;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem161;
        private DevComponents.DotNetBar.RibbonBar rnBarMonthly;
        private System.Windows.Forms.Panel panel8;
        private DevComponents.DotNetBar.LabelX lblEveryMonth;
        private DevComponents.DotNetBar.LabelX lblMonthlyTime;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkThe;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput MonthlyTime;
        /// <summary>
        /// IntegerInput holding a whole-number day value within its own MinValue and MaxValue.
        /// </summary>
        private DevComponents.Editors.IntegerInput intShowDate;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDay;
        /// <summary>
        /// A ComboBoxEx whose entries are ComboItem objects. The items named Monday to Sunday
        /// follow.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbDay;
        /// <summary>
        /// These ComboItem fields are members of this form, not System.DayOfWeek values.
        /// DayOfWeek.Monday must still be written with its enum name, and each item's displayed
        /// text comes from its Text property, not from the field name.
        /// </summary>
        private DevComponents.Editors.ComboItem Monday;
        private DevComponents.Editors.ComboItem Tuesday;
        private DevComponents.Editors.ComboItem Wednesday;
        private DevComponents.Editors.ComboItem Thursday;
        private DevComponents.Editors.ComboItem Friday;
        private DevComponents.Editors.ComboItem Saturday;
        private DevComponents.Editors.ComboItem Sunday;
        /// <summary>
        /// A ComboBoxEx separate from cmbDay. The items named First to Fourth follow, and their
        /// field names are not their displayed text.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMonth;
        private DevComponents.Editors.ComboItem First;
        private DevComponents.Editors.ComboItem Second;
        private DevComponents.Editors.ComboItem Third;
        private DevComponents.Editors.ComboItem Fourth;
        private DevComponents.DotNetBar.ItemContainer itemContainer152;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem158;
        /// <summary>
        /// FolderBrowserDialog. SelectedPath holds the chosen folder after ShowDialog returns
        /// DialogResult.OK.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog AutoReportSavePath;
        /// <summary>
        /// GroupPanel containing the image height and width editors, each an IntegerInput that
        /// holds whole pixels within its own limits.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel gbImageResolution;
        private DevComponents.Editors.IntegerInput intImageHeight;
        private DevComponents.DotNetBar.LabelX lblImageHeight;
        private DevComponents.Editors.IntegerInput intImageWidth;
        private DevComponents.DotNetBar.LabelX lblImageWidth;
        /// <summary>
        /// TextBoxX whose Text is stored as typed, so an empty string remains possible.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtFileName;
        private DevComponents.DotNetBar.LabelX lblImageName;
        private DevComponents.DotNetBar.RibbonBar rnbarReportList;
        private System.Windows.Forms.Panel pnReportList;
        /// <summary>
        /// ListBox whose SelectedIndex is -1 when nothing is selected.
        /// </summary>
        private System.Windows.Forms.ListBox lstbReportList;
        private DevComponents.DotNetBar.ItemContainer itemContainer154;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem162;
        private DevComponents.DotNetBar.ButtonX btnAutoReportDelete;
        /// <summary>
        /// CheckBoxX independent of txtFileName above. Checking it does not change that text box by
        /// itself.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkFixedFileName;
        private DevComponents.DotNetBar.LabelX lblDrillDatetime;
        /// <summary>
        /// GroupPanel and PanelEx are container controls. Child controls placed in them move and
        /// hide with the container.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel grpChartPanel;
        private DevComponents.DotNetBar.PanelEx panelExChart;
        private DevComponents.DotNetBar.TabItem tabItem1;
        /// <summary>
        /// DevComponents TabControl, where a TabItem is paired with a TabControlPanel through the
        /// tab's AttachedControl. These declarations alone do not say which tab owns
        /// tabControlPanel1.
        /// </summary>
        private DevComponents.DotNetBar.TabControl m_tabControl;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tabItem2;
        /// <summary>
        /// ExpandableSplitter can collapse and expand the control set in its ExpandableControl
        /// property.
        /// </summary>
        private DevComponents.DotNetBar.ExpandableSplitter MenuExpandable;
        /// <summary>
        /// RibbonBar holding the min/max settings panel.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar rbnMinMaxSettings;
        private System.Windows.Forms.Panel pnlMinMaxSetting;
        private DevComponents.DotNetBar.ItemContainer itemContainer155;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem163;
        private DevComponents.DotNetBar.Controls.GroupPanel gpAvgGrouping;
        private DevComponents.DotNetBar.LabelX lblAvgGrouping;
        /// <summary>
        /// IntegerInput holding a whole-number Value clamped to its own MinValue and MaxValue.
        /// </summary>
        private DevComponents.Editors.IntegerInput intAvgGrouping;
        private DevComponents.DotNetBar.Controls.GroupPanel gpMinMaxSettings;
        /// <summary>
        /// Four CheckBoxX controls that can be checked in any combination. Their declarations do
        /// not make them exclusive.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkStandardDeviationLine;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkAvgLine;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMaxLine;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMinLine;
        /// <summary>
        /// StyleManager sets the DevComponents visual style through its ManagerStyle. The style it
        /// sets applies to DevComponents controls across the application, not only to this form.
        /// </summary>
        private DevComponents.DotNetBar.StyleManager styleManager1;
        /// <summary>
        /// Two ButtonX controls, each raising only its own Click event.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnEditAutoReport;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.Editors.ComboItem comboItem171;
        private DevComponents.Editors.ComboItem comboItem172;
        private DevComponents.Editors.ComboItem comboItem173;
        private DevComponents.Editors.ComboItem comboItem174;
        private DevComponents.Editors.ComboItem comboItem175;
        private DevComponents.Editors.ComboItem comboItem176;
        private DevComponents.Editors.ComboItem comboItem177;
        private DevComponents.Editors.ComboItem comboItem179;
        /// <summary>
        /// A ButtonItem separate from btnResetGridLines. Each has its own Click event.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem btnSaveGridLineAsNormal;
        /// <summary>
        /// A ButtonX control. It sends nothing by itself; only handlers wired to its Click act.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnEmail;
        private DevComponents.DotNetBar.ItemContainer itemContainer160;
        /// <summary>
        /// buttonItem3 and buttonItem22 to buttonItem24 are plain ButtonItems. Their numbers do not
        /// order them.
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private DevComponents.Editors.ComboItem comboItem178;
        private DevComponents.Editors.ComboItem comboItem180;
        private DevComponents.Editors.ComboItem comboItem181;
        private DevComponents.Editors.ComboItem comboItem182;
        private DevComponents.Editors.ComboItem comboItem183;
        private DevComponents.Editors.ComboItem comboItem184;
        private DevComponents.Editors.ComboItem comboItem185;
        private DevComponents.Editors.ComboItem comboItem186;
        private DevComponents.Editors.ComboItem comboItem187;
        private DevComponents.Editors.ComboItem comboItem188;
        private DevComponents.Editors.ComboItem comboItem189;
        private DevComponents.Editors.ComboItem comboItem190;
        private DevComponents.Editors.ComboItem comboItem191;
        private DevComponents.Editors.ComboItem comboItem192;
        private DevComponents.Editors.ComboItem comboItem193;
        private DevComponents.Editors.ComboItem comboItem194;
        private DevComponents.Editors.ComboItem comboItem195;
        private DevComponents.Editors.ComboItem comboItem196;
        private DevComponents.Editors.ComboItem comboItem197;
        private DevComponents.Editors.ComboItem comboItem198;
        private DevComponents.Editors.ComboItem comboItem199;
        private DevComponents.Editors.ComboItem comboItem200;
        private DevComponents.DotNetBar.ItemContainer itemContainer172;
        private DevComponents.DotNetBar.ButtonItem buttonItem22;
        private DevComponents.DotNetBar.ButtonItem buttonItem23;
        private DevComponents.DotNetBar.ButtonItem buttonItem24;
        /// <summary>
        /// A RibbonBar separate from the axis items elsewhere on the form.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar rbAxisControl;
        private DevComponents.DotNetBar.ButtonItem btnRSAxixControl;
        /// <summary>
        /// TextBoxItems named txtRS..., separate from the txtXaxis... and txtXAxis... items above,
        /// so text typed into one group does not appear in the others.
        /// </summary>
        private DevComponents.DotNetBar.TextBoxItem txtRSxOrientation;
        private DevComponents.DotNetBar.TextBoxItem txtRSyOrientation;
        private DevComponents.DotNetBar.TextBoxItem txtRSxTimeSpan;
        private DevComponents.DotNetBar.TextBoxItem txtRSyNumSpan;
        private DevComponents.Editors.ComboItem comboItem201;
        private DevComponents.Editors.ComboItem comboItem202;
        private DevComponents.Editors.ComboItem comboItem203;
        private DevComponents.Editors.ComboItem comboItem204;
        private DevComponents.Editors.ComboItem comboItem205;
        private DevComponents.Editors.ComboItem comboItem206;
        private DevComponents.Editors.ComboItem comboItem207;
        private DevComponents.Editors.ComboItem comboItem208;
        private DevComponents.Editors.ComboItem comboItem209;
        private DevComponents.Editors.ComboItem comboItem210;
        private DevComponents.Editors.ComboItem comboItem211;
        private DevComponents.Editors.ComboItem comboItem212;
        private DevComponents.Editors.ComboItem comboItem213;
        private DevComponents.Editors.ComboItem comboItem214;
        private DevComponents.Editors.ComboItem comboItem215;
        private DevComponents.Editors.ComboItem comboItem216;
        private DevComponents.Editors.ComboItem comboItem217;
        private DevComponents.Editors.ComboItem comboItem218;
        private DevComponents.Editors.ComboItem comboItem219;
        private DevComponents.Editors.ComboItem comboItem220;
        private DevComponents.Editors.ComboItem comboItem221;
        private DevComponents.Editors.ComboItem comboItem222;
        /// <summary>
        /// Separate CheckBoxX controls from chkShowMarkers and chkShowDataLabels above.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMaxusage;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDatalabel;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem165;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem166;
        /// <summary>
        /// AdvTree tree control. Each numbered set pairs a tree with a Node, a NodeConnector that
        /// draws the lines between nodes, and an ElementStyle for appearance. The sets are
        /// independent of each other.
        /// </summary>
        private DevComponents.AdvTree.AdvTree adTreeFSOption2;
        private DevComponents.AdvTree.Node node1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.AdvTree.AdvTree adTreeFSOption1;
        private DevComponents.AdvTree.Node node2;
        private DevComponents.AdvTree.NodeConnector nodeConnector2;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.AdvTree.AdvTree adTreeDTGroup1;
        private DevComponents.AdvTree.Node node3;
        private DevComponents.AdvTree.NodeConnector nodeConnector3;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.AdvTree.AdvTree adTreeDTGroup2;
        private DevComponents.AdvTree.Node node4;
        private DevComponents.AdvTree.NodeConnector nodeConnector4;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.AdvTree.AdvTree adTreeDTGroup3;
        private DevComponents.AdvTree.Node node5;
        private DevComponents.AdvTree.NodeConnector nodeConnector5;
        private DevComponents.DotNetBar.ElementStyle elementStyle5;
        private DevComponents.AdvTree.AdvTree adTreeHChart1;
        private DevComponents.AdvTree.Node node6;
        private DevComponents.AdvTree.NodeConnector nodeConnector6;
        private DevComponents.DotNetBar.ElementStyle elementStyle6;
        private DevComponents.AdvTree.AdvTree adTreeHChart2;
        private DevComponents.AdvTree.Node node7;
        private DevComponents.AdvTree.NodeConnector nodeConnector7;
        private DevComponents.DotNetBar.ElementStyle elementStyle7;
        private DevComponents.AdvTree.AdvTree adTreeHChart3;
        private DevComponents.AdvTree.Node node8;
        private DevComponents.AdvTree.NodeConnector nodeConnector8;
        private DevComponents.DotNetBar.ElementStyle elementStyle8;
        /// <summary>
        /// TextBoxItem search boxes, separate from the TextBoxX fields txtLRSearch1 to txtLRSearch4
        /// further down. The two types are different controls.
        /// </summary>
        private DevComponents.DotNetBar.TextBoxItem txtFSSearch2;
        private DevComponents.DotNetBar.TextBoxItem txtFSSearch1;
        private DevComponents.DotNetBar.TextBoxItem txtDTSearch3;
        private DevComponents.DotNetBar.TextBoxItem txtDTSearch2;
        private DevComponents.DotNetBar.TextBoxItem txtDTSearch1;
        private DevComponents.DotNetBar.TextBoxItem txtHTSearch3;
        private DevComponents.DotNetBar.TextBoxItem txtHTSearch2;
        private DevComponents.DotNetBar.TextBoxItem txtHTSearch1;
        private DevComponents.DotNetBar.ElementStyle elementStyle9;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem51;
        /// <summary>
        /// A RibbonBar holding gallery items. GalleryGroup groups items inside a ribbon gallery.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar rbGallery;
        private DevComponents.DotNetBar.GalleryGroup galleryGroup1;
        private DevComponents.DotNetBar.ButtonItem btnShowFavorites;
        private DevComponents.DotNetBar.ButtonItem btnMakeFavorites;
        private DevComponents.DotNetBar.ButtonItem btnManageGallery;
        private DevComponents.DotNetBar.RibbonTabItem rbnTabTestItem;
        /// <summary>
        /// A RibbonPanel with its own RibbonBars and controls, separate from ribbonPanel1 to
        /// ribbonPanel6.
        /// </summary>
        private DevComponents.DotNetBar.RibbonPanel ribbonPanelDetailedListReport1;
        private DevComponents.DotNetBar.RibbonBar ribbonBar5;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// GroupPanel holding the lstRep_chk... weekday boxes. Those controls are separate from
        /// chkMonday and the chkAR... sets.
        /// </summary>
        private DevComponents.DotNetBar.Controls.GroupPanel lstRep_grpPnlWeekDays;
        private DevComponents.DotNetBar.Controls.CheckBoxX lstRep_chkThr;
        private DevComponents.DotNetBar.Controls.CheckBoxX lstRep_chkTue;
        private DevComponents.DotNetBar.Controls.CheckBoxX lstRep_chkMon;
        private DevComponents.DotNetBar.Controls.CheckBoxX lstRep_chkSun;
        private DevComponents.DotNetBar.ItemContainer itemContainer50;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_WeekDays;
        private DevComponents.DotNetBar.RibbonBar ribbonBar6;
        private DevComponents.DotNetBar.LabelX lstRep_lblChartType;
        /// <summary>
        /// A ComboBoxEx separate from cmbChartType above. Each keeps its own SelectedIndex, which
        /// is -1 until a choice is made.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx lstRep_cmbChartType;
        private DevComponents.DotNetBar.LabelX lstRep_lblSelection;
        private DevComponents.DotNetBar.Controls.ComboBoxEx lstRep_cmbSelection;
        private DevComponents.DotNetBar.LabelX lstRep_lblInterval;
        private DevComponents.DotNetBar.Controls.ComboBoxEx lstRep_cmbInterval;
        /// <summary>
        /// comboItem21 to comboItem29 and the comboItm21 to comboItm29 fields below differ by one
        /// letter. They are still eighteen separate ComboItem objects, so mixing up the names
        /// compiles without error and changes a different entry.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem21;
        private DevComponents.Editors.ComboItem comboItem22;
        private DevComponents.Editors.ComboItem comboItem23;
        private DevComponents.Editors.ComboItem comboItem24;
        private DevComponents.Editors.ComboItem comboItem25;
        private DevComponents.Editors.ComboItem comboItem26;
        private DevComponents.Editors.ComboItem comboItem27;
        private DevComponents.Editors.ComboItem comboItem28;
        private DevComponents.Editors.ComboItem comboItem29;
        /// <summary>
        /// Nine ComboItem fields named comboItm, separate from the comboItem21 to comboItem29 set
        /// above.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItm21;
        private DevComponents.Editors.ComboItem comboItm22;
        private DevComponents.Editors.ComboItem comboItm23;
        private DevComponents.Editors.ComboItem comboItm24;
        private DevComponents.Editors.ComboItem comboItm25;
        private DevComponents.Editors.ComboItem comboItm26;
        private DevComponents.Editors.ComboItem comboItm27;
        private DevComponents.Editors.ComboItem comboItm28;
        private DevComponents.Editors.ComboItem comboItm29;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ItemContainer itemContainer51;
        private DevComponents.DotNetBar.ItemContainer itemContainer52;
        private DevComponents.DotNetBar.ItemContainer itemContainer59;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem83;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem84;
        private DevComponents.DotNetBar.ItemContainer itemContainer62;
        private DevComponents.DotNetBar.ItemContainer itemContainer63;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem91;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem92;
        private DevComponents.DotNetBar.ItemContainer itemContainer66;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem99;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem101;
        private DevComponents.DotNetBar.ItemContainer itemContainer69;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem104;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem105;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem113;
        private DevComponents.DotNetBar.ItemContainer itemContainer70;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem114;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem115;
        private DevComponents.DotNetBar.LabelItem labelItem6;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem116;
        private DevComponents.DotNetBar.ItemContainer itemContainer101;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem117;
        /// <summary>
        /// Three weekday boxes declared apart from lstRep_chkSun to lstRep_chkThr. They are the
        /// same type, and each keeps its own Checked value.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX lstRep_chkSat;
        private DevComponents.DotNetBar.Controls.CheckBoxX lstRep_chkFri;
        private DevComponents.DotNetBar.Controls.CheckBoxX lstRep_chkWed;
        /// <summary>
        /// ItemContainers named lstRep_itmCnt... behave as any ItemContainer. Their names do not
        /// bind them to the controls they may hold.
        /// </summary>
        private DevComponents.DotNetBar.ItemContainer lstRep_itmCntDateTime;
        private DevComponents.DotNetBar.ItemContainer lstRep_itmCntDateTime2;
        /// <summary>
        /// ControlContainerItems named ctrlCntItmLstRep_... each wrap at most one control through
        /// their Control property.
        /// </summary>
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_EndDateLbl;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_EndTimeLbl;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_EndDate;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_EndTime;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_DateLbl;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_TimeLbl;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_Date;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_Time;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_lblIntervalSel;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_CmbIntervalSel;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_chkIncludeDup;
        private DevComponents.DotNetBar.ControlContainerItem ctrlCntItmLstRep_chkMultyTime;
        private DevComponents.DotNetBar.LabelX lstRep_lblItmDate;
        private DevComponents.DotNetBar.LabelX lstRep_lblItmEndDate;
        private DevComponents.DotNetBar.LabelX lstRep_lblItmTime;
        private DevComponents.DotNetBar.LabelX lstRep_lblItmEndTime;
        private DevComponents.DotNetBar.LabelX lstRep_lblIntervalSel;
        /// <summary>
        /// A DateTimeInput pair distinct from dtTimeFrameFrom and dtTimeFrameTo above.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput lstRep_dtTimeFrameTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput lstRep_dtTimeFrameFrom;
        /// <summary>
        /// Named with the ctrlCntItm prefix like the ControlContainerItems around it, but declared
        /// as an ItemContainer.
        /// </summary>
        private DevComponents.DotNetBar.ItemContainer ctrlCntItmLstRep_Three;
        private DevComponents.DotNetBar.Controls.ComboBoxEx lstRep_cmbIntervalSel;
        /// <summary>
        /// chkIncludeDup and chkMultyTime are separate from chkDuplicateUsage and chkMultiplyByTime
        /// above, and each keeps its own Checked value.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkIncludeDup;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkMultyTime;
        private DevComponents.Editors.ComboItem comboItem30;
        private DevComponents.DotNetBar.RibbonBar ribbonBar3;
        private DevComponents.DotNetBar.ButtonX btnFeatureListReport1;
        private DevComponents.DotNetBar.ButtonX btnShowPreview1;
        private DevComponents.DotNetBar.ButtonX btnCreateGridReport1;
        /// <summary>
        /// A ButtonX separate from the other report buttons. It raises only its own Click.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX btnSaveGridReport;
        private DevComponents.DotNetBar.ItemContainer itemContainer60;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem52;
        private DevComponents.DotNetBar.ItemContainer itemContainer61;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem53;
        private DevComponents.DotNetBar.ItemContainer itemContainer64;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem54;
        private DevComponents.DotNetBar.ItemContainer itemContainer65;
        /// <summary>
        /// A ControlContainerItem with a descriptive name. It wraps at most one control, like the
        /// numbered ones.
        /// </summary>
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItemSaveReport;
        private DevComponents.DotNetBar.LabelX lbFilterMatch;
        /// <summary>
        /// A ComboBoxEx whose SelectedIndex is -1 until an entry is chosen.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbMatchType;
        /// <summary>
        /// A CheckBoxX separate from ChkShowGroups and ChkShowGroupsInDetailed.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX chkEnableDataGrouping;
        private DevComponents.Editors.ComboItem comboItem31;
        private DevComponents.Editors.ComboItem comboItem32;
        private DevComponents.Editors.ComboItem comboItem33;
        private DevComponents.Editors.ComboItem comboItem50;
        private DevComponents.Editors.ComboItem comboItem51;
        private DevComponents.Editors.ComboItem comboItem52;
        private DevComponents.Editors.ComboItem comboItem53;
        /// <summary>
        /// ChkShowGroups, ChkShowGroupsInDetailed and chkHrsShowReportGroups are three independent
        /// CheckBoxX controls.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkShowGroups;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem85;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkShowGroupsInDetailed;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem88;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem93;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem94;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkHrsShowReportGroups;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbHrsReportGroup;
        /// <summary>
        /// RibbonBars ribbonBarFeatures, ribbonBarServers, ribbonBarHosts and ribbonBarUsers each
        /// hold their own search box, width editor and tree.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar ribbonBarFeatures;
        /// <summary>
        /// TextBoxX controls txtLRSearch1 to txtLRSearch4, separate from the TextBoxItem search
        /// boxes above.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtLRSearch1;
        private DevComponents.DotNetBar.LabelX lblWidthLRFeature;
        private DevComponents.Editors.IntegerInput IntInputLRFeatures;
        /// <summary>
        /// AdvTree with its own Node and NodeConnector, separate from the adTree... trees above.
        /// </summary>
        private DevComponents.AdvTree.AdvTree advTreeLRGroup1;
        private DevComponents.AdvTree.Node node9;
        private DevComponents.AdvTree.NodeConnector nodeConnector9;
        private DevComponents.DotNetBar.ItemContainer itemContainer67;
        private DevComponents.DotNetBar.ItemContainer itemContainer68;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem102;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem103;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem118;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem119;
        /// <summary>
        /// A RibbonBar whose controls come from the items added to it.
        /// </summary>
        private DevComponents.DotNetBar.RibbonBar ribbonBarHosts;
        private DevComponents.DotNetBar.ItemContainer itemContainer107;
        private DevComponents.DotNetBar.ItemContainer itemContainer112;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem125;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem126;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem127;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem128;
        private DevComponents.DotNetBar.RibbonBar ribbonBarServers;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLRSearch2;
        private DevComponents.DotNetBar.LabelX lblWidthLRServers;
        private DevComponents.Editors.IntegerInput IntInputLRServers;
        private DevComponents.AdvTree.AdvTree advTreeLRGroup2;
        private DevComponents.AdvTree.Node node10;
        private DevComponents.AdvTree.NodeConnector nodeConnector10;
        private DevComponents.DotNetBar.ItemContainer itemContainer102;
        private DevComponents.DotNetBar.ItemContainer itemContainer105;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem120;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem121;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem122;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem124;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLRSearch3;
        private DevComponents.DotNetBar.LabelX lblWidthLRHosts;
        private DevComponents.Editors.IntegerInput IntInputLRHosts;
        /// <summary>
        /// advTreeLRGroup3 pairs with elementStyle12, and advTreeLRGroup4 with elementStyle13. Each
        /// style object is separate.
        /// </summary>
        private DevComponents.AdvTree.AdvTree advTreeLRGroup3;
        private DevComponents.AdvTree.Node node11;
        private DevComponents.AdvTree.NodeConnector nodeConnector11;
        private DevComponents.DotNetBar.ElementStyle elementStyle12;
        private DevComponents.DotNetBar.RibbonBar ribbonBarUsers;
        private DevComponents.DotNetBar.Controls.TextBoxX txtLRSearch4;
        private DevComponents.DotNetBar.LabelX lblWidthLRUsers;
        private DevComponents.Editors.IntegerInput IntInputLRUsers;
        /// <summary>
        /// The fourth AdvTree in the LR... set, independent of the other three.
        /// </summary>
        private DevComponents.AdvTree.AdvTree advTreeLRGroup4;
        private DevComponents.AdvTree.Node node12;
        private DevComponents.AdvTree.NodeConnector nodeConnector12;
        private DevComponents.DotNetBar.ElementStyle elementStyle13;
        /// <summary>
        /// The last ItemContainers and ControlContainerItems. Like the others, each holds its own
        /// children and wraps at most one control.
        /// </summary>
        private DevComponents.DotNetBar.ItemContainer itemContainer113;
        private DevComponents.DotNetBar.ItemContainer itemContainer114;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem129;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem130;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem131;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem132;

        #endregion
    }
}

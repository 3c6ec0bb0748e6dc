/*
 * Keeps one chart request's selections as private fields behind plain get/set properties, plus a
 * few public fields, and turns them into a service payload through SetDataValue. Callers can set
 * the properties in any order. Nothing is validated or derived on set, so each value keeps exactly
 * what was last assigned. SetDataValue puts a newly created FENROTORChartTool.DataObject on the
 * AutoFlexData it is given and copies the stored values across member by member, often under a
 * different member name. The UI controls and the hashtable carry XmlIgnore, so XmlSerializer skips
 * those members.
 */
namespace RaldaRa
{
    using RaldaRa.AutochartService;
    using FENROTORChartTool;
    using FENROTORChartTool.localhost;
    using Xceed.Chart.GraphicsCore;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;

    public partial class DataObject
    {
        /// <summary>
        /// XmlIgnore makes XmlSerializer skip this DotNetBar control. A new TabControl is created
        /// for every DataObject, and SetDataValue does not pass it to the payload.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DevComponents.DotNetBar.TabControl tabControl = new DevComponents.DotNetBar.TabControl();
        /// <summary>
        /// This gets the same treatment as tabControl: it is excluded from XML serialization,
        /// created per instance and left out of the payload built by SetDataValue.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public DevComponents.DotNetBar.TabItem tabPage = new DevComponents.DotNetBar.TabItem();
        /// <summary>
        /// This is a public field with no property. SetDataValue assigns this very ArrayList object
        /// to the payload's ArlCreatedDateTime and makes no copy of its items.
        /// </summary>
        public ArrayList ArlCreatedDateTime = new ArrayList();
        public ArrayList ICurrentChartType = new ArrayList();
        /// <summary>
        /// The array is fixed at 200 slots that start as null, so valid indexes are 0 to 199 and
        /// writing at index 200 throws IndexOutOfRangeException. SetDataValue assigns this same
        /// array object, unfilled null slots included, to the payload.
        /// </summary>
        public string[] strCreatedDateTimeInMove = new string[200];
        /// <summary>
        /// String backing fields start as string.Empty, not null, so reading a property before
        /// anything sets it returns an empty string rather than null.
        /// </summary>
        private string appName = string.Empty;
        private string serverName = string.Empty;
        /// <summary>
        /// Despite the str prefix, these hold System.Drawing.Color values. If never set, they stay
        /// default(Color), which is Color.Empty, and SetDataValue passes that along.
        /// </summary>
        private Color strXaxisColor;
        private Color strYaxisColor;
        /// <summary>
        /// LinePattern comes from Xceed.Chart.GraphicsCore. If never set, these hold that type's
        /// default value, and SetDataValue copies them to strXAxisPattern and strYAxisPattern on
        /// the payload.
        /// </summary>
        private LinePattern strXaxisPattern;
        private LinePattern strYaxisPattern;
        private string serverNameGroup = string.Empty;
        private string appNameDesc = string.Empty;
        private string serverNameDesc = string.Empty;
        private string serverNameDescGroup = string.Empty;
        private string featureNameGroup = string.Empty;
        private string featureNameDescGroup = string.Empty;
        private string groupName = string.Empty;
        private string groupNameList = string.Empty;
        private string appGroup = string.Empty;
        private string serverGroup = string.Empty;
        private string userGroup = string.Empty;
        private string hostGroup = string.Empty;
        private string appNameTitle = string.Empty;
        private string serverNameTitle = string.Empty;
        private string appGroupTitle = string.Empty;
        private string serverGroupTitle = string.Empty;
        private string userGroupTitle = string.Empty;
        private string hostGroupTitle = string.Empty;
        /// <summary>
        /// These time-selection strings sit beside the booleans BPresetChecked, BMonthChecked,
        /// BWeekChecked and BFromToChecked. Nothing here checks that the strings agree with each
        /// other or with those flags.
        /// </summary>
        private string timeFrame = string.Empty;
        private string strPresetValue = string.Empty;
        private string strInterval = string.Empty;
        /// <summary>
        /// These strings back the StrHour... properties and go to the payload under the same names.
        /// They are separate from the CHours... strings declared near the end of the class.
        /// </summary>
        private string hourSelectedList = string.Empty;
        private string strHourFeatures = string.Empty;
        private string strHourServers = string.Empty;
        private string strHourFeatureGroup = string.Empty;
        private string strHourServerGroup = string.Empty;
        private string strHourUserName = string.Empty;
        private string strHourHostName = string.Empty;
        private string strHourUserGroup = string.Empty;
        private string strHourHostGroup = string.Empty;
        private string strHoursChartTitle = string.Empty;
        private string strCmbMultipleInOneText = string.Empty;
        /// <summary>
        /// This field backs SelectedTabName, and SetDataValue sends it under that property name.
        /// Searching the payload by the field name will not find it.
        /// </summary>
        private string TabName = string.Empty;
        /// <summary>
        /// These back FSFeatureGroupList and FSServerGroupList. Despite those property names, both
        /// are single strings, not collections.
        /// </summary>
        private string FSFeatureGroup = string.Empty;
        private string FSServerGroup = string.Empty;
        private string strMultipleInOne = string.Empty;
        private string strChartType = string.Empty;
        private string strUserName = string.Empty;
        private string strHostName = string.Empty;
        private string strUserNameTitle = string.Empty;
        private string strHostNameTitle = string.Empty;
        private string hoursUsedSelectedString = string.Empty;
        /// <summary>
        /// The collections start as empty ArrayList instances, so callers can Add to them without
        /// creating one first. A setter can still replace one with null, and SetDataValue would
        /// then assign that null to the payload.
        /// </summary>
        private ArrayList appNameList = new ArrayList();
        private ArrayList serverNameList = new ArrayList();
        private ArrayList appNameDescList = new ArrayList();
        private ArrayList serverNameDescList = new ArrayList();
        private ArrayList appGroupList = new ArrayList();
        private ArrayList serverGroupList = new ArrayList();
        private ArrayList appGroupMultipleCharts = new ArrayList();
        private ArrayList userGroupList = new ArrayList();
        private ArrayList hostGroupList = new ArrayList();
        private ArrayList arlUsers = new ArrayList();
        private ArrayList arlHosts = new ArrayList();
        /// <summary>
        /// This generic list is exposed through DrillDownInfoList. SetDataValue does not carry it
        /// into the payload, so whatever is stored here stays on this object only.
        /// </summary>
        private List<DataContractFlex> objDrillDownInfoList = new List<DataContractFlex>();
        /// <summary>
        /// The hashtable takes untyped keys and values. It is excluded from XML through the
        /// attribute on HshTable and is not copied by SetDataValue.
        /// </summary>
        private Hashtable hshTable = new Hashtable();
        /// <summary>
        /// Dates that are never assigned keep DateTime.MinValue. SetDataValue forwards whatever is
        /// here without a range check, so FromDate later than ToDate is passed along as is.
        /// </summary>
        private DateTime fromDate;
        private DateTime toDate;
        /// <summary>
        /// These line toggles are false until set. They reach the payload as MinLine, MaxLine,
        /// AvgLine and SDeviationLine.
        /// </summary>
        private bool bMinLine;
        private bool bMaxLine;
        private bool bAvgLine;
        private bool bSDeviationLine;
        /// <summary>
        /// These back the HoursFeature through HoursHostGroup properties, and the field names drop
        /// the Hours prefix. SetDataValue maps each one to the payload member with the Hours name.
        /// </summary>
        private bool bFeature;
        private bool bServer;
        private bool bUser;
        private bool bHost;
        private bool bFeatureGroup;
        private bool bServerGroup;
        private bool bUserGroup;
        private bool bHostGroup;
        /// <summary>
        /// Each of these flags starts false through an explicit initializer, so an unset flag
        /// reaches the payload as false.
        /// </summary>
        private bool bShowDateTime = false;
        private bool borrowedUsed = false;
        private bool bDenailsChecked = false;
        /// <summary>
        /// This is the only flag that starts as true, so BSuccess reads true until some caller
        /// clears it.
        /// </summary>
        private bool bSuccess = true;
        private bool bNewChartinNewtabChecked = false;
        private bool bColorOn = false;
        private bool bHighlightTodayChecked = false;
        private bool bFirstChartReturn = false;
        private bool bSecondChartReturn = false;
        private bool bReturn = false;
        private bool bPanelExpanded;
        /// <summary>
        /// AvgGrouping stores any int with no range check. Unlike its neighbours, SetDataValue does
        /// not copy it into the payload.
        /// </summary>
        private int iAvgGrouping;
        private bool bOneDayInterval = false;
        private bool bConcurrentUsage = false;
        private bool bFillEffectChecked = false;
        private bool bShowDataLabels = false;
        private bool bShowMarkers = false;
        private bool bHideMaxLicChecked = false;
        /// <summary>
        /// SetDataValue writes this value to the payload member IChaartTypeSelected, which uses the
        /// same spelling as this property, so renaming the property alone changes only this side.
        /// </summary>
        private int iChaartTypeSelected;
        private bool bPresetChecked;
        private bool bMonthChecked;
        private bool bWeekChecked;
        private bool bFromToChecked;
        private bool bPlaySoundChecked = false;
        /// <summary>
        /// The ...Tools flags are kept apart from the same-named flags without the suffix. Each one
        /// of a pair is stored and copied on its own, so setting one never changes the other.
        /// </summary>
        private bool bColorOnTools = false;
        private bool bFillEffectCheckedTools = false;
        private bool bHideMaxLicCheckedTools = false;
        private bool borrowedUsedTools = false;
        private bool bDenailsCheckedTools = false;
        private bool bHighlightTodayCheckedTools = false;
        private bool bShowDateTimeTools = false;
        private bool bEnableTimeFrameChecked = false;
        private bool bMoreThanTenThousand = false;
        private bool bDifferences = false;
        /// <summary>
        /// iTabCount starts at 0 explicitly and iTab at 0 by default. Nothing here checks iTab
        /// against iTabCount.
        /// </summary>
        private int iTab;        
        private int iTabCount = 0;
        private int iMaxLic = 0;
        private int iMaxDenial = 0;
        private int iNoOfLicensesValue;
        private int iPrecisionValue;
        /// <summary>
        /// This holds whatever object a caller stores through ObjSender. Being typed object, it
        /// carries no constraint, and SetDataValue passes the reference to the payload's ObjSender.
        /// </summary>
        private object objFrmMainObject;
        /// <summary>
        /// The hour bounds are stored as plain ints. Nothing here checks that HoursUsedFrom is no
        /// greater than HoursUsedTo, or that either lies in any range.
        /// </summary>
        private int iHoursUsedFrom;
        private int iHoursUsedTo;
        /// <summary>
        /// PanelWidth stores this int as given, so zero or negative widths are kept unchanged.
        /// </summary>
        private int iPanelWidth;
        /// <summary>
        /// The public names use XAxis with a capital A, while the fields use Xaxis. Property and
        /// field share the Color type, so only letter case tells them apart, and the payload uses
        /// the capital spelling.
        /// </summary>
        public Color strXAxisColor
        {
            get { return strXaxisColor; }
            set { strXaxisColor = value; }
        }
        public Color strYAxisColor
        {
            get { return strYaxisColor; }
            set { strYaxisColor = value; }
        }
        public LinePattern strXAxisPattern
        {
            get { return strXaxisPattern; }
            set { strXaxisPattern = value; }
        }
        public LinePattern strYAxisPattern
        {
            get { return strYaxisPattern; }
            set { strYaxisPattern = value; }
        }
        /// <summary>
        /// The getter returns the live list, so callers can add entries without the setter. Using
        /// the setter swaps in another list object.
        /// </summary>
        public List<DataContractFlex>DrillDownInfoList
        {
            get { return objDrillDownInfoList; }
            set { objDrillDownInfoList = value; }
        }
        /// <summary>
        /// This auto-property has no backing field among those declared above. It starts as null
        /// and SetDataValue forwards it unchanged to the payload's ChartClsToCall.
        /// </summary>
        public string ChartClsToCall { get; set; }
        /// <summary>
        /// This reads hoursUsedSelectedString, and the payload receives it as
        /// HoursUsedCmbSelectedString.
        /// </summary>
        public string HoursUsedCmbSelectedString
        {
            get { return hoursUsedSelectedString; }
            set { hoursUsedSelectedString = value; }
        }
        /// <summary>
        /// Each property here passes straight through to its field, so the property and the field
        /// always hold the same value. SetDataValue reads some values through fields and others
        /// through properties with identical results.
        /// </summary>
        public string AppName
        {
            get { return appName; }
            set { appName = value; }
        }

        public string ServerName
        {
            get { return serverName; }
            set { serverName = value; }
        }

        public string UserName
        {
            get { return strUserName; }
            set { strUserName = value; }
        }

        public string HostName
        {
            get { return strHostName; }
            set { strHostName = value; }
        }

        public string ServerNameGroup
        {
            get { return serverNameGroup; }
            set { serverNameGroup = value; }
        }

        public string AppNameDesc
        {
            get { return appNameDesc; }
            set { appNameDesc = value; }
        }

        public string ServerNameDesc
        {
            get { return serverNameDesc; }
            set { serverNameDesc = value; }
        }

        public string ServerNameDescGroup
        {
            get { return serverNameDescGroup; }
            set { serverNameDescGroup = value; }
        }

        public string FeatureNameGroup
        {
            get { return featureNameGroup; }
            set { featureNameGroup = value; }
        }

        public string FeatureNameDescGroup
        {
            get { return featureNameDescGroup; }
            set { featureNameDescGroup = value; }
        }
        public string GroupName
        {
            get { return groupName; }
            set { groupName = value; }
        }

        /// <summary>
        /// Despite its name, GroupNameList is a single string like GroupName, not a collection.
        /// </summary>
        public string GroupNameList
        {
            get { return groupNameList; }
            set { groupNameList = value; }
        }
        public string AppGroup
        {
            get { return appGroup; }
            set { appGroup = value; }
        }

        public string ServerGroup
        {
            get { return serverGroup; }
            set { serverGroup = value; }
        }

        public string UserGroup
        {
            get { return userGroup; }
            set { userGroup = value; }
        }

        public string HostGroup
        {
            get { return hostGroup; }
            set { hostGroup = value; }
        }

        public string AppNameTitle
        {
            get { return appNameTitle; }
            set { appNameTitle = value; }
        }

        public string ServerNameTitle
        {
            get { return serverNameTitle; }
            set { serverNameTitle = value; }
        }

        public string UserNameTitle
        {
            get { return strUserNameTitle; }
            set { strUserNameTitle = value; }
        }

        public string HostNameTitle
        {
            get { return strHostNameTitle; }
            set { strHostNameTitle = value; }
        }

        public string AppGroupTitle
        {
            get { return appGroupTitle; }
            set { appGroupTitle = value; }
        }

        public string ServerGroupTitle
        {
            get { return serverGroupTitle; }
            set { serverGroupTitle = value; }
        }

        public string UserGroupTitle
        {
            get { return userGroupTitle; }
            set { userGroupTitle = value; }
        }

        public string HostGroupTitle
        {
            get { return hostGroupTitle; }
            set { hostGroupTitle = value; }
        }
        /// <summary>
        /// TimeFrame and the interval and preset strings below are stored exactly as given. No
        /// parsing or conversion to numbers happens here.
        /// </summary>
        public string TimeFrame
        {
            get { return timeFrame; }
            set { timeFrame = value; }
        }
        public string StrInterval
        {
            get { return strInterval; }
            set { strInterval = value; }
        }

        public string StrPresetValue
        {
            get { return strPresetValue; }
            set { strPresetValue = value; }
        }

        public string HourSelectedList
        {
            get { return hourSelectedList; }
            set { hourSelectedList = value; }
        }

        public string StrHourFeatures
        {
            get { return strHourFeatures; }
            set { strHourFeatures = value; }
        }

        public string StrHourServers
        {
            get { return strHourServers; }
            set { strHourServers = value; }
        }

        public string StrHourFeatureGroup
        {
            get { return strHourFeatureGroup; }
            set { strHourFeatureGroup = value; }
        }

        public string StrHourServerGroup
        {
            get { return strHourServerGroup; }
            set { strHourServerGroup = value; }
        }

        public string StrHourUserName
        {
            get { return strHourUserName; }
            set { strHourUserName = value; }
        }

        public string StrHourHostName
        {
            get { return strHourHostName; }
            set { strHourHostName = value; }
        }

        public string StrHourUserGroup
        {
            get { return strHourUserGroup; }
            set { strHourUserGroup = value; }
        }

        public string StrHourHostGroup
        {
            get { return strHourHostGroup; }
            set { strHourHostGroup = value; }
        }
        public string StrHoursChartTitle
        {
            get { return strHoursChartTitle; }
            set { strHoursChartTitle = value; }
        }

        public string StrCmbMultipleInOneText
        {
            get { return strCmbMultipleInOneText; }
            set { strCmbMultipleInOneText = value; }
        }
        public string SelectedTabName
        {
            get { return TabName; }
            set { TabName = value; }
        }

        public string FSFeatureGroupList
        {
            get { return FSFeatureGroup; }
            set { FSFeatureGroup = value; }
        }

        public string FSServerGroupList
        {
            get { return FSServerGroup; }
            set { FSServerGroup = value; }
        }

        public string MultipleInOne
        {
            get { return strMultipleInOne; }
            set { strMultipleInOne = value; }
        }

        public string ChartType
        {
            get { return strChartType; }
            set { strChartType = value; }
        }

        /// <summary>
        /// The list setters replace the whole ArrayList. SetDataValue reads these properties when
        /// it runs, so the list in place at that moment is the one handed to the payload.
        /// </summary>
        public ArrayList AppNameList
        {
            get { return appNameList; }
            set { appNameList = value; }
        }

        public ArrayList ServerNameList
        {
            get { return serverNameList; }
            set { serverNameList = value; }
        }

        public ArrayList AppNameDescList
        {
            get { return appNameDescList; }
            set { appNameDescList = value; }
        }

        public ArrayList ServerNameDescList
        {
            get { return serverNameDescList; }
            set { serverNameDescList = value; }
        }

        public ArrayList AppGroupList
        {
            get { return appGroupList; }
            set { appGroupList = value; }
        }

        public ArrayList ServerGroupList
        {
            get { return serverGroupList; }
            set { serverGroupList = value; }
        }   
         
        public ArrayList AppGroupMultipleCharts
        {
            get { return appGroupMultipleCharts; }
            set { appGroupMultipleCharts = value; }
        }

        public ArrayList UserGroupList
        {
            get { return userGroupList; }
            set { userGroupList = value; }
        }

        public ArrayList HostGroupList
        {
            get { return hostGroupList; }
            set { hostGroupList = value; }
        }

        public ArrayList ArlUsers
        {
            get { return arlUsers; }
            set { arlUsers = value; }
        }

        public ArrayList ArlHosts
        {
            get { return arlHosts; }
            set { arlHosts = value; }
        }

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from including the hashtable through this public property.
        /// The private field behind it is not a public member, so XmlSerializer does not reach it
        /// directly either.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public Hashtable HshTable
        {
            get { return hshTable; }
            set { hshTable = value; }
        }
        /// <summary>
        /// FromDate and ToDate are stored on this object. SetDataValue copies them into the
        /// request.
        /// </summary>
        public DateTime FromDate
        {
            get { return fromDate; }
            set { fromDate = value; }
        }

        public DateTime ToDate
        {
            get { return toDate; }
            set { toDate = value; }
        }
        public bool MinLine
        {
            get { return bMinLine; }
            set { bMinLine = value; }
        }
        public bool MaxLine
        {
            get { return bMaxLine; }
            set { bMaxLine = value; }
        }
        public bool AvgLine
        {
            get { return bAvgLine; }
            set { bAvgLine = value; }
        }

        public bool SDeviationLine
        {
            get { return bSDeviationLine; }
            set { bSDeviationLine = value; }
        }

        /// <summary>
        /// These Hours... flags read the fields bFeature through bHostGroup, whose names leave out
        /// the Hours prefix.
        /// </summary>
        public bool HoursFeature
        {
            get { return bFeature; }
            set { bFeature = value; }
        }
        public bool HoursServer
        {
            get { return bServer; }
            set { bServer = value; }
        }

        public bool HoursUser
        {
            get { return bUser; }
            set { bUser = value; }
        }

        public bool HoursHost
        {
            get { return bHost; }
            set { bHost = value; }
        }

        public bool HoursFeatureGroup
        {
            get { return bFeatureGroup; }
            set { bFeatureGroup = value; }
        }

        public bool HoursServerGroup
        {
            get { return bServerGroup; }
            set { bServerGroup = value; }
        }

        public bool HoursUserGroup
        {
            get { return bUserGroup; }
            set { bUserGroup = value; }
        }

        public bool HoursHostGroup
        {
            get { return bHostGroup; }
            set { bHostGroup = value; }
        }

        public bool BShowDateTime
        {
            get { return bShowDateTime; }
            set { bShowDateTime = value; }
        }
        public bool BorrowedUsed
        {
            get { return borrowedUsed; }
            set { borrowedUsed = value; }
        }
        /// <summary>
        /// The Denails spelling is kept here. The payload member that SetDataValue writes,
        /// BDenailsChecked, uses the same spelling.
        /// </summary>
        public bool BDenailsChecked
        {
            get { return bDenailsChecked; }
            set { bDenailsChecked = value; }
        }
        /// <summary>
        /// This reads true until a caller clears it, because bSuccess is initialized to true.
        /// </summary>
        public bool BSuccess
        {
            get { return bSuccess; }
            set { bSuccess = value; }
        }
        public bool BNewChartinNewtabChecked
        {
            get { return bNewChartinNewtabChecked; }
            set { bNewChartinNewtabChecked = value; }
        }
        public bool BColorOn
        {
            get { return bColorOn; }
            set { bColorOn = value; }
        }
        public bool BHighlightTodayChecked
        {
            get { return bHighlightTodayChecked; }
            set { bHighlightTodayChecked = value; }
        }
        /// <summary>
        /// BFirstChartReturn, BSecondChartReturn and BReturn are independent flags, and setting one
        /// does not touch the others.
        /// </summary>
        public bool BFirstChartReturn
        {
            get { return bFirstChartReturn; }
            set { bFirstChartReturn = value; }
        }
        public bool BSecondChartReturn
        {
            get { return bSecondChartReturn; }
            set { bSecondChartReturn = value; }
        }
        public bool BReturn
        {
            get { return bReturn; }
            set { bReturn = value; }

        }
        public bool BPanelExpanded
        {
            get { return bPanelExpanded; }
            set { bPanelExpanded = value; }
        }
        public int AvgGrouping
        {
            get { return iAvgGrouping; }
            set { iAvgGrouping = value; }
        }
        public bool BOneDayInterval
        {
            get { return bOneDayInterval; }
            set { bOneDayInterval = value; }
        }
        public bool BConcurrentUsage
        {
            get { return bConcurrentUsage; }
            set { bConcurrentUsage = value; }
        }
        public bool BFillEffectChecked
        {
            get { return bFillEffectChecked; }
            set { bFillEffectChecked = value; }
        }
        public bool BShowDataLabels
        {
            get { return bShowDataLabels; }
            set { bShowDataLabels = value; }
        }
        public bool BShowMarkers
        {
            get { return bShowMarkers; }
            set { bShowMarkers = value; }
        }
        public bool BHideMaxLicChecked
        {
            get { return bHideMaxLicChecked; }
            set { bHideMaxLicChecked = value; }
        }
      
        public int PanelWidth
        {
            get { return iPanelWidth; }
            set { iPanelWidth = value; }
        }
        public bool BPresetChecked
        {
            get { return bPresetChecked; }
            set { bPresetChecked = value; }
        }
        public bool BMonthChecked
        {
            get { return bMonthChecked; }
            set { bMonthChecked = value; }
        }
        public bool BWeekChecked
        {
            get { return bWeekChecked; }
            set { bWeekChecked = value; }
        }
        /// <summary>
        /// This auto-property defaults to 0 and is forwarded as PresetValueSelectedIndex beside
        /// StrPresetValue. Nothing checks that the index and the string agree.
        /// </summary>
        public int PresetValueSelectedIndex { get; set; }
        public bool BFromToChecked
        {
            get { return bFromToChecked; }
            set { bFromToChecked = value; }
        }
        public int HoursUsedTo
        {
            get { return iHoursUsedTo; }
            set { iHoursUsedTo = value; }
        }
        public int HoursUsedFrom
        {
            get { return iHoursUsedFrom; }
            set { iHoursUsedFrom = value; }
        }      
        public bool BPlaySoundChecked
        {
            get { return bPlaySoundChecked; }
            set { bPlaySoundChecked = value; }
        }
        /// <summary>
        /// PrecisionValue accepts any int, including negatives, and nothing here clamps it.
        /// </summary>
        public int PrecisionValue
        {
            get { return iPrecisionValue; }
            set { iPrecisionValue = value; }
        }
       
        public int IChaartTypeSelected
        {
            get { return iChaartTypeSelected; }
            set { iChaartTypeSelected = value; }
        }
        public bool BColorOnTools
        {
            get { return bColorOnTools; }
            set { bColorOnTools = value; }
        }
        public bool BFillEffectCheckedTools
        {
            get { return bFillEffectCheckedTools; }
            set { bFillEffectCheckedTools = value; }
        }
        public bool BHideMaxLicCheckedTools
        {
            get { return bHideMaxLicCheckedTools; }
            set { bHideMaxLicCheckedTools = value; }
        }
        public bool BorrowedUsedTools
        {
            get { return borrowedUsedTools; }
            set { borrowedUsedTools = value; }
        }
        public bool BDenailsCheckedTools
        {
            get { return bDenailsCheckedTools; }
            set { bDenailsCheckedTools = value; }
        }
        public bool BHighlightTodayCheckedTools
        {
            get { return bHighlightTodayCheckedTools; }
            set { bHighlightTodayCheckedTools = value; }
        }
        public bool BShowDateTimeTools
        {
            get { return bShowDateTimeTools; }
            set { bShowDateTimeTools = value; }
        }
        public bool BEnableTimeFrameChecked
        {
            get { return bEnableTimeFrameChecked; }
            set { bEnableTimeFrameChecked = value; }
        }
        public bool BMoreThanTenThousand
        {
            get { return bMoreThanTenThousand; }
            set { bMoreThanTenThousand = value; }
        }
        public bool BDifferences
        {
            get { return bDifferences; }
            set { bDifferences = value; }
        }
        public int ITab
        {
            get { return iTab; }
            set { iTab = value; }
        }       
        public int ITabCount
        {
            get { return iTabCount; }
            set { iTabCount = value; }
        }
        /// <summary>
        /// IMaxLic and IMaxDenial start at 0 and are stored as given. Nothing compares them with
        /// NoOfLicensesValue.
        /// </summary>
        public int IMaxLic
        {
            get { return iMaxLic; }
            set { iMaxLic = value; }
        }
        public int IMaxDenial
        {
            get { return iMaxDenial; }
            set { iMaxDenial = value; }
        }
        public int NoOfLicensesValue
        {
            get { return iNoOfLicensesValue; }
            set { iNoOfLicensesValue = value; }
        }
        /// <summary>
        /// ObjSender is the public name for objFrmMainObject, and SetDataValue sends the value
        /// under the ObjSender name.
        /// </summary>
        public object ObjSender
        {
            get { return objFrmMainObject; }
            set { objFrmMainObject = value; }
        }
     
        /// <summary>
        /// These fields have no access modifier and are therefore private in C#. They back the
        /// HoursItem... and CHours... properties below.
        /// </summary>
        ArrayList HItemList = new ArrayList();
        ArrayList HItemDescList = new ArrayList();
        string HFeatures = string.Empty;
        string HServers = string.Empty;
        string HUser = string.Empty;
        string HHost = string.Empty;
        string HFeatureGroup = string.Empty;
        string HServerGroup = string.Empty;
        string HUserGroup = string.Empty;
        string HHostGroup = string.Empty;
        /// <summary>
        /// The ...Des fields are exposed as the CHours...Dec properties, and the payload uses the
        /// Dec names too.
        /// </summary>
        string HFeaturesDes = string.Empty;
        string HServersDes = string.Empty;
        string HUserDes = string.Empty;
        string HHostDes = string.Empty;
        /// <summary>
        /// The getter returns the list object itself. SetDataValue passes that same object to the
        /// payload's HoursItemList.
        /// </summary>
        public ArrayList HoursItemList
        {
            get { return HItemList; }
            set { HItemList = value; }
        }
        public ArrayList HoursItemDescList
        {
            get { return HItemDescList; }
            set { HItemDescList = value; }
        }
        /// <summary>
        /// CHoursFeatures and its siblings are a second set of hours strings, distinct from
        /// StrHourFeatures and its siblings. Both sets are sent, each under its own payload name.
        /// </summary>
        public string CHoursFeatures
        {
            get { return HFeatures; }
            set { HFeatures = value; }
        }

        public string CHoursServers
        {
            get { return HServers; }
            set { HServers = value; }
        }

        public string CHoursUser
        {
            get { return HUser; }
            set { HUser = value; }
        }

        public string CHoursHost
        {
            get { return HHost; }
            set { HHost = value; }
        }

        public string CHoursFeatureGroup
        {
            get { return HFeatureGroup; }
            set { HFeatureGroup = value; }
        }

        public string CHoursServerGroup
        {
            get { return HServerGroup; }
            set { HServerGroup = value; }
        }

        public string CHoursUserGroup
        {
            get { return HUserGroup; }
            set { HUserGroup = value; }
        }

        public string CHoursHostGroup
        {
            get { return HHostGroup; }
            set { HHostGroup = value; }
        }
        public string CHoursFeaturesDec
        {
            get { return HFeaturesDes; }
            set { HFeaturesDes = value; }
        }

        public string CHoursServersDec
        {
            get { return HServersDes; }
            set { HServersDes = value; }
        }

        public string CHoursUserDec
        {
            get { return HUserDes; }
            set { HUserDes = value; }
        }

        public string CHoursHostDec
        {
            get { return HHostDes; }
            set { HHostDes = value; }
        }
        /// <summary>
        /// This auto-property starts as null and is forwarded unchanged as WeekDays. No format is
        /// enforced on the string here.
        /// </summary>
        public string WeekDays { get; set; }

        /// <summary>
        /// Puts a newly created FENROTORChartTool.DataObject on the given AutoFlexData and copies
        /// into it every stored value except the tab controls, HshTable, DrillDownInfoList and
        /// AvgGrouping. It then returns that same AutoFlexData instance. Any earlier
        /// DataObjectValue is replaced, not merged. Lists and arrays are assigned as references, so
        /// this method copies none of their items.
        /// </summary>
        public AutoFlexData SetDataValue(AutoFlexData ServiceData)
        {
            // Every assignment sits inside this try, so an exception on one line stops the copying
            // there. The payload keeps the members assigned before that line, and the rest keep
            // whatever the new DataObject starts with.
            try
            {
                // A null ServiceData fails right here with NullReferenceException. The empty catch
                // absorbs it and the method returns that same null.
                ServiceData.DataObjectValue = new FENROTORChartTool.DataObject();
                // Color values go across as struct copies. The payload members use the XAxis
                // spelling of the public properties, not the Xaxis spelling of the fields.
                ServiceData.DataObjectValue.strXAxisPattern =  strXaxisPattern;
                ServiceData.DataObjectValue.strYAxisPattern =  strYaxisPattern;
                ServiceData.DataObjectValue.strXAxisColor =  strXaxisColor;
                ServiceData.DataObjectValue.strYAxisColor =  strYaxisColor;
                ServiceData.DataObjectValue.AppGroup =  appGroup;
                // The lists are read through their properties, which return the fields, so this is
                // the same ArrayList object a caller would get from the getter.
                ServiceData.DataObjectValue.AppGroupList =  AppGroupList;
                ServiceData.DataObjectValue.AppGroupMultipleCharts =  AppGroupMultipleCharts;
                ServiceData.DataObjectValue.AppGroupTitle =  appGroupTitle;
                ServiceData.DataObjectValue.AppName =  appName;
                ServiceData.DataObjectValue.AppNameDesc =  appNameDesc;
                ServiceData.DataObjectValue.AppNameDescList =  AppNameDescList;
                ServiceData.DataObjectValue.AppNameList =  AppNameList;
                ServiceData.DataObjectValue.AppNameTitle =  appNameTitle;
                // Public fields such as ArlCreatedDateTime are read directly because they have no
                // property.
                ServiceData.DataObjectValue.ArlCreatedDateTime =  ArlCreatedDateTime;
                ServiceData.DataObjectValue.ArlHosts =  ArlHosts;
                ServiceData.DataObjectValue.ArlUsers =  ArlUsers;
                ServiceData.DataObjectValue.BColorOn =  bColorOn;
                ServiceData.DataObjectValue.BColorOnTools =  bColorOnTools;
                ServiceData.DataObjectValue.BConcurrentUsage =  bConcurrentUsage;
                ServiceData.DataObjectValue.BDenailsChecked =  bDenailsChecked;
                ServiceData.DataObjectValue.BDenailsCheckedTools =  bDenailsCheckedTools;
                ServiceData.DataObjectValue.BDifferences =  bDifferences;
                ServiceData.DataObjectValue.BEnableTimeFrameChecked =  bEnableTimeFrameChecked;
                // In this block, field names differ from payload names: bFeature becomes
                // HoursFeature, and the other Hours flags are renamed the same way.
                ServiceData.DataObjectValue.HoursFeature =  bFeature;
                ServiceData.DataObjectValue.HoursFeatureGroup =  bFeatureGroup;
                ServiceData.DataObjectValue.BFillEffectChecked =  bFillEffectChecked;
                ServiceData.DataObjectValue.BFillEffectCheckedTools =  bFillEffectCheckedTools;
                ServiceData.DataObjectValue.BFirstChartReturn =  bFirstChartReturn;
                ServiceData.DataObjectValue.BFromToChecked =  bFromToChecked;
                ServiceData.DataObjectValue.BHideMaxLicChecked =  bHideMaxLicChecked;
                ServiceData.DataObjectValue.BHideMaxLicCheckedTools =  bHideMaxLicCheckedTools;
                ServiceData.DataObjectValue.BHighlightTodayChecked =  bHighlightTodayChecked;
                ServiceData.DataObjectValue.BHighlightTodayCheckedTools =  bHighlightTodayCheckedTools;
                ServiceData.DataObjectValue.HoursHost =  bHost;
                ServiceData.DataObjectValue.HoursHostGroup =  bHostGroup;
                ServiceData.DataObjectValue.BMonthChecked =  bMonthChecked;
                ServiceData.DataObjectValue.BMoreThanTenThousand =  bMoreThanTenThousand;
                ServiceData.DataObjectValue.BNewChartinNewtabChecked =  bNewChartinNewtabChecked;
                ServiceData.DataObjectValue.BOneDayInterval =  bOneDayInterval;
                ServiceData.DataObjectValue.BorrowedUsed =  borrowedUsed;
                ServiceData.DataObjectValue.BorrowedUsedTools =  borrowedUsedTools;
                ServiceData.DataObjectValue.BPanelExpanded =  bPanelExpanded;
                ServiceData.DataObjectValue.BPlaySoundChecked =  bPlaySoundChecked;
                ServiceData.DataObjectValue.BPresetChecked =  bPresetChecked;
                ServiceData.DataObjectValue.BReturn =  bReturn;
                ServiceData.DataObjectValue.BSecondChartReturn =  bSecondChartReturn;
                ServiceData.DataObjectValue.HoursServer =  bServer;
                ServiceData.DataObjectValue.HoursServerGroup =  bServerGroup;
                ServiceData.DataObjectValue.BShowDataLabels =  bShowDataLabels;
                ServiceData.DataObjectValue.BShowDateTime =  bShowDateTime;
                ServiceData.DataObjectValue.BShowDateTimeTools =  bShowDateTimeTools;
                ServiceData.DataObjectValue.BShowMarkers =  bShowMarkers;
                ServiceData.DataObjectValue.BSuccess =  bSuccess;
                ServiceData.DataObjectValue.HoursUser =  bUser;
                ServiceData.DataObjectValue.HoursUserGroup =  bUserGroup;
                ServiceData.DataObjectValue.BWeekChecked =  bWeekChecked;
                ServiceData.DataObjectValue.FeatureNameDescGroup =  featureNameDescGroup;
                ServiceData.DataObjectValue.FeatureNameGroup =  featureNameGroup;
                // The FS strings go to payload members named ...List, although they are strings.
                ServiceData.DataObjectValue.FSFeatureGroupList =  FSFeatureGroup;
                ServiceData.DataObjectValue.FSServerGroupList =  FSServerGroup;
                ServiceData.DataObjectValue.GroupName =  groupName;
                ServiceData.DataObjectValue.GroupNameList =  groupNameList;
                ServiceData.DataObjectValue.HostGroup =  hostGroup;
                ServiceData.DataObjectValue.HostGroupList =  HostGroupList;
                ServiceData.DataObjectValue.HostGroupTitle =  hostGroupTitle;
                ServiceData.DataObjectValue.HourSelectedList =  hourSelectedList;
                ServiceData.DataObjectValue.HoursUsedCmbSelectedString =  hoursUsedSelectedString;
                // IChaartTypeSelected, an int, and ICurrentChartType, an ArrayList, are separate
                // values despite their similar names.
                ServiceData.DataObjectValue.IChaartTypeSelected =  iChaartTypeSelected;
                ServiceData.DataObjectValue.ICurrentChartType =  ICurrentChartType;
                ServiceData.DataObjectValue.HoursUsedFrom =  iHoursUsedFrom;
                ServiceData.DataObjectValue.HoursUsedTo =  iHoursUsedTo;
                ServiceData.DataObjectValue.IMaxDenial =  iMaxDenial;
                ServiceData.DataObjectValue.IMaxLic =  iMaxLic;
                ServiceData.DataObjectValue.NoOfLicensesValue =  iNoOfLicensesValue;
                ServiceData.DataObjectValue.PanelWidth =  iPanelWidth;
                ServiceData.DataObjectValue.PrecisionValue =  iPrecisionValue;
                ServiceData.DataObjectValue.ITab =  iTab;
                ServiceData.DataObjectValue.ITabCount =  iTabCount;
                ServiceData.DataObjectValue.ObjSender =  objFrmMainObject;
                ServiceData.DataObjectValue.ServerGroup =  serverGroup;
                ServiceData.DataObjectValue.ServerGroupList =  ServerGroupList;
                ServiceData.DataObjectValue.ServerGroupTitle =  serverGroupTitle;
                ServiceData.DataObjectValue.ServerName =  serverName;
                ServiceData.DataObjectValue.ServerNameDesc =  serverNameDesc;
                ServiceData.DataObjectValue.ServerNameDescGroup =  serverNameDescGroup;
                ServiceData.DataObjectValue.ServerNameDescList =  ServerNameDescList;
                ServiceData.DataObjectValue.ServerNameGroup =  serverNameGroup;
                ServiceData.DataObjectValue.ServerNameList =  ServerNameList;
                ServiceData.DataObjectValue.ServerNameTitle =  serverNameTitle;
                // strChartType is sent as ChartType, and TabName goes out further down as
                // SelectedTabName.
                ServiceData.DataObjectValue.ChartType =  strChartType;
                ServiceData.DataObjectValue.StrCmbMultipleInOneText =  strCmbMultipleInOneText;
                // This passes the 200-slot array object itself, and any slots never filled are
                // still null at this point.
                ServiceData.DataObjectValue.strCreatedDateTimeInMove =  strCreatedDateTimeInMove;
                ServiceData.DataObjectValue.HostName =  strHostName;
                ServiceData.DataObjectValue.HostNameTitle =  strHostNameTitle;
                ServiceData.DataObjectValue.StrHourFeatureGroup =  strHourFeatureGroup;
                ServiceData.DataObjectValue.StrHourFeatures =  strHourFeatures;
                ServiceData.DataObjectValue.StrHourHostGroup =  strHourHostGroup;
                ServiceData.DataObjectValue.StrHourHostName =  strHourHostName;
                ServiceData.DataObjectValue.StrHoursChartTitle =  strHoursChartTitle;
                ServiceData.DataObjectValue.StrHourServerGroup =  strHourServerGroup;
                ServiceData.DataObjectValue.StrHourServers =  strHourServers;
                ServiceData.DataObjectValue.StrHourUserGroup =  strHourUserGroup;
                ServiceData.DataObjectValue.StrHourUserName =  strHourUserName;
                ServiceData.DataObjectValue.StrInterval =  strInterval;
                ServiceData.DataObjectValue.MultipleInOne =  strMultipleInOne;
                ServiceData.DataObjectValue.StrPresetValue =  strPresetValue;
                ServiceData.DataObjectValue.UserName =  strUserName;
                ServiceData.DataObjectValue.UserNameTitle =  strUserNameTitle;
                ServiceData.DataObjectValue.SelectedTabName =  TabName;
                ServiceData.DataObjectValue.TimeFrame =  timeFrame;
                ServiceData.DataObjectValue.FromDate = fromDate;
                ServiceData.DataObjectValue.ToDate = toDate;
                ServiceData.DataObjectValue.UserGroup =  userGroup;
                ServiceData.DataObjectValue.UserGroupList =  UserGroupList;
                ServiceData.DataObjectValue.UserGroupTitle =  userGroupTitle;
                // Auto-properties are read by name because they have no named backing field in
                // this class.
                ServiceData.DataObjectValue.ChartClsToCall = ChartClsToCall;
                ServiceData.DataObjectValue.PresetValueSelectedIndex = PresetValueSelectedIndex;
                // The CHours... strings come from the H... fields declared near the end of the
                // class.
                ServiceData.DataObjectValue.CHoursFeatures = CHoursFeatures;
                ServiceData.DataObjectValue.CHoursServers = CHoursServers;
                ServiceData.DataObjectValue.CHoursUser = CHoursUser;
                ServiceData.DataObjectValue.CHoursHost = CHoursHost;
                ServiceData.DataObjectValue.CHoursFeatureGroup = CHoursFeatureGroup;
                ServiceData.DataObjectValue.CHoursServerGroup = CHoursServerGroup;
                ServiceData.DataObjectValue.CHoursUserGroup = CHoursUserGroup;
                ServiceData.DataObjectValue.CHoursHostGroup = CHoursHostGroup;
                ServiceData.DataObjectValue.CHoursServerGroup = CHoursServerGroup;
                ServiceData.DataObjectValue.CHoursUserGroup = CHoursUserGroup;
                ServiceData.DataObjectValue.CHoursHostGroup = CHoursHostGroup;
                // The Des fields are sent as the Dec-suffixed payload members.
                ServiceData.DataObjectValue.CHoursFeaturesDec = CHoursFeaturesDec;
                ServiceData.DataObjectValue.CHoursServersDec = CHoursServersDec;
                ServiceData.DataObjectValue.CHoursUserDec = CHoursUserDec;
                ServiceData.DataObjectValue.CHoursHostDec = CHoursHostDec;
                // The line toggles are read from bMinLine through bSDeviationLine. A new toggle
                // needs a field, a property and an assignment in this block to reach the payload.
                ServiceData.DataObjectValue.MinLine = bMinLine;
                ServiceData.DataObjectValue.MaxLine = bMaxLine;
                ServiceData.DataObjectValue.AvgLine = bAvgLine;
                ServiceData.DataObjectValue.SDeviationLine = bSDeviationLine;
                // HoursItemList and HoursItemDescList are passed as list objects. Nothing here
                // checks that both hold the same number of entries.
                ServiceData.DataObjectValue.HoursItemList = HoursItemList;
                ServiceData.DataObjectValue.HoursItemDescList = HoursItemDescList;
                // WeekDays is the last value copied. A member added to this class reaches the
                // payload only if a matching assignment is added to this block.
                ServiceData.DataObjectValue.WeekDays = WeekDays;
            }
            catch
            {

            }
            // Returns the instance that was passed in, not a copy, so the caller's reference and
            // the return value are the same object. After a caught exception it is still returned,
            // possibly only partly filled.
            return ServiceData;
        }
    }
}

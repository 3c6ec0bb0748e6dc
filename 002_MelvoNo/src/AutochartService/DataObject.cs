namespace MelvoNo.AutochartService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DataObject {
        
        private object[] arlCreatedDateTimeField;
        
        private string fSFeatureGroupField;
        
        private string fSServerGroupField;
        
        private string hFeatureGroupField;
        
        private string hFeaturesField;
        
        private string hFeaturesDesField;
        
        private string hHostField;
        
        private string hHostDesField;
        
        private string hHostGroupField;
        
        private object[] hItemDescListField;
        
        private object[] hItemListField;
        
        private string hServerGroupField;
        
        private string hServersField;
        
        private string hServersDesField;
        
        private string hUserField;
        
        private string hUserDesField;
        
        private string hUserGroupField;
        
        private object[] iCurrentChartTypeField;
        
        private string tabNameField;
        
        private string chartClsToCallk__BackingFieldField;
        
        private int presetValueSelectedIndexk__BackingFieldField;
        
        private string appGroupField;
        
        private object[] appGroupListField;
        
        private object[] appGroupMultipleChartsField;
        
        private string appGroupTitleField;
        
        private string appNameField;
        
        private string appNameDescField;
        
        private object[] appNameDescListField;
        
        private object[] appNameListField;
        
        private string appNameTitleField;
        
        private object[] arlHostsField;
        
        private object[] arlUsersField;
        
        private bool bAvgLineField;
        
        private bool bColorOnField;
        
        private bool bColorOnToolsField;
        
        private bool bConcurrentUsageField;
        
        private bool bDenailsCheckedField;
        
        private bool bDenailsCheckedToolsField;
        
        private bool bDifferencesField;
        
        private bool bEnableTimeFrameCheckedField;
        
        private bool bFeatureField;
        
        private bool bFeatureGroupField;
        
        private bool bFillEffectCheckedField;
        
        private bool bFillEffectCheckedToolsField;
        
        private bool bFirstChartReturnField;
        
        private bool bFromToCheckedField;
        
        private bool bHideMaxLicCheckedField;
        
        private bool bHideMaxLicCheckedToolsField;
        
        private bool bHighlightTodayCheckedField;
        
        private bool bHighlightTodayCheckedToolsField;
        
        private bool bHostField;
        
        private bool bHostGroupField;
        
        private bool bMaxLineField;
        
        private bool bMinLineField;
        
        private bool bMonthCheckedField;
        
        private bool bMoreThanTenThousandField;
        
        private bool bNewChartinNewtabCheckedField;
        
        private bool bOneDayIntervalField;
        
        private bool bPanelExpandedField;
        
        private bool bPlaySoundCheckedField;
        
        private bool bPresetCheckedField;
        
        private bool bReturnField;
        
        private bool bSDeviationLineField;
        
        private bool bSecondChartReturnField;
        
        private bool bServerField;
        
        private bool bServerGroupField;
        
        private bool bShowDataLabelsField;
        
        private bool bShowDateTimeField;
        
        private bool bShowDateTimeToolsField;
        
        private bool bShowMarkersField;
        
        private bool bSuccessField;
        
        private bool bUserField;
        
        private bool bUserGroupField;
        
        private bool bWeekCheckedField;
        
        private bool borrowedUsedField;
        
        private bool borrowedUsedToolsField;
        
        private string featureNameDescGroupField;
        
        private string featureNameGroupField;
        
        private System.DateTime fromDateField;
        
        private string groupNameField;
        
        private string groupNameListField;
        
        private string hostGroupField;
        
        private object[] hostGroupListField;
        
        private string hostGroupTitleField;
        
        private string hourSelectedListField;
        
        private string hoursUsedSelectedStringField;
        
        private ArrayOfKeyValueOfanyTypeanyTypeKeyValueOfanyTypeanyType[] hshTableField;
        
        private int iAvgGroupingField;
        
        private int iChaartTypeSelectedField;
        
        private int iHoursUsedFromField;
        
        private int iHoursUsedToField;
        
        private int iMaxDenialField;
        
        private int iMaxLicField;
        
        private int iNoOfLicensesValueField;
        
        private int iPanelWidthField;
        
        private int iPrecisionValueField;
        
        private int iTabField;
        
        private int iTabCountField;
        
        private object objFrmMainObjectField;
        
        private string serverGroupField;
        
        private object[] serverGroupListField;
        
        private string serverGroupTitleField;
        
        private string serverNameField;
        
        private string serverNameDescField;
        
        private string serverNameDescGroupField;
        
        private object[] serverNameDescListField;
        
        private string serverNameGroupField;
        
        private object[] serverNameListField;
        
        private string serverNameTitleField;
        
        private string strChartTypeField;
        
        private string strCmbMultipleInOneTextField;
        
        private string[] strCreatedDateTimeInMoveField;
        
        private string strHostNameField;
        
        private string strHostNameTitleField;
        
        private string strHourFeatureGroupField;
        
        private string strHourFeaturesField;
        
        private string strHourHostGroupField;
        
        private string strHourHostNameField;
        
        private string strHourServerGroupField;
        
        private string strHourServersField;
        
        private string strHourUserGroupField;
        
        private string strHourUserNameField;
        
        private string strHoursChartTitleField;
        
        private string strIntervalField;
        
        private string strMultipleInOneField;
        
        private string strPresetValueField;
        
        private string strUserNameField;
        
        private string strUserNameTitleField;
        
        private string strWeekdaysField;
        
        private string timeFrameField;
        
        private System.DateTime toDateField;
        
        private string userGroupField;
        
        private object[] userGroupListField;
        
        private string userGroupTitleField;
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] ArlCreatedDateTime {
            get {
                return this.arlCreatedDateTimeField;
            }
            set {
                this.arlCreatedDateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FSFeatureGroup {
            get {
                return this.fSFeatureGroupField;
            }
            set {
                this.fSFeatureGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FSServerGroup {
            get {
                return this.fSServerGroupField;
            }
            set {
                this.fSServerGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HFeatureGroup {
            get {
                return this.hFeatureGroupField;
            }
            set {
                this.hFeatureGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HFeatures {
            get {
                return this.hFeaturesField;
            }
            set {
                this.hFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HFeaturesDes {
            get {
                return this.hFeaturesDesField;
            }
            set {
                this.hFeaturesDesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HHost {
            get {
                return this.hHostField;
            }
            set {
                this.hHostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HHostDes {
            get {
                return this.hHostDesField;
            }
            set {
                this.hHostDesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HHostGroup {
            get {
                return this.hHostGroupField;
            }
            set {
                this.hHostGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] HItemDescList {
            get {
                return this.hItemDescListField;
            }
            set {
                this.hItemDescListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] HItemList {
            get {
                return this.hItemListField;
            }
            set {
                this.hItemListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HServerGroup {
            get {
                return this.hServerGroupField;
            }
            set {
                this.hServerGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HServers {
            get {
                return this.hServersField;
            }
            set {
                this.hServersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HServersDes {
            get {
                return this.hServersDesField;
            }
            set {
                this.hServersDesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HUser {
            get {
                return this.hUserField;
            }
            set {
                this.hUserField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HUserDes {
            get {
                return this.hUserDesField;
            }
            set {
                this.hUserDesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HUserGroup {
            get {
                return this.hUserGroupField;
            }
            set {
                this.hUserGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] ICurrentChartType {
            get {
                return this.iCurrentChartTypeField;
            }
            set {
                this.iCurrentChartTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TabName {
            get {
                return this.tabNameField;
            }
            set {
                this.tabNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<ChartClsToCall>k__BackingField", IsNullable=true)]
        public string ChartClsToCallk__BackingField {
            get {
                return this.chartClsToCallk__BackingFieldField;
            }
            set {
                this.chartClsToCallk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<PresetValueSelectedIndex>k__BackingField")]
        public int PresetValueSelectedIndexk__BackingField {
            get {
                return this.presetValueSelectedIndexk__BackingFieldField;
            }
            set {
                this.presetValueSelectedIndexk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string appGroup {
            get {
                return this.appGroupField;
            }
            set {
                this.appGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] appGroupList {
            get {
                return this.appGroupListField;
            }
            set {
                this.appGroupListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] appGroupMultipleCharts {
            get {
                return this.appGroupMultipleChartsField;
            }
            set {
                this.appGroupMultipleChartsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string appGroupTitle {
            get {
                return this.appGroupTitleField;
            }
            set {
                this.appGroupTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string appName {
            get {
                return this.appNameField;
            }
            set {
                this.appNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string appNameDesc {
            get {
                return this.appNameDescField;
            }
            set {
                this.appNameDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] appNameDescList {
            get {
                return this.appNameDescListField;
            }
            set {
                this.appNameDescListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] appNameList {
            get {
                return this.appNameListField;
            }
            set {
                this.appNameListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string appNameTitle {
            get {
                return this.appNameTitleField;
            }
            set {
                this.appNameTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] arlHosts {
            get {
                return this.arlHostsField;
            }
            set {
                this.arlHostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] arlUsers {
            get {
                return this.arlUsersField;
            }
            set {
                this.arlUsersField = value;
            }
        }
        
        public bool bAvgLine {
            get {
                return this.bAvgLineField;
            }
            set {
                this.bAvgLineField = value;
            }
        }
        
        public bool bColorOn {
            get {
                return this.bColorOnField;
            }
            set {
                this.bColorOnField = value;
            }
        }
        
        public bool bColorOnTools {
            get {
                return this.bColorOnToolsField;
            }
            set {
                this.bColorOnToolsField = value;
            }
        }
        
        public bool bConcurrentUsage {
            get {
                return this.bConcurrentUsageField;
            }
            set {
                this.bConcurrentUsageField = value;
            }
        }
        
        public bool bDenailsChecked {
            get {
                return this.bDenailsCheckedField;
            }
            set {
                this.bDenailsCheckedField = value;
            }
        }
        
        public bool bDenailsCheckedTools {
            get {
                return this.bDenailsCheckedToolsField;
            }
            set {
                this.bDenailsCheckedToolsField = value;
            }
        }
        
        public bool bDifferences {
            get {
                return this.bDifferencesField;
            }
            set {
                this.bDifferencesField = value;
            }
        }
        
        public bool bEnableTimeFrameChecked {
            get {
                return this.bEnableTimeFrameCheckedField;
            }
            set {
                this.bEnableTimeFrameCheckedField = value;
            }
        }
        
        public bool bFeature {
            get {
                return this.bFeatureField;
            }
            set {
                this.bFeatureField = value;
            }
        }
        
        public bool bFeatureGroup {
            get {
                return this.bFeatureGroupField;
            }
            set {
                this.bFeatureGroupField = value;
            }
        }
        
        public bool bFillEffectChecked {
            get {
                return this.bFillEffectCheckedField;
            }
            set {
                this.bFillEffectCheckedField = value;
            }
        }
        
        public bool bFillEffectCheckedTools {
            get {
                return this.bFillEffectCheckedToolsField;
            }
            set {
                this.bFillEffectCheckedToolsField = value;
            }
        }
        
        public bool bFirstChartReturn {
            get {
                return this.bFirstChartReturnField;
            }
            set {
                this.bFirstChartReturnField = value;
            }
        }
        
        public bool bFromToChecked {
            get {
                return this.bFromToCheckedField;
            }
            set {
                this.bFromToCheckedField = value;
            }
        }
        
        public bool bHideMaxLicChecked {
            get {
                return this.bHideMaxLicCheckedField;
            }
            set {
                this.bHideMaxLicCheckedField = value;
            }
        }
        
        public bool bHideMaxLicCheckedTools {
            get {
                return this.bHideMaxLicCheckedToolsField;
            }
            set {
                this.bHideMaxLicCheckedToolsField = value;
            }
        }
        
        public bool bHighlightTodayChecked {
            get {
                return this.bHighlightTodayCheckedField;
            }
            set {
                this.bHighlightTodayCheckedField = value;
            }
        }
        
        public bool bHighlightTodayCheckedTools {
            get {
                return this.bHighlightTodayCheckedToolsField;
            }
            set {
                this.bHighlightTodayCheckedToolsField = value;
            }
        }
        
        public bool bHost {
            get {
                return this.bHostField;
            }
            set {
                this.bHostField = value;
            }
        }
        
        public bool bHostGroup {
            get {
                return this.bHostGroupField;
            }
            set {
                this.bHostGroupField = value;
            }
        }
        
        public bool bMaxLine {
            get {
                return this.bMaxLineField;
            }
            set {
                this.bMaxLineField = value;
            }
        }
        
        public bool bMinLine {
            get {
                return this.bMinLineField;
            }
            set {
                this.bMinLineField = value;
            }
        }
        
        public bool bMonthChecked {
            get {
                return this.bMonthCheckedField;
            }
            set {
                this.bMonthCheckedField = value;
            }
        }
        
        public bool bMoreThanTenThousand {
            get {
                return this.bMoreThanTenThousandField;
            }
            set {
                this.bMoreThanTenThousandField = value;
            }
        }
        
        public bool bNewChartinNewtabChecked {
            get {
                return this.bNewChartinNewtabCheckedField;
            }
            set {
                this.bNewChartinNewtabCheckedField = value;
            }
        }
        
        public bool bOneDayInterval {
            get {
                return this.bOneDayIntervalField;
            }
            set {
                this.bOneDayIntervalField = value;
            }
        }
        
        public bool bPanelExpanded {
            get {
                return this.bPanelExpandedField;
            }
            set {
                this.bPanelExpandedField = value;
            }
        }
        
        public bool bPlaySoundChecked {
            get {
                return this.bPlaySoundCheckedField;
            }
            set {
                this.bPlaySoundCheckedField = value;
            }
        }
        
        public bool bPresetChecked {
            get {
                return this.bPresetCheckedField;
            }
            set {
                this.bPresetCheckedField = value;
            }
        }
        
        public bool bReturn {
            get {
                return this.bReturnField;
            }
            set {
                this.bReturnField = value;
            }
        }
        
        public bool bSDeviationLine {
            get {
                return this.bSDeviationLineField;
            }
            set {
                this.bSDeviationLineField = value;
            }
        }
        
        public bool bSecondChartReturn {
            get {
                return this.bSecondChartReturnField;
            }
            set {
                this.bSecondChartReturnField = value;
            }
        }
        
        public bool bServer {
            get {
                return this.bServerField;
            }
            set {
                this.bServerField = value;
            }
        }
        
        public bool bServerGroup {
            get {
                return this.bServerGroupField;
            }
            set {
                this.bServerGroupField = value;
            }
        }
        
        public bool bShowDataLabels {
            get {
                return this.bShowDataLabelsField;
            }
            set {
                this.bShowDataLabelsField = value;
            }
        }
        
        public bool bShowDateTime {
            get {
                return this.bShowDateTimeField;
            }
            set {
                this.bShowDateTimeField = value;
            }
        }
        
        public bool bShowDateTimeTools {
            get {
                return this.bShowDateTimeToolsField;
            }
            set {
                this.bShowDateTimeToolsField = value;
            }
        }
        
        public bool bShowMarkers {
            get {
                return this.bShowMarkersField;
            }
            set {
                this.bShowMarkersField = value;
            }
        }
        
        public bool bSuccess {
            get {
                return this.bSuccessField;
            }
            set {
                this.bSuccessField = value;
            }
        }
        
        public bool bUser {
            get {
                return this.bUserField;
            }
            set {
                this.bUserField = value;
            }
        }
        
        public bool bUserGroup {
            get {
                return this.bUserGroupField;
            }
            set {
                this.bUserGroupField = value;
            }
        }
        
        public bool bWeekChecked {
            get {
                return this.bWeekCheckedField;
            }
            set {
                this.bWeekCheckedField = value;
            }
        }
        
        public bool borrowedUsed {
            get {
                return this.borrowedUsedField;
            }
            set {
                this.borrowedUsedField = value;
            }
        }
        
        public bool borrowedUsedTools {
            get {
                return this.borrowedUsedToolsField;
            }
            set {
                this.borrowedUsedToolsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string featureNameDescGroup {
            get {
                return this.featureNameDescGroupField;
            }
            set {
                this.featureNameDescGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string featureNameGroup {
            get {
                return this.featureNameGroupField;
            }
            set {
                this.featureNameGroupField = value;
            }
        }
        
        public System.DateTime fromDate {
            get {
                return this.fromDateField;
            }
            set {
                this.fromDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string groupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string groupNameList {
            get {
                return this.groupNameListField;
            }
            set {
                this.groupNameListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string hostGroup {
            get {
                return this.hostGroupField;
            }
            set {
                this.hostGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] hostGroupList {
            get {
                return this.hostGroupListField;
            }
            set {
                this.hostGroupListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string hostGroupTitle {
            get {
                return this.hostGroupTitleField;
            }
            set {
                this.hostGroupTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string hourSelectedList {
            get {
                return this.hourSelectedListField;
            }
            set {
                this.hourSelectedListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string hoursUsedSelectedString {
            get {
                return this.hoursUsedSelectedStringField;
            }
            set {
                this.hoursUsedSelectedStringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyValueOfanyTypeanyType", Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays", IsNullable=false)]
        public ArrayOfKeyValueOfanyTypeanyTypeKeyValueOfanyTypeanyType[] hshTable {
            get {
                return this.hshTableField;
            }
            set {
                this.hshTableField = value;
            }
        }
        
        public int iAvgGrouping {
            get {
                return this.iAvgGroupingField;
            }
            set {
                this.iAvgGroupingField = value;
            }
        }
        
        public int iChaartTypeSelected {
            get {
                return this.iChaartTypeSelectedField;
            }
            set {
                this.iChaartTypeSelectedField = value;
            }
        }
        
        public int iHoursUsedFrom {
            get {
                return this.iHoursUsedFromField;
            }
            set {
                this.iHoursUsedFromField = value;
            }
        }
        
        public int iHoursUsedTo {
            get {
                return this.iHoursUsedToField;
            }
            set {
                this.iHoursUsedToField = value;
            }
        }
        
        public int iMaxDenial {
            get {
                return this.iMaxDenialField;
            }
            set {
                this.iMaxDenialField = value;
            }
        }
        
        public int iMaxLic {
            get {
                return this.iMaxLicField;
            }
            set {
                this.iMaxLicField = value;
            }
        }
        
        public int iNoOfLicensesValue {
            get {
                return this.iNoOfLicensesValueField;
            }
            set {
                this.iNoOfLicensesValueField = value;
            }
        }
        
        public int iPanelWidth {
            get {
                return this.iPanelWidthField;
            }
            set {
                this.iPanelWidthField = value;
            }
        }
        
        public int iPrecisionValue {
            get {
                return this.iPrecisionValueField;
            }
            set {
                this.iPrecisionValueField = value;
            }
        }
        
        public int iTab {
            get {
                return this.iTabField;
            }
            set {
                this.iTabField = value;
            }
        }
        
        public int iTabCount {
            get {
                return this.iTabCountField;
            }
            set {
                this.iTabCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object objFrmMainObject {
            get {
                return this.objFrmMainObjectField;
            }
            set {
                this.objFrmMainObjectField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string serverGroup {
            get {
                return this.serverGroupField;
            }
            set {
                this.serverGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] serverGroupList {
            get {
                return this.serverGroupListField;
            }
            set {
                this.serverGroupListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string serverGroupTitle {
            get {
                return this.serverGroupTitleField;
            }
            set {
                this.serverGroupTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string serverName {
            get {
                return this.serverNameField;
            }
            set {
                this.serverNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string serverNameDesc {
            get {
                return this.serverNameDescField;
            }
            set {
                this.serverNameDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string serverNameDescGroup {
            get {
                return this.serverNameDescGroupField;
            }
            set {
                this.serverNameDescGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] serverNameDescList {
            get {
                return this.serverNameDescListField;
            }
            set {
                this.serverNameDescListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string serverNameGroup {
            get {
                return this.serverNameGroupField;
            }
            set {
                this.serverNameGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] serverNameList {
            get {
                return this.serverNameListField;
            }
            set {
                this.serverNameListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string serverNameTitle {
            get {
                return this.serverNameTitleField;
            }
            set {
                this.serverNameTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strChartType {
            get {
                return this.strChartTypeField;
            }
            set {
                this.strChartTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strCmbMultipleInOneText {
            get {
                return this.strCmbMultipleInOneTextField;
            }
            set {
                this.strCmbMultipleInOneTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public string[] strCreatedDateTimeInMove {
            get {
                return this.strCreatedDateTimeInMoveField;
            }
            set {
                this.strCreatedDateTimeInMoveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strHostName {
            get {
                return this.strHostNameField;
            }
            set {
                this.strHostNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strHostNameTitle {
            get {
                return this.strHostNameTitleField;
            }
            set {
                this.strHostNameTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strHourFeatureGroup {
            get {
                return this.strHourFeatureGroupField;
            }
            set {
                this.strHourFeatureGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strHourFeatures {
            get {
                return this.strHourFeaturesField;
            }
            set {
                this.strHourFeaturesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strHourHostGroup {
            get {
                return this.strHourHostGroupField;
            }
            set {
                this.strHourHostGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strHourHostName {
            get {
                return this.strHourHostNameField;
            }
            set {
                this.strHourHostNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strHourServerGroup {
            get {
                return this.strHourServerGroupField;
            }
            set {
                this.strHourServerGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strHourServers {
            get {
                return this.strHourServersField;
            }
            set {
                this.strHourServersField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strHourUserGroup {
            get {
                return this.strHourUserGroupField;
            }
            set {
                this.strHourUserGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strHourUserName {
            get {
                return this.strHourUserNameField;
            }
            set {
                this.strHourUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strHoursChartTitle {
            get {
                return this.strHoursChartTitleField;
            }
            set {
                this.strHoursChartTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strInterval {
            get {
                return this.strIntervalField;
            }
            set {
                this.strIntervalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strMultipleInOne {
            get {
                return this.strMultipleInOneField;
            }
            set {
                this.strMultipleInOneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strPresetValue {
            get {
                return this.strPresetValueField;
            }
            set {
                this.strPresetValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strUserName {
            get {
                return this.strUserNameField;
            }
            set {
                this.strUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strUserNameTitle {
            get {
                return this.strUserNameTitleField;
            }
            set {
                this.strUserNameTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string strWeekdays {
            get {
                return this.strWeekdaysField;
            }
            set {
                this.strWeekdaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string timeFrame {
            get {
                return this.timeFrameField;
            }
            set {
                this.timeFrameField = value;
            }
        }
        
        public System.DateTime toDate {
            get {
                return this.toDateField;
            }
            set {
                this.toDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userGroup {
            get {
                return this.userGroupField;
            }
            set {
                this.userGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] userGroupList {
            get {
                return this.userGroupListField;
            }
            set {
                this.userGroupListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string userGroupTitle {
            get {
                return this.userGroupTitleField;
            }
            set {
                this.userGroupTitleField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
    public class ArrayOfKeyValueOfanyTypeanyTypeKeyValueOfanyTypeanyType {
        
        private object keyField;
        
        private object valueField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public object Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}

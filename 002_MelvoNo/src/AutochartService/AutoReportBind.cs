namespace MelvoNo.AutochartService {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public partial class AutoReportBind {
        
        private string appGroupField;
        
        private string appGroupTitleField;
        
        private string appNameField;
        
        private string appNameDescField;
        
        private string appNameTitleField;
        
        private int avgGroupingField;
        
        private bool avgGroupingFieldSpecified;
        
        private bool avgLineField;
        
        private bool avgLineFieldSpecified;
        
        private bool bColorOnField;
        
        private bool bColorOnFieldSpecified;
        
        private bool bConcurrentUsageField;
        
        private bool bConcurrentUsageFieldSpecified;
        
        private bool bDenailsCheckedField;
        
        private bool bDenailsCheckedFieldSpecified;
        
        private bool bDifferencesField;
        
        private bool bDifferencesFieldSpecified;
        
        private bool bEnableTimeFrameCheckedField;
        
        private bool bEnableTimeFrameCheckedFieldSpecified;
        
        private bool bFillEffectCheckedField;
        
        private bool bFillEffectCheckedFieldSpecified;
        
        private bool bFirstChartReturnField;
        
        private bool bFirstChartReturnFieldSpecified;
        
        private bool bFromToCheckedField;
        
        private bool bFromToCheckedFieldSpecified;
        
        private bool bHighlightTodayCheckedField;
        
        private bool bHighlightTodayCheckedFieldSpecified;
        
        private bool bMonthCheckedField;
        
        private bool bMonthCheckedFieldSpecified;
        
        private bool bOneDayIntervalField;
        
        private bool bOneDayIntervalFieldSpecified;
        
        private bool bPlaySoundCheckedField;
        
        private bool bPlaySoundCheckedFieldSpecified;
        
        private bool bShowDateTimeField;
        
        private bool bShowDateTimeFieldSpecified;
        
        private bool bSuccessField;
        
        private bool bSuccessFieldSpecified;
        
        private bool bWeekCheckedField;
        
        private bool bWeekCheckedFieldSpecified;
        
        private bool borrowedUsedField;
        
        private bool borrowedUsedFieldSpecified;
        
        private string cHoursFeatureGroupField;
        
        private string cHoursFeaturesField;
        
        private string cHoursFeaturesDecField;
        
        private string cHoursHostField;
        
        private string cHoursHostDecField;
        
        private string cHoursHostGroupField;
        
        private string cHoursServerGroupField;
        
        private string cHoursServersField;
        
        private string cHoursServersDecField;
        
        private string cHoursUserField;
        
        private string cHoursUserDecField;
        
        private string cHoursUserGroupField;
        
        private string chartClsToCallField;
        
        private string chartTypeField;
        
        private string fSFeatureGroupListField;
        
        private string fSServerGroupListField;
        
        private string featureNameDescGroupField;
        
        private string featureNameGroupField;
        
        private string groupNameField;
        
        private string groupNameListField;
        
        private string hostGroupField;
        
        private string hostGroupTitleField;
        
        private string hostNameField;
        
        private string hostNameTitleField;
        
        private string hourSelectedListField;
        
        private bool hoursFeatureField;
        
        private bool hoursFeatureFieldSpecified;
        
        private bool hoursFeatureGroupField;
        
        private bool hoursFeatureGroupFieldSpecified;
        
        private bool hoursHostField;
        
        private bool hoursHostFieldSpecified;
        
        private bool hoursHostGroupField;
        
        private bool hoursHostGroupFieldSpecified;
        
        private bool hoursServerField;
        
        private bool hoursServerFieldSpecified;
        
        private bool hoursServerGroupField;
        
        private bool hoursServerGroupFieldSpecified;
        
        private string hoursUsedCmbSelectedStringField;
        
        private bool hoursUserField;
        
        private bool hoursUserFieldSpecified;
        
        private bool hoursUserGroupField;
        
        private bool hoursUserGroupFieldSpecified;
        
        private int iChaartTypeSelectedField;
        
        private bool iChaartTypeSelectedFieldSpecified;
        
        private bool maxLineField;
        
        private bool maxLineFieldSpecified;
        
        private bool minLineField;
        
        private bool minLineFieldSpecified;
        
        private string multipleInOneField;
        
        private int panelWidthField;
        
        private bool panelWidthFieldSpecified;
        
        private bool sDeviationLineField;
        
        private bool sDeviationLineFieldSpecified;
        
        private string selectedTabNameField;
        
        private string serverGroupField;
        
        private string serverGroupTitleField;
        
        private string serverNameField;
        
        private string serverNameDescField;
        
        private string serverNameDescGroupField;
        
        private string serverNameGroupField;
        
        private string serverNameTitleField;
        
        private string strCmbMultipleInOneTextField;
        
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
        
        private string strPresetValueField;
        
        private string timeFrameField;
        
        private string userGroupField;
        
        private string userGroupTitleField;
        
        private string userNameField;
        
        private string userNameTitleField;
        
        private string weekDaysField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AppGroup {
            get {
                return this.appGroupField;
            }
            set {
                this.appGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AppGroupTitle {
            get {
                return this.appGroupTitleField;
            }
            set {
                this.appGroupTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AppName {
            get {
                return this.appNameField;
            }
            set {
                this.appNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AppNameDesc {
            get {
                return this.appNameDescField;
            }
            set {
                this.appNameDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string AppNameTitle {
            get {
                return this.appNameTitleField;
            }
            set {
                this.appNameTitleField = value;
            }
        }
        
        /// <remarks/>
        public int AvgGrouping {
            get {
                return this.avgGroupingField;
            }
            set {
                this.avgGroupingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvgGroupingSpecified {
            get {
                return this.avgGroupingFieldSpecified;
            }
            set {
                this.avgGroupingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool AvgLine {
            get {
                return this.avgLineField;
            }
            set {
                this.avgLineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AvgLineSpecified {
            get {
                return this.avgLineFieldSpecified;
            }
            set {
                this.avgLineFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BColorOn {
            get {
                return this.bColorOnField;
            }
            set {
                this.bColorOnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BColorOnSpecified {
            get {
                return this.bColorOnFieldSpecified;
            }
            set {
                this.bColorOnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BConcurrentUsage {
            get {
                return this.bConcurrentUsageField;
            }
            set {
                this.bConcurrentUsageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BConcurrentUsageSpecified {
            get {
                return this.bConcurrentUsageFieldSpecified;
            }
            set {
                this.bConcurrentUsageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BDenailsChecked {
            get {
                return this.bDenailsCheckedField;
            }
            set {
                this.bDenailsCheckedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BDenailsCheckedSpecified {
            get {
                return this.bDenailsCheckedFieldSpecified;
            }
            set {
                this.bDenailsCheckedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BDifferences {
            get {
                return this.bDifferencesField;
            }
            set {
                this.bDifferencesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BDifferencesSpecified {
            get {
                return this.bDifferencesFieldSpecified;
            }
            set {
                this.bDifferencesFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BEnableTimeFrameChecked {
            get {
                return this.bEnableTimeFrameCheckedField;
            }
            set {
                this.bEnableTimeFrameCheckedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BEnableTimeFrameCheckedSpecified {
            get {
                return this.bEnableTimeFrameCheckedFieldSpecified;
            }
            set {
                this.bEnableTimeFrameCheckedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BFillEffectChecked {
            get {
                return this.bFillEffectCheckedField;
            }
            set {
                this.bFillEffectCheckedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BFillEffectCheckedSpecified {
            get {
                return this.bFillEffectCheckedFieldSpecified;
            }
            set {
                this.bFillEffectCheckedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BFirstChartReturn {
            get {
                return this.bFirstChartReturnField;
            }
            set {
                this.bFirstChartReturnField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BFirstChartReturnSpecified {
            get {
                return this.bFirstChartReturnFieldSpecified;
            }
            set {
                this.bFirstChartReturnFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BFromToChecked {
            get {
                return this.bFromToCheckedField;
            }
            set {
                this.bFromToCheckedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BFromToCheckedSpecified {
            get {
                return this.bFromToCheckedFieldSpecified;
            }
            set {
                this.bFromToCheckedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BHighlightTodayChecked {
            get {
                return this.bHighlightTodayCheckedField;
            }
            set {
                this.bHighlightTodayCheckedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BHighlightTodayCheckedSpecified {
            get {
                return this.bHighlightTodayCheckedFieldSpecified;
            }
            set {
                this.bHighlightTodayCheckedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BMonthChecked {
            get {
                return this.bMonthCheckedField;
            }
            set {
                this.bMonthCheckedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BMonthCheckedSpecified {
            get {
                return this.bMonthCheckedFieldSpecified;
            }
            set {
                this.bMonthCheckedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BOneDayInterval {
            get {
                return this.bOneDayIntervalField;
            }
            set {
                this.bOneDayIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BOneDayIntervalSpecified {
            get {
                return this.bOneDayIntervalFieldSpecified;
            }
            set {
                this.bOneDayIntervalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BPlaySoundChecked {
            get {
                return this.bPlaySoundCheckedField;
            }
            set {
                this.bPlaySoundCheckedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BPlaySoundCheckedSpecified {
            get {
                return this.bPlaySoundCheckedFieldSpecified;
            }
            set {
                this.bPlaySoundCheckedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BShowDateTime {
            get {
                return this.bShowDateTimeField;
            }
            set {
                this.bShowDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BShowDateTimeSpecified {
            get {
                return this.bShowDateTimeFieldSpecified;
            }
            set {
                this.bShowDateTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BSuccess {
            get {
                return this.bSuccessField;
            }
            set {
                this.bSuccessField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BSuccessSpecified {
            get {
                return this.bSuccessFieldSpecified;
            }
            set {
                this.bSuccessFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BWeekChecked {
            get {
                return this.bWeekCheckedField;
            }
            set {
                this.bWeekCheckedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BWeekCheckedSpecified {
            get {
                return this.bWeekCheckedFieldSpecified;
            }
            set {
                this.bWeekCheckedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool BorrowedUsed {
            get {
                return this.borrowedUsedField;
            }
            set {
                this.borrowedUsedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BorrowedUsedSpecified {
            get {
                return this.borrowedUsedFieldSpecified;
            }
            set {
                this.borrowedUsedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursFeatureGroup {
            get {
                return this.cHoursFeatureGroupField;
            }
            set {
                this.cHoursFeatureGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursFeatures {
            get {
                return this.cHoursFeaturesField;
            }
            set {
                this.cHoursFeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursFeaturesDec {
            get {
                return this.cHoursFeaturesDecField;
            }
            set {
                this.cHoursFeaturesDecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursHost {
            get {
                return this.cHoursHostField;
            }
            set {
                this.cHoursHostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursHostDec {
            get {
                return this.cHoursHostDecField;
            }
            set {
                this.cHoursHostDecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursHostGroup {
            get {
                return this.cHoursHostGroupField;
            }
            set {
                this.cHoursHostGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursServerGroup {
            get {
                return this.cHoursServerGroupField;
            }
            set {
                this.cHoursServerGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursServers {
            get {
                return this.cHoursServersField;
            }
            set {
                this.cHoursServersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursServersDec {
            get {
                return this.cHoursServersDecField;
            }
            set {
                this.cHoursServersDecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursUser {
            get {
                return this.cHoursUserField;
            }
            set {
                this.cHoursUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursUserDec {
            get {
                return this.cHoursUserDecField;
            }
            set {
                this.cHoursUserDecField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string CHoursUserGroup {
            get {
                return this.cHoursUserGroupField;
            }
            set {
                this.cHoursUserGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ChartClsToCall {
            get {
                return this.chartClsToCallField;
            }
            set {
                this.chartClsToCallField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ChartType {
            get {
                return this.chartTypeField;
            }
            set {
                this.chartTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FSFeatureGroupList {
            get {
                return this.fSFeatureGroupListField;
            }
            set {
                this.fSFeatureGroupListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FSServerGroupList {
            get {
                return this.fSServerGroupListField;
            }
            set {
                this.fSServerGroupListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FeatureNameDescGroup {
            get {
                return this.featureNameDescGroupField;
            }
            set {
                this.featureNameDescGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string FeatureNameGroup {
            get {
                return this.featureNameGroupField;
            }
            set {
                this.featureNameGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GroupName {
            get {
                return this.groupNameField;
            }
            set {
                this.groupNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string GroupNameList {
            get {
                return this.groupNameListField;
            }
            set {
                this.groupNameListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HostGroup {
            get {
                return this.hostGroupField;
            }
            set {
                this.hostGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HostGroupTitle {
            get {
                return this.hostGroupTitleField;
            }
            set {
                this.hostGroupTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HostName {
            get {
                return this.hostNameField;
            }
            set {
                this.hostNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HostNameTitle {
            get {
                return this.hostNameTitleField;
            }
            set {
                this.hostNameTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HourSelectedList {
            get {
                return this.hourSelectedListField;
            }
            set {
                this.hourSelectedListField = value;
            }
        }
        
        /// <remarks/>
        public bool HoursFeature {
            get {
                return this.hoursFeatureField;
            }
            set {
                this.hoursFeatureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoursFeatureSpecified {
            get {
                return this.hoursFeatureFieldSpecified;
            }
            set {
                this.hoursFeatureFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HoursFeatureGroup {
            get {
                return this.hoursFeatureGroupField;
            }
            set {
                this.hoursFeatureGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoursFeatureGroupSpecified {
            get {
                return this.hoursFeatureGroupFieldSpecified;
            }
            set {
                this.hoursFeatureGroupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HoursHost {
            get {
                return this.hoursHostField;
            }
            set {
                this.hoursHostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoursHostSpecified {
            get {
                return this.hoursHostFieldSpecified;
            }
            set {
                this.hoursHostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HoursHostGroup {
            get {
                return this.hoursHostGroupField;
            }
            set {
                this.hoursHostGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoursHostGroupSpecified {
            get {
                return this.hoursHostGroupFieldSpecified;
            }
            set {
                this.hoursHostGroupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HoursServer {
            get {
                return this.hoursServerField;
            }
            set {
                this.hoursServerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoursServerSpecified {
            get {
                return this.hoursServerFieldSpecified;
            }
            set {
                this.hoursServerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HoursServerGroup {
            get {
                return this.hoursServerGroupField;
            }
            set {
                this.hoursServerGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoursServerGroupSpecified {
            get {
                return this.hoursServerGroupFieldSpecified;
            }
            set {
                this.hoursServerGroupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HoursUsedCmbSelectedString {
            get {
                return this.hoursUsedCmbSelectedStringField;
            }
            set {
                this.hoursUsedCmbSelectedStringField = value;
            }
        }
        
        /// <remarks/>
        public bool HoursUser {
            get {
                return this.hoursUserField;
            }
            set {
                this.hoursUserField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoursUserSpecified {
            get {
                return this.hoursUserFieldSpecified;
            }
            set {
                this.hoursUserFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool HoursUserGroup {
            get {
                return this.hoursUserGroupField;
            }
            set {
                this.hoursUserGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoursUserGroupSpecified {
            get {
                return this.hoursUserGroupFieldSpecified;
            }
            set {
                this.hoursUserGroupFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int IChaartTypeSelected {
            get {
                return this.iChaartTypeSelectedField;
            }
            set {
                this.iChaartTypeSelectedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IChaartTypeSelectedSpecified {
            get {
                return this.iChaartTypeSelectedFieldSpecified;
            }
            set {
                this.iChaartTypeSelectedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool MaxLine {
            get {
                return this.maxLineField;
            }
            set {
                this.maxLineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxLineSpecified {
            get {
                return this.maxLineFieldSpecified;
            }
            set {
                this.maxLineFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool MinLine {
            get {
                return this.minLineField;
            }
            set {
                this.minLineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinLineSpecified {
            get {
                return this.minLineFieldSpecified;
            }
            set {
                this.minLineFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string MultipleInOne {
            get {
                return this.multipleInOneField;
            }
            set {
                this.multipleInOneField = value;
            }
        }
        
        /// <remarks/>
        public int PanelWidth {
            get {
                return this.panelWidthField;
            }
            set {
                this.panelWidthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PanelWidthSpecified {
            get {
                return this.panelWidthFieldSpecified;
            }
            set {
                this.panelWidthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool SDeviationLine {
            get {
                return this.sDeviationLineField;
            }
            set {
                this.sDeviationLineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SDeviationLineSpecified {
            get {
                return this.sDeviationLineFieldSpecified;
            }
            set {
                this.sDeviationLineFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string SelectedTabName {
            get {
                return this.selectedTabNameField;
            }
            set {
                this.selectedTabNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerGroup {
            get {
                return this.serverGroupField;
            }
            set {
                this.serverGroupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerGroupTitle {
            get {
                return this.serverGroupTitleField;
            }
            set {
                this.serverGroupTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerName {
            get {
                return this.serverNameField;
            }
            set {
                this.serverNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerNameDesc {
            get {
                return this.serverNameDescField;
            }
            set {
                this.serverNameDescField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerNameDescGroup {
            get {
                return this.serverNameDescGroupField;
            }
            set {
                this.serverNameDescGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerNameGroup {
            get {
                return this.serverNameGroupField;
            }
            set {
                this.serverNameGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ServerNameTitle {
            get {
                return this.serverNameTitleField;
            }
            set {
                this.serverNameTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrCmbMultipleInOneText {
            get {
                return this.strCmbMultipleInOneTextField;
            }
            set {
                this.strCmbMultipleInOneTextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrHourFeatureGroup {
            get {
                return this.strHourFeatureGroupField;
            }
            set {
                this.strHourFeatureGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrHourFeatures {
            get {
                return this.strHourFeaturesField;
            }
            set {
                this.strHourFeaturesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrHourHostGroup {
            get {
                return this.strHourHostGroupField;
            }
            set {
                this.strHourHostGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrHourHostName {
            get {
                return this.strHourHostNameField;
            }
            set {
                this.strHourHostNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrHourServerGroup {
            get {
                return this.strHourServerGroupField;
            }
            set {
                this.strHourServerGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrHourServers {
            get {
                return this.strHourServersField;
            }
            set {
                this.strHourServersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrHourUserGroup {
            get {
                return this.strHourUserGroupField;
            }
            set {
                this.strHourUserGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrHourUserName {
            get {
                return this.strHourUserNameField;
            }
            set {
                this.strHourUserNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrHoursChartTitle {
            get {
                return this.strHoursChartTitleField;
            }
            set {
                this.strHoursChartTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrInterval {
            get {
                return this.strIntervalField;
            }
            set {
                this.strIntervalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrPresetValue {
            get {
                return this.strPresetValueField;
            }
            set {
                this.strPresetValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string TimeFrame {
            get {
                return this.timeFrameField;
            }
            set {
                this.timeFrameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserGroup {
            get {
                return this.userGroupField;
            }
            set {
                this.userGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserGroupTitle {
            get {
                return this.userGroupTitleField;
            }
            set {
                this.userGroupTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string UserNameTitle {
            get {
                return this.userNameTitleField;
            }
            set {
                this.userNameTitleField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string WeekDays {
            get {
                return this.weekDaysField;
            }
            set {
                this.weekDaysField = value;
            }
        }
    }
}

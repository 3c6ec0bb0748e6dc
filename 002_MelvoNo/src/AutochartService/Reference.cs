namespace MelvoNo.AutochartService {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FENROTORChartTool")]
    public class ToolsAxisSetting {
        
        private string xOrientationField;
        
        private string xTimeSpanField;
        
        private string yNumSpanField;
        
        private string yOrientationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string xOrientation {
            get {
                return this.xOrientationField;
            }
            set {
                this.xOrientationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string xTimeSpan {
            get {
                return this.xTimeSpanField;
            }
            set {
                this.xTimeSpanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string yNumSpan {
            get {
                return this.yNumSpanField;
            }
            set {
                this.yNumSpanField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string yOrientation {
            get {
                return this.yOrientationField;
            }
            set {
                this.yOrientationField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/FENROTORChartTool")]
    public class ToolsSeeting {
        
        private bool bDataLabelField;
        
        private bool bDataLabelFieldSpecified;
        
        private bool bMaxUsageField;
        
        private bool bMaxUsageFieldSpecified;
        
        private ToolsAxisSetting objToolsAxisSettingField;

        /// <remarks/>
        public bool bDataLabel {
            get {
                return this.bDataLabelField;
            }
            set {
                this.bDataLabelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bDataLabelSpecified {
            get {
                return this.bDataLabelFieldSpecified;
            }
            set {
                this.bDataLabelFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool bMaxUsage {
            get {
                return this.bMaxUsageField;
            }
            set {
                this.bMaxUsageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bMaxUsageSpecified {
            get {
                return this.bMaxUsageFieldSpecified;
            }
            set {
                this.bMaxUsageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public ToolsAxisSetting objToolsAxisSetting {
            get {
                return this.objToolsAxisSettingField;
            }
            set {
                this.objToolsAxisSettingField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public class ClassCrypt {
        
        private string errorMsgField;
        
        private bool bRegisteredField;
        
        private System.DateTime dDemoDate1Field;
        
        private System.DateTime dDemoDate2Field;
        
        private string sLicensedCompanyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string ErrorMsg {
            get {
                return this.errorMsgField;
            }
            set {
                this.errorMsgField = value;
            }
        }
        
        /// <remarks/>
        public bool bRegistered {
            get {
                return this.bRegisteredField;
            }
            set {
                this.bRegisteredField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dDemoDate1 {
            get {
                return this.dDemoDate1Field;
            }
            set {
                this.dDemoDate1Field = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime dDemoDate2 {
            get {
                return this.dDemoDate2Field;
            }
            set {
                this.dDemoDate2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string sLicensedCompany {
            get {
                return this.sLicensedCompanyField;
            }
            set {
                this.sLicensedCompanyField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public class DataContractFlex {
        
        private string appGroupField;
        
        private string appNameField;
        
        private object[] appNameListField;
        
        private bool bDenialsCheckedField;
        
        private bool bDenialsCheckedFieldSpecified;
        
        private bool concurrentUsageField;
        
        private bool concurrentUsageFieldSpecified;
        
        private string endTimeFrameField;
        
        private System.DateTime firstDateField;
        
        private bool firstDateFieldSpecified;
        
        private string groupNameField;
        
        private string groupNameListField;
        
        private string hostGroupField;
        
        private string hostNameField;
        
        private string hourListAppNameField;
        
        private string hourListFeatureGroupField;
        
        private string hourListHostGroupField;
        
        private string hourListHostNameField;
        
        private string hourListServerGroupField;
        
        private string hourListServerNameField;
        
        private string hourListUserGroupField;
        
        private string hourListUserNameField;
        
        private string hourSelectedListField;
        
        private string hourSelectedListNameField;
        
        private int iUsedLicFromClientField;
        
        private bool iUsedLicFromClientFieldSpecified;
        
        private string intervalField;
        
        private bool isSummationField;
        
        private bool isSummationFieldSpecified;
        
        private int lingerField;
        
        private bool lingerFieldSpecified;
        
        private System.DateTime maxDateField;
        
        private bool maxDateFieldSpecified;
        
        private bool maxDateSpecified1Field;
        
        private bool maxDateSpecified1FieldSpecified;
        
        private int maxLicField;
        
        private bool maxLicFieldSpecified;
        
        private System.DateTime minDateField;
        
        private bool minDateFieldSpecified;
        
        private bool minDateSpecified1Field;
        
        private bool minDateSpecified1FieldSpecified;
        
        private string selectedTabNameField;
        
        private string serverGroupField;
        
        private string serverNameField;
        
        private object[] serverNameListField;
        
        private string startTimeFrameField;
        
        private string strMultipleInOneTextField;
        
        private string userGroupField;
        
        private int userLicField;
        
        private bool userLicFieldSpecified;
        
        private string userNameField;
        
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
        public string AppName {
            get {
                return this.appNameField;
            }
            set {
                this.appNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] AppNameList {
            get {
                return this.appNameListField;
            }
            set {
                this.appNameListField = value;
            }
        }
        
        /// <remarks/>
        public bool BDenialsChecked {
            get {
                return this.bDenialsCheckedField;
            }
            set {
                this.bDenialsCheckedField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BDenialsCheckedSpecified {
            get {
                return this.bDenialsCheckedFieldSpecified;
            }
            set {
                this.bDenialsCheckedFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool ConcurrentUsage {
            get {
                return this.concurrentUsageField;
            }
            set {
                this.concurrentUsageField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConcurrentUsageSpecified {
            get {
                return this.concurrentUsageFieldSpecified;
            }
            set {
                this.concurrentUsageFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string EndTimeFrame {
            get {
                return this.endTimeFrameField;
            }
            set {
                this.endTimeFrameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime FirstDate {
            get {
                return this.firstDateField;
            }
            set {
                this.firstDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstDateSpecified {
            get {
                return this.firstDateFieldSpecified;
            }
            set {
                this.firstDateFieldSpecified = value;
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
        public string HourListAppName {
            get {
                return this.hourListAppNameField;
            }
            set {
                this.hourListAppNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HourListFeatureGroup {
            get {
                return this.hourListFeatureGroupField;
            }
            set {
                this.hourListFeatureGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HourListHostGroup {
            get {
                return this.hourListHostGroupField;
            }
            set {
                this.hourListHostGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HourListHostName {
            get {
                return this.hourListHostNameField;
            }
            set {
                this.hourListHostNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HourListServerGroup {
            get {
                return this.hourListServerGroupField;
            }
            set {
                this.hourListServerGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HourListServerName {
            get {
                return this.hourListServerNameField;
            }
            set {
                this.hourListServerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HourListUserGroup {
            get {
                return this.hourListUserGroupField;
            }
            set {
                this.hourListUserGroupField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HourListUserName {
            get {
                return this.hourListUserNameField;
            }
            set {
                this.hourListUserNameField = value;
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
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string HourSelectedListName {
            get {
                return this.hourSelectedListNameField;
            }
            set {
                this.hourSelectedListNameField = value;
            }
        }
        
        /// <remarks/>
        public int IUsedLicFromClient {
            get {
                return this.iUsedLicFromClientField;
            }
            set {
                this.iUsedLicFromClientField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IUsedLicFromClientSpecified {
            get {
                return this.iUsedLicFromClientFieldSpecified;
            }
            set {
                this.iUsedLicFromClientFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Interval {
            get {
                return this.intervalField;
            }
            set {
                this.intervalField = value;
            }
        }
        
        /// <remarks/>
        public bool IsSummation {
            get {
                return this.isSummationField;
            }
            set {
                this.isSummationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSummationSpecified {
            get {
                return this.isSummationFieldSpecified;
            }
            set {
                this.isSummationFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int Linger {
            get {
                return this.lingerField;
            }
            set {
                this.lingerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LingerSpecified {
            get {
                return this.lingerFieldSpecified;
            }
            set {
                this.lingerFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime MaxDate {
            get {
                return this.maxDateField;
            }
            set {
                this.maxDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDateSpecified {
            get {
                return this.maxDateFieldSpecified;
            }
            set {
                this.maxDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MaxDateSpecified")]
        public bool MaxDateSpecified1 {
            get {
                return this.maxDateSpecified1Field;
            }
            set {
                this.maxDateSpecified1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxDateSpecified1Specified {
            get {
                return this.maxDateSpecified1FieldSpecified;
            }
            set {
                this.maxDateSpecified1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public int MaxLic {
            get {
                return this.maxLicField;
            }
            set {
                this.maxLicField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxLicSpecified {
            get {
                return this.maxLicFieldSpecified;
            }
            set {
                this.maxLicFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime MinDate {
            get {
                return this.minDateField;
            }
            set {
                this.minDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinDateSpecified {
            get {
                return this.minDateFieldSpecified;
            }
            set {
                this.minDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MinDateSpecified")]
        public bool MinDateSpecified1 {
            get {
                return this.minDateSpecified1Field;
            }
            set {
                this.minDateSpecified1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinDateSpecified1Specified {
            get {
                return this.minDateSpecified1FieldSpecified;
            }
            set {
                this.minDateSpecified1FieldSpecified = value;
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
        public string ServerName {
            get {
                return this.serverNameField;
            }
            set {
                this.serverNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute(Namespace="http://schemas.microsoft.com/2003/10/Serialization/Arrays")]
        public object[] ServerNameList {
            get {
                return this.serverNameListField;
            }
            set {
                this.serverNameListField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StartTimeFrame {
            get {
                return this.startTimeFrameField;
            }
            set {
                this.startTimeFrameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string StrMultipleInOneText {
            get {
                return this.strMultipleInOneTextField;
            }
            set {
                this.strMultipleInOneTextField = value;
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
        public int UserLic {
            get {
                return this.userLicField;
            }
            set {
                this.userLicField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UserLicSpecified {
            get {
                return this.userLicFieldSpecified;
            }
            set {
                this.userLicFieldSpecified = value;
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
        public string WeekDays {
            get {
                return this.weekDaysField;
            }
            set {
                this.weekDaysField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ValidateFilePathCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal ValidateFilePathCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public bool ValidateFilePathResult {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((bool)(this.results[0]));
                }
            }
            
            /// <remarks/>
            public bool ValidateFilePathResultSpecified {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((bool)(this.results[1]));
                }
            }
        }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetFailedReportListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal GetFailedReportListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public string[] Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((string[])(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GetIPAddressOfAutoChartCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
            
            private object[] results;
            
            internal GetIPAddressOfAutoChartCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                    base(exception, cancelled, userState) {
                this.results = results;
            }
            
            /// <remarks/>
            public string Result {
                get {
                    this.RaiseExceptionIfNecessary();
                    return ((string)(this.results[0]));
                }
            }
        }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    public delegate void ValidateFilePathCompletedEventHandler(object sender, ValidateFilePathCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    public delegate void GetFailedReportListCompletedEventHandler(object sender, GetFailedReportListCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.3761.0")]
    public delegate void GetIPAddressOfAutoChartCompletedEventHandler(object sender, GetIPAddressOfAutoChartCompletedEventArgs e);
}

namespace RaldaRa.AutochartService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="AutoFlexData", Namespace="http://schemas.datacontract.org/2004/07/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FENROTORChartTool.localhost.DataContractFlex[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FENROTORChartTool.localhost.DataContractFlex))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FENROTORChartTool.localhost.ClassCrypt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RaldaRa.AutochartService.AutoReportBind))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FENROTORChartTool.AutoChartScheduleInfo))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FENROTORChartTool.ToolsSeeting))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(FENROTORChartTool.ToolsAxisSetting))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(object[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(string[]))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(System.Collections.Generic.Dictionary<object, object>))]
    public class AutoFlexData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FENROTORChartTool.AutoChartScheduleInfo AutoChartScheduleField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private FENROTORChartTool.DataObject DataObjectValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FENROTORChartTool.AutoChartScheduleInfo AutoChartSchedule {
            get {
                return this.AutoChartScheduleField;
            }
            set {
                if ((object.ReferenceEquals(this.AutoChartScheduleField, value) != true)) {
                    this.AutoChartScheduleField = value;
                    this.RaisePropertyChanged("AutoChartSchedule");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FENROTORChartTool.DataObject DataObjectValue {
            get {
                return this.DataObjectValueField;
            }
            set {
                if ((object.ReferenceEquals(this.DataObjectValueField, value) != true)) {
                    this.DataObjectValueField = value;
                    this.RaisePropertyChanged("DataObjectValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

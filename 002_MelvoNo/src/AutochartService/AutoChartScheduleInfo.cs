namespace MelvoNo.AutochartService {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9037.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.datacontract.org/2004/07/")]
    public class AutoChartScheduleInfo {
        
        private string currentFileNamek__BackingFieldField;
        
        private bool d_Fridayk__BackingFieldField;
        
        private bool d_Mondayk__BackingFieldField;
        
        private bool d_Saturdayk__BackingFieldField;
        
        private bool d_Sundayk__BackingFieldField;
        
        private bool d_Thursdayk__BackingFieldField;
        
        private bool d_Tuesdayk__BackingFieldField;
        
        private bool d_Wednesdayk__BackingFieldField;
        
        private string dailyTimek__BackingFieldField;
        
        private bool fixedFileNamek__BackingFieldField;
        
        private int hourlyTimek__BackingFieldField;
        
        private int imageHeightk__BackingFieldField;
        
        private string imageNamek__BackingFieldField;
        
        private string imageSavePathk__BackingFieldField;
        
        private int imageWidthk__BackingFieldField;
        
        private string m_CheckValuek__BackingFieldField;
        
        private int m_Datek__BackingFieldField;
        
        private string m_Selected_Dayk__BackingFieldField;
        
        private string m_Selected_Weekk__BackingFieldField;
        
        private string monthlyTimek__BackingFieldField;
        
        private string updateTypek__BackingFieldField;
        
        [System.Xml.Serialization.XmlElementAttribute("<CurrentFileName>k__BackingField", IsNullable=true)]
        public string CurrentFileNamek__BackingField {
            get {
                return this.currentFileNamek__BackingFieldField;
            }
            set {
                this.currentFileNamek__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<D_Friday>k__BackingField")]
        public bool D_Fridayk__BackingField {
            get {
                return this.d_Fridayk__BackingFieldField;
            }
            set {
                this.d_Fridayk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<D_Monday>k__BackingField")]
        public bool D_Mondayk__BackingField {
            get {
                return this.d_Mondayk__BackingFieldField;
            }
            set {
                this.d_Mondayk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<D_Saturday>k__BackingField")]
        public bool D_Saturdayk__BackingField {
            get {
                return this.d_Saturdayk__BackingFieldField;
            }
            set {
                this.d_Saturdayk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<D_Sunday>k__BackingField")]
        public bool D_Sundayk__BackingField {
            get {
                return this.d_Sundayk__BackingFieldField;
            }
            set {
                this.d_Sundayk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<D_Thursday>k__BackingField")]
        public bool D_Thursdayk__BackingField {
            get {
                return this.d_Thursdayk__BackingFieldField;
            }
            set {
                this.d_Thursdayk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<D_Tuesday>k__BackingField")]
        public bool D_Tuesdayk__BackingField {
            get {
                return this.d_Tuesdayk__BackingFieldField;
            }
            set {
                this.d_Tuesdayk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<D_Wednesday>k__BackingField")]
        public bool D_Wednesdayk__BackingField {
            get {
                return this.d_Wednesdayk__BackingFieldField;
            }
            set {
                this.d_Wednesdayk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<DailyTime>k__BackingField", IsNullable=true)]
        public string DailyTimek__BackingField {
            get {
                return this.dailyTimek__BackingFieldField;
            }
            set {
                this.dailyTimek__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<FixedFileName>k__BackingField")]
        public bool FixedFileNamek__BackingField {
            get {
                return this.fixedFileNamek__BackingFieldField;
            }
            set {
                this.fixedFileNamek__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<HourlyTime>k__BackingField")]
        public int HourlyTimek__BackingField {
            get {
                return this.hourlyTimek__BackingFieldField;
            }
            set {
                this.hourlyTimek__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<ImageHeight>k__BackingField")]
        public int ImageHeightk__BackingField {
            get {
                return this.imageHeightk__BackingFieldField;
            }
            set {
                this.imageHeightk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<ImageName>k__BackingField", IsNullable=true)]
        public string ImageNamek__BackingField {
            get {
                return this.imageNamek__BackingFieldField;
            }
            set {
                this.imageNamek__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<ImageSavePath>k__BackingField", IsNullable=true)]
        public string ImageSavePathk__BackingField {
            get {
                return this.imageSavePathk__BackingFieldField;
            }
            set {
                this.imageSavePathk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<ImageWidth>k__BackingField")]
        public int ImageWidthk__BackingField {
            get {
                return this.imageWidthk__BackingFieldField;
            }
            set {
                this.imageWidthk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<M_CheckValue>k__BackingField", IsNullable=true)]
        public string M_CheckValuek__BackingField {
            get {
                return this.m_CheckValuek__BackingFieldField;
            }
            set {
                this.m_CheckValuek__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<M_Date>k__BackingField")]
        public int M_Datek__BackingField {
            get {
                return this.m_Datek__BackingFieldField;
            }
            set {
                this.m_Datek__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<M_Selected_Day>k__BackingField", IsNullable=true)]
        public string M_Selected_Dayk__BackingField {
            get {
                return this.m_Selected_Dayk__BackingFieldField;
            }
            set {
                this.m_Selected_Dayk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<M_Selected_Week>k__BackingField", IsNullable=true)]
        public string M_Selected_Weekk__BackingField {
            get {
                return this.m_Selected_Weekk__BackingFieldField;
            }
            set {
                this.m_Selected_Weekk__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<MonthlyTime>k__BackingField", IsNullable=true)]
        public string MonthlyTimek__BackingField {
            get {
                return this.monthlyTimek__BackingFieldField;
            }
            set {
                this.monthlyTimek__BackingFieldField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("<UpdateType>k__BackingField", IsNullable=true)]
        public string UpdateTypek__BackingField {
            get {
                return this.updateTypek__BackingFieldField;
            }
            set {
                this.updateTypek__BackingFieldField = value;
            }
        }
    }
}

namespace belbelix.NonprofitActivities {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    
    [GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ActivityStatementItem {
        
        private string itemCodeField;
        
        private string lineNameField;
        
        private double unrestrictedCurrentMonthField;
        
        private double restrictedCurrentMonthField;
        
        private double totalCurrentMonthField;
        
        private double unrestrictedYearToDateField;
        
        private double restrictedYearToDateField;
        
        private double totalYearToDateField;
        
        [XmlElementAttribute("cwbb_fblc_dm")]
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.itemCodeField = value;
            }
        }
        
        [XmlElementAttribute("qz")]
        public string LineName {
            get {
                return this.lineNameField;
            }
            set {
                this.lineNameField = value;
            }
        }
        
        [XmlElementAttribute("fxdxbys")]
        public double UnrestrictedCurrentMonth {
            get {
                return this.unrestrictedCurrentMonthField;
            }
            set {
                this.unrestrictedCurrentMonthField = value;
            }
        }
        
        [XmlElementAttribute("xdxbys")]
        public double RestrictedCurrentMonth {
            get {
                return this.restrictedCurrentMonthField;
            }
            set {
                this.restrictedCurrentMonthField = value;
            }
        }
        
        [XmlElementAttribute("hjbys")]
        public double TotalCurrentMonth {
            get {
                return this.totalCurrentMonthField;
            }
            set {
                this.totalCurrentMonthField = value;
            }
        }
        
        [XmlElementAttribute("fxdxbnljs")]
        public double UnrestrictedYearToDate {
            get {
                return this.unrestrictedYearToDateField;
            }
            set {
                this.unrestrictedYearToDateField = value;
            }
        }
        
        [XmlElementAttribute("xdxbnljs")]
        public double RestrictedYearToDate {
            get {
                return this.restrictedYearToDateField;
            }
            set {
                this.restrictedYearToDateField = value;
            }
        }
        
        [XmlElementAttribute("hjbnljs")]
        public double TotalYearToDate {
            get {
                return this.totalYearToDateField;
            }
            set {
                this.totalYearToDateField = value;
            }
        }
    }
}

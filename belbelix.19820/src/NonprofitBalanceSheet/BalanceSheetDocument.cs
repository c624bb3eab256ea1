namespace belbelix.NonprofitBalanceSheet {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    
    [GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("T_taxML", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class BalanceSheetDocument {
        
        private BalanceSheetData balanceSheetField;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        [XmlElementAttribute("sbbCwbb19820MjfylzzZcfzb")]
        public BalanceSheetData BalanceSheet {
            get {
                return this.balanceSheetField;
            }
            set {
                this.balanceSheetField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public T_taxMLVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public T_taxMLName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [XmlAttributeAttribute()]
        public T_taxMLCnName cnName {
            get {
                return this.cnNameField;
            }
            set {
                this.cnNameField = value;
            }
        }
    }

    [GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetData {
        
        private BalanceSheetHead headField;
        
        private BalanceSheetItem[] bodyField;
        
        [XmlElementAttribute("head")]
        public BalanceSheetHead Head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        [XmlArrayItemAttribute("mxxx", IsNullable=false)]
        public BalanceSheetItem[] body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }

    [GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetHead {
        
        private sbbCwbbPublicHead publicHeadField;
        
        public sbbCwbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
    }

    [GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbPublicHead {
        
        private string taxpayerIdField;
        
        private string preparerUnitField;
        
        private string preparedDateField;
        
        private string filledDateField;
        
        private string fillerField;
        
        private DateRange taxPeriodField;
        
        private string printPasswordField;
        
        [XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        [XmlElementAttribute("bzdw")]
        public string PreparerUnit {
            get {
                return this.preparerUnitField;
            }
            set {
                this.preparerUnitField = value;
            }
        }
        
        [XmlElementAttribute("bzrq")]
        public string PreparedDate {
            get {
                return this.preparedDateField;
            }
            set {
                this.preparedDateField = value;
            }
        }
        
        [XmlElementAttribute("tbrq")]
        public string FilledDate {
            get {
                return this.filledDateField;
            }
            set {
                this.filledDateField = value;
            }
        }
        
        [XmlElementAttribute("tbr")]
        public string Filler {
            get {
                return this.fillerField;
            }
            set {
                this.fillerField = value;
            }
        }
        
        [XmlElementAttribute("sssq")]
        public DateRange TaxPeriod {
            get {
                return this.taxPeriodField;
            }
            set {
                this.taxPeriodField = value;
            }
        }
        
        [XmlElementAttribute("dymm")]
        public string PrintPassword {
            get {
                return this.printPasswordField;
            }
            set {
                this.printPasswordField = value;
            }
        }
    }

    [GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute("rqfw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DateRange {
        
        private string startDateField;
        
        private string endDateField;
        
        [XmlElementAttribute("rqQ")]
        public string StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        [XmlElementAttribute("rqZ")]
        public string EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
    }
}

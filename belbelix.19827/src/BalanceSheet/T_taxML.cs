namespace belbelix._19827.BalanceSheet {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="T_taxML", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class BalanceSheetDocument {
        
        private BalanceSheetReport sbbCwbb19827NmzyZcfzbField;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbCwbb19827NmzyZcfzb")]
        public BalanceSheetReport BalanceSheet {
            get {
                return this.sbbCwbb19827NmzyZcfzbField;
            }
            set {
                this.sbbCwbb19827NmzyZcfzbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName {
            get {
                return this.cnNameField;
            }
            set {
                this.cnNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetReport {
        
        private BalanceSheetHeader headField;

        private BalanceSheetRow[] bodyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public BalanceSheetHeader Head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable=false)]
        public BalanceSheetRow[] body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetHeader {
        
        private sbbCwbbPublicHead publicHeadField;
        
        /// <remarks/>
        public sbbCwbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbPublicHead {
        
        private string nsrsbhField;
        
        private string bzdwField;
        
        private string bzrqField;
        
        private string tbrqField;
        
        private string tbrField;
        
        private BalanceSheetDateRange sssqField;
        
        private string dymmField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzdw")]
        public string CompilingUnit {
            get {
                return this.bzdwField;
            }
            set {
                this.bzdwField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzrq")]
        public string CompilingDate {
            get {
                return this.bzrqField;
            }
            set {
                this.bzrqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tbrq")]
        public string FillingDate {
            get {
                return this.tbrqField;
            }
            set {
                this.tbrqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tbr")]
        public string Filler {
            get {
                return this.tbrField;
            }
            set {
                this.tbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sssq")]
        public BalanceSheetDateRange TaxPeriod {
            get {
                return this.sssqField;
            }
            set {
                this.sssqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dymm")]
        public string PrintPassword {
            get {
                return this.dymmField;
            }
            set {
                this.dymmField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="rqfw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetDateRange {
        
        private string rqQField;
        
        private string rqZField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string StartDate {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string EndDate {
            get {
                return this.rqZField;
            }
            set {
                this.rqZField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetRow {
        
        private string cwbb_fblc_dmField;
        
        private double ncs_zcField;
        
        private double nms_zcField;
        
        private double jeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cwbb_fblc_dm")]
        public string AccountCode {
            get {
                return this.cwbb_fblc_dmField;
            }
            set {
                this.cwbb_fblc_dmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ncs_zc")]
        public double OpeningAssets {
            get {
                return this.ncs_zcField;
            }
            set {
                this.ncs_zcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nms_zc")]
        public double ClosingAssets {
            get {
                return this.nms_zcField;
            }
            set {
                this.nms_zcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("je")]
        public double Amount {
            get {
                return this.jeField;
            }
            set {
                this.jeField = value;
            }
        }
    }
}

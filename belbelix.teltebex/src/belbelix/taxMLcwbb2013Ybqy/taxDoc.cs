namespace belbelix.taxMLcwbb2013Ybqy {
    using System.Xml.Serialization;
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FinancialReportDocument))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public abstract class taxDoc {
        
        private string cnNameField;
        
        private string versionField;
        
        private string nameField;
        
        private string typeField;

        public taxDoc() {
            this.versionField = "SW5001-2006";
            this.nameField = "slSbbtjCwbb2013YbqyRequest";
            this.typeField = "slSbbtjCwbb2013YbqyRequest";
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("type")]
        public string DocumentType {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("SW5001-2006")]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cnName {
            get {
                return this.cnNameField;
            }
            set {
                this.cnNameField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("cwbbYbqyYwbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class FinancialReportDocument : taxDoc {
        
        private FinancialReport cwbbybqysbxxField;

        public FinancialReportDocument() {
            this.cwbbybqysbxxField = new FinancialReport();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cwbbybqysbxx")]
        public FinancialReport Report {
            get {
                return this.cwbbybqysbxxField;
            }
            set {
                this.cwbbybqysbxxField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("cwbbYbqy", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class FinancialReport {
        
        private ReportHead headField;
        
        private cwbbYbqyBody bodyField;
        
        private string bodyAffixField;

        public FinancialReport() {
            this.headField = new ReportHead();
            this.bodyField = new cwbbYbqyBody();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public ReportHead Head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("body")]
        public cwbbYbqyBody Body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        public string bodyAffix {
            get {
                return this.bodyAffixField;
            }
            set {
                this.bodyAffixField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("cwbbYbqyHead", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class ReportHead {
        
        private cwbb2013PublicHead publicHeadField;
        
        private cwbbYbqyPrivateHead privateHeadField;

        public ReportHead() {
            this.publicHeadField = new cwbb2013PublicHead();
            this.privateHeadField = new cwbbYbqyPrivateHead();
        }
        
        public cwbb2013PublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
        
        public cwbbYbqyPrivateHead privateHead {
            get {
                return this.privateHeadField;
            }
            set {
                this.privateHeadField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class cwbb2013PublicHead {
        
        private string nsrsbhField;
        
        private string nsrmcField;
        
        private string tbrqField;
        
        private string bbsqField;
        
        private string bsqxField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.nsrmcField;
            }
            set {
                this.nsrmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tbrq")]
        public string FillingDate {
            get {
                return this.tbrqField;
            }
            set {
                this.tbrqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bbsq")]
        public string ReportPeriod {
            get {
                return this.bbsqField;
            }
            set {
                this.bbsqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bsqx")]
        public string FilingDeadline {
            get {
                return this.bsqxField;
            }
            set {
                this.bsqxField = value;
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class cwbbYbqyPrivateHead {
        
        private string slrField;
        
        private string slrqField;
        
        private string slswjgDmField;
        
        private string slswjgMcField;

        [System.Xml.Serialization.XmlElementAttribute("slr")]
        public string Acceptor {
            get {
                return this.slrField;
            }
            set {
                this.slrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string AcceptanceDate {
            get {
                return this.slrqField;
            }
            set {
                this.slrqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slswjgDm")]
        public string AcceptingTaxOfficeCode {
            get {
                return this.slswjgDmField;
            }
            set {
                this.slswjgDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slswjgMc")]
        public string AcceptingTaxOfficeName {
            get {
                return this.slswjgMcField;
            }
            set {
                this.slswjgMcField = value;
            }
        }
    }
}

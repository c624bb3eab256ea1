namespace Belbelix.TaxFiling.Schedule004 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class FilingInfo {
        
        private string rqQField;
        
        private string rqZField;
        
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string FormCode {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string FormName {
            get {
                return this.rqZField;
            }
            set {
                this.rqZField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxReliefBody {
        
        private ReductionItem[] jsxmField;
        
        private ExemptionItem[] msxmField;
        
        [System.Xml.Serialization.XmlArrayAttribute("jsxm")]
        [System.Xml.Serialization.XmlArrayItemAttribute("jsxm_mxxx", IsNullable=false)]
        public ReductionItem[] ReductionItems {
            get {
                return this.jsxmField;
            }
            set {
                this.jsxmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("msxm")]
        [System.Xml.Serialization.XmlArrayItemAttribute("msxm_mxxx", IsNullable=false)]
        public ExemptionItem[] ExemptionItems {
            get {
                return this.msxmField;
            }
            set {
                this.msxmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReductionItem {
        
        private long lcField;
        
        private string jsxzdmField;
        
        private string jsxzmcField;
        
        private double qcyeField;
        
        private double bqfseField;
        
        private double bqydjseField;
        
        private double bqsjdjseField;
        
        private double qmyeField;
        
        [System.Xml.Serialization.XmlElementAttribute("lc")]
        public long LineNumber {
            get {
                return this.lcField;
            }
            set {
                this.lcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsxzdm")]
        public string ReductionTypeCode {
            get {
                return this.jsxzdmField;
            }
            set {
                this.jsxzdmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsxzmc")]
        public string ReductionTypeName {
            get {
                return this.jsxzmcField;
            }
            set {
                this.jsxzmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qcye")]
        public double OpeningBalance {
            get {
                return this.qcyeField;
            }
            set {
                this.qcyeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqfse")]
        public double CurrentReductionAmount {
            get {
                return this.bqfseField;
            }
            set {
                this.bqfseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqydjse")]
        public double CurrentPriorOffsetAmount {
            get {
                return this.bqydjseField;
            }
            set {
                this.bqydjseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqsjdjse")]
        public double CurrentActualOffsetAmount {
            get {
                return this.bqsjdjseField;
            }
            set {
                this.bqsjdjseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmye")]
        public double ClosingBalance {
            get {
                return this.qmyeField;
            }
            set {
                this.qmyeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ExemptionItem {
        
        private long lcField;
        
        private string msxzdmField;
        
        private string msxzmcField;
        
        private double mzzzsxmxseField;
        
        private double msxsekcxmBqsjkcjeField;
        
        private double kchmsxseField;
        
        private double msxsedydjxseField;
        
        private double mseField;
        
        [System.Xml.Serialization.XmlElementAttribute("lc")]
        public long LineNumber {
            get {
                return this.lcField;
            }
            set {
                this.lcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("msxzdm")]
        public string ExemptionTypeCode {
            get {
                return this.msxzdmField;
            }
            set {
                this.msxzdmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("msxzmc")]
        public string ExemptionTypeName {
            get {
                return this.msxzmcField;
            }
            set {
                this.msxzmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mzzzsxmxse")]
        public double ExemptSalesAmount {
            get {
                return this.mzzzsxmxseField;
            }
            set {
                this.mzzzsxmxseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("msxsekcxmBqsjkcje")]
        public double CurrentDeductibleAmount {
            get {
                return this.msxsekcxmBqsjkcjeField;
            }
            set {
                this.msxsekcxmBqsjkcjeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kchmsxse")]
        public double NetExemptSalesAmount {
            get {
                return this.kchmsxseField;
            }
            set {
                this.kchmsxseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("msxsedydjxse")]
        public double InputTaxOnExemptSales {
            get {
                return this.msxsedydjxseField;
            }
            set {
                this.msxsedydjxseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mse")]
        public double ExemptionAmount {
            get {
                return this.mseField;
            }
            set {
                this.mseField = value;
            }
        }
    }
}

using System.Xml.Serialization;

namespace milera.common.sbbXfs2008Request._10309 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public abstract class taxDoc {
        
        private string versionField;
        
        private string nameField;
        
        private string cnNameField;
        
        /// <remarks/>
        public taxDoc() {
            this.versionField = "SW5001-2007";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("SW5001-2007")]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public string DocumentName {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbHeadAffix {
        private string sbfsDmField;
        private string zsxmDmField;
        private string pzzlDmField;
        private string lsbBzField;
        private string sbrqField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbfsDm")]
        public string DeclarationMethodCode {
            get {
                return this.sbfsDmField;
            }
            set {
                this.sbfsDmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zsxmDm")]
        public string TaxCategoryCode {
            get {
                return this.zsxmDmField;
            }
            set {
                this.zsxmDmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pzzlDm")]
        public string VoucherTypeCode {
            get {
                return this.pzzlDmField;
            }
            set {
                this.pzzlDmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lsbBz")]
        public string NonPeriodicFlag {
            get {
                return this.lsbBzField;
            }
            set {
                this.lsbBzField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbrq")]
        public string DeclarationDate {
            get {
                return this.sbrqField;
            }
            set {
                this.sbrqField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbXfs2008CpyxfsFb3Hjxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SubtotalSummary {
        
        private double xlField;
        
        private double xseField;
        
        /// <remarks/>
        public double xl {
            get {
                return this.xlField;
            }
            set {
                this.xlField = value;
            }
        }
        
        /// <remarks/>
        public double xse {
            get {
                return this.xseField;
            }
            set {
                this.xseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008CpyxfsFb4 {
        
        private VoucherDetail[] fb4MxxxField;
        
        private double xfsseHjField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fb4Mxxx")]
        public VoucherDetail[] fb4Mxxx {
            get {
                return this.fb4MxxxField;
            }
            set {
                this.fb4MxxxField = value;
            }
        }
        
        /// <remarks/>
        public double xfsseHj {
            get {
                return this.xfsseHjField;
            }
            set {
                this.xfsseHjField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbXfs2008ZykcxfsPzmxbMxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VoucherDetail {
        private string zspmDmField;

        private string ysxfpmcField;

        private string pzzlDmField;

        private string pzlbMcField;

        private string pzhmField;

        private string kprqField;

        private double shuliangField;

        private double jeField;

        private double syslField;
        
        private double xfsseField;
        
        /// <remarks/>
        public string zspmDm {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        /// <remarks/>
        public string ysxfpmc {
            get {
                return this.ysxfpmcField;
            }
            set {
                this.ysxfpmcField = value;
            }
        }

        /// <remarks/>
        public string pzzlDm {
            get {
                return this.pzzlDmField;
            }
            set {
                this.pzzlDmField = value;
            }
        }

        /// <remarks/>
        public string pzlbMc {
            get {
                return this.pzlbMcField;
            }
            set {
                this.pzlbMcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("pzhm")]
        public string VoucherNumber {
            get {
                return this.pzhmField;
            }
            set {
                this.pzhmField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kprq")]
        public string IssueDate {
            get {
                return this.kprqField;
            }
            set {
                this.kprqField = value;
            }
        }

        /// <remarks/>
        public double shuliang {
            get {
                return this.shuliangField;
            }
            set {
                this.shuliangField = value;
            }
        }

        /// <remarks/>
        public double je {
            get {
                return this.jeField;
            }
            set {
                this.jeField = value;
            }
        }

        /// <remarks/>
        public double sysl {
            get {
                return this.syslField;
            }
            set {
                this.syslField = value;
            }
        }
        
        /// <remarks/>
        public double xfsse {
            get {
                return this.xfsseField;
            }
            set {
                this.xfsseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008XqcxfsFb1 {
        
        private sbbXfs2008BqdsdjsejsbBlxx[] zspmXxField;
        
        private double bqDsdjskHjField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zspmXx")]
        public sbbXfs2008BqdsdjsejsbBlxx[] zspmXx {
            get {
                return this.zspmXxField;
            }
            set {
                this.zspmXxField = value;
            }
        }
        
        /// <remarks/>
        public double bqDsdjskHj {
            get {
                return this.bqDsdjskHjField;
            }
            set {
                this.bqDsdjskHjField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008XqcxfsBody {
        
        private sbbXfs2008Zb sbbXfs2008XqcxfsZbField;
        
        private sbbXfs2008XqcxfsFb1 sbbXfs2008XqcxfsFb1Field;
        
        private ProductionSalesDetail[] sbbXfs2008XqcxfsFb2Field;
        
        /// <remarks/>
        public sbbXfs2008Zb sbbXfs2008XqcxfsZb {
            get {
                return this.sbbXfs2008XqcxfsZbField;
            }
            set {
                this.sbbXfs2008XqcxfsZbField = value;
            }
        }
        
        /// <remarks/>
        public sbbXfs2008XqcxfsFb1 sbbXfs2008XqcxfsFb1 {
            get {
                return this.sbbXfs2008XqcxfsFb1Field;
            }
            set {
                this.sbbXfs2008XqcxfsFb1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("fb2Zspmxx", IsNullable=false)]
        public ProductionSalesDetail[] sbbXfs2008XqcxfsFb2 {
            get {
                return this.sbbXfs2008XqcxfsFb2Field;
            }
            set {
                this.sbbXfs2008XqcxfsFb2Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbXfs2008ScjyqkbBlxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ProductionSalesDetail {
        
        private string zspmDmField;
        
        private string ysxfpMcField;
        
        private double scslField;
        
        private double xsslField;
        
        private double wtjgshZjxsslField;
        
        private double wtjgshZjxseField;
        
        private double ckmsXsslField;
        
        private double ckmsXseField;
        
        /// <remarks/>
        public string zspmDm {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        /// <remarks/>
        public string ysxfpMc {
            get {
                return this.ysxfpMcField;
            }
            set {
                this.ysxfpMcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("scsl")]
        public double ProducedQuantity {
            get {
                return this.scslField;
            }
            set {
                this.scslField = value;
            }
        }
        
        /// <remarks/>
        public double xssl {
            get {
                return this.xsslField;
            }
            set {
                this.xsslField = value;
            }
        }
        
        /// <remarks/>
        public double wtjgshZjxssl {
            get {
                return this.wtjgshZjxsslField;
            }
            set {
                this.wtjgshZjxsslField = value;
            }
        }
        
        /// <remarks/>
        public double wtjgshZjxse {
            get {
                return this.wtjgshZjxseField;
            }
            set {
                this.wtjgshZjxseField = value;
            }
        }
        
        /// <remarks/>
        public double ckmsXssl {
            get {
                return this.ckmsXsslField;
            }
            set {
                this.ckmsXsslField = value;
            }
        }
        
        /// <remarks/>
        public double ckmsXse {
            get {
                return this.ckmsXseField;
            }
            set {
                this.ckmsXseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008QtxfsBody {
        
        private sbbXfs2008Zb sbbXfs2008QtxfsZbField;
        
        private sbbXfs2008QtxfsFb1 sbbXfs2008QtxfsFb1Field;
        
        private sbbXfs2008QtxfsFb2 sbbXfs2008QtxfsFb2Field;
        
        private sbbXfs2008QtxfsFb3 sbbXfs2008QtxfsFb3Field;
        
        private ProductionSalesDetail[] sbbXfs2008QtxfsFb4Field;
        
        /// <remarks/>
        public sbbXfs2008Zb sbbXfs2008QtxfsZb {
            get {
                return this.sbbXfs2008QtxfsZbField;
            }
            set {
                this.sbbXfs2008QtxfsZbField = value;
            }
        }
        
        /// <remarks/>
        public sbbXfs2008QtxfsFb1 sbbXfs2008QtxfsFb1 {
            get {
                return this.sbbXfs2008QtxfsFb1Field;
            }
            set {
                this.sbbXfs2008QtxfsFb1Field = value;
            }
        }
        
        /// <remarks/>
        public sbbXfs2008QtxfsFb2 sbbXfs2008QtxfsFb2 {
            get {
                return this.sbbXfs2008QtxfsFb2Field;
            }
            set {
                this.sbbXfs2008QtxfsFb2Field = value;
            }
        }
        
        /// <remarks/>
        public sbbXfs2008QtxfsFb3 sbbXfs2008QtxfsFb3 {
            get {
                return this.sbbXfs2008QtxfsFb3Field;
            }
            set {
                this.sbbXfs2008QtxfsFb3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("fb4Zspmxx", IsNullable=false)]
        public ProductionSalesDetail[] sbbXfs2008QtxfsFb4 {
            get {
                return this.sbbXfs2008QtxfsFb4Field;
            }
            set {
                this.sbbXfs2008QtxfsFb4Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008QtxfsFb2 {
        
        private VoucherDetail[] fb2MxxxField;
        
        private double xfsseHjField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fb2Mxxx")]
        public VoucherDetail[] fb2Mxxx {
            get {
                return this.fb2MxxxField;
            }
            set {
                this.fb2MxxxField = value;
            }
        }
        
        /// <remarks/>
        public double xfsseHj {
            get {
                return this.xfsseHjField;
            }
            set {
                this.xfsseHjField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008QtxfsFb3 {
        
        private sbbXfs2008BqdsdjsejsbBlxx[] zspmXxField;
        
        private double bqDsdjskHjField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zspmXx")]
        public sbbXfs2008BqdsdjsejsbBlxx[] zspmXx {
            get {
                return this.zspmXxField;
            }
            set {
                this.zspmXxField = value;
            }
        }
        
        /// <remarks/>
        public double bqDsdjskHj {
            get {
                return this.bqDsdjskHjField;
            }
            set {
                this.bqDsdjskHjField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008QtxfsFb1 {
        
        private OtherTaxDetail[] fb1YsxfqxxField;
        
        private double fb1DqzykcWtjgYnskHjField;
        
        private double fb1DqzykcWgYnskHjField;
        
        private double fb1ZykcSkHjField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fb1Ysxfqxx")]
        public OtherTaxDetail[] fb1Ysxfqxx {
            get {
                return this.fb1YsxfqxxField;
            }
            set {
                this.fb1YsxfqxxField = value;
            }
        }
        
        /// <remarks/>
        public double fb1DqzykcWtjgYnskHj {
            get {
                return this.fb1DqzykcWtjgYnskHjField;
            }
            set {
                this.fb1DqzykcWtjgYnskHjField = value;
            }
        }
        
        /// <remarks/>
        public double fb1DqzykcWgYnskHj {
            get {
                return this.fb1DqzykcWgYnskHjField;
            }
            set {
                this.fb1DqzykcWgYnskHjField = value;
            }
        }
        
        /// <remarks/>
        public double fb1ZykcSkHj {
            get {
                return this.fb1ZykcSkHjField;
            }
            set {
                this.fb1ZykcSkHjField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbXfs2008QtxfsFb1Blxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class OtherTaxDetail {
        
        private string zspmDmField;
        
        private string ysxfpMcField;
        
        private sbbXfs2008QtxfsFb1ZykcWtjgYnsk zykcWtjgYnskField;
        
        private sbbXfs2008QtxfsFb1ZykcWgYnsk zykcWgYnskField;
        
        private double zykcSkhjField;
        
        /// <remarks/>
        public string zspmDm {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        /// <remarks/>
        public string ysxfpMc {
            get {
                return this.ysxfpMcField;
            }
            set {
                this.ysxfpMcField = value;
            }
        }
        
        /// <remarks/>
        public sbbXfs2008QtxfsFb1ZykcWtjgYnsk zykcWtjgYnsk {
            get {
                return this.zykcWtjgYnskField;
            }
            set {
                this.zykcWtjgYnskField = value;
            }
        }
        
        /// <remarks/>
        public sbbXfs2008QtxfsFb1ZykcWgYnsk zykcWgYnsk {
            get {
                return this.zykcWgYnskField;
            }
            set {
                this.zykcWgYnskField = value;
            }
        }
        
        /// <remarks/>
        public double zykcSkhj {
            get {
                return this.zykcSkhjField;
            }
            set {
                this.zykcSkhjField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008QtxfsFb1ZykcWgYnsk {
        
        private double qckcWgMjField;
        
        private double dqgjMjField;
        
        private double qmkcWgMjField;
        
        private double wgSyslField;
        
        private double dqzykcWgYnskField;
        
        /// <remarks/>
        public double qckcWgMj {
            get {
                return this.qckcWgMjField;
            }
            set {
                this.qckcWgMjField = value;
            }
        }
        
        /// <remarks/>
        public double dqgjMj {
            get {
                return this.dqgjMjField;
            }
            set {
                this.dqgjMjField = value;
            }
        }
        
        /// <remarks/>
        public double qmkcWgMj {
            get {
                return this.qmkcWgMjField;
            }
            set {
                this.qmkcWgMjField = value;
            }
        }
        
        /// <remarks/>
        public double wgSysl {
            get {
                return this.wgSyslField;
            }
            set {
                this.wgSyslField = value;
            }
        }
        
        /// <remarks/>
        public double dqzykcWgYnsk {
            get {
                return this.dqzykcWgYnskField;
            }
            set {
                this.dqzykcWgYnskField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008QtxfsFb1ZykcWtjgYnsk {
        
        private double qckcWtjgYnskField;
        
        private double dqshWtjgYnskField;
        
        private double qmkcWtjgYnskField;
        
        private double dqzykcWtjgYnskField;
        
        /// <remarks/>
        public double qckcWtjgYnsk {
            get {
                return this.qckcWtjgYnskField;
            }
            set {
                this.qckcWtjgYnskField = value;
            }
        }
        
        /// <remarks/>
        public double dqshWtjgYnsk {
            get {
                return this.dqshWtjgYnskField;
            }
            set {
                this.dqshWtjgYnskField = value;
            }
        }
        
        /// <remarks/>
        public double qmkcWtjgYnsk {
            get {
                return this.qmkcWtjgYnskField;
            }
            set {
                this.qmkcWtjgYnskField = value;
            }
        }
        
        /// <remarks/>
        public double dqzykcWtjgYnsk {
            get {
                return this.dqzykcWtjgYnskField;
            }
            set {
                this.dqzykcWtjgYnskField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008YlxfsSypfBody {
        
        private sbbXfs2008Zb sbbXfs2008YlxfsSypfZbField;
        
        /// <remarks/>
        public sbbXfs2008Zb sbbXfs2008YlxfsSypfZb {
            get {
                return this.sbbXfs2008YlxfsSypfZbField;
            }
            set {
                this.sbbXfs2008YlxfsSypfZbField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008Zb {
        
        private sbbXfs2008ZbYsxfpxx ysxfpxxField;
        
        private TaxPaymentSummary skjsxxField;
        
        /// <remarks/>
        public sbbXfs2008ZbYsxfpxx ysxfpxx {
            get {
                return this.ysxfpxxField;
            }
            set {
                this.ysxfpxxField = value;
            }
        }
        
        /// <remarks/>
        public TaxPaymentSummary skjsxx {
            get {
                return this.skjsxxField;
            }
            set {
                this.skjsxxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008ZbYsxfpxx {
        
        private OutputInvoiceDetail[] zspmXxField;
        
        private double ynseHjField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zspmXx")]
        public OutputInvoiceDetail[] zspmXx {
            get {
                return this.zspmXxField;
            }
            set {
                this.zspmXxField = value;
            }
        }
        
        /// <remarks/>
        public double ynseHj {
            get {
                return this.ynseHjField;
            }
            set {
                this.ynseHjField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbXfs2008ZbYsxfpMxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class OutputInvoiceDetail {
        
        private string zspmDmField;
        
        private string ysxfpMcField;
        
        private double deslField;
        
        private bool deslFieldSpecified;
        
        private string dedwField;
        
        private double blslField;
        
        private bool blslFieldSpecified;
        
        private double xsslField;
        
        private double xseField;
        
        private double ynseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zspmDm")]
        public string TaxItemCode {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ysxfpMc")]
        public string InvoiceItemName {
            get {
                return this.ysxfpMcField;
            }
            set {
                this.ysxfpMcField = value;
            }
        }
        
        /// <remarks/>
        public double desl {
            get {
                return this.deslField;
            }
            set {
                this.deslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deslSpecified {
            get {
                return this.deslFieldSpecified;
            }
            set {
                this.deslFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dedw")]
        public string Unit {
            get {
                return this.dedwField;
            }
            set {
                this.dedwField = value;
            }
        }
        
        /// <remarks/>
        public double blsl {
            get {
                return this.blslField;
            }
            set {
                this.blslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blslSpecified {
            get {
                return this.blslFieldSpecified;
            }
            set {
                this.blslFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xssl")]
        public double SalesQuantity {
            get {
                return this.xsslField;
            }
            set {
                this.xsslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xse")]
        public double SalesAmount {
            get {
                return this.xseField;
            }
            set {
                this.xseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynse")]
        public double TaxPayable {
            get {
                return this.ynseField;
            }
            set {
                this.ynseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbXfs2008ZbSkjsxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxPaymentSummary {
        
        private double bqJmseField;
        
        private double qcldseField;
        
        private double bqZykcseField;
        
        private double bqydkseField;
        
        private double qcWjseField;
        
        private double qmldseField;
        
        private double bqsjdkseField;
        
        private double bqjnQqYnseField;
        
        private double bqYjseField;
        
        private double bqYbtseField;
        
        private double qmWjseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqJmse")]
        public double CurrentReliefAmount {
            get {
                return this.bqJmseField;
            }
            set {
                this.bqJmseField = value;
            }
        }
        
        /// <remarks/>
        public double qcldse {
            get {
                return this.qcldseField;
            }
            set {
                this.qcldseField = value;
            }
        }
        
        /// <remarks/>
        public double bqZykcse {
            get {
                return this.bqZykcseField;
            }
            set {
                this.bqZykcseField = value;
            }
        }
        
        /// <remarks/>
        public double bqydkse {
            get {
                return this.bqydkseField;
            }
            set {
                this.bqydkseField = value;
            }
        }
        
        /// <remarks/>
        public double qcWjse {
            get {
                return this.qcWjseField;
            }
            set {
                this.qcWjseField = value;
            }
        }
        
        /// <remarks/>
        public double qmldse {
            get {
                return this.qmldseField;
            }
            set {
                this.qmldseField = value;
            }
        }
        
        /// <remarks/>
        public double bqsjdkse {
            get {
                return this.bqsjdkseField;
            }
            set {
                this.bqsjdkseField = value;
            }
        }
        
        /// <remarks/>
        public double bqjnQqYnse {
            get {
                return this.bqjnQqYnseField;
            }
            set {
                this.bqjnQqYnseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqYjse")]
        public double CurrentLevyAmount {
            get {
                return this.bqYjseField;
            }
            set {
                this.bqYjseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqYbtse")]
        public double CurrentRefundAmount {
            get {
                return this.bqYbtseField;
            }
            set {
                this.bqYbtseField = value;
            }
        }
        
        /// <remarks/>
        public double qmWjse {
            get {
                return this.qmWjseField;
            }
            set {
                this.qmWjseField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008BqdsdjsejsbBlxx {
        
        private string zspmDmField;
        
        private double deslField;
        
        private bool deslFieldSpecified;
        
        private string dedwField;
        
        private double blslField;
        
        private bool blslFieldSpecified;
        
        private double stjgSlField;
        
        private double tlcpXsjgField;
        
        private double clcbField;
        
        private double jgfField;
        
        private double zcJsjgField;
        
        private double bqDsdjskField;
        
        /// <remarks/>
        public string zspmDm {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        /// <remarks/>
        public double desl {
            get {
                return this.deslField;
            }
            set {
                this.deslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deslSpecified {
            get {
                return this.deslFieldSpecified;
            }
            set {
                this.deslFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string dedw {
            get {
                return this.dedwField;
            }
            set {
                this.dedwField = value;
            }
        }
        
        /// <remarks/>
        public double blsl {
            get {
                return this.blslField;
            }
            set {
                this.blslField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blslSpecified {
            get {
                return this.blslFieldSpecified;
            }
            set {
                this.blslFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double stjgSl {
            get {
                return this.stjgSlField;
            }
            set {
                this.stjgSlField = value;
            }
        }
        
        /// <remarks/>
        public double tlcpXsjg {
            get {
                return this.tlcpXsjgField;
            }
            set {
                this.tlcpXsjgField = value;
            }
        }
        
        /// <remarks/>
        public double clcb {
            get {
                return this.clcbField;
            }
            set {
                this.clcbField = value;
            }
        }
        
        /// <remarks/>
        public double jgf {
            get {
                return this.jgfField;
            }
            set {
                this.jgfField = value;
            }
        }
        
        /// <remarks/>
        public double zcJsjg {
            get {
                return this.zcJsjgField;
            }
            set {
                this.zcJsjgField = value;
            }
        }
        
        /// <remarks/>
        public double bqDsdjsk {
            get {
                return this.bqDsdjskField;
            }
            set {
                this.bqDsdjskField = value;
            }
        }
    }
}

using System.Xml.Serialization;

namespace milera.common.sbbXfs2008Request {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceItem {
        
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
        
        public string zspmDm {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        public double desl {
            get {
                return this.deslField;
            }
            set {
                this.deslField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deslSpecified {
            get {
                return this.deslFieldSpecified;
            }
            set {
                this.deslFieldSpecified = value;
            }
        }
        
        public string dedw {
            get {
                return this.dedwField;
            }
            set {
                this.dedwField = value;
            }
        }
        
        public double blsl {
            get {
                return this.blslField;
            }
            set {
                this.blslField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blslSpecified {
            get {
                return this.blslFieldSpecified;
            }
            set {
                this.blslFieldSpecified = value;
            }
        }
        
        public double stjgSl {
            get {
                return this.stjgSlField;
            }
            set {
                this.stjgSlField = value;
            }
        }
        
        public double tlcpXsjg {
            get {
                return this.tlcpXsjgField;
            }
            set {
                this.tlcpXsjgField = value;
            }
        }
        
        public double clcb {
            get {
                return this.clcbField;
            }
            set {
                this.clcbField = value;
            }
        }
        
        public double jgf {
            get {
                return this.jgfField;
            }
            set {
                this.jgfField = value;
            }
        }
        
        public double zcJsjg {
            get {
                return this.zcJsjgField;
            }
            set {
                this.zcJsjgField = value;
            }
        }
        
        public double bqDsdjsk {
            get {
                return this.bqDsdjskField;
            }
            set {
                this.bqDsdjskField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008QtxfsFb2 {
        
        private sbbXfs2008ZykcxfsPzmxbMxxx[] fb2MxxxField;
        
        private double xfsseHjField;
        
        [System.Xml.Serialization.XmlElementAttribute("fb2Mxxx")]
        public sbbXfs2008ZykcxfsPzmxbMxxx[] fb2Mxxx {
            get {
                return this.fb2MxxxField;
            }
            set {
                this.fb2MxxxField = value;
            }
        }
        
        public double xfsseHj {
            get {
                return this.xfsseHjField;
            }
            set {
                this.xfsseHjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008ZykcxfsPzmxbMxxx {
        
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
        
        public string zspmDm {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        public string ysxfpmc {
            get {
                return this.ysxfpmcField;
            }
            set {
                this.ysxfpmcField = value;
            }
        }
        
        public string pzzlDm {
            get {
                return this.pzzlDmField;
            }
            set {
                this.pzzlDmField = value;
            }
        }
        
        public string pzlbMc {
            get {
                return this.pzlbMcField;
            }
            set {
                this.pzlbMcField = value;
            }
        }
        
        public string pzhm {
            get {
                return this.pzhmField;
            }
            set {
                this.pzhmField = value;
            }
        }
        
        public string kprq {
            get {
                return this.kprqField;
            }
            set {
                this.kprqField = value;
            }
        }
        
        public double shuliang {
            get {
                return this.shuliangField;
            }
            set {
                this.shuliangField = value;
            }
        }
        
        public double je {
            get {
                return this.jeField;
            }
            set {
                this.jeField = value;
            }
        }
        
        public double sysl {
            get {
                return this.syslField;
            }
            set {
                this.syslField = value;
            }
        }
        
        public double xfsse {
            get {
                return this.xfsseField;
            }
            set {
                this.xfsseField = value;
            }
        }
    }
    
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
        
        public double qckcWgMj {
            get {
                return this.qckcWgMjField;
            }
            set {
                this.qckcWgMjField = value;
            }
        }
        
        public double dqgjMj {
            get {
                return this.dqgjMjField;
            }
            set {
                this.dqgjMjField = value;
            }
        }
        
        public double qmkcWgMj {
            get {
                return this.qmkcWgMjField;
            }
            set {
                this.qmkcWgMjField = value;
            }
        }
        
        public double wgSysl {
            get {
                return this.wgSyslField;
            }
            set {
                this.wgSyslField = value;
            }
        }
        
        public double dqzykcWgYnsk {
            get {
                return this.dqzykcWgYnskField;
            }
            set {
                this.dqzykcWgYnskField = value;
            }
        }
    }
    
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
        
        public double qckcWtjgYnsk {
            get {
                return this.qckcWtjgYnskField;
            }
            set {
                this.qckcWtjgYnskField = value;
            }
        }
        
        public double dqshWtjgYnsk {
            get {
                return this.dqshWtjgYnskField;
            }
            set {
                this.dqshWtjgYnskField = value;
            }
        }
        
        public double qmkcWtjgYnsk {
            get {
                return this.qmkcWtjgYnskField;
            }
            set {
                this.qmkcWtjgYnskField = value;
            }
        }
        
        public double dqzykcWtjgYnsk {
            get {
                return this.dqzykcWtjgYnskField;
            }
            set {
                this.dqzykcWtjgYnskField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008QtxfsFb1Blxx {
        
        private string zspmDmField;
        
        private string ysxfpMcField;
        
        private sbbXfs2008QtxfsFb1ZykcWtjgYnsk zykcWtjgYnskField;
        
        private sbbXfs2008QtxfsFb1ZykcWgYnsk zykcWgYnskField;
        
        private double zykcSkhjField;
        
        public sbbXfs2008QtxfsFb1Blxx() {
            this.zykcWtjgYnskField = new sbbXfs2008QtxfsFb1ZykcWtjgYnsk();
            this.zykcWgYnskField = new sbbXfs2008QtxfsFb1ZykcWgYnsk();
        }
        
        public string zspmDm {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        public string ysxfpMc {
            get {
                return this.ysxfpMcField;
            }
            set {
                this.ysxfpMcField = value;
            }
        }
        
        public sbbXfs2008QtxfsFb1ZykcWtjgYnsk zykcWtjgYnsk {
            get {
                return this.zykcWtjgYnskField;
            }
            set {
                this.zykcWtjgYnskField = value;
            }
        }
        
        public sbbXfs2008QtxfsFb1ZykcWgYnsk zykcWgYnsk {
            get {
                return this.zykcWgYnskField;
            }
            set {
                this.zykcWgYnskField = value;
            }
        }
        
        public double zykcSkhj {
            get {
                return this.zykcSkhjField;
            }
            set {
                this.zykcSkhjField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008QtxfsFb1 {
        
        private sbbXfs2008QtxfsFb1Blxx[] fb1YsxfqxxField;
        
        private double fb1DqzykcWtjgYnskHjField;
        
        private double fb1DqzykcWgYnskHjField;
        
        private double fb1ZykcSkHjField;
        
        [System.Xml.Serialization.XmlElementAttribute("fb1Ysxfqxx")]
        public sbbXfs2008QtxfsFb1Blxx[] fb1Ysxfqxx {
            get {
                return this.fb1YsxfqxxField;
            }
            set {
                this.fb1YsxfqxxField = value;
            }
        }
        
        public double fb1DqzykcWtjgYnskHj {
            get {
                return this.fb1DqzykcWtjgYnskHjField;
            }
            set {
                this.fb1DqzykcWtjgYnskHjField = value;
            }
        }
        
        public double fb1DqzykcWgYnskHj {
            get {
                return this.fb1DqzykcWgYnskHjField;
            }
            set {
                this.fb1DqzykcWgYnskHjField = value;
            }
        }
        
        public double fb1ZykcSkHj {
            get {
                return this.fb1ZykcSkHjField;
            }
            set {
                this.fb1ZykcSkHjField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008QtxfsBody {
        
        private HeaderInfo sbbXfs2008QtxfsZbField;
        
        private sbbXfs2008QtxfsFb1 sbbXfs2008QtxfsFb1Field;
        
        private sbbXfs2008QtxfsFb2 sbbXfs2008QtxfsFb2Field;
        
        private sbbXfs2008QtxfsFb3 sbbXfs2008QtxfsFb3Field;
        
        private ProductionRecordItem[] sbbXfs2008QtxfsFb4Field;
        
        public sbbXfs2008QtxfsBody() {
            this.sbbXfs2008QtxfsZbField = new HeaderInfo();
            this.sbbXfs2008QtxfsFb1Field = new sbbXfs2008QtxfsFb1();
            this.sbbXfs2008QtxfsFb2Field = new sbbXfs2008QtxfsFb2();
            this.sbbXfs2008QtxfsFb3Field = new sbbXfs2008QtxfsFb3();
        }
        
        public HeaderInfo sbbXfs2008QtxfsZb {
            get {
                return this.sbbXfs2008QtxfsZbField;
            }
            set {
                this.sbbXfs2008QtxfsZbField = value;
            }
        }
        
        public sbbXfs2008QtxfsFb1 sbbXfs2008QtxfsFb1 {
            get {
                return this.sbbXfs2008QtxfsFb1Field;
            }
            set {
                this.sbbXfs2008QtxfsFb1Field = value;
            }
        }
        
        public sbbXfs2008QtxfsFb2 sbbXfs2008QtxfsFb2 {
            get {
                return this.sbbXfs2008QtxfsFb2Field;
            }
            set {
                this.sbbXfs2008QtxfsFb2Field = value;
            }
        }
        
        public sbbXfs2008QtxfsFb3 sbbXfs2008QtxfsFb3 {
            get {
                return this.sbbXfs2008QtxfsFb3Field;
            }
            set {
                this.sbbXfs2008QtxfsFb3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("fb4Zspmxx", IsNullable=false)]
        public ProductionRecordItem[] sbbXfs2008QtxfsFb4 {
            get {
                return this.sbbXfs2008QtxfsFb4Field;
            }
            set {
                this.sbbXfs2008QtxfsFb4Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ProductionRecordItem {
        
        private string zspmDmField;
        
        private string ysxfpMcField;
        
        private double scslField;
        
        private double xsslField;
        
        private double wtjgshZjxsslField;
        
        private double wtjgshZjxseField;
        
        private double ckmsXsslField;
        
        private double ckmsXseField;
        
        public string zspmDm {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        public string ysxfpMc {
            get {
                return this.ysxfpMcField;
            }
            set {
                this.ysxfpMcField = value;
            }
        }
        
        public double scsl {
            get {
                return this.scslField;
            }
            set {
                this.scslField = value;
            }
        }
        
        public double xssl {
            get {
                return this.xsslField;
            }
            set {
                this.xsslField = value;
            }
        }
        
        public double wtjgshZjxssl {
            get {
                return this.wtjgshZjxsslField;
            }
            set {
                this.wtjgshZjxsslField = value;
            }
        }
        
        public double wtjgshZjxse {
            get {
                return this.wtjgshZjxseField;
            }
            set {
                this.wtjgshZjxseField = value;
            }
        }
        
        public double ckmsXssl {
            get {
                return this.ckmsXsslField;
            }
            set {
                this.ckmsXsslField = value;
            }
        }
        
        public double ckmsXse {
            get {
                return this.ckmsXseField;
            }
            set {
                this.ckmsXseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008XqcxfsFb1 {
        
        private BalanceItem[] zspmXxField;
        
        private double bqDsdjskHjField;
        
        [System.Xml.Serialization.XmlElementAttribute("zspmXx")]
        public BalanceItem[] zspmXx {
            get {
                return this.zspmXxField;
            }
            set {
                this.zspmXxField = value;
            }
        }
        
        public double bqDsdjskHj {
            get {
                return this.bqDsdjskHjField;
            }
            set {
                this.bqDsdjskHjField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008XqcxfsBody {
        
        private HeaderInfo sbbXfs2008XqcxfsZbField;
        
        private sbbXfs2008XqcxfsFb1 sbbXfs2008XqcxfsFb1Field;
        
        private ProductionRecordItem[] sbbXfs2008XqcxfsFb2Field;
        
        public sbbXfs2008XqcxfsBody() {
            this.sbbXfs2008XqcxfsZbField = new HeaderInfo();
            this.sbbXfs2008XqcxfsFb1Field = new sbbXfs2008XqcxfsFb1();
        }
        
        public HeaderInfo sbbXfs2008XqcxfsZb {
            get {
                return this.sbbXfs2008XqcxfsZbField;
            }
            set {
                this.sbbXfs2008XqcxfsZbField = value;
            }
        }
        
        public sbbXfs2008XqcxfsFb1 sbbXfs2008XqcxfsFb1 {
            get {
                return this.sbbXfs2008XqcxfsFb1Field;
            }
            set {
                this.sbbXfs2008XqcxfsFb1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("fb2Zspmxx", IsNullable=false)]
        public ProductionRecordItem[] sbbXfs2008XqcxfsFb2 {
            get {
                return this.sbbXfs2008XqcxfsFb2Field;
            }
            set {
                this.sbbXfs2008XqcxfsFb2Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SectionFour {
        
        private sbbXfs2008ZykcxfsPzmxbMxxx[] fb4MxxxField;
        
        private double xfsseHjField;
        
        [System.Xml.Serialization.XmlElementAttribute("fb4Mxxx")]
        public sbbXfs2008ZykcxfsPzmxbMxxx[] fb4Mxxx {
            get {
                return this.fb4MxxxField;
            }
            set {
                this.fb4MxxxField = value;
            }
        }
        
        public double xfsseHj {
            get {
                return this.xfsseHjField;
            }
            set {
                this.xfsseHjField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008CpyxfsFb3Hjxx {
        
        private double xlField;
        
        private double xseField;
        
        public double xl {
            get {
                return this.xlField;
            }
            set {
                this.xlField = value;
            }
        }
        
        public double xse {
            get {
                return this.xseField;
            }
            set {
                this.xseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008CpyxfsFb3Mxxx {
        
        private string cpymcField;
        
        private string fpdmField;
        
        private string fphmField;
        
        private string kprqField;
        
        private double xlField;
        
        private double xseField;
        
        private string ghfnsrmcField;
        
        private string ghfnsrsbhField;
        
        private string beizhuField;
        
        public string cpymc {
            get {
                return this.cpymcField;
            }
            set {
                this.cpymcField = value;
            }
        }
        
        public string fpdm {
            get {
                return this.fpdmField;
            }
            set {
                this.fpdmField = value;
            }
        }
        
        public string fphm {
            get {
                return this.fphmField;
            }
            set {
                this.fphmField = value;
            }
        }
        
        public string kprq {
            get {
                return this.kprqField;
            }
            set {
                this.kprqField = value;
            }
        }
        
        public double xl {
            get {
                return this.xlField;
            }
            set {
                this.xlField = value;
            }
        }
        
        public double xse {
            get {
                return this.xseField;
            }
            set {
                this.xseField = value;
            }
        }
        
        public string ghfnsrmc {
            get {
                return this.ghfnsrmcField;
            }
            set {
                this.ghfnsrmcField = value;
            }
        }
        
        public string ghfnsrsbh {
            get {
                return this.ghfnsrsbhField;
            }
            set {
                this.ghfnsrsbhField = value;
            }
        }
        
        public string beizhu {
            get {
                return this.beizhuField;
            }
            set {
                this.beizhuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SectionThree {
        
        private sbbXfs2008CpyxfsFb3Mxxx[] fb3MxxxField;
        
        private sbbXfs2008CpyxfsFb3Hjxx fb3HjxxField;
        
        [System.Xml.Serialization.XmlElementAttribute("fb3Mxxx")]
        public sbbXfs2008CpyxfsFb3Mxxx[] fb3Mxxx {
            get {
                return this.fb3MxxxField;
            }
            set {
                this.fb3MxxxField = value;
            }
        }
        
        public sbbXfs2008CpyxfsFb3Hjxx fb3Hjxx {
            get {
                return this.fb3HjxxField;
            }
            set {
                this.fb3HjxxField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008Cpyxfs2009Fb2Blxx {
        
        private string zspmDmField;
        
        private double syslField;
        
        private double bqJmslField;
        
        private double bqJmseField;
        
        public string zspmDm {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        public double sysl {
            get {
                return this.syslField;
            }
            set {
                this.syslField = value;
            }
        }
        
        public double bqJmsl {
            get {
                return this.bqJmslField;
            }
            set {
                this.bqJmslField = value;
            }
        }
        
        public double bqJmse {
            get {
                return this.bqJmseField;
            }
            set {
                this.bqJmseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class Section2009Two {
        
        private sbbXfs2008Cpyxfs2009Fb2Blxx[] zspmXxField;
        
        private double hjField;
        
        [System.Xml.Serialization.XmlElementAttribute("zspmXx")]
        public sbbXfs2008Cpyxfs2009Fb2Blxx[] zspmXx {
            get {
                return this.zspmXxField;
            }
            set {
                this.zspmXxField = value;
            }
        }
        
        public double Hj {
            get {
                return this.hjField;
            }
            set {
                this.hjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008CpyxfsFb2Blxx {
        
        private string zspmDmField;
        
        private double syslField;
        
        private double stjgSlField;
        
        private double bqDsdjskField;
        
        public string zspmDm {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        public double sysl {
            get {
                return this.syslField;
            }
            set {
                this.syslField = value;
            }
        }
        
        public double stjgSl {
            get {
                return this.stjgSlField;
            }
            set {
                this.stjgSlField = value;
            }
        }
        
        public double bqDsdjsk {
            get {
                return this.bqDsdjskField;
            }
            set {
                this.bqDsdjskField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SectionTwo {
        
        private sbbXfs2008CpyxfsFb2Blxx[] zspmXxField;
        
        private double bqDsdjskHjField;
        
        [System.Xml.Serialization.XmlElementAttribute("zspmXx")]
        public sbbXfs2008CpyxfsFb2Blxx[] zspmXx {
            get {
                return this.zspmXxField;
            }
            set {
                this.zspmXxField = value;
            }
        }
        
        public double bqDsdjskHj {
            get {
                return this.bqDsdjskHjField;
            }
            set {
                this.bqDsdjskHjField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008CpyxfsFb1ZykcJkxfpYnsk {
        
        private double qckcYnskField;
        
        private double dqjkYnskField;
        
        private double qmkcYnskField;
        
        private double dqzykcYnskField;
        
        public double qckcYnsk {
            get {
                return this.qckcYnskField;
            }
            set {
                this.qckcYnskField = value;
            }
        }
        
        public double dqjkYnsk {
            get {
                return this.dqjkYnskField;
            }
            set {
                this.dqjkYnskField = value;
            }
        }
        
        public double qmkcYnsk {
            get {
                return this.qmkcYnskField;
            }
            set {
                this.qmkcYnskField = value;
            }
        }
        
        public double dqzykcYnsk {
            get {
                return this.dqzykcYnskField;
            }
            set {
                this.dqzykcYnskField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbXfs2008Cpyxfs2009Fb1Blxx {
        
        private string zspmDmField;
        
        private StockBalanceTaxFree fb1ZykcWtjgYnskField;
        
        private StockBalanceTaxed fb1ZykcWgYnskField;
        
        private sbbXfs2008CpyxfsFb1ZykcJkxfpYnsk fb1ZykcJkYnskField;
        
        public sbbXfs2008Cpyxfs2009Fb1Blxx() {
            this.fb1ZykcWtjgYnskField = new StockBalanceTaxFree();
            this.fb1ZykcWgYnskField = new StockBalanceTaxed();
            this.fb1ZykcJkYnskField = new sbbXfs2008CpyxfsFb1ZykcJkxfpYnsk();
        }
        
        public string zspmDm {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        public StockBalanceTaxFree fb1ZykcWtjgYnsk {
            get {
                return this.fb1ZykcWtjgYnskField;
            }
            set {
                this.fb1ZykcWtjgYnskField = value;
            }
        }
        
        public StockBalanceTaxed fb1ZykcWgYnsk {
            get {
                return this.fb1ZykcWgYnskField;
            }
            set {
                this.fb1ZykcWgYnskField = value;
            }
        }
        
        public sbbXfs2008CpyxfsFb1ZykcJkxfpYnsk fb1ZykcJkYnsk {
            get {
                return this.fb1ZykcJkYnskField;
            }
            set {
                this.fb1ZykcJkYnskField = value;
            }
        }
    }
}

using System;
using System.Xml.Serialization;

namespace Belbelix.Returns.Forms {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="qysdshznsfzjgsdsfpsbbfzjgGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BranchAllocationRow {
        
        private string fzjgdjxhField;
        
        private string fzjgzgswjDmField;
        
        private string fzjglxlbField;
        
        private string fzjgnsrsbhField;
        
        private string fzjgmcField;
        
        private double fzjgsrzeField;
        
        private double fzjggzzeField;
        
        private double fzjgzczeField;
        
        private double fpblField;
        
        private double fpseField;
        
        public string fzjgdjxh {
            get {
                return this.fzjgdjxhField;
            }
            set {
                this.fzjgdjxhField = value;
            }
        }
        
        public string fzjgzgswjDm {
            get {
                return this.fzjgzgswjDmField;
            }
            set {
                this.fzjgzgswjDmField = value;
            }
        }
        
        public string fzjglxlb {
            get {
                return this.fzjglxlbField;
            }
            set {
                this.fzjglxlbField = value;
            }
        }
        
        public string fzjgnsrsbh {
            get {
                return this.fzjgnsrsbhField;
            }
            set {
                this.fzjgnsrsbhField = value;
            }
        }
        
        public string fzjgmc {
            get {
                return this.fzjgmcField;
            }
            set {
                this.fzjgmcField = value;
            }
        }
        
        public double fzjgsrze {
            get {
                return this.fzjgsrzeField;
            }
            set {
                this.fzjgsrzeField = value;
            }
        }
        
        public double fzjggzze {
            get {
                return this.fzjggzzeField;
            }
            set {
                this.fzjggzzeField = value;
            }
        }
        
        public double fzjgzcze {
            get {
                return this.fzjgzczeField;
            }
            set {
                this.fzjgzczeField = value;
            }
        }
        
        public double fpbl {
            get {
                return this.fpblField;
            }
            set {
                this.fpblField = value;
            }
        }
        
        public double fpse {
            get {
                return this.fpseField;
            }
            set {
                this.fpseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbbQysdshznsfzjgsdsfpsbbfzjgGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BranchAllocationRowList {
        
        private BranchAllocationRow[] qysdshznsfzjgsdsfpsbbfzjgGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("qysdshznsfzjgsdsfpsbbfzjgGridlb")]
        public BranchAllocationRow[] qysdshznsfzjgsdsfpsbbfzjgGridlb {
            get {
                return this.qysdshznsfzjgsdsfpsbbfzjgGridlbField;
            }
            set {
                this.qysdshznsfzjgsdsfpsbbfzjgGridlbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="qysdshznsfzjgsdsfpsbbzjgFrom", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class HeadOfficeAllocationForm {
        
        private string zjgmcField;
        
        private string zjgnsrsbhField;
        
        private double ynsdseField;
        
        private bool ynsdseFieldSpecified;
        
        private double zjgftsdseField;
        
        private bool zjgftsdseFieldSpecified;
        
        private double zjgczjzfpsdseField;
        
        private bool zjgczjzfpsdseFieldSpecified;
        
        private double fzjgftdsdseField;
        
        private bool fzjgftdsdseFieldSpecified;
        
        public string zjgmc {
            get {
                return this.zjgmcField;
            }
            set {
                this.zjgmcField = value;
            }
        }
        
        public string zjgnsrsbh {
            get {
                return this.zjgnsrsbhField;
            }
            set {
                this.zjgnsrsbhField = value;
            }
        }
        
        public double ynsdse {
            get {
                return this.ynsdseField;
            }
            set {
                this.ynsdseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ynsdseSpecified {
            get {
                return this.ynsdseFieldSpecified;
            }
            set {
                this.ynsdseFieldSpecified = value;
            }
        }
        
        public double zjgftsdse {
            get {
                return this.zjgftsdseField;
            }
            set {
                this.zjgftsdseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zjgftsdseSpecified {
            get {
                return this.zjgftsdseFieldSpecified;
            }
            set {
                this.zjgftsdseFieldSpecified = value;
            }
        }
        
        public double zjgczjzfpsdse {
            get {
                return this.zjgczjzfpsdseField;
            }
            set {
                this.zjgczjzfpsdseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool zjgczjzfpsdseSpecified {
            get {
                return this.zjgczjzfpsdseFieldSpecified;
            }
            set {
                this.zjgczjzfpsdseFieldSpecified = value;
            }
        }
        
        public double fzjgftdsdse {
            get {
                return this.fzjgftdsdseField;
            }
            set {
                this.fzjgftdsdseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fzjgftdsdseSpecified {
            get {
                return this.fzjgftdsdseFieldSpecified;
            }
            set {
                this.fzjgftdsdseFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BranchAllocationReport {
        
        private HeadOfficeAllocationForm qysdshznsfzjgsdsfpsbbzjgFromField;
        
        private BranchAllocationRowList qysdshznsfzjgsdsfpsbbfzjgGridField;
        
        public HeadOfficeAllocationForm qysdshznsfzjgsdsfpsbbzjgFrom {
            get {
                return this.qysdshznsfzjgsdsfpsbbzjgFromField;
            }
            set {
                this.qysdshznsfzjgsdsfpsbbzjgFromField = value;
            }
        }
        
        public BranchAllocationRowList qysdshznsfzjgsdsfpsbbfzjgGrid {
            get {
                return this.qysdshznsfzjgsdsfpsbbfzjgGridField;
            }
            set {
                this.qysdshznsfzjgsdsfpsbbfzjgGridField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="qysdsczzsyjdsbywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class IncomeTaxFilingDocument : taxDoc {
        
        private PrepaymentReturnBody qysdsyjdyjnssbbalField;
        
        private BranchAllocationReport qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbbField;
        
        public PrepaymentReturnBody qysdsyjdyjnssbbal {
            get {
                return this.qysdsyjdyjnssbbalField;
            }
            set {
                this.qysdsyjdyjnssbbalField = value;
            }
        }
        
        public BranchAllocationReport qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbb {
            get {
                return this.qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbbField;
            }
            set {
                this.qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbbywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BranchAllocationDocument : taxDoc {
        
        private BranchAllocationReport qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbbField;
        
        public BranchAllocationReport qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbb {
            get {
                return this.qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbbField;
            }
            set {
                this.qysdsyjdsbczzs_qysdshznsfzjgsdsfpsbbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="qysdsyjdyjnssbbalywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PrepaymentReturnDocument : taxDoc {
        
        private PrepaymentReturnBody qysdsyjdyjnssbbalField;
        
        public PrepaymentReturnBody qysdsyjdyjnssbbal {
            get {
                return this.qysdsyjdyjnssbbalField;
            }
            set {
                this.qysdsyjdyjnssbbalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, TypeName="qysdsyjdyjnssbbalywbwQysdsyjdyjnssbbal", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PrepaymentReturnBody {
        
        private ReturnHeaderVO sbbheadField;
        
        private CorporateIncomeTaxPrepaymentForm qysdsyjdyjnssbbalFromField;
        
        private CorporateTaxAcceptanceInfo slxxField;
        
        public ReturnHeaderVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }
        
        public CorporateIncomeTaxPrepaymentForm qysdsyjdyjnssbbalFrom {
            get {
                return this.qysdsyjdyjnssbbalFromField;
            }
            set {
                this.qysdsyjdyjnssbbalFromField = value;
            }
        }
        
        public CorporateTaxAcceptanceInfo slxx {
            get {
                return this.slxxField;
            }
            set {
                this.slxxField = value;
            }
        }
    }
}

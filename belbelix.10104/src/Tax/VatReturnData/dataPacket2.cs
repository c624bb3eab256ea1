namespace Tax.VatReturnData {
    /// <remarks/>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="hqysqyfzjgcdd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxPrepaymentReport {
        
        private sbbheadVO sbbheadField;
        
        private PrepaymentGrid yjnzzsqkGridField;
        
        private DeductibleSalesGrid qdjxseqkGridField;
        
        /// <remarks/>
        public sbbheadVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjnzzsqkGrid")]
        public PrepaymentGrid Prepayments {
            get {
                return this.yjnzzsqkGridField;
            }
            set {
                this.yjnzzsqkGridField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qdjxseqkGrid")]
        public DeductibleSalesGrid DeductibleSales {
            get {
                return this.qdjxseqkGridField;
            }
            set {
                this.qdjxseqkGridField = value;
            }
        }
    } 
    /// <remarks/>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PrepaymentGrid {
        
        private PrepaymentItem[] yjnzzsqkGridlbVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjnzzsqkGridlbVO")]
        public PrepaymentItem[] yjnzzsqkGridlbVO {
            get {
                return this.yjnzzsqkGridlbVOField;
            }
            set {
                this.yjnzzsqkGridlbVOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="yjnzzsqkGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PrepaymentItem {
        
        private string zsxmField;
        
        private double xseField;
        
        private double yzlField;
        
        private double yjse1Field;
        
        private double bjseField;
        
        private string bzField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zsxm")]
        public string TaxItemName {
            get {
                return this.zsxmField;
            }
            set {
                this.zsxmField = value;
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
        [System.Xml.Serialization.XmlElementAttribute("yzl")]
        public double TaxableVolume {
            get {
                return this.yzlField;
            }
            set {
                this.yzlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjse1")]
        public double PrepaidVat {
            get {
                return this.yjse1Field;
            }
            set {
                this.yjse1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bjse")]
        public double SupplementVat {
            get {
                return this.bjseField;
            }
            set {
                this.bjseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bz")]
        public string Remarks {
            get {
                return this.bzField;
            }
            set {
                this.bzField = value;
            }
        }
    } 
    /// <remarks/>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DeductibleSalesGrid {
        
        private DeductibleSalesItem[] qdjxseqkGridlbVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qdjxseqkGridlbVO")]
        public DeductibleSalesItem[] qdjxseqkGridlbVO {
            get {
                return this.qdjxseqkGridlbVOField;
            }
            set {
                this.qdjxseqkGridlbVOField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="qdjxseqkGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DeductibleSalesItem {
        
        private string fzjgmcField;
        
        private string fpdmjhmhjkshmField;
        
        private double jeField;
        
        private double jxseField;
        
        private string rzhjhyfField;
        
        private string bzField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgmc")]
        public string BranchName {
            get {
                return this.fzjgmcField;
            }
            set {
                this.fzjgmcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fpdmjhmhjkshm")]
        public string InvoiceCodeNumber {
            get {
                return this.fpdmjhmhjkshmField;
            }
            set {
                this.fpdmjhmhjkshmField = value;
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jxse")]
        public double InputVat {
            get {
                return this.jxseField;
            }
            set {
                this.jxseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rzhjhyf")]
        public string CertifiedPeriod {
            get {
                return this.rzhjhyfField;
            }
            set {
                this.rzhjhyfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bz")]
        public string Remarks {
            get {
                return this.bzField;
            }
            set {
                this.bzField = value;
            }
        }
    }
}

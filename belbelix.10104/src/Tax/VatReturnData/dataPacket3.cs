namespace Tax.VatReturnData {
    /// <remarks/>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzsybnsrsb_ndhkysqyqsb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AnnualHoldingReport {
        
        private TaxpayerHeader sbbheadVOField;
        
        private AnnualHoldingGrid ndhkysqyqsbGridField;
        
        /// <remarks/>
        public TaxpayerHeader sbbheadVO {
            get {
                return this.sbbheadVOField;
            }
            set {
                this.sbbheadVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ndhkysqyqsbGrid")]
        public AnnualHoldingGrid Holdings {
            get {
                return this.ndhkysqyqsbGridField;
            }
            set {
                this.ndhkysqyqsbGridField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxpayerHeader {
        
        private string nsrsbhField;
        
        private string hkysqymcField;
        
        private double zjghzdndxseField;
        
        private double zjghzdndynseField;
        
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
        [System.Xml.Serialization.XmlElementAttribute("hkysqymc")]
        public string HoldingCompanyName {
            get {
                return this.hkysqymcField;
            }
            set {
                this.hkysqymcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjghzdndxse")]
        public double ParentSalesAmount {
            get {
                return this.zjghzdndxseField;
            }
            set {
                this.zjghzdndxseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjghzdndynse")]
        public double ParentVatPayable {
            get {
                return this.zjghzdndynseField;
            }
            set {
                this.zjghzdndynseField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AnnualHoldingGrid {
        
        private AnnualHoldingRow[] ndhkysqyqsbGridlbField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ndhkysqyqsbGridlb")]
        public AnnualHoldingRow[] HoldingRows {
            get {
                return this.ndhkysqyqsbGridlbField;
            }
            set {
                this.ndhkysqyqsbGridlbField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ndhkysqyqsbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AnnualHoldingItem {
        
        private double ceField;
        
        private double ndyjseField;
        
        private double ndqsdynseField;
        
        private double ndxseField;
        
        private string szdField;
        
        private string fzjgmcField;
        
        private string fzjgsbhField;
        
        private string hkysqymcField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ce")]
        public double Balance {
            get {
                return this.ceField;
            }
            set {
                this.ceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ndyjse")]
        public double AnnualPayableVat {
            get {
                return this.ndyjseField;
            }
            set {
                this.ndyjseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ndqsdynse")]
        public double AnnualPaidVat {
            get {
                return this.ndqsdynseField;
            }
            set {
                this.ndqsdynseField = value;
            }
        }
        
        /// <remarks/>
        public double ndxse {
            get {
                return this.ndxseField;
            }
            set {
                this.ndxseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("szd")]
        public string Region {
            get {
                return this.szdField;
            }
            set {
                this.szdField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute("fzjgsbh")]
        public string BranchTaxId {
            get {
                return this.fzjgsbhField;
            }
            set {
                this.fzjgsbhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hkysqymc")]
        public string HoldingCompanyName {
            get {
                return this.hkysqymcField;
            }
            set {
                this.hkysqymcField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AnnualHoldingRow : AnnualHoldingItem {
    }
}

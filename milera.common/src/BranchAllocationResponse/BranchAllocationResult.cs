namespace milera.common.BranchAllocationResponse {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute("FZJGFPBXX", Namespace="", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class BranchAllocationResult {
        
        private string nSRSBHField;
        
        private string sSQQ_YEARField;
        
        private string sBBZField;
        
        private string zJGNSRSBHField;
        
        private string zJGNSRMCField;
        
        private double yNSDSEField;
        
        private bool yNSDSEFieldSpecified;
        
        private double zJGFTSDSEField;
        
        private bool zJGFTSDSEFieldSpecified;
        
        private double zJGCZJZFPSDSEField;
        
        private bool zJGCZJZFPSDSEFieldSpecified;
        
        private double fZJGFTSDSEField;
        
        private bool fZJGFTSDSEFieldSpecified;
        
        private string fZJGNSRSBHField;
        
        private string fZJGNSRMCField;
        
        private double sREField;
        
        private bool sREFieldSpecified;
        
        private double gZEField;
        
        private bool gZEFieldSpecified;
        
        private double zCEField;
        
        private bool zCEFieldSpecified;
        
        private double fPBLField;
        
        private bool fPBLFieldSpecified;
        
        private double fPSEField;
        
        private bool fPSESpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        public string SSQQ_YEAR {
            get {
                return this.sSQQ_YEARField;
            }
            set {
                this.sSQQ_YEARField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SBBZ")]
        public string DeclarationFlag {
            get {
                return this.sBBZField;
            }
            set {
                this.sBBZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZJGNSRSBH")]
        public string ParentTaxpayerId {
            get {
                return this.zJGNSRSBHField;
            }
            set {
                this.zJGNSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZJGNSRMC")]
        public string ParentTaxpayerName {
            get {
                return this.zJGNSRMCField;
            }
            set {
                this.zJGNSRMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("YNSDSE")]
        public double PayableTax {
            get {
                return this.yNSDSEField;
            }
            set {
                this.yNSDSEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YNSDSESpecified {
            get {
                return this.yNSDSEFieldSpecified;
            }
            set {
                this.yNSDSEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PayableTaxSpecified {
            get {
                return this.yNSDSEFieldSpecified;
            }
            set {
                this.yNSDSEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZJGFTSDSE")]
        public double ParentSharedTax {
            get {
                return this.zJGFTSDSEField;
            }
            set {
                this.zJGFTSDSEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZJGFTSDSESpecified {
            get {
                return this.zJGFTSDSEFieldSpecified;
            }
            set {
                this.zJGFTSDSEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZJGCZJZFPSDSE")]
        public double ParentCountyAllocatedTax {
            get {
                return this.zJGCZJZFPSDSEField;
            }
            set {
                this.zJGCZJZFPSDSEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ParentCountyAllocatedTaxSpecified {
            get {
                return this.zJGCZJZFPSDSEFieldSpecified;
            }
            set {
                this.zJGCZJZFPSDSEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FZJGFTSDSE")]
        public double BranchSharedTax {
            get {
                return this.fZJGFTSDSEField;
            }
            set {
                this.fZJGFTSDSEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FZJGFTSDSESpecified {
            get {
                return this.fZJGFTSDSEFieldSpecified;
            }
            set {
                this.fZJGFTSDSEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FZJGNSRSBH")]
        public string BranchTaxpayerId {
            get {
                return this.fZJGNSRSBHField;
            }
            set {
                this.fZJGNSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FZJGNSRMC")]
        public string BranchTaxpayerName {
            get {
                return this.fZJGNSRMCField;
            }
            set {
                this.fZJGNSRMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SRE")]
        public double Revenue {
            get {
                return this.sREField;
            }
            set {
                this.sREField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SRESpecified {
            get {
                return this.sREFieldSpecified;
            }
            set {
                this.sREFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GZE")]
        public double GrossAmount {
            get {
                return this.gZEField;
            }
            set {
                this.gZEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GZESpecified {
            get {
                return this.gZEFieldSpecified;
            }
            set {
                this.gZEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZCE")]
        public double NetAmount {
            get {
                return this.zCEField;
            }
            set {
                this.zCEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ZCESpecified {
            get {
                return this.zCEFieldSpecified;
            }
            set {
                this.zCEFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FPBL")]
        public double AllocationRatio {
            get {
                return this.fPBLField;
            }
            set {
                this.fPBLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FPBLSpecified {
            get {
                return this.fPBLFieldSpecified;
            }
            set {
                this.fPBLFieldSpecified = value;
            }
        }
        
        public double FPSE {
            get {
                return this.fPSEField;
            }
            set {
                this.fPSEField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FPSESpecified {
            get {
                return this.fPSESpecified;
            }
            set {
                this.fPSESpecified = value;
            }
        }
    }
}

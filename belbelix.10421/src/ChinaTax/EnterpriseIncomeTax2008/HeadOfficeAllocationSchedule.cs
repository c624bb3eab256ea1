namespace belbelix._10421_HSQJ {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAZbZfjg", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class HeadOfficeAllocationSchedule {
        
        private double headOfficeAllocatedTaxField;
        
        private double fiscalAllocationTaxField;
        
        private double subsidiaryAllocatedTaxField;
        
        private double overallAllocatedTaxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgYftSdse")]
        public double zjgYftSdse {
            get {
                return this.headOfficeAllocatedTaxField;
            }
            set {
                this.headOfficeAllocatedTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czjzfpSdse")]
        public double czjzfpSdse {
            get {
                return this.fiscalAllocationTaxField;
            }
            set {
                this.fiscalAllocationTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgYftSdse")]
        public double fzjgYftSdse {
            get {
                return this.subsidiaryAllocatedTaxField;
            }
            set {
                this.subsidiaryAllocatedTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qzZjgDlscjybmYftSdse")]
        public double qzZjgDlscjybmYftSdse {
            get {
                return this.overallAllocatedTaxField;
            }
            set {
                this.overallAllocatedTaxField = value;
            }
        }
    }
}

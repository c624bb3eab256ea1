namespace Tax.VatReturnData {
    /// <remarks/>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="gdzcjxsedkqkbfromVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CustomsVatDeduction {
        
        private double hgjkzzszyjksJxseljField;
        
        private double zzszyfpJxseljField;
        
        private double hgjkzzszyjksJxseField;
        
        private double zzszyfpJxseField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hgjkzzszyjksJxselj")]
        public double CumulativeCustomsInputVat {
            get {
                return this.hgjkzzszyjksJxseljField;
            }
            set {
                this.hgjkzzszyjksJxseljField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zzszyfpJxselj")]
        public double CumulativeSpecialInvoiceVat {
            get {
                return this.zzszyfpJxseljField;
            }
            set {
                this.zzszyfpJxseljField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hgjkzzszyjksJxse")]
        public double CustomsInputVat {
            get {
                return this.hgjkzzszyjksJxseField;
            }
            set {
                this.hgjkzzszyjksJxseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zzszyfpJxse")]
        public double SpecialInvoiceVat {
            get {
                return this.zzszyfpJxseField;
            }
            set {
                this.zzszyfpJxseField = value;
            }
        }
    } 
    /// <remarks/>
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatReturnCustomsDeduction : CustomsVatDeduction {
    }
}

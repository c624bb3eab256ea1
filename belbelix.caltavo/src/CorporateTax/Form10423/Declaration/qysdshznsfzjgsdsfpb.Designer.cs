namespace CorporateTax.Form10423.Declaration
{
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("qysdshznsfzjgsdsfpbForm")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransferPricingForm : taxDoc
    {
        
        private TransferPricingSummaryForm qysdshznsfzjgsdsfpsbbzjgFromField;
        private TransferPricingDetailGrid qysdshznsfzjgsdsfpsbbfzjgGridField;

        [global::System.Xml.Serialization.XmlElementAttribute("qysdshznsfzjgsdsfpsbbzjgFrom")]
        public TransferPricingSummaryForm Summary
        {
            get
            {
                return this.qysdshznsfzjgsdsfpsbbzjgFromField;
            }
            set
            {
                this.qysdshznsfzjgsdsfpsbbzjgFromField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute("qysdshznsfzjgsdsfpsbbfzjgGrid")]
        public TransferPricingDetailGrid DetailGrid
        {
            get
            {
                return this.qysdshznsfzjgsdsfpsbbfzjgGridField;
            }
            set
            {
                this.qysdshznsfzjgsdsfpsbbfzjgGridField = value;
            }
        }

        public TransferPricingForm()
        {
            this.qysdshznsfzjgsdsfpsbbzjgFromField = new TransferPricingSummaryForm();
            this.qysdshznsfzjgsdsfpsbbfzjgGridField = new TransferPricingDetailGrid();
        }
        
    }
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("qysdshznsfzjgsdsfpbFormQysdshznsfzjgsdsfpsbbfzjgGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class TransferPricingDetailGrid
    {
        
        private TransferPricingGridVO[] qysdshznsfzjgsdsfpsbbfzjgGridlbField;

        [global::System.Xml.Serialization.XmlElementAttribute("qysdshznsfzjgsdsfpsbbfzjgGridlb")]
        public TransferPricingGridVO[] Items
        {
            get
            {
                return this.qysdshznsfzjgsdsfpsbbfzjgGridlbField;
            }
            set
            {
                this.qysdshznsfzjgsdsfpsbbfzjgGridlbField = value;
            }
        }
    }
}

namespace TaxDeclaration.Forms
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="wgqyxxFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ForeignEnterpriseForm
    {
        private string foreignEnterpriseChineseNameField;

        private string foreignEnterpriseChineseAddressField;

        private string foreignEnterpriseForeignNameField;

        private string foreignEnterpriseForeignAddressField;

        private string domesticTaxIdNumberField;

        private string mainBusinessTypeField;

        private double participationRatioField;

        private string lineNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wgqyzwmc")]
        public string wgqyzwmc
        {
            get
            {
                return this.foreignEnterpriseChineseNameField;
            }
            set
            {
                this.foreignEnterpriseChineseNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wgqyzwcld")]
        public string wgqyzwcld
        {
            get
            {
                return this.foreignEnterpriseChineseAddressField;
            }
            set
            {
                this.foreignEnterpriseChineseAddressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wgqywwmc")]
        public string wgqywwmc
        {
            get
            {
                return this.foreignEnterpriseForeignNameField;
            }
            set
            {
                this.foreignEnterpriseForeignNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("wgqywwcld")]
        public string wgqywwcld
        {
            get
            {
                return this.foreignEnterpriseForeignAddressField;
            }
            set
            {
                this.foreignEnterpriseForeignAddressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("szgnssbh")]
        public string szgnssbh
        {
            get
            {
                return this.domesticTaxIdNumberField;
            }
            set
            {
                this.domesticTaxIdNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zyywlx")]
        public string zyywlx
        {
            get
            {
                return this.mainBusinessTypeField;
            }
            set
            {
                this.mainBusinessTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bgrcgbl")]
        public double bgrcgbl
        {
            get
            {
                return this.participationRatioField;
            }
            set
            {
                this.participationRatioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mxxh")]
        public string LineNumber
        {
            get
            {
                return this.lineNumberField;
            }
            set
            {
                this.lineNumberField = value;
            }
        }
    }
}

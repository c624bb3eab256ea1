namespace TaxDeclaration.Forms
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="gdxxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ShareholderItem
    {
        private string shareholderChineseNameField;

        private string shareholderForeignNameField;

        private string chineseResidenceAddressField;

        private string foreignResidenceAddressField;

        private string shareholdingTypeField;

        private double shareholdingRatioField;

        private string equityAcquisitionDateField;

        private string lineNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cggdzwmc")]
        public string ShareholderChineseName
        {
            get
            {
                return this.shareholderChineseNameField;
            }
            set
            {
                this.shareholderChineseNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cggdwwmc")]
        public string ShareholderForeignName
        {
            get
            {
                return this.shareholderForeignNameField;
            }
            set
            {
                this.shareholderForeignNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzdhcldzw")]
        public string ChineseResidenceAddress
        {
            get
            {
                return this.chineseResidenceAddressField;
            }
            set
            {
                this.chineseResidenceAddressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzdhcldww")]
        public string ForeignResidenceAddress
        {
            get
            {
                return this.foreignResidenceAddressField;
            }
            set
            {
                this.foreignResidenceAddressField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cglx")]
        public string ShareholdingType
        {
            get
            {
                return this.shareholdingTypeField;
            }
            set
            {
                this.shareholdingTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cgbl")]
        public double ShareholdingRatio
        {
            get
            {
                return this.shareholdingRatioField;
            }
            set
            {
                this.shareholdingRatioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qyfeqsrq")]
        public string EquityAcquisitionDate
        {
            get
            {
                return this.equityAcquisitionDateField;
            }
            set
            {
                this.equityAcquisitionDateField = value;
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

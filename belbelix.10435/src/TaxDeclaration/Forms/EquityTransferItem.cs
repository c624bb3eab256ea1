namespace TaxDeclaration.Forms
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="czgfxxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EquityTransferItem
    {
        private string transferTypeField;

        private string transferDateField;

        private string transferMethodField;

        private double beforeTransferForeignEquityAmountField;

        private double afterTransferForeignEquityAmountField;

        private string lineNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bczgflx")]
        public string TransferType
        {
            get
            {
                return this.transferTypeField;
            }
            set
            {
                this.transferTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czrq")]
        public string TransferDate
        {
            get
            {
                return this.transferDateField;
            }
            set
            {
                this.transferDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czfs")]
        public string TransferMethod
        {
            get
            {
                return this.transferMethodField;
            }
            set
            {
                this.transferMethodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czqbgrzwgqycgfe")]
        public double BeforeTransferForeignEquityAmount
        {
            get
            {
                return this.beforeTransferForeignEquityAmountField;
            }
            set
            {
                this.beforeTransferForeignEquityAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czhbgrzwgqycgfe")]
        public double AfterTransferForeignEquityAmount
        {
            get
            {
                return this.afterTransferForeignEquityAmountField;
            }
            set
            {
                this.afterTransferForeignEquityAmountField = value;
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

namespace TaxDeclaration.Forms
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sggfxxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EquityAcquisitionItem
    {
        private string acquisitionTypeField;

        private string tradeDateField;

        private string acquisitionMethodField;

        private double beforeAcquisitionForeignEquityAmountField;

        private double afterAcquisitionForeignEquityAmountField;

        private string lineNumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bsggflx")]
        public string AcquisitionType
        {
            get
            {
                return this.acquisitionTypeField;
            }
            set
            {
                this.acquisitionTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyrq")]
        public string TradeDate
        {
            get
            {
                return this.tradeDateField;
            }
            set
            {
                this.tradeDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sgfs")]
        public string AcquisitionMethod
        {
            get
            {
                return this.acquisitionMethodField;
            }
            set
            {
                this.acquisitionMethodField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sgqbgrzwgqycgfe")]
        public double BeforeAcquisitionForeignEquityAmount
        {
            get
            {
                return this.beforeAcquisitionForeignEquityAmountField;
            }
            set
            {
                this.beforeAcquisitionForeignEquityAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sghbgrzwgqycgfe")]
        public double AfterAcquisitionForeignEquityAmount
        {
            get
            {
                return this.afterAcquisitionForeignEquityAmountField;
            }
            set
            {
                this.afterAcquisitionForeignEquityAmountField = value;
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

namespace TaxDeclaration.Forms
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="gdzcjszjkcmxbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class FixedAssetDeductionDetail
    {
        private long entryNumberField;

        private string assetNameField;

        private double assetOriginalValueField;

        private double cumulativeDepreciationAmountField;

        private double cumulativeAcceleratedDepreciationField;

        private double cumulativePreferentialDepreciationField;

        private double nstjjeLjField;

        private double cumulativePreferentialAmountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long EntryNumber
        {
            get
            {
                return this.entryNumberField;
            }
            set
            {
                this.entryNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string AssetName
        {
            get
            {
                return this.assetNameField;
            }
            set
            {
                this.assetNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zcyz")]
        public double AssetOriginalValue
        {
            get
            {
                return this.assetOriginalValueField;
            }
            set
            {
                this.assetOriginalValueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zzzjjeLj")]
        public double CumulativeDepreciationAmount
        {
            get
            {
                return this.cumulativeDepreciationAmountField;
            }
            set
            {
                this.cumulativeDepreciationAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("azssybgdjsdzjjeLj")]
        public double CumulativeAcceleratedDepreciation
        {
            get
            {
                return this.cumulativeAcceleratedDepreciationField;
            }
            set
            {
                this.cumulativeAcceleratedDepreciationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsjszjyhjsdzjjeLj")]
        public double CumulativePreferentialDepreciation
        {
            get
            {
                return this.cumulativePreferentialDepreciationField;
            }
            set
            {
                this.cumulativePreferentialDepreciationField = value;
            }
        }

        /// <remarks/>
        public double nstjjeLj
        {
            get
            {
                return this.nstjjeLjField;
            }
            set
            {
                this.nstjjeLjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xsjszjyhjeLj")]
        public double CumulativePreferentialAmount
        {
            get
            {
                return this.cumulativePreferentialAmountField;
            }
            set
            {
                this.cumulativePreferentialAmountField = value;
            }
        }
    }
}

namespace Tax.Declarations 
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_hznsqytycdd")]
    public class CompositeTaxReturn
    {
        private sbbheadVO sbbheadField;
        private SalesTaxGridContainer xxGridField;
        private InputTaxGridContainer jxGridField;
        private TaxpayerInfoForm2 formField;
        private FilingAcceptanceInfo acceptanceField;

        public sbbheadVO sbbhead
        {
            get
            {
                return this.sbbheadField;
            }
            set
            {
                this.sbbheadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hznsqytycddxxGrid")]
        public SalesTaxGridContainer XxGrid
        {
            get
            {
                return this.xxGridField;
            }
            set
            {
                this.xxGridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hznsqytycddjxGrid")]
        public InputTaxGridContainer JxGrid
        {
            get
            {
                return this.jxGridField;
            }
            set
            {
                this.jxGridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hznsqytycddForm")]
        public TaxpayerInfoForm2 Form
        {
            get
            {
                return this.formField;
            }
            set
            {
                this.formField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("slxx")]
        public FilingAcceptanceInfo Acceptance
        {
            get
            {
                return this.acceptanceField;
            }
            set
            {
                this.acceptanceField = value;
            }
        }
    }
}

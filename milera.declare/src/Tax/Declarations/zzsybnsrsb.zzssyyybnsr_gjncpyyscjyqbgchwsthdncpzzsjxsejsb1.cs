namespace Tax.Declarations 
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsb")]
    public class ProductionTransferReturn
    {
        private sbbheadVO sbbheadField;
        private ProductionTransferGrid gridField;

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

        [System.Xml.Serialization.XmlElementAttribute("gjncpyyscjyqbgchwsthdncpzzsjxsejsbGrid")]
        public ProductionTransferGrid Grid
        {
            get
            {
                return this.gridField;
            }
            set
            {
                this.gridField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsbGjncpyyscjyqbgchwsthdncpzzsjxsejsbGrid")]
    public class ProductionTransferGrid
    {
        private ProductionTransferRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("gjncpyyscjyqbgchwsthdncpzzsjxsejsbGridlbVO")]
        public ProductionTransferRow[] Rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("gjncpyyscjyqbgchwsthdncpzzsjxsejsbGridlbVO")]
    public class ProductionTransferRow
    {
        private long rowNumberField;

        private string productNameField;

        private string industryProductNameField;

        private double currentIndustryQuantityField;

        private double openingStockQuantityField;

        private double openingAverageCostField;

        private double currentPurchaseQuantityField;

        private double currentAmountField;

        private double agriUnitPriceField;

        private double deductionRateField;

        private double currentDeductibleInputTaxField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowNumber
        {
            get
            {
                return this.rowNumberField;
            }
            set
            {
                this.rowNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cpmc1")]
        public string ProductName
        {
            get
            {
                return this.productNameField;
            }
            set
            {
                this.productNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hyncpmc")]
        public string IndustryProductName
        {
            get
            {
                return this.industryProductNameField;
            }
            set
            {
                this.industryProductNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dqhyncpsl")]
        public double CurrentIndustryQuantity
        {
            get
            {
                return this.currentIndustryQuantityField;
            }
            set
            {
                this.currentIndustryQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qckcncpsl")]
        public double OpeningStockQuantity
        {
            get
            {
                return this.openingStockQuantityField;
            }
            set
            {
                this.openingStockQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qcpjmj")]
        public double OpeningAverageCost
        {
            get
            {
                return this.openingAverageCostField;
            }
            set
            {
                this.openingAverageCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dqgjncpsl")]
        public double CurrentPurchaseQuantity
        {
            get
            {
                return this.currentPurchaseQuantityField;
            }
            set
            {
                this.currentPurchaseQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dqmj")]
        public double CurrentAmount
        {
            get
            {
                return this.currentAmountField;
            }
            set
            {
                this.currentAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ncppjgmdj")]
        public double AgriUnitPrice
        {
            get
            {
                return this.agriUnitPriceField;
            }
            set
            {
                this.agriUnitPriceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kcl")]
        public double DeductionRate
        {
            get
            {
                return this.deductionRateField;
            }
            set
            {
                this.deductionRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dqyxdkncpjxse")]
        public double CurrentDeductibleInputTax
        {
            get
            {
                return this.currentDeductibleInputTaxField;
            }
            set
            {
                this.currentDeductibleInputTaxField = value;
            }
        }
    }
}

namespace Tax.Declarations 
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_gjncpzjxshdncpzzsjxsejsb")]
    public class ProcurementDeductionReturn
    {
        private sbbheadVO sbbheadField;
        private ProcurementDeductionGrid gridField;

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

        [System.Xml.Serialization.XmlElementAttribute("gjncpzjxshdncpzzsjxseGrid")]
        public ProcurementDeductionGrid Grid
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
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_gjncpzjxshdncpzzsjxsejsbGjncpzjxshdncpzzsjxseGrid")]
    public class ProcurementDeductionGrid
    {
        private ProcurementDeductionRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("gjncpzjxshdncpzzsjxseGridlbVO")]
        public ProcurementDeductionRow[] Rows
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
    [System.Xml.Serialization.XmlTypeAttribute("gjncpzjxshdncpzzsjxseGridlbVO")]
    public class ProcurementDeductionRow
    {
        private int sequenceNumberField;
        private string productNameField;
        private double currentSalesQuantityField;
        private double receivedQuantityField;
        private double agriProcurementQuantityField;
        private double taxRateField;
        private double openingStockQuantityField;
        private double openingAverageCostField;
        private double currentPurchaseQuantityField;
        private double currentAmountField;
        private double agriUnitPriceField;
        private double deductionRateField;
        private double currentDeductibleInputTaxField;

        [System.Xml.Serialization.XmlElementAttribute("xh")]
        public int SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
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

        [System.Xml.Serialization.XmlElementAttribute("dqxsncpsl")]
        public double CurrentSalesQuantity
        {
            get
            {
                return this.currentSalesQuantityField;
            }
            set
            {
                this.currentSalesQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("shsl1")]
        public double ReceivedQuantity
        {
            get
            {
                return this.receivedQuantityField;
            }
            set
            {
                this.receivedQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ncpgjsl")]
        public double AgriProcurementQuantity
        {
            get
            {
                return this.agriProcurementQuantityField;
            }
            set
            {
                this.agriProcurementQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("shl")]
        public double TaxRate
        {
            get
            {
                return this.taxRateField;
            }
            set
            {
                this.taxRateField = value;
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

namespace Tax.Declarations 
{

    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbslxxkz1VO")]
    public class TaxpayerContactVO : FilingAcceptanceInfo
    {
        private string taxpayerNameField;

        private string taxpayerPhoneField;

        private string taxpayerHandlerField;

        private string financeHeadField;

        private string legalRepresentativeField;

        private string taxAgentField;

        [System.Xml.Serialization.XmlElementAttribute("swdlrmc")]
        public string TaxpayerName
        {
            get
            {
                return this.taxpayerNameField;
            }
            set
            {
                this.taxpayerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("swdlrlxdh")]
        public string TaxpayerPhone
        {
            get
            {
                return this.taxpayerPhoneField;
            }
            set
            {
                this.taxpayerPhoneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("swdlrjbr")]
        public string TaxpayerHandler
        {
            get
            {
                return this.taxpayerHandlerField;
            }
            set
            {
                this.taxpayerHandlerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cwfzr")]
        public string FinanceHead
        {
            get
            {
                return this.financeHeadField;
            }
            set
            {
                this.financeHeadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string LegalRepresentative
        {
            get
            {
                return this.legalRepresentativeField;
            }
            set
            {
                this.legalRepresentativeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bsy")]
        public string TaxAgent
        {
            get
            {
                return this.taxAgentField;
            }
            set
            {
                this.taxAgentField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_ncphdkczzsjxsejsb")]
    public class AgriDeductionReturn
    {
        private sbbheadVO sbbheadVOField;
        private AgriDeductionGrid gridField;

        public sbbheadVO sbbheadVO
        {
            get
            {
                return this.sbbheadVOField;
            }
            set
            {
                this.sbbheadVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ncphdkczzsjxsejsbGrid")]
        public AgriDeductionGrid Grid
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

    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_ncphdkczzsjxsejsbNcphdkczzsjxsejsbGrid")]
    public class AgriDeductionGrid
    {
        private AgriDeductionRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("ncphdkczzsjxsejsbGridlbVO")]
        public AgriDeductionRow[] Rows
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

    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ncphdkczzsjxsejsbGridlbVO")]
    public class AgriDeductionRow
    {
        private string productionRemarkField;

        private double productionInputTaxField;

        private string directSalesRemarkField;

        private double directSalesInputTaxField;

        private string procurementCostRemarkField;

        private double procurementCostInputTaxField;

        private string transferRemarkField;

        private double transferInputTaxField;

        [System.Xml.Serialization.XmlElementAttribute("scjyBz")]
        public string ProductionRemark
        {
            get
            {
                return this.productionRemarkField;
            }
            set
            {
                this.productionRemarkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("scjyJxse")]
        public double ProductionInputTax
        {
            get
            {
                return this.productionInputTaxField;
            }
            set
            {
                this.productionInputTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjxsBz")]
        public string DirectSalesRemark
        {
            get
            {
                return this.directSalesRemarkField;
            }
            set
            {
                this.directSalesRemarkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjxsJxse")]
        public double DirectSalesInputTax
        {
            get
            {
                return this.directSalesInputTaxField;
            }
            set
            {
                this.directSalesInputTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("schwCbfBz")]
        public string ProcurementCostRemark
        {
            get
            {
                return this.procurementCostRemarkField;
            }
            set
            {
                this.procurementCostRemarkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("schwCbfJxse")]
        public double ProcurementCostInputTax
        {
            get
            {
                return this.procurementCostInputTaxField;
            }
            set
            {
                this.procurementCostInputTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("schwTrccfBz")]
        public string TransferRemark
        {
            get
            {
                return this.transferRemarkField;
            }
            set
            {
                this.transferRemarkField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("schwTrccfJxse")]
        public double TransferInputTax
        {
            get
            {
                return this.transferInputTaxField;
            }
            set
            {
                this.transferInputTaxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_hqysqyfzjgcdd")]
    public class CostAllocationReturn
    {
        private sbbheadVO sbbheadField;
        private CostAllocationGrid gridField;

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

        [System.Xml.Serialization.XmlElementAttribute("trccfhdncpzzsjxseGrid")]
        public CostAllocationGrid Grid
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

    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_hqysqyfzjgcddTrccfhdncpzzsjxseGrid")]
    public class CostAllocationGrid
    {
        private CostAllocationRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("trccfhdncpzzsjxseGridlbVO")]
        public CostAllocationRow[] Rows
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

    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("trccfhdncpzzsjxseGridlbVO")]
    public class CostAllocationRow
    {
        private long rowNumberField;

        private string productNameField;

        private string industryProductNameField;

        private double deliveredQuantityField;

        private double openingStockQuantityField;

        private double openingAverageCostField;

        private double currentPurchaseQuantityField;

        private double currentPurchaseAmountField;

        private double averageUnitPriceField;

        private double currentSoldQuantityField;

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

        [System.Xml.Serialization.XmlElementAttribute("hdddhsl")]
        public double DeliveredQuantity
        {
            get
            {
                return this.deliveredQuantityField;
            }
            set
            {
                this.deliveredQuantityField = value;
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
        public double CurrentPurchaseAmount
        {
            get
            {
                return this.currentPurchaseAmountField;
            }
            set
            {
                this.currentPurchaseAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("pjgmdj")]
        public double AverageUnitPrice
        {
            get
            {
                return this.averageUnitPriceField;
            }
            set
            {
                this.averageUnitPriceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dqxshwsl")]
        public double CurrentSoldQuantity
        {
            get
            {
                return this.currentSoldQuantityField;
            }
            set
            {
                this.currentSoldQuantityField = value;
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

    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_cbfhdccpzzsjxsejsb")]
    public class CostSharingDeductionReturn
    {
        private sbbheadVO sbbheadVOField;
        private CostSharingDeductionGrid gridField;

        public sbbheadVO sbbheadVO
        {
            get
            {
                return this.sbbheadVOField;
            }
            set
            {
                this.sbbheadVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsybnsrsb_cbfhdccpzzsjxsejsbbwGrid")]
        public CostSharingDeductionGrid Grid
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

    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_cbfhdccpzzsjxsejsbZzsybnsrsb_cbfhdccpzzsjxsejsbbwGrid")]
    public class CostSharingDeductionGrid
    {
        private CostSharingDeductionRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("zzsybnsrsb_cbfhdccpzzsjxsejsbbwGridlbVO")]
        public CostSharingDeductionRow[] Rows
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

    [System.CodeDom.Compiler.GeneratedCode("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_cbfhdccpzzsjxsejsbbwGridlbVO")]
    public class CostSharingDeductionRow
    {
        private double currentDeductibleInputTaxField;

        private double agriProductRateField;

        private double currentMainBusinessCostField;

        private double deductionRateField;

        private string productNameField;

        private int sequenceNumberField;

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

        [System.Xml.Serialization.XmlElementAttribute("ncphyl")]
        public double AgriProductRate
        {
            get
            {
                return this.agriProductRateField;
            }
            set
            {
                this.agriProductRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dqzyywcb")]
        public double CurrentMainBusinessCost
        {
            get
            {
                return this.currentMainBusinessCostField;
            }
            set
            {
                this.currentMainBusinessCostField = value;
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
    }
}

namespace Tax.Declarations 
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_jyzyxsyphzb")]
    public class SalesTaxReturn
    {
        private sbbheadVO sbbheadVOField;
        private SalesTaxGrid gridField;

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

        [System.Xml.Serialization.XmlElementAttribute("jyzyxsyphzbGrid")]
        public SalesTaxGrid Grid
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
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_jyzyxsyphzbJyzyxsyphzbGrid")]
    public class SalesTaxGrid
    {
        private SalesTaxRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("jyzyxsyphzbGridlbVO")]
        public SalesTaxRow[] Rows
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
    [System.Xml.Serialization.XmlTypeAttribute("jyzyxsyphzbGridlbVO")]
    public class SalesTaxRow
    {
        private double cumulativeExemptSalesAmountField;

        private double currentExemptSalesAmountField;

        private double cumulativeTaxableSalesAmountField;

        private double currentTaxableSalesAmountField;

        private double cumulativeSalesQuantityField;

        private double currentSalesQuantityField;

        private double cumulativeJcConsumptionField;

        private double cumulativeDcConsumptionField;

        private double cumulativeDkConsumptionField;

        private double cumulativeZyConsumptionField;

        private double currentJcConsumptionField;

        private double currentDcConsumptionField;

        private double currentDkConsumptionField;

        private double currentZyConsumptionField;

        private double cyslLjsField;

        private double cyslBysField;

        [System.Xml.Serialization.XmlElementAttribute("xsjeBtgjyjLjs")]
        public double CumulativeExemptSalesAmount
        {
            get
            {
                return this.cumulativeExemptSalesAmountField;
            }
            set
            {
                this.cumulativeExemptSalesAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("xsjeBtgjyjBys")]
        public double CurrentExemptSalesAmount
        {
            get
            {
                return this.currentExemptSalesAmountField;
            }
            set
            {
                this.currentExemptSalesAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("xsjeTgjyjLjs")]
        public double CumulativeTaxableSalesAmount
        {
            get
            {
                return this.cumulativeTaxableSalesAmountField;
            }
            set
            {
                this.cumulativeTaxableSalesAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("xsjeTgjyjBys")]
        public double CurrentTaxableSalesAmount
        {
            get
            {
                return this.currentTaxableSalesAmountField;
            }
            set
            {
                this.currentTaxableSalesAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysxsslLjs")]
        public double CumulativeSalesQuantity
        {
            get
            {
                return this.cumulativeSalesQuantityField;
            }
            set
            {
                this.cumulativeSalesQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysxsslBys")]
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

        [System.Xml.Serialization.XmlElementAttribute("ykcylJcLjs")]
        public double CumulativeJcConsumption
        {
            get
            {
                return this.cumulativeJcConsumptionField;
            }
            set
            {
                this.cumulativeJcConsumptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ykcylDcLjs")]
        public double CumulativeDcConsumption
        {
            get
            {
                return this.cumulativeDcConsumptionField;
            }
            set
            {
                this.cumulativeDcConsumptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ykcylDkLjs")]
        public double CumulativeDkConsumption
        {
            get
            {
                return this.cumulativeDkConsumptionField;
            }
            set
            {
                this.cumulativeDkConsumptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ykcylZyLjs")]
        public double CumulativeZyConsumption
        {
            get
            {
                return this.cumulativeZyConsumptionField;
            }
            set
            {
                this.cumulativeZyConsumptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ykcylJcBys")]
        public double CurrentJcConsumption
        {
            get
            {
                return this.currentJcConsumptionField;
            }
            set
            {
                this.currentJcConsumptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ykcylDcBys")]
        public double CurrentDcConsumption
        {
            get
            {
                return this.currentDcConsumptionField;
            }
            set
            {
                this.currentDcConsumptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ykcylDkBys")]
        public double CurrentDkConsumption
        {
            get
            {
                return this.currentDkConsumptionField;
            }
            set
            {
                this.currentDkConsumptionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ykcylZyBys")]
        public double CurrentZyConsumption
        {
            get
            {
                return this.currentZyConsumptionField;
            }
            set
            {
                this.currentZyConsumptionField = value;
            }
        }

        public double cyslLjs
        {
            get
            {
                return this.cyslLjsField;
            }
            set
            {
                this.cyslLjsField = value;
            }
        }

        public double cyslBys
        {
            get
            {
                return this.cyslBysField;
            }
            set
            {
                this.cyslBysField = value;
            }
        }
    }
}

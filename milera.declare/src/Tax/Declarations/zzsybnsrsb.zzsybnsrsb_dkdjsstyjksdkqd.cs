namespace Tax.Declarations 
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_dkdjsstyjksdkqd")]
    public class WithholdingDeductionReturn
    {
        private sbbheadVO sbbheadVOField;
        private WithholdingDeductionGrid gridField;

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

        [System.Xml.Serialization.XmlElementAttribute("dkdjsstyjksdkqdGrid")]
        public WithholdingDeductionGrid Grid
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
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_dkdjsstyjksdkqdDkdjsstyjksdkqdGrid")]
    public class WithholdingDeductionGrid
    {
        private WithholdingDeductionRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("dkdjsstyjksdkqdGridlb")]
        public WithholdingDeductionRow[] Rows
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
    [System.Xml.Serialization.XmlTypeAttribute("dkdjsstyjksdkqdGridlbVO")]
    public class WithholdingDeductionRow
    {
        private double taxAmountField;

        private string withholdingVoucherNoField;

        private string withholdingItemField;

        private string taxAuthorityNameField;

        private string accountantNameField;

        private string accountantTaxpayerIdField;

        [System.Xml.Serialization.XmlElementAttribute("se")]
        public double TaxAmount
        {
            get
            {
                return this.taxAmountField;
            }
            set
            {
                this.taxAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dkdjpzbh")]
        public string WithholdingVoucherNo
        {
            get
            {
                return this.withholdingVoucherNoField;
            }
            set
            {
                this.withholdingVoucherNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dkdjxm")]
        public string WithholdingItem
        {
            get
            {
                return this.withholdingItemField;
            }
            set
            {
                this.withholdingItemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zsjgmc")]
        public string TaxAuthorityName
        {
            get
            {
                return this.taxAuthorityNameField;
            }
            set
            {
                this.taxAuthorityNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kjrmc")]
        public string AccountantName
        {
            get
            {
                return this.accountantNameField;
            }
            set
            {
                this.accountantNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kjrnsrsbh")]
        public string AccountantTaxpayerId
        {
            get
            {
                return this.accountantTaxpayerIdField;
            }
            set
            {
                this.accountantTaxpayerIdField = value;
            }
        }
    }
}

namespace Tax.Declarations 
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jyzyfjyxxmxb")]
    public class SimplifiedTaxReturn
    {
        private sbbheadVO sbbheadField;
        private SimplifiedTaxGrid gridField;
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

        [System.Xml.Serialization.XmlElementAttribute("jyzyfjyxxmxGrid")]
        public SimplifiedTaxGrid Grid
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jyzyfjyxxmxbJyzyfjyxxmxGrid")]
    public class SimplifiedTaxGrid
    {
        private SimplifiedTaxRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("jyzyfjyxxmxGridlbVO")]
        public SimplifiedTaxRow[] Rows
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
    [System.Xml.Serialization.XmlTypeAttribute("jyzyfjyxxmxGridlbVO")]
    public class SimplifiedTaxRow
    {
        private string legalRepresentativeField;

        private string contactPhoneField;

        private double periodCountField;

        private string transactionVoucherNoField;

        private string productModelField;

        private double taxableBasisRateField;

        private double taxableBasisAmountField;

        private double payableVatField;

        private string reporterField;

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

        [System.Xml.Serialization.XmlElementAttribute("lxdh")]
        public string ContactPhone
        {
            get
            {
                return this.contactPhoneField;
            }
            set
            {
                this.contactPhoneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zqs")]
        public double PeriodCount
        {
            get
            {
                return this.periodCountField;
            }
            set
            {
                this.periodCountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jyqccbh")]
        public string TransactionVoucherNo
        {
            get
            {
                return this.transactionVoucherNoField;
            }
            set
            {
                this.transactionVoucherNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ypxh")]
        public string ProductModel
        {
            get
            {
                return this.productModelField;
            }
            set
            {
                this.productModelField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yljjyl")]
        public double TaxableBasisRate
        {
            get
            {
                return this.taxableBasisRateField;
            }
            set
            {
                this.taxableBasisRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yljje")]
        public double TaxableBasisAmount
        {
            get
            {
                return this.taxableBasisAmountField;
            }
            set
            {
                this.taxableBasisAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yynzzse")]
        public double PayableVat
        {
            get
            {
                return this.payableVatField;
            }
            set
            {
                this.payableVatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tbr")]
        public string Reporter
        {
            get
            {
                return this.reporterField;
            }
            set
            {
                this.reporterField = value;
            }
        }
    }
}

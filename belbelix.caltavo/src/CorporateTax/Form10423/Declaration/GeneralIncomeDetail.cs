using System;

namespace CorporateTax.Form10423.Declaration
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "ybqysrmxbVO")]
    public class GeneralIncomeDetail
    {

        private double operatingRevenueField;

        private double mainBusinessRevenueField;

        private double goodsSalesRevenueField;

        private double nonMonetaryMainBusinessRevenueField;

        private double serviceRevenueField;

        private double constructionContractRevenueField;

        private double assetUseRightsRevenueField;

        private double otherMainBusinessRevenueField;

        private double otherBusinessRevenueField;

        private double materialSalesRevenueField;

        private double nonMonetaryOtherBusinessRevenueField;

        private double fixedAssetDisposalRevenueField;

        private double intangibleAssetDisposalRevenueField;

        private double packagingDisposalRevenueField;

        private double miscellaneousBusinessRevenueField;

        private double nonOperatingIncomeField;

        private double nonCurrentAssetDisposalGainsField;

        private double nonMonetaryExchangeGainsField;

        private double debtRestructuringGainsField;

        private double governmentGrantGainsField;

        private double inventorySurplusGainsField;

        private double donationGainsField;

        private double penaltyIncomeField;

        private double unpayablePayablesGainsField;

        private double otherGainsIncomeField;

        private double otherNonOperatingIncomeField;

        [XmlElement("yysr")]
        public double OperatingRevenue
        {
            get
            {
                return this.operatingRevenueField;
            }
            set
            {
                this.operatingRevenueField = value;
            }
        }

        [XmlElement("zyywsr")]
        public double MainBusinessRevenue
        {
            get
            {
                return this.mainBusinessRevenueField;
            }
            set
            {
                this.mainBusinessRevenueField = value;
            }
        }

        [XmlElement("xsspsr")]
        public double GoodsSalesRevenue
        {
            get
            {
                return this.goodsSalesRevenueField;
            }
            set
            {
                this.goodsSalesRevenueField = value;
            }
        }

        [XmlElement("zyywsrfhbxzcjhsr")]
        public double NonMonetaryMainBusinessRevenue
        {
            get
            {
                return this.nonMonetaryMainBusinessRevenueField;
            }
            set
            {
                this.nonMonetaryMainBusinessRevenueField = value;
            }
        }

        [XmlElement("tglwsr")]
        public double ServiceRevenue
        {
            get
            {
                return this.serviceRevenueField;
            }
            set
            {
                this.serviceRevenueField = value;
            }
        }

        [XmlElement("jzhtsr")]
        public double ConstructionContractRevenue
        {
            get
            {
                return this.constructionContractRevenueField;
            }
            set
            {
                this.constructionContractRevenueField = value;
            }
        }

        [XmlElement("rdzcsyqsr")]
        public double AssetUseRightsRevenue
        {
            get
            {
                return this.assetUseRightsRevenueField;
            }
            set
            {
                this.assetUseRightsRevenueField = value;
            }
        }

        [XmlElement("zyywsrqt")]
        public double OtherMainBusinessRevenue
        {
            get
            {
                return this.otherMainBusinessRevenueField;
            }
            set
            {
                this.otherMainBusinessRevenueField = value;
            }
        }

        [XmlElement("qtywsr")]
        public double OtherBusinessRevenue
        {
            get
            {
                return this.otherBusinessRevenueField;
            }
            set
            {
                this.otherBusinessRevenueField = value;
            }
        }

        [XmlElement("xsclsr")]
        public double MaterialSalesRevenue
        {
            get
            {
                return this.materialSalesRevenueField;
            }
            set
            {
                this.materialSalesRevenueField = value;
            }
        }

        [XmlElement("qtywsrfhbxzcjhsr")]
        public double NonMonetaryOtherBusinessRevenue
        {
            get
            {
                return this.nonMonetaryOtherBusinessRevenueField;
            }
            set
            {
                this.nonMonetaryOtherBusinessRevenueField = value;
            }
        }

        [XmlElement("czgdzcsr")]
        public double FixedAssetDisposalRevenue
        {
            get
            {
                return this.fixedAssetDisposalRevenueField;
            }
            set
            {
                this.fixedAssetDisposalRevenueField = value;
            }
        }

        [XmlElement("czwxzcsr")]
        public double IntangibleAssetDisposalRevenue
        {
            get
            {
                return this.intangibleAssetDisposalRevenueField;
            }
            set
            {
                this.intangibleAssetDisposalRevenueField = value;
            }
        }

        [XmlElement("czbzwhspsr")]
        public double PackagingDisposalRevenue
        {
            get
            {
                return this.packagingDisposalRevenueField;
            }
            set
            {
                this.packagingDisposalRevenueField = value;
            }
        }

        [XmlElement("qtywsrqt")]
        public double MiscellaneousBusinessRevenue
        {
            get
            {
                return this.miscellaneousBusinessRevenueField;
            }
            set
            {
                this.miscellaneousBusinessRevenueField = value;
            }
        }

        [XmlElement("yywsr")]
        public double NonOperatingIncome
        {
            get
            {
                return this.nonOperatingIncomeField;
            }
            set
            {
                this.nonOperatingIncomeField = value;
            }
        }

        [XmlElement("fldzcczld")]
        public double NonCurrentAssetDisposalGains
        {
            get
            {
                return this.nonCurrentAssetDisposalGainsField;
            }
            set
            {
                this.nonCurrentAssetDisposalGainsField = value;
            }
        }

        [XmlElement("fhbxzcjhld")]
        public double NonMonetaryExchangeGains
        {
            get
            {
                return this.nonMonetaryExchangeGainsField;
            }
            set
            {
                this.nonMonetaryExchangeGainsField = value;
            }
        }

        [XmlElement("zwczld")]
        public double DebtRestructuringGains
        {
            get
            {
                return this.debtRestructuringGainsField;
            }
            set
            {
                this.debtRestructuringGainsField = value;
            }
        }

        [XmlElement("zfbzld")]
        public double GovernmentGrantGains
        {
            get
            {
                return this.governmentGrantGainsField;
            }
            set
            {
                this.governmentGrantGainsField = value;
            }
        }

        [XmlElement("pyld")]
        public double InventorySurplusGains
        {
            get
            {
                return this.inventorySurplusGainsField;
            }
            set
            {
                this.inventorySurplusGainsField = value;
            }
        }

        [XmlElement("jzld")]
        public double DonationGains
        {
            get
            {
                return this.donationGainsField;
            }
            set
            {
                this.donationGainsField = value;
            }
        }

        [XmlElement("fmld")]
        public double PenaltyIncome
        {
            get
            {
                return this.penaltyIncomeField;
            }
            set
            {
                this.penaltyIncomeField = value;
            }
        }

        [XmlElement("qswfbcdyfkx")]
        public double UnpayablePayablesGains
        {
            get
            {
                return this.unpayablePayablesGainsField;
            }
            set
            {
                this.unpayablePayablesGainsField = value;
            }
        }

        [XmlElement("hzly")]
        public double OtherGainsIncome
        {
            get
            {
                return this.otherGainsIncomeField;
            }
            set
            {
                this.otherGainsIncomeField = value;
            }
        }

        [XmlElement("yywsrqt")]
        public double OtherNonOperatingIncome
        {
            get
            {
                return this.otherNonOperatingIncomeField;
            }
            set
            {
                this.otherNonOperatingIncomeField = value;
            }
        }
    }
}

namespace belbelix.Reporting {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAFb012", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class OperatingIncomeDetails {
        private double yysrField;

        private double yhywsrField;

        private double yhyLxsrField;

        private double cfTyField;

        private double cfZyyhField;

        private double cczjField;

        private double ffDkdkField;

        private double mrFsJrzcField;

        private double qtYyField;

        private double yhySxfjYjsrField;

        private double jsQsSxfField;

        private double dlywSxfField;

        private double xycnSxfYjField;

        private double yhkSxfField;

        private double gwzxfField;

        private double tgqtStywyjField;

        private double qtYhyField;

        private double qtYwsrYhField;

        private double bxywsrField;

        private double yzbfField;

        private double bfsrField;

        private double jFcbfField;

        private double tqWdqZrzbjField;

        private double qtYwsrBxField;

        private double zqYwsrField;

        private double sxfYjsrField;

        private double zqcxYwsrField;

        private double zqjjYwsrField;

        private double stkhZcglYwsrField;

        private double dldfzqYwsrField;

        private double dlbgzqYwsrField;

        private double qtSxfyjField;

        private double lxjsrField;

        private double qtYwsrZqField;

        private double qtJrywsrField;

        private double ywsrField;

        private double qtYwsrJrField;

        private double stXssrField;

        private double fhbxZcjhField;

        private double hwcclwStxssrField;

        private double qtStxssrField;

        private double yywsrField;

        private double gdzcpyField;

        private double czgdzcJsyField;

        private double fhbxzcJysyField;

        private double csWxzcsyField;

        private double fkjsrField;

        private double qtField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yysr")]
        public double OperatingIncome {
            get {
                return this.yysrField;
            }
            set {
                this.yysrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhywsr")]
        public double BankBusinessIncome {
            get {
                return this.yhywsrField;
            }
            set {
                this.yhywsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhyLxsr")]
        public double BankInterestIncome {
            get {
                return this.yhyLxsrField;
            }
            set {
                this.yhyLxsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cfTy")]
        public double TransferredFundIncome {
            get {
                return this.cfTyField;
            }
            set {
                this.cfTyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cfZyyh")]
        public double MainBankFundIncome {
            get {
                return this.cfZyyhField;
            }
            set {
                this.cfZyyhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cczj")]
        public double InvestmentCapitalIncome {
            get {
                return this.cczjField;
            }
            set {
                this.cczjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ffDkdk")]
        public double LoanIssuedIncome {
            get {
                return this.ffDkdkField;
            }
            set {
                this.ffDkdkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mrFsJrzc")]
        public double PurchaseFinancialAssetIncome {
            get {
                return this.mrFsJrzcField;
            }
            set {
                this.mrFsJrzcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYy")]
        public double OtherOperatingIncome {
            get {
                return this.qtYyField;
            }
            set {
                this.qtYyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhySxfjYjsr")]
        public double BankFeeCommissionIncome {
            get {
                return this.yhySxfjYjsrField;
            }
            set {
                this.yhySxfjYjsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jsQsSxf")]
        public double SettlementFeeIncome {
            get {
                return this.jsQsSxfField;
            }
            set {
                this.jsQsSxfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dlywSxf")]
        public double AgencyServiceFeeIncome {
            get {
                return this.dlywSxfField;
            }
            set {
                this.dlywSxfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xycnSxfYj")]
        public double CreditCardFeeIncome {
            get {
                return this.xycnSxfYjField;
            }
            set {
                this.xycnSxfYjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhkSxf")]
        public double BankCardFeeIncome {
            get {
                return this.yhkSxfField;
            }
            set {
                this.yhkSxfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gwzxf")]
        public double OnlineServiceFeeIncome {
            get {
                return this.gwzxfField;
            }
            set {
                this.gwzxfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tgqtStywyj")]
        public double OtherCommissionIncome {
            get {
                return this.tgqtStywyjField;
            }
            set {
                this.tgqtStywyjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYhy")]
        public double OtherBankIncome {
            get {
                return this.qtYhyField;
            }
            set {
                this.qtYhyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrYh")]
        public double OtherBankBusinessIncome {
            get {
                return this.qtYwsrYhField;
            }
            set {
                this.qtYwsrYhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bxywsr")]
        public double InsuranceBusinessIncome {
            get {
                return this.bxywsrField;
            }
            set {
                this.bxywsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzbf")]
        public double PremiumIncome {
            get {
                return this.yzbfField;
            }
            set {
                this.yzbfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bfsr")]
        public double ReinsuranceIncome {
            get {
                return this.bfsrField;
            }
            set {
                this.bfsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jFcbf")]
        public double ReserveContributionIncome {
            get {
                return this.jFcbfField;
            }
            set {
                this.jFcbfField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tqWdqZrzbj")]
        public double ReserveWithdrawalIncome {
            get {
                return this.tqWdqZrzbjField;
            }
            set {
                this.tqWdqZrzbjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrBx")]
        public double OtherInsuranceIncome {
            get {
                return this.qtYwsrBxField;
            }
            set {
                this.qtYwsrBxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqYwsr")]
        public double SecuritiesBusinessIncome {
            get {
                return this.zqYwsrField;
            }
            set {
                this.zqYwsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sxfYjsr")]
        public double FeeCommissionIncome {
            get {
                return this.sxfYjsrField;
            }
            set {
                this.sxfYjsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqcxYwsr")]
        public double SecuritiesUnderwritingIncome {
            get {
                return this.zqcxYwsrField;
            }
            set {
                this.zqcxYwsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zqjjYwsr")]
        public double SecuritiesFundIncome {
            get {
                return this.zqjjYwsrField;
            }
            set {
                this.zqjjYwsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stkhZcglYwsr")]
        public double StockBrokerageIncome {
            get {
                return this.stkhZcglYwsrField;
            }
            set {
                this.stkhZcglYwsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dldfzqYwsr")]
        public double DomesticBondIncome {
            get {
                return this.dldfzqYwsrField;
            }
            set {
                this.dldfzqYwsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dlbgzqYwsr")]
        public double DomesticBondRepoIncome {
            get {
                return this.dlbgzqYwsrField;
            }
            set {
                this.dlbgzqYwsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtSxfyj")]
        public double OtherFeeCommissionIncome {
            get {
                return this.qtSxfyjField;
            }
            set {
                this.qtSxfyjField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lxjsr")]
        public double InterestIncome {
            get {
                return this.lxjsrField;
            }
            set {
                this.lxjsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrZq")]
        public double OtherSecuritiesIncome {
            get {
                return this.qtYwsrZqField;
            }
            set {
                this.qtYwsrZqField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtJrywsr")]
        public double OtherFinanceIncome {
            get {
                return this.qtJrywsrField;
            }
            set {
                this.qtJrywsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ywsr")]
        public double BusinessIncome {
            get {
                return this.ywsrField;
            }
            set {
                this.ywsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtYwsrJr")]
        public double OtherFinancialIncome {
            get {
                return this.qtYwsrJrField;
            }
            set {
                this.qtYwsrJrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("stXssr")]
        public double SalesIncome {
            get {
                return this.stXssrField;
            }
            set {
                this.stXssrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxZcjh")]
        public double ReplacementAssetIncome {
            get {
                return this.fhbxZcjhField;
            }
            set {
                this.fhbxZcjhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hwcclwStxssr")]
        public double GoodsServiceSalesIncome {
            get {
                return this.hwcclwStxssrField;
            }
            set {
                this.hwcclwStxssrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtStxssr")]
        public double OtherSalesIncome {
            get {
                return this.qtStxssrField;
            }
            set {
                this.qtStxssrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yywsr")]
        public double OperatingRevenueOther {
            get {
                return this.yywsrField;
            }
            set {
                this.yywsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gdzcpy")]
        public double FixedAssetDisposalIncome {
            get {
                return this.gdzcpyField;
            }
            set {
                this.gdzcpyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czgdzcJsy")]
        public double FixedAssetTransferIncome {
            get {
                return this.czgdzcJsyField;
            }
            set {
                this.czgdzcJsyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhbxzcJysy")]
        public double ReplacementAssetSaleIncome {
            get {
                return this.fhbxzcJysyField;
            }
            set {
                this.fhbxzcJysyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("csWxzcsy")]
        public double IntangibleAssetSaleIncome {
            get {
                return this.csWxzcsyField;
            }
            set {
                this.csWxzcsyField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fkjsr")]
        public double PenaltyIncome {
            get {
                return this.fkjsrField;
            }
            set {
                this.fkjsrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double MiscellaneousIncome {
            get {
                return this.qtField;
            }
            set {
                this.qtField = value;
            }
        }
    }
}

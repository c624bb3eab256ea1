using System;

namespace CorporateTax.Form10423.Declaration
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "jrqysrmxbVO")]
    public class FinancialIncomeDetail
    {

        private double operatingRevenueField;

        private double bankBusinessIncomeField;

        private double interestIncomeField;

        private double depositsWithBanksField;

        private double centralBankDepositsField;

        private double capitalDisposalIncomeField;

        private double loansAndAdvancesIssuedField;

        private double resaleAgreementIncomeField;

        private double otherInterestIncomeField;

        private double feeAndCommissionIncomeField;

        private double settlementFeesField;

        private double agencyBusinessIncomeField;

        private double creditCommitmentFeesField;

        private double bankCardFeesField;

        private double advisoryFeesField;

        private double custodyFeesField;

        private double otherFeeAndCommissionIncomeField;

        private double securitiesBusinessIncomeField;

        private double securitiesFeeAndCommissionIncomeField;

        private double underwritingIncomeField;

        private double brokerageIncomeField;

        private double stockCustodyIncomeField;

        private double agencySecuritiesRedemptionField;

        private double agencySecuritiesTradingField;

        private double otherSecuritiesFeeIncomeField;

        private double otherSecuritiesIncomeField;

        private double earnedPremiumsField;

        private double insuranceBusinessIncomeField;

        private double reinsurancePremiumIncomeField;

        private double cededPremiumsField;

        private double unexpiredLiabilityReserveReleaseField;

        private double otherFinancialBusinessIncomeField;

        private double exchangeGainsField;

        private double otherBusinessIncomeField;

        private double nonOperatingIncomeField;

        private double nonCurrentAssetDisposalGainsField;

        private double nonMonetaryExchangeGainsField;

        private double debtRestructuringGainsField;

        private double governmentGrantGainsField;

        private double inventorySurplusGainsField;

        private double donationGainsField;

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

        [XmlElement("yhywsr")]
        public double BankBusinessIncome
        {
            get
            {
                return this.bankBusinessIncomeField;
            }
            set
            {
                this.bankBusinessIncomeField = value;
            }
        }

        [XmlElement("lxsr")]
        public double InterestIncome
        {
            get
            {
                return this.interestIncomeField;
            }
            set
            {
                this.interestIncomeField = value;
            }
        }

        [XmlElement("cfty")]
        public double DepositsWithBanks
        {
            get
            {
                return this.depositsWithBanksField;
            }
            set
            {
                this.depositsWithBanksField = value;
            }
        }

        [XmlElement("cfzyyh")]
        public double CentralBankDeposits
        {
            get
            {
                return this.centralBankDepositsField;
            }
            set
            {
                this.centralBankDepositsField = value;
            }
        }

        [XmlElement("czzj")]
        public double CapitalDisposalIncome
        {
            get
            {
                return this.capitalDisposalIncomeField;
            }
            set
            {
                this.capitalDisposalIncomeField = value;
            }
        }

        [XmlElement("ffdkjdz")]
        public double LoansAndAdvancesIssued
        {
            get
            {
                return this.loansAndAdvancesIssuedField;
            }
            set
            {
                this.loansAndAdvancesIssuedField = value;
            }
        }

        [XmlElement("mrfsjrzc")]
        public double ResaleAgreementIncome
        {
            get
            {
                return this.resaleAgreementIncomeField;
            }
            set
            {
                this.resaleAgreementIncomeField = value;
            }
        }

        [XmlElement("lxsrqt")]
        public double OtherInterestIncome
        {
            get
            {
                return this.otherInterestIncomeField;
            }
            set
            {
                this.otherInterestIncomeField = value;
            }
        }

        [XmlElement("sxfjyjsr")]
        public double FeeAndCommissionIncome
        {
            get
            {
                return this.feeAndCommissionIncomeField;
            }
            set
            {
                this.feeAndCommissionIncomeField = value;
            }
        }

        [XmlElement("jsyqssxf")]
        public double SettlementFees
        {
            get
            {
                return this.settlementFeesField;
            }
            set
            {
                this.settlementFeesField = value;
            }
        }

        [XmlElement("dlywfy")]
        public double AgencyBusinessIncome
        {
            get
            {
                return this.agencyBusinessIncomeField;
            }
            set
            {
                this.agencyBusinessIncomeField = value;
            }
        }

        [XmlElement("xycnsxfjyj")]
        public double CreditCommitmentFees
        {
            get
            {
                return this.creditCommitmentFeesField;
            }
            set
            {
                this.creditCommitmentFeesField = value;
            }
        }

        [XmlElement("yhksxf")]
        public double BankCardFees
        {
            get
            {
                return this.bankCardFeesField;
            }
            set
            {
                this.bankCardFeesField = value;
            }
        }

        [XmlElement("gwhzxf")]
        public double AdvisoryFees
        {
            get
            {
                return this.advisoryFeesField;
            }
            set
            {
                this.advisoryFeesField = value;
            }
        }

        [XmlElement("tgjqtystwyj")]
        public double CustodyFees
        {
            get
            {
                return this.custodyFeesField;
            }
            set
            {
                this.custodyFeesField = value;
            }
        }

        [XmlElement("sxfjyjsrqt")]
        public double OtherFeeAndCommissionIncome
        {
            get
            {
                return this.otherFeeAndCommissionIncomeField;
            }
            set
            {
                this.otherFeeAndCommissionIncomeField = value;
            }
        }

        [XmlElement("zqywsr")]
        public double SecuritiesBusinessIncome
        {
            get
            {
                return this.securitiesBusinessIncomeField;
            }
            set
            {
                this.securitiesBusinessIncomeField = value;
            }
        }

        [XmlElement("zqywsxfjyjsr")]
        public double SecuritiesFeeAndCommissionIncome
        {
            get
            {
                return this.securitiesFeeAndCommissionIncomeField;
            }
            set
            {
                this.securitiesFeeAndCommissionIncomeField = value;
            }
        }

        [XmlElement("zqcxyw")]
        public double UnderwritingIncome
        {
            get
            {
                return this.underwritingIncomeField;
            }
            set
            {
                this.underwritingIncomeField = value;
            }
        }

        [XmlElement("zqjjyw")]
        public double BrokerageIncome
        {
            get
            {
                return this.brokerageIncomeField;
            }
            set
            {
                this.brokerageIncomeField = value;
            }
        }

        [XmlElement("stkhzcglyw")]
        public double StockCustodyIncome
        {
            get
            {
                return this.stockCustodyIncomeField;
            }
            set
            {
                this.stockCustodyIncomeField = value;
            }
        }

        [XmlElement("dldfzq")]
        public double AgencySecuritiesRedemption
        {
            get
            {
                return this.agencySecuritiesRedemptionField;
            }
            set
            {
                this.agencySecuritiesRedemptionField = value;
            }
        }

        [XmlElement("dlbgzq")]
        public double AgencySecuritiesTrading
        {
            get
            {
                return this.agencySecuritiesTradingField;
            }
            set
            {
                this.agencySecuritiesTradingField = value;
            }
        }

        [XmlElement("zqywsxfjyjsrqt")]
        public double OtherSecuritiesFeeIncome
        {
            get
            {
                return this.otherSecuritiesFeeIncomeField;
            }
            set
            {
                this.otherSecuritiesFeeIncomeField = value;
            }
        }

        [XmlElement("qtzqywsr")]
        public double OtherSecuritiesIncome
        {
            get
            {
                return this.otherSecuritiesIncomeField;
            }
            set
            {
                this.otherSecuritiesIncomeField = value;
            }
        }

        [XmlElement("yzbf")]
        public double EarnedPremiums
        {
            get
            {
                return this.earnedPremiumsField;
            }
            set
            {
                this.earnedPremiumsField = value;
            }
        }

        [XmlElement("bxywsr")]
        public double InsuranceBusinessIncome
        {
            get
            {
                return this.insuranceBusinessIncomeField;
            }
            set
            {
                this.insuranceBusinessIncomeField = value;
            }
        }

        [XmlElement("fbfsr")]
        public double ReinsurancePremiumIncome
        {
            get
            {
                return this.reinsurancePremiumIncomeField;
            }
            set
            {
                this.reinsurancePremiumIncomeField = value;
            }
        }

        [XmlElement("fcbf")]
        public double CededPremiums
        {
            get
            {
                return this.cededPremiumsField;
            }
            set
            {
                this.cededPremiumsField = value;
            }
        }

        [XmlElement("tqwdqzrzbj")]
        public double UnexpiredLiabilityReserveRelease
        {
            get
            {
                return this.unexpiredLiabilityReserveReleaseField;
            }
            set
            {
                this.unexpiredLiabilityReserveReleaseField = value;
            }
        }

        [XmlElement("qtjrywsr")]
        public double OtherFinancialBusinessIncome
        {
            get
            {
                return this.otherFinancialBusinessIncomeField;
            }
            set
            {
                this.otherFinancialBusinessIncomeField = value;
            }
        }

        [XmlElement("hzsy")]
        public double ExchangeGains
        {
            get
            {
                return this.exchangeGainsField;
            }
            set
            {
                this.exchangeGainsField = value;
            }
        }

        [XmlElement("qtywsr")]
        public double OtherBusinessIncome
        {
            get
            {
                return this.otherBusinessIncomeField;
            }
            set
            {
                this.otherBusinessIncomeField = value;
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

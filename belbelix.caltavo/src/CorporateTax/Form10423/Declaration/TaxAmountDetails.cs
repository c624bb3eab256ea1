#pragma warning disable 1591

namespace CorporateTax.Form10423.Declaration {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType("tshyzbjnstzmxbVO")]
    public class TaxAmountDetails {
        #region Fields

        private double generalSalesDueField;

        private double generalSalesPaidField;

        private double generalSalesAdjustmentField;

        private double advanceVatReceivableDueField;

        private double advanceVatReceivablePaidField;

        private double advanceVatReceivableAdjustmentField;

        private double importVatDueField;

        private double importVatPaidField;

        private double importVatAdjustmentField;

        private double provisionalTaxADueField;

        private double provisionalTaxAPaidField;

        private double provisionalTaxAAdjustmentField;

        private double provisionalTaxBDueField;

        private double provisionalTaxBPaidField;

        private double provisionalTaxBAdjustmentField;

        private double deductibleVatDueField;

        private double deductibleVatPaidField;

        private double deductibleVatAdjustmentField;

        private double incomeTransferDueField;

        private double incomeTransferPaidField;

        private double incomeTransferAdjustmentField;

        private double longTermLoanDueField;

        private double longTermLoanPaidField;

        private double longTermLoanAdjustmentField;

        private double insurancePremiumDueField;

        private double insurancePremiumPaidField;

        private double insurancePremiumAdjustmentField;

        private double insuranceOtherDueField;

        private double insuranceOtherPaidField;

        private double insuranceOtherAdjustmentField;

        private double bondInterestDueField;

        private double bondInterestPaidField;

        private double bondInterestAdjustmentField;

        private double bondEducationSurchargeDueField;

        private double bondEducationSurchargePaidField;

        private double bondEducationSurchargeAdjustmentField;

        private double bondCitySurchargeDueField;

        private double bondCitySurchargePaidField;

        private double bondCitySurchargeAdjustmentField;

        private double bondInvestmentReturnDueField;

        private double bondInvestmentReturnPaidField;

        private double bondInvestmentReturnAdjustmentField;

        private double bondInterestOtherDueField;

        private double bondInterestOtherPaidField;

        private double bondInterestOtherAdjustmentField;

        private double futuresInterestDueField;

        private double futuresInterestPaidField;

        private double futuresInterestAdjustmentField;

        private double futuresEducationSurchargeDueField;

        private double futuresEducationSurchargePaidField;

        private double futuresEducationSurchargeAdjustmentField;

        private double futuresBusinessSurchargeDueField;

        private double futuresBusinessSurchargePaidField;

        private double futuresBusinessSurchargeAdjustmentField;

        private double futuresInvestmentReturnDueField;

        private double futuresInvestmentReturnPaidField;

        private double futuresInvestmentReturnAdjustmentField;

        private double futuresInterestOtherDueField;

        private double futuresInterestOtherPaidField;

        private double futuresInterestOtherAdjustmentField;

        private double financialInterestDueField;

        private double financialInterestPaidField;

        private double financialInterestAdjustmentField;

        private double annualSurchargeDeductionDueField;

        private double annualSurchargeDeductionPaidField;

        private double annualSurchargeDeductionAdjustmentField;

        private double surchargeDeductionDueField;

        private double surchargeDeductionPaidField;

        private double surchargeDeductionAdjustmentField;

        private double financialInterestOtherDueField;

        private double financialInterestOtherPaidField;

        private double financialInterestOtherAdjustmentField;
        
        private double selfRegulatedGuaranteeDueField;

        private double selfRegulatedGuaranteePaidField;

        private double selfRegulatedGuaranteeAdjustmentField;
        
        private double guaranteeProvisionDueField;

        private double guaranteeProvisionPaidField;

        private double guaranteeProvisionAdjustmentField;
        
        private double advanceVatPayableDueField;

        private double advanceVatPayablePaidField;

        private double advanceVatPayableAdjustmentField;
        
        private double selfRegulatedGuaranteeOtherDueField;

        private double selfRegulatedGuaranteeOtherPaidField;

        private double selfRegulatedGuaranteeOtherTotalField;

        private double otherDueField;

        private double otherPaidField;

        private double otherAdjustmentField;

        private double subtotalDueField;

        private double subtotalPaidField;

        private double subtotalAdjustmentField;
        #endregion
        [XmlElement("xbgszzje")]
        public double GeneralSalesDue {
            get {
                return this.generalSalesDueField;
            }
            set {
                this.generalSalesDueField = value;
            }
        }

        [XmlElement("xbgsssje")]
        public double GeneralSalesPaid {
            get {
                return this.generalSalesPaidField;
            }
            set {
                this.generalSalesPaidField = value;
            }
        }

        [XmlElement("xbgsnstzje")]
        public double GeneralSalesAdjustment {
            get {
                return this.generalSalesAdjustmentField;
            }
            set {
                this.generalSalesAdjustmentField = value;
            }
        }

        [XmlElement("wdqzrzbjzzje")]
        public double AdvanceVatReceivableDue {
            get {
                return this.advanceVatReceivableDueField;
            }
            set {
                this.advanceVatReceivableDueField = value;
            }
        }

        [XmlElement("wdqzrzbjssje")]
        public double AdvanceVatReceivablePaid {
            get {
                return this.advanceVatReceivablePaidField;
            }
            set {
                this.advanceVatReceivablePaidField = value;
            }
        }

        [XmlElement("wdqzrzbjnstzje")]
        public double AdvanceVatReceivableAdjustment {
            get {
                return this.advanceVatReceivableAdjustmentField;
            }
            set {
                this.advanceVatReceivableAdjustmentField = value;
            }
        }

        [XmlElement("wjpkzbjzzje")]
        public double ImportVatDue {
            get {
                return this.importVatDueField;
            }
            set {
                this.importVatDueField = value;
            }
        }

        [XmlElement("wjpkzbjssje")]
        public double ImportVatPaid {
            get {
                return this.importVatPaidField;
            }
            set {
                this.importVatPaidField = value;
            }
        }

        [XmlElement("wjpkzbjnstzje")]
        public double ImportVatAdjustment {
            get {
                return this.importVatAdjustmentField;
            }
            set {
                this.importVatAdjustmentField = value;
            }
        }

        [XmlElement("ybazbjzzje")]
        public double ProvisionalTaxADue {
            get {
                return this.provisionalTaxADueField;
            }
            set {
                this.provisionalTaxADueField = value;
            }
        }

        [XmlElement("ybazbjssje")]
        public double ProvisionalTaxAPaid {
            get {
                return this.provisionalTaxAPaidField;
            }
            set {
                this.provisionalTaxAPaidField = value;
            }
        }

        [XmlElement("ybazbjnstzje")]
        public double ProvisionalTaxAAdjustment {
            get {
                return this.provisionalTaxAAdjustmentField;
            }
            set {
                this.provisionalTaxAAdjustmentField = value;
            }
        }

        [XmlElement("wbazbjzzje")]
        public double ProvisionalTaxBDue {
            get {
                return this.provisionalTaxBDueField;
            }
            set {
                this.provisionalTaxBDueField = value;
            }
        }

        [XmlElement("wbazbjssje")]
        public double ProvisionalTaxBPaid {
            get {
                return this.provisionalTaxBPaidField;
            }
            set {
                this.provisionalTaxBPaidField = value;
            }
        }

        [XmlElement("wbazbjnstzje")]
        public double ProvisionalTaxBAdjustment {
            get {
                return this.provisionalTaxBAdjustmentField;
            }
            set {
                this.provisionalTaxBAdjustmentField = value;
            }
        }

        [XmlElement("jzfxzbjzzje")]
        public double DeductibleVatDue {
            get {
                return this.deductibleVatDueField;
            }
            set {
                this.deductibleVatDueField = value;
            }
        }

        [XmlElement("jzfxzbjssje")]
        public double DeductibleVatPaid {
            get {
                return this.deductibleVatPaidField;
            }
            set {
                this.deductibleVatPaidField = value;
            }
        }

        [XmlElement("jzfxzbjnstzje")]
        public double DeductibleVatAdjustment {
            get {
                return this.deductibleVatAdjustmentField;
            }
            set {
                this.deductibleVatAdjustmentField = value;
            }
        }

        [XmlElement("sxzrzbjzzje")]
        public double IncomeTransferDue {
            get {
                return this.incomeTransferDueField;
            }
            set {
                this.incomeTransferDueField = value;
            }
        }

        [XmlElement("sxzrzbjssje")]
        public double IncomeTransferPaid {
            get {
                return this.incomeTransferPaidField;
            }
            set {
                this.incomeTransferPaidField = value;
            }
        }

        [XmlElement("sxzrzbjnstzje")]
        public double IncomeTransferAdjustment {
            get {
                return this.incomeTransferAdjustmentField;
            }
            set {
                this.incomeTransferAdjustmentField = value;
            }
        }

        [XmlElement("cqjkxzbjzzje")]
        public double LongTermLoanDue {
            get {
                return this.longTermLoanDueField;
            }
            set {
                this.longTermLoanDueField = value;
            }
        }

        [XmlElement("cqjkxzbjssje")]
        public double LongTermLoanPaid {
            get {
                return this.longTermLoanPaidField;
            }
            set {
                this.longTermLoanPaidField = value;
            }
        }

        [XmlElement("cqjkxzbjnstzje")]
        public double LongTermLoanAdjustment {
            get {
                return this.longTermLoanAdjustmentField;
            }
            set {
                this.longTermLoanAdjustmentField = value;
            }
        }

        [XmlElement("bxbzjjzzje")]
        public double InsurancePremiumDue {
            get {
                return this.insurancePremiumDueField;
            }
            set {
                this.insurancePremiumDueField = value;
            }
        }

        [XmlElement("bxbzjjssje")]
        public double InsurancePremiumPaid {
            get {
                return this.insurancePremiumPaidField;
            }
            set {
                this.insurancePremiumPaidField = value;
            }
        }

        [XmlElement("bxbzjjnstzje")]
        public double InsurancePremiumAdjustment {
            get {
                return this.insurancePremiumAdjustmentField;
            }
            set {
                this.insurancePremiumAdjustmentField = value;
            }
        }

        [XmlElement("bxgsqtzzje")]
        public double InsuranceOtherDue {
            get {
                return this.insuranceOtherDueField;
            }
            set {
                this.insuranceOtherDueField = value;
            }
        }

        [XmlElement("bxgsqtssje")]
        public double InsuranceOtherPaid {
            get {
                return this.insuranceOtherPaidField;
            }
            set {
                this.insuranceOtherPaidField = value;
            }
        }

        [XmlElement("bxgsqtnstzje")]
        public double InsuranceOtherAdjustment {
            get {
                return this.insuranceOtherAdjustmentField;
            }
            set {
                this.insuranceOtherAdjustmentField = value;
            }
        }

        [XmlElement("zqhyzzje")]
        public double BondInterestDue {
            get {
                return this.bondInterestDueField;
            }
            set {
                this.bondInterestDueField = value;
            }
        }

        [XmlElement("zqhyssje")]
        public double BondInterestPaid {
            get {
                return this.bondInterestPaidField;
            }
            set {
                this.bondInterestPaidField = value;
            }
        }

        [XmlElement("zqhynstzje")]
        public double BondInterestAdjustment {
            get {
                return this.bondInterestAdjustmentField;
            }
            set {
                this.bondInterestAdjustmentField = value;
            }
        }

        [XmlElement("zqjysfxjjzzje")]
        public double BondEducationSurchargeDue {
            get {
                return this.bondEducationSurchargeDueField;
            }
            set {
                this.bondEducationSurchargeDueField = value;
            }
        }

        [XmlElement("zqjysfxjjssje")]
        public double BondEducationSurchargePaid {
            get {
                return this.bondEducationSurchargePaidField;
            }
            set {
                this.bondEducationSurchargePaidField = value;
            }
        }

        [XmlElement("zqjysfxjjnstzje")]
        public double BondEducationSurchargeAdjustment {
            get {
                return this.bondEducationSurchargeAdjustmentField;
            }
            set {
                this.bondEducationSurchargeAdjustmentField = value;
            }
        }

        [XmlElement("zqjsfxjjzzje")]
        public double BondCitySurchargeDue {
            get {
                return this.bondCitySurchargeDueField;
            }
            set {
                this.bondCitySurchargeDueField = value;
            }
        }

        [XmlElement("zqjsfxjjssje")]
        public double BondCitySurchargePaid {
            get {
                return this.bondCitySurchargePaidField;
            }
            set {
                this.bondCitySurchargePaidField = value;
            }
        }

        [XmlElement("zqjsfxjjnstzje")]
        public double BondCitySurchargeAdjustment {
            get {
                return this.bondCitySurchargeAdjustmentField;
            }
            set {
                this.bondCitySurchargeAdjustmentField = value;
            }
        }

        [XmlElement("zqtzzbhjjzzje")]
        public double BondInvestmentReturnDue {
            get {
                return this.bondInvestmentReturnDueField;
            }
            set {
                this.bondInvestmentReturnDueField = value;
            }
        }

        [XmlElement("zqtzzbhjjssje")]
        public double BondInvestmentReturnPaid {
            get {
                return this.bondInvestmentReturnPaidField;
            }
            set {
                this.bondInvestmentReturnPaidField = value;
            }
        }

        [XmlElement("zqtzzbhjjnstzje")]
        public double BondInvestmentReturnAdjustment {
            get {
                return this.bondInvestmentReturnAdjustmentField;
            }
            set {
                this.bondInvestmentReturnAdjustmentField = value;
            }
        }

        [XmlElement("zqhyqtzzje")]
        public double BondInterestOtherDue {
            get {
                return this.bondInterestOtherDueField;
            }
            set {
                this.bondInterestOtherDueField = value;
            }
        }

        [XmlElement("zqhyqtssje")]
        public double BondInterestOtherPaid {
            get {
                return this.bondInterestOtherPaidField;
            }
            set {
                this.bondInterestOtherPaidField = value;
            }
        }

        [XmlElement("zqhyqtnstzje")]
        public double BondInterestOtherAdjustment {
            get {
                return this.bondInterestOtherAdjustmentField;
            }
            set {
                this.bondInterestOtherAdjustmentField = value;
            }
        }

        [XmlElement("qhhyzzje")]
        public double FuturesInterestDue {
            get {
                return this.futuresInterestDueField;
            }
            set {
                this.futuresInterestDueField = value;
            }
        }

        [XmlElement("qhhyssje")]
        public double FuturesInterestPaid {
            get {
                return this.futuresInterestPaidField;
            }
            set {
                this.futuresInterestPaidField = value;
            }
        }

        [XmlElement("qhhynstzje")]
        public double FuturesInterestAdjustment {
            get {
                return this.futuresInterestAdjustmentField;
            }
            set {
                this.futuresInterestAdjustmentField = value;
            }
        }

        [XmlElement("qhjysfxzbjzzje")]
        public double FuturesEducationSurchargeDue {
            get {
                return this.futuresEducationSurchargeDueField;
            }
            set {
                this.futuresEducationSurchargeDueField = value;
            }
        }

        [XmlElement("qhjysfxzbjssje")]
        public double FuturesEducationSurchargePaid {
            get {
                return this.futuresEducationSurchargePaidField;
            }
            set {
                this.futuresEducationSurchargePaidField = value;
            }
        }

        [XmlElement("qhjysfxzbjnstzje")]
        public double FuturesEducationSurchargeAdjustment {
            get {
                return this.futuresEducationSurchargeAdjustmentField;
            }
            set {
                this.futuresEducationSurchargeAdjustmentField = value;
            }
        }

        [XmlElement("qhgsfxzbjzzje")]
        public double FuturesBusinessSurchargeDue {
            get {
                return this.futuresBusinessSurchargeDueField;
            }
            set {
                this.futuresBusinessSurchargeDueField = value;
            }
        }

        [XmlElement("qhgsfxzbjssje")]
        public double FuturesBusinessSurchargePaid {
            get {
                return this.futuresBusinessSurchargePaidField;
            }
            set {
                this.futuresBusinessSurchargePaidField = value;
            }
        }

        [XmlElement("qhgsfxzbjnstzje")]
        public double FuturesBusinessSurchargeAdjustment {
            get {
                return this.futuresBusinessSurchargeAdjustmentField;
            }
            set {
                this.futuresBusinessSurchargeAdjustmentField = value;
            }
        }

        [XmlElement("qhtzzbzjjzzje")]
        public double FuturesInvestmentReturnDue {
            get {
                return this.futuresInvestmentReturnDueField;
            }
            set {
                this.futuresInvestmentReturnDueField = value;
            }
        }

        [XmlElement("qhtzzbzjjssje")]
        public double FuturesInvestmentReturnPaid {
            get {
                return this.futuresInvestmentReturnPaidField;
            }
            set {
                this.futuresInvestmentReturnPaidField = value;
            }
        }

        [XmlElement("qhtzzbzjjnstzje")]
        public double FuturesInvestmentReturnAdjustment {
            get {
                return this.futuresInvestmentReturnAdjustmentField;
            }
            set {
                this.futuresInvestmentReturnAdjustmentField = value;
            }
        }

        [XmlElement("qhhyqtzzje")]
        public double FuturesInterestOtherDue {
            get {
                return this.futuresInterestOtherDueField;
            }
            set {
                this.futuresInterestOtherDueField = value;
            }
        }

        [XmlElement("qhhyqtssje")]
        public double FuturesInterestOtherPaid {
            get {
                return this.futuresInterestOtherPaidField;
            }
            set {
                this.futuresInterestOtherPaidField = value;
            }
        }

        [XmlElement("qhhyqtnstzje")]
        public double FuturesInterestOtherAdjustment {
            get {
                return this.futuresInterestOtherAdjustmentField;
            }
            set {
                this.futuresInterestOtherAdjustmentField = value;
            }
        }

        [XmlElement("jrhyzzje")]
        public double FinancialInterestDue {
            get {
                return this.financialInterestDueField;
            }
            set {
                this.financialInterestDueField = value;
            }
        }

        [XmlElement("jrhyssje")]
        public double FinancialInterestPaid {
            get {
                return this.financialInterestPaidField;
            }
            set {
                this.financialInterestPaidField = value;
            }
        }

        [XmlElement("jrhynstzje")]
        public double FinancialInterestAdjustment {
            get {
                return this.financialInterestAdjustmentField;
            }
            set {
                this.financialInterestAdjustmentField = value;
            }
        }

        [XmlElement("sndksszbjzzje")]
        public double AnnualSurchargeDeductionDue {
            get {
                return this.annualSurchargeDeductionDueField;
            }
            set {
                this.annualSurchargeDeductionDueField = value;
            }
        }

        [XmlElement("sndksszbjssje")]
        public double AnnualSurchargeDeductionPaid {
            get {
                return this.annualSurchargeDeductionPaidField;
            }
            set {
                this.annualSurchargeDeductionPaidField = value;
            }
        }

        [XmlElement("sndksszbjnstzje")]
        public double AnnualSurchargeDeductionAdjustment {
            get {
                return this.annualSurchargeDeductionAdjustmentField;
            }
            set {
                this.annualSurchargeDeductionAdjustmentField = value;
            }
        }

        [XmlElement("dksszbjzzje")]
        public double SurchargeDeductionDue {
            get {
                return this.surchargeDeductionDueField;
            }
            set {
                this.surchargeDeductionDueField = value;
            }
        }

        [XmlElement("dksszbjssje")]
        public double SurchargeDeductionPaid {
            get {
                return this.surchargeDeductionPaidField;
            }
            set {
                this.surchargeDeductionPaidField = value;
            }
        }

        [XmlElement("dksszbjnstzje")]
        public double SurchargeDeductionAdjustment {
            get {
                return this.surchargeDeductionAdjustmentField;
            }
            set {
                this.surchargeDeductionAdjustmentField = value;
            }
        }

        [XmlElement("jrhyqtzzje")]
        public double FinancialInterestOtherDue {
            get {
                return this.financialInterestOtherDueField;
            }
            set {
                this.financialInterestOtherDueField = value;
            }
        }

        [XmlElement("jrhyqtssje")]
        public double FinancialInterestOtherPaid {
            get {
                return this.financialInterestOtherPaidField;
            }
            set {
                this.financialInterestOtherPaidField = value;
            }
        }

        [XmlElement("jrhyqtnstzje")]
        public double FinancialInterestOtherAdjustment {
            get {
                return this.financialInterestOtherAdjustmentField;
            }
            set {
                this.financialInterestOtherAdjustmentField = value;
            }
        }

        [XmlElement("zxqyxydbjgzzje")]
        public double SelfRegulatedGuaranteeDue {
            get {
                return this.selfRegulatedGuaranteeDueField;
            }
            set {
                this.selfRegulatedGuaranteeDueField = value;
            }
        }

        [XmlElement("zxqyxydbjgssje")]
        public double SelfRegulatedGuaranteePaid {
            get {
                return this.selfRegulatedGuaranteePaidField;
            }
            set {
                this.selfRegulatedGuaranteePaidField = value;
            }
        }

        [XmlElement("zxqyxydbjgnstzje")]
        public double SelfRegulatedGuaranteeAdjustment {
            get {
                return this.selfRegulatedGuaranteeAdjustmentField;
            }
            set {
                this.selfRegulatedGuaranteeAdjustmentField = value;
            }
        }

        [XmlElement("dbpczbzzje")]
        public double GuaranteeProvisionDue {
            get {
                return this.guaranteeProvisionDueField;
            }
            set {
                this.guaranteeProvisionDueField = value;
            }
        }

        [XmlElement("dbpczbssje")]
        public double GuaranteeProvisionPaid {
            get {
                return this.guaranteeProvisionPaidField;
            }
            set {
                this.guaranteeProvisionPaidField = value;
            }
        }

        [XmlElement("dbpczbnstzje")]
        public double GuaranteeProvisionAdjustment {
            get {
                return this.guaranteeProvisionAdjustmentField;
            }
            set {
                this.guaranteeProvisionAdjustmentField = value;
            }
        }

        [XmlElement("wdqzrzbzzje")]
        public double AdvanceVatPayableDue {
            get {
                return this.advanceVatPayableDueField;
            }
            set {
                this.advanceVatPayableDueField = value;
            }
        }

        [XmlElement("wdqzrzbssje")]
        public double AdvanceVatPayablePaid {
            get {
                return this.advanceVatPayablePaidField;
            }
            set {
                this.advanceVatPayablePaidField = value;
            }
        }

        [XmlElement("wdqzrzbnstzje")]
        public double AdvanceVatPayableAdjustment {
            get {
                return this.advanceVatPayableAdjustmentField;
            }
            set {
                this.advanceVatPayableAdjustmentField = value;
            }
        }

        [XmlElement("zxqyxydbjgqtzzje")]
        public double SelfRegulatedGuaranteeOtherDue {
            get {
                return this.selfRegulatedGuaranteeOtherDueField;
            }
            set {
                this.selfRegulatedGuaranteeOtherDueField = value;
            }
        }

        [XmlElement("zxqyxydbjgqtssje")]
        public double SelfRegulatedGuaranteeOtherPaid {
            get {
                return this.selfRegulatedGuaranteeOtherPaidField;
            }
            set {
                this.selfRegulatedGuaranteeOtherPaidField = value;
            }
        }

        [XmlElement("zxqyxydbjgqttzje")]
        public double SelfRegulatedGuaranteeOtherTotal {
            get {
                return this.selfRegulatedGuaranteeOtherTotalField;
            }
            set {
                this.selfRegulatedGuaranteeOtherTotalField = value;
            }
        }

        [XmlElement("qtzzje")]
        public double OtherDue {
            get {
                return this.otherDueField;
            }
            set {
                this.otherDueField = value;
            }
        }

        [XmlElement("qtssje")]
        public double OtherPaid {
            get {
                return this.otherPaidField;
            }
            set {
                this.otherPaidField = value;
            }
        }

        [XmlElement("qtnstzje")]
        public double OtherAdjustment {
            get {
                return this.otherAdjustmentField;
            }
            set {
                this.otherAdjustmentField = value;
            }
        }

        [XmlElement("hjzzje")]
        public double SubtotalDue {
            get {
                return this.subtotalDueField;
            }
            set {
                this.subtotalDueField = value;
            }
        }

        [XmlElement("hjssje")]
        public double SubtotalPaid {
            get {
                return this.subtotalPaidField;
            }
            set {
                this.subtotalPaidField = value;
            }
        }

        [XmlElement("hjnstzje")]
        public double SubtotalAdjustment {
            get {
                return this.subtotalAdjustmentField;
            }
            set {
                this.subtotalAdjustmentField = value;
            }
        }
    }
}

#pragma warning restore 1591

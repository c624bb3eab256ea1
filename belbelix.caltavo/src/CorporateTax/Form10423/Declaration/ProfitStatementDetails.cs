#pragma warning disable 1591

namespace CorporateTax.Form10423.Declaration {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType("zcxbqnstzmxbVO")]
    public class ProfitStatementDetails {
        #region Fields
        private double revenueField;

        private double revenueOtherField;

        private double assetsSecurityDepositField;

        private double provisionReserveField;

        private double shortTermLoanField;

        private double longTermLiabilityField;

        private double otherRevenueField;

        private double revenueAssetDisposalField;

        private double assetsField;

        private double expensesField;

        private double employeeBenefitExpenseField;

        private double governmentGrantRateField;

        private double depreciationExpenseField;

        private double managementExpenseField;

        private double otherRelatedExpenseField;

        private double assetDisposalLossField;

        private double profitBeforeTaxField;

        private double taxableProfitField;

        private double profitField;

        private double retainedEarningsDeductionField;

        private double deferredTaxDeductionField;

        private double periodProfitLossField;

        private double profitCarriedForwardField;

        private double taxAdjustmentField;
        #endregion
        [XmlElement("bqsr")]
        public double Revenue {
            get {
                return this.revenueField;
            }
            set {
                this.revenueField = value;
            }
        }

        [XmlElement("bqbcsr")]
        public double RevenueOther {
            get {
                return this.revenueOtherField;
            }
            set {
                this.revenueOtherField = value;
            }
        }

        [XmlElement("dbzyzcjzdbc")]
        public double AssetsSecurityDeposit {
            get {
                return this.assetsSecurityDepositField;
            }
            set {
                this.assetsSecurityDepositField = value;
            }
        }

        [XmlElement("ybqazegydbc")]
        public double ProvisionReserve {
            get {
                return this.provisionReserveField;
            }
            set {
                this.provisionReserveField = value;
            }
        }

        [XmlElement("dtctyxcd")]
        public double ShortTermLoan {
            get {
                return this.shortTermLoanField;
            }
            set {
                this.shortTermLoanField = value;
            }
        }

        [XmlElement("zcbqqdbx")]
        public double LongTermLiability {
            get {
                return this.longTermLiabilityField;
            }
            set {
                this.longTermLiabilityField = value;
            }
        }

        [XmlElement("qtbcsr")]
        public double OtherRevenue {
            get {
                return this.otherRevenueField;
            }
            set {
                this.otherRevenueField = value;
            }
        }

        [XmlElement("bqzcczsr")]
        public double RevenueAssetDisposal {
            get {
                return this.revenueAssetDisposalField;
            }
            set {
                this.revenueAssetDisposalField = value;
            }
        }

        [XmlElement("bqzc")]
        public double Assets {
            get {
                return this.assetsField;
            }
            set {
                this.assetsField = value;
            }
        }

        [XmlElement("bqfyzc")]
        public double Expenses {
            get {
                return this.expensesField;
            }
            set {
                this.expensesField = value;
            }
        }

        [XmlElement("azzgsjfsdfy")]
        public double EmployeeBenefitExpense {
            get {
                return this.employeeBenefitExpenseField;
            }
            set {
                this.employeeBenefitExpenseField = value;
            }
        }

        [XmlElement("tgqjzfgzgdgzfl")]
        public double GovernmentGrantRate {
            get {
                return this.governmentGrantRateField;
            }
            set {
                this.governmentGrantRateField = value;
            }
        }

        [XmlElement("lscfbqzcefsdfy")]
        public double DepreciationExpense {
            get {
                return this.depreciationExpenseField;
            }
            set {
                this.depreciationExpenseField = value;
            }
        }

        [XmlElement("glzcbqazfy")]
        public double ManagementExpense {
            get {
                return this.managementExpenseField;
            }
            set {
                this.managementExpenseField = value;
            }
        }

        [XmlElement("qtybqxgfy")]
        public double OtherRelatedExpense {
            get {
                return this.otherRelatedExpenseField;
            }
            set {
                this.otherRelatedExpenseField = value;
            }
        }

        [XmlElement("bqzcczzc")]
        public double AssetDisposalLoss {
            get {
                return this.assetDisposalLossField;
            }
            set {
                this.assetDisposalLossField = value;
            }
        }

        [XmlElement("bqsdhss")]
        public double ProfitBeforeTax {
            get {
                return this.profitBeforeTaxField;
            }
            set {
                this.profitBeforeTaxField = value;
            }
        }

        [XmlElement("yjbnsbqsdhss")]
        public double TaxableProfit {
            get {
                return this.taxableProfitField;
            }
            set {
                this.taxableProfitField = value;
            }
        }

        [XmlElement("bqsd")]
        public double Profit {
            get {
                return this.profitField;
            }
            set {
                this.profitField = value;
            }
        }

        [XmlElement("bqssycxkc")]
        public double RetainedEarningsDeduction {
            get {
                return this.retainedEarningsDeductionField;
            }
            set {
                this.retainedEarningsDeductionField = value;
            }
        }

        [XmlElement("bqssfqkc")]
        public double DeferredTaxDeduction {
            get {
                return this.deferredTaxDeductionField;
            }
            set {
                this.deferredTaxDeductionField = value;
            }
        }

        [XmlElement("dqsybqsyss")]
        public double PeriodProfitLoss {
            get {
                return this.periodProfitLossField;
            }
            set {
                this.periodProfitLossField = value;
            }
        }

        [XmlElement("yqbqsskcje")]
        public double ProfitCarriedForward {
            get {
                return this.profitCarriedForwardField;
            }
            set {
                this.profitCarriedForwardField = value;
            }
        }

        [XmlElement("nstzje")]
        public double nstzje {
            get {
                return this.taxAdjustmentField;
            }
            set {
                this.taxAdjustmentField = value;
            }
        }
    }
}

#pragma warning restore 1591

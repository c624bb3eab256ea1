namespace CorporateTax.Form10423.Declaration {
    using System.Xml.Serialization;
    [System.Diagnostics.DebuggerStepThroughAttribute()] [System.ComponentModel.DesignerCategoryAttribute("code")] [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")] [System.SerializableAttribute()] [System.Xml.Serialization.XmlTypeAttribute(TypeName = "msjjsrjjjkcyhmxbVO")] public class IncomeStatementDetail {
        private double exemptIncomeField;
        private bool exemptIncomeFieldSpecified;

        private double bondInterestIncomeField;
        private bool bondInterestIncomeFieldSpecified;

        private double enterpriseLoanIncomeField;
        private bool enterpriseLoanIncomeFieldSpecified;

        private double reinsuranceIncomeField;
        private bool reinsuranceIncomeFieldSpecified;

        private double exemptIncomeOtherField;
        private bool exemptIncomeOtherFieldSpecified;

        private double fundInvestmentIncomeField;
        private bool fundInvestmentIncomeFieldSpecified;

        private double fundTransferIncomeField;
        private bool fundTransferIncomeFieldSpecified;

        private double fundDistributionIncomeField;
        private bool fundDistributionIncomeFieldSpecified;

        private double fundTransactionIncomeField;
        private bool fundTransactionIncomeFieldSpecified;

        private double localBondInterestIncomeField;
        private bool localBondInterestIncomeFieldSpecified;

        private double valueRecoveryIncomeField;
        private bool valueRecoveryIncomeFieldSpecified;

        private double bankDepositInterestIncomeField;
        private bool bankDepositInterestIncomeFieldSpecified;

        private double insuranceReserveIncomeField;
        private bool insuranceReserveIncomeFieldSpecified;

        private string otherInfo1Field;

        private double otherExemptIncomeField;
        private bool otherExemptIncomeFieldSpecified;

        private double fundIncomeField;
        private bool fundIncomeFieldSpecified;

        private double resourceProductIncomeField;
        private bool resourceProductIncomeFieldSpecified;

        private double fundOtherIncomeField;
        private bool fundOtherIncomeFieldSpecified;

        private double ruralLoanIncomeField;
        private bool ruralLoanIncomeFieldSpecified;

        private double discountInterestIncomeField;
        private bool discountInterestIncomeFieldSpecified;

        private string otherInfo2Field;

        private double otherFundIncomeField;
        private bool otherFundIncomeFieldSpecified;

        private double fundDeductionField;
        private bool fundDeductionFieldSpecified;

        private double provisionExpenseField;
        private bool provisionExpenseFieldSpecified;

        private double salaryFundDepositField;
        private bool salaryFundDepositFieldSpecified;

        private double staffWagesField;
        private bool staffWagesFieldSpecified;

        private double managementStaffWagesField;
        private bool managementStaffWagesFieldSpecified;

        private double fundOtherDeductionField;
        private bool fundOtherDeductionFieldSpecified;

        private string otherInfo3Field;

        private double totalField;
        private bool totalFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute("mssr")]
        public double ExemptIncome {
            get {
                return this.exemptIncomeField;
            }
            set {
                this.exemptIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptIncomeSpecified {
            get {
                return this.exemptIncomeFieldSpecified;
            }
            set {
                this.exemptIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gzlxsr")]
        public double BondInterestIncome {
            get {
                return this.bondInterestIncomeField;
            }
            set {
                this.bondInterestIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BondInterestIncomeSpecified {
            get {
                return this.bondInterestIncomeFieldSpecified;
            }
            set {
                this.bondInterestIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qyxtzsy")]
        public double EnterpriseLoanIncome {
            get {
                return this.enterpriseLoanIncomeField;
            }
            set {
                this.enterpriseLoanIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnterpriseLoanIncomeSpecified {
            get {
                return this.enterpriseLoanIncomeFieldSpecified;
            }
            set {
                this.enterpriseLoanIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fylzzsr")]
        public double ReinsuranceIncome {
            get {
                return this.reinsuranceIncomeField;
            }
            set {
                this.reinsuranceIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReinsuranceIncomeSpecified {
            get {
                return this.reinsuranceIncomeFieldSpecified;
            }
            set {
                this.reinsuranceIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mssrqtzxyh")]
        public double ExemptIncomeOther {
            get {
                return this.exemptIncomeOtherField;
            }
            set {
                this.exemptIncomeOtherField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptIncomeOtherSpecified {
            get {
                return this.exemptIncomeOtherFieldSpecified;
            }
            set {
                this.exemptIncomeOtherFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qjfzjzjjsr")]
        public double FundInvestmentIncome {
            get {
                return this.fundInvestmentIncomeField;
            }
            set {
                this.fundInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FundInvestmentIncomeSpecified {
            get {
                return this.fundInvestmentIncomeFieldSpecified;
            }
            set {
                this.fundInvestmentIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zqtzjjzqscsr")]
        public double FundTransferIncome {
            get {
                return this.fundTransferIncomeField;
            }
            set {
                this.fundTransferIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FundTransferIncomeSpecified {
            get {
                return this.fundTransferIncomeFieldSpecified;
            }
            set {
                this.fundTransferIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zqtzjjfpsr")]
        public double FundDistributionIncome {
            get {
                return this.fundDistributionIncomeField;
            }
            set {
                this.fundDistributionIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FundDistributionIncomeSpecified {
            get {
                return this.fundDistributionIncomeFieldSpecified;
            }
            set {
                this.fundDistributionIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zqtzjjcjsr")]
        public double FundTransactionIncome {
            get {
                return this.fundTransactionIncomeField;
            }
            set {
                this.fundTransactionIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FundTransactionIncomeSpecified {
            get {
                return this.fundTransactionIncomeFieldSpecified;
            }
            set {
                this.fundTransactionIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dfzfzqlxsr")]
        public double LocalBondInterestIncome {
            get {
                return this.localBondInterestIncomeField;
            }
            set {
                this.localBondInterestIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LocalBondInterestIncomeSpecified {
            get {
                return this.localBondInterestIncomeFieldSpecified;
            }
            set {
                this.localBondInterestIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzhzhcjsr")]
        public double ValueRecoveryIncome {
            get {
                return this.valueRecoveryIncomeField;
            }
            set {
                this.valueRecoveryIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ValueRecoveryIncomeSpecified {
            get {
                return this.valueRecoveryIncomeFieldSpecified;
            }
            set {
                this.valueRecoveryIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yhcklxsr")]
        public double BankDepositInterestIncome {
            get {
                return this.bankDepositInterestIncomeField;
            }
            set {
                this.bankDepositInterestIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BankDepositInterestIncomeSpecified {
            get {
                return this.bankDepositInterestIncomeFieldSpecified;
            }
            set {
                this.bankDepositInterestIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bxbzjjsr")]
        public double InsuranceReserveIncome {
            get {
                return this.insuranceReserveIncomeField;
            }
            set {
                this.insuranceReserveIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool InsuranceReserveIncomeSpecified {
            get {
                return this.insuranceReserveIncomeFieldSpecified;
            }
            set {
                this.insuranceReserveIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt1")]
        public string OtherInfo1 {
            get {
                return this.otherInfo1Field;
            }
            set {
                this.otherInfo1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtmssr")]
        public double OtherExemptIncome {
            get {
                return this.otherExemptIncomeField;
            }
            set {
                this.otherExemptIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherExemptIncomeSpecified {
            get {
                return this.otherExemptIncomeFieldSpecified;
            }
            set {
                this.otherExemptIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jjsr")]
        public double FundIncome {
            get {
                return this.fundIncomeField;
            }
            set {
                this.fundIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FundIncomeSpecified {
            get {
                return this.fundIncomeFieldSpecified;
            }
            set {
                this.fundIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lyzysccp")]
        public double ResourceProductIncome {
            get {
                return this.resourceProductIncomeField;
            }
            set {
                this.resourceProductIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ResourceProductIncomeSpecified {
            get {
                return this.resourceProductIncomeFieldSpecified;
            }
            set {
                this.resourceProductIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jjsrqtzxyh")]
        public double FundOtherIncome {
            get {
                return this.fundOtherIncomeField;
            }
            set {
                this.fundOtherIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FundOtherIncomeSpecified {
            get {
                return this.fundOtherIncomeFieldSpecified;
            }
            set {
                this.fundOtherIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("snlxbfsr")]
        public double RuralLoanIncome {
            get {
                return this.ruralLoanIncomeField;
            }
            set {
                this.ruralLoanIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RuralLoanIncomeSpecified {
            get {
                return this.ruralLoanIncomeFieldSpecified;
            }
            set {
                this.ruralLoanIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tljszqlx")]
        public double DiscountInterestIncome {
            get {
                return this.discountInterestIncomeField;
            }
            set {
                this.discountInterestIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountInterestIncomeSpecified {
            get {
                return this.discountInterestIncomeFieldSpecified;
            }
            set {
                this.discountInterestIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt2")]
        public string OtherInfo2 {
            get {
                return this.otherInfo2Field;
            }
            set {
                this.otherInfo2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtjjsr")]
        public double OtherFundIncome {
            get {
                return this.otherFundIncomeField;
            }
            set {
                this.otherFundIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherFundIncomeSpecified {
            get {
                return this.otherFundIncomeFieldSpecified;
            }
            set {
                this.otherFundIncomeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jjkc")]
        public double FundDeduction {
            get {
                return this.fundDeductionField;
            }
            set {
                this.fundDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FundDeductionSpecified {
            get {
                return this.fundDeductionFieldSpecified;
            }
            set {
                this.fundDeductionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yjkffy")]
        public double ProvisionExpense {
            get {
                return this.provisionExpenseField;
            }
            set {
                this.provisionExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProvisionExpenseSpecified {
            get {
                return this.provisionExpenseFieldSpecified;
            }
            set {
                this.provisionExpenseFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjzfgzjjck")]
        public double SalaryFundDeposit {
            get {
                return this.salaryFundDepositField;
            }
            set {
                this.salaryFundDepositField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SalaryFundDepositSpecified {
            get {
                return this.salaryFundDepositFieldSpecified;
            }
            set {
                this.salaryFundDepositFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zfcjrygz")]
        public double StaffWages {
            get {
                return this.staffWagesField;
            }
            set {
                this.staffWagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StaffWagesSpecified {
            get {
                return this.staffWagesFieldSpecified;
            }
            set {
                this.staffWagesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjglqtjyrygz")]
        public double ManagementStaffWages {
            get {
                return this.managementStaffWagesField;
            }
            set {
                this.managementStaffWagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ManagementStaffWagesSpecified {
            get {
                return this.managementStaffWagesFieldSpecified;
            }
            set {
                this.managementStaffWagesFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jjkcqtzxyh")]
        public double FundOtherDeduction {
            get {
                return this.fundOtherDeductionField;
            }
            set {
                this.fundOtherDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FundOtherDeductionSpecified {
            get {
                return this.fundOtherDeductionFieldSpecified;
            }
            set {
                this.fundOtherDeductionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt3")]
        public string OtherInfo3 {
            get {
                return this.otherInfo3Field;
            }
            set {
                this.otherInfo3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public double Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalSpecified {
            get {
                return this.totalFieldSpecified;
            }
            set {
                this.totalFieldSpecified = value;
            }
        }
    }
}

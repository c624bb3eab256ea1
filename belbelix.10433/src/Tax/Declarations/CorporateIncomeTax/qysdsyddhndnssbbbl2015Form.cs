using System;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace Tax.Declarations.CorporateIncomeTax
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class qysdsyddhndnssbbbl2015Form {
        
        private double revenueTotalField;
        
        private double standardTaxableRevenueField;
        
        private double exemptRevenueField;
        
        private double taxableRevenueAmountField;
        
        private double taxableRevenueRateField;
        
        private double revenueBasedTaxableIncomeField;
        
        private double costExpenseTotalField;
        
        private double costDeductionRateField;
        
        private double costBasedTaxableIncomeField;
        
        private double taxRate1Field;
        
        private double payableTaxAmountField;
        
        private double smallProfitExemptionAmountField;
        
        private double prepaidTaxAmountField;
        
        private double taxDueOrRefundField;
        
        private double authorityAssessedTaxField;
        
        private double treasuryInterestExemptField;
        
        private double localGovBondInterestField;
        
        private double qualifiedInvestmentIncomeExemptField;
        
        private double qualifiedTaxExemptRevenueField;
        
        private double otherExemptRevenueField;
        
        private double basicStandardAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("asrzeSrze", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double RevenueTotal {
            get {
                return this.revenueTotalField;
            }
            set {
                this.revenueTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asrzeBzssr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double StandardTaxableRevenue {
            get {
                return this.standardTaxableRevenueField;
            }
            set {
                this.standardTaxableRevenueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asrzeMssr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ExemptRevenue {
            get {
                return this.exemptRevenueField;
            }
            set {
                this.exemptRevenueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asrzeYssre", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double TaxableRevenueAmount {
            get {
                return this.taxableRevenueAmountField;
            }
            set {
                this.taxableRevenueAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asrzeYssdl", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double TaxableRevenueRate {
            get {
                return this.taxableRevenueRateField;
            }
            set {
                this.taxableRevenueRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("asrzeYnssde", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double RevenueBasedTaxableIncome {
            get {
                return this.revenueBasedTaxableIncomeField;
            }
            set {
                this.revenueBasedTaxableIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("acbfyCbfyze", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CostExpenseTotal {
            get {
                return this.costExpenseTotalField;
            }
            set {
                this.costExpenseTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("acbfyYssdl", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CostDeductionRate {
            get {
                return this.costDeductionRateField;
            }
            set {
                this.costDeductionRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("acbfyYnssde", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CostBasedTaxableIncome {
            get {
                return this.costBasedTaxableIncomeField;
            }
            set {
                this.costBasedTaxableIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sl1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double TaxRate1 {
            get {
                return this.taxRate1Field;
            }
            set {
                this.taxRate1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ynsdse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PayableTaxAmount {
            get {
                return this.payableTaxAmountField;
            }
            set {
                this.payableTaxAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fhtjdxxwlqyjmsdse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double SmallProfitExemptionAmount {
            get {
                return this.smallProfitExemptionAmountField;
            }
            set {
                this.smallProfitExemptionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yyjsdse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PrepaidTaxAmount {
            get {
                return this.prepaidTaxAmountField;
            }
            set {
                this.prepaidTaxAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ybtsdse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double TaxDueOrRefund {
            get {
                return this.taxDueOrRefundField;
            }
            set {
                this.taxDueOrRefundField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swjghdynsdse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double AuthorityAssessedTax {
            get {
                return this.authorityAssessedTaxField;
            }
            set {
                this.authorityAssessedTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gzlxsrmssr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double TreasuryInterestExempt {
            get {
                return this.treasuryInterestExemptField;
            }
            set {
                this.treasuryInterestExemptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dfzfzqlxsr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LocalGovBondInterest {
            get {
                return this.localGovBondInterestField;
            }
            set {
                this.localGovBondInterestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fhtjjmqyzjgxhldqyxsy", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double QualifiedInvestmentIncomeExempt {
            get {
                return this.qualifiedInvestmentIncomeExemptField;
            }
            set {
                this.qualifiedInvestmentIncomeExemptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fhtjdfylzzsr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double QualifiedTaxExemptRevenue {
            get {
                return this.qualifiedTaxExemptRevenueField;
            }
            set {
                this.qualifiedTaxExemptRevenueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtmssr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OtherExemptRevenue {
            get {
                return this.otherExemptRevenueField;
            }
            set {
                this.otherExemptRevenueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jbzs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double BasicStandardAmount {
            get {
                return this.basicStandardAmountField;
            }
            set {
                this.basicStandardAmountField = value;
            }
        }
    }
}

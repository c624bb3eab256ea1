using System;
using System.Xml.Serialization;

namespace TaxDeclarations.EnterpriseIncomeTax2014
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="FBA105110MX", Namespace="http://www.chinatax.gov.cn/dataspec/")]
	public class PeriodTaxableIncomeDetail {
		
		private double currentIncomeField;
		
		private double currentNonRecognizedIncomeField;
		
		private double collateralAssetAdjustmentIncomeField;
		
		private double periodSafetyFundAdjustmentField;
		
		private double receivableAdjustmentIncomeField;
		
		private double provisionReversalIncomeField;
		
		private double otherCurrentIncomeField;
		
		private double currentAssetDisposalIncomeField;
		
		private double currentExpenseField;
		
		private double currentPeriodExpenseAllocationField;
		
		private double employeeWelfareExpenseField;
		
		private double donationExpenseField;
		
		private double expenseCarryForwardAdjustmentField;
		
		private double managementAssetSafetyExpenseField;
		
		private double otherExpenseField;
		
		private double currentDepreciationExpenseField;
		
		private double currentTaxableIncomeField;
		
		private double annualTaxableIncomeAdjustmentField;
		
		private double annualAdjustmentIncreaseField;
		
		private double annualAdjustmentAdvancePaymentField;
		
		private double annualAdjustmentInstallmentDeductionField;
		
		private double calculatedPriorLossOffsetField;
		
		private double priorYearLossDeductionAmountField;
		
		private double nstzjeField;
		
		[System.Xml.Serialization.XmlElementAttribute("bqsr")]
		public double CurrentIncome {
			get {
				return this.currentIncomeField;
			}
			set {
				this.currentIncomeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqsrBqbcsr")]
		public double CurrentNonRecognizedIncome {
			get {
				return this.currentNonRecognizedIncomeField;
			}
			set {
				this.currentNonRecognizedIncomeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqsrDbzyzcjzbc")]
		public double CollateralAssetAdjustmentIncome {
			get {
				return this.collateralAssetAdjustmentIncomeField;
			}
			set {
				this.collateralAssetAdjustmentIncomeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqsrYbqazjybc")]
		public double PeriodSafetyFundAdjustment {
			get {
				return this.periodSafetyFundAdjustmentField;
			}
			set {
				this.periodSafetyFundAdjustmentField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqsrDtctyssjybc")]
		public double ReceivableAdjustmentIncome {
			get {
				return this.receivableAdjustmentIncomeField;
			}
			set {
				this.receivableAdjustmentIncomeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqsrYbqshqdbxpk")]
		public double ProvisionReversalIncome {
			get {
				return this.provisionReversalIncomeField;
			}
			set {
				this.provisionReversalIncomeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqsrQt")]
		public double OtherCurrentIncome {
			get {
				return this.otherCurrentIncomeField;
			}
			set {
				this.otherCurrentIncomeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqsrBqzcczsr")]
		public double CurrentAssetDisposalIncome {
			get {
				return this.currentAssetDisposalIncomeField;
			}
			set {
				this.currentAssetDisposalIncomeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqzc")]
		public double CurrentExpense {
			get {
				return this.currentExpenseField;
			}
			set {
				this.currentExpenseField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqzcBqfyzc")]
		public double CurrentPeriodExpenseAllocation {
			get {
				return this.currentPeriodExpenseAllocationField;
			}
			set {
				this.currentPeriodExpenseAllocationField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqzcAzzgfsfy")]
		public double EmployeeWelfareExpense {
			get {
				return this.employeeWelfareExpenseField;
			}
			set {
				this.employeeWelfareExpenseField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqzcTgqjgzflf")]
		public double DonationExpense {
			get {
				return this.donationExpenseField;
			}
			set {
				this.donationExpenseField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqzcLscfbqzcfsfy")]
		public double ExpenseCarryForwardAdjustment {
			get {
				return this.expenseCarryForwardAdjustmentField;
			}
			set {
				this.expenseCarryForwardAdjustmentField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqzcGlzcbqazfy")]
		public double ManagementAssetSafetyExpense {
			get {
				return this.managementAssetSafetyExpenseField;
			}
			set {
				this.managementAssetSafetyExpenseField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqzcQtfy")]
		public double OtherExpense {
			get {
				return this.otherExpenseField;
			}
			set {
				this.otherExpenseField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqzcBqzclzzc")]
		public double CurrentDepreciationExpense {
			get {
				return this.currentDepreciationExpenseField;
			}
			set {
				this.currentDepreciationExpenseField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bqsdhss")]
		public double CurrentTaxableIncome {
			get {
				return this.currentTaxableIncomeField;
			}
			set {
				this.currentTaxableIncomeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bnynsdebqsdhss")]
		public double AnnualTaxableIncomeAdjustment {
			get {
				return this.annualTaxableIncomeAdjustmentField;
			}
			set {
				this.annualTaxableIncomeAdjustmentField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bnynsdebqsdhssSd")]
		public double AnnualAdjustmentIncrease {
			get {
				return this.annualAdjustmentIncreaseField;
			}
			set {
				this.annualAdjustmentIncreaseField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bnynsdebqsdhssYckc")]
		public double AnnualAdjustmentAdvancePayment {
			get {
				return this.annualAdjustmentAdvancePaymentField;
			}
			set {
				this.annualAdjustmentAdvancePaymentField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("bnynsdebqsdhssFqkc")]
		public double AnnualAdjustmentInstallmentDeduction {
			get {
				return this.annualAdjustmentInstallmentDeductionField;
			}
			set {
				this.annualAdjustmentInstallmentDeductionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("jsdqsybqsyhss")]
		public double CalculatedPriorLossOffset {
			get {
				return this.calculatedPriorLossOffsetField;
			}
			set {
				this.calculatedPriorLossOffsetField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("yqndbqssdqkcje")]
		public double PriorYearLossDeductionAmount {
			get {
				return this.priorYearLossDeductionAmountField;
			}
			set {
				this.priorYearLossDeductionAmountField = value;
			}
		}
		
		public double nstzje {
			get {
				return this.nstzjeField;
			}
			set {
				this.nstzjeField = value;
			}
		}
	}
}

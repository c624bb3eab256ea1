using System;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	public class PublicUnitIncomeDetail
    {
		#region 变量

		private double unitIncomeField;
		private double fiscalAllocationIncomeField;
		private double serviceIncomeField;
		private double actualAllocationIncomeField;
		private double affiliateIncomeField;
		private double operatingIncomeField;
		private double otherIncomeField;
		private double investmentIncomeField;
		private double otherIncomeDetailField;
		private double exemptIncomeField;
		private double constructionIncomeField;
		private double refundIncomeField;
		private double managementIncomeField;
		private double salesIncomeField;
		private double paymentSubsidyIncomeField;
		private double exemptInvestmentIncomeField;
		private double exemptOtherIncomeField;
		private double unitExpenseField;
		private double serviceExpenseField;
		private double actualConstructionExpenseField;
		private double affiliateSubsidyExpenseField;
		private double operatingExpenseField;
		private double otherExpenseField;
		private double exemptExpenseField;
		private double businessActivityCostField;
		private double adminExpenseField;
		private double vatExpenseField;
		private double otherChargesField;
		#endregion
		public PublicUnitIncomeDetail() {
		}
		
		public double UnitIncome {
			get {
				return this.unitIncomeField;
			}
			set {
				this.unitIncomeField = value;
			}
		}
		
		public double FiscalAllocationIncome {
			get {
				return this.fiscalAllocationIncomeField;
			}
			set {
				this.fiscalAllocationIncomeField = value;
			}
		}
		
		public double ServiceIncome {
			get {
				return this.serviceIncomeField;
			}
			set {
				this.serviceIncomeField = value;
			}
		}
		
		public double ActualAllocationIncome {
			get {
				return this.actualAllocationIncomeField;
			}
			set {
				this.actualAllocationIncomeField = value;
			}
		}
		
		public double AffiliateIncome {
			get {
				return this.affiliateIncomeField;
			}
			set {
				this.affiliateIncomeField = value;
			}
		}
		
		public double OperatingIncome {
			get {
				return this.operatingIncomeField;
			}
			set {
				this.operatingIncomeField = value;
			}
		}
		
		public double OtherIncome {
			get {
				return this.otherIncomeField;
			}
			set {
				this.otherIncomeField = value;
			}
		}
		
		public double InvestmentIncome {
			get {
				return this.investmentIncomeField;
			}
			set {
				this.investmentIncomeField = value;
			}
		}
		
		public double OtherIncomeDetail {
			get {
				return this.otherIncomeDetailField;
			}
			set {
				this.otherIncomeDetailField = value;
			}
		}
		
		public double ExemptIncome {
			get {
				return this.exemptIncomeField;
			}
			set {
				this.exemptIncomeField = value;
			}
		}
		
		public double ConstructionIncome {
			get {
				return this.constructionIncomeField;
			}
			set {
				this.constructionIncomeField = value;
			}
		}
		
		public double RefundIncome {
			get {
				return this.refundIncomeField;
			}
			set {
				this.refundIncomeField = value;
			}
		}
		
		public double ManagementIncome {
			get {
				return this.managementIncomeField;
			}
			set {
				this.managementIncomeField = value;
			}
		}
		
		public double SalesIncome {
			get {
				return this.salesIncomeField;
			}
			set {
				this.salesIncomeField = value;
			}
		}
		
		public double PaymentSubsidyIncome {
			get {
				return this.paymentSubsidyIncomeField;
			}
			set {
				this.paymentSubsidyIncomeField = value;
			}
		}
		
		public double ExemptInvestmentIncome {
			get {
				return this.exemptInvestmentIncomeField;
			}
			set {
				this.exemptInvestmentIncomeField = value;
			}
		}
		
		public double ExemptOtherIncome {
			get {
				return this.exemptOtherIncomeField;
			}
			set {
				this.exemptOtherIncomeField = value;
			}
		}
		
		public double UnitExpense {
			get {
				return this.unitExpenseField;
			}
			set {
				this.unitExpenseField = value;
			}
		}
		
		public double ServiceExpense {
			get {
				return this.serviceExpenseField;
			}
			set {
				this.serviceExpenseField = value;
			}
		}
		
		public double ActualConstructionExpense {
			get {
				return this.actualConstructionExpenseField;
			}
			set {
				this.actualConstructionExpenseField = value;
			}
		}
		
		public double AffiliateSubsidyExpense {
			get {
				return this.affiliateSubsidyExpenseField;
			}
			set {
				this.affiliateSubsidyExpenseField = value;
			}
		}
		
		public double OperatingExpense {
			get {
				return this.operatingExpenseField;
			}
			set {
				this.operatingExpenseField = value;
			}
		}
		
		public double OtherExpense {
			get {
				return this.otherExpenseField;
			}
			set {
				this.otherExpenseField = value;
			}
		}
		
		public double ExemptExpense {
			get {
				return this.exemptExpenseField;
			}
			set {
				this.exemptExpenseField = value;
			}
		}
		
		public double BusinessActivityCost {
			get {
				return this.businessActivityCostField;
			}
			set {
				this.businessActivityCostField = value;
			}
		}
		
		public double AdminExpense {
			get {
				return this.adminExpenseField;
			}
			set {
				this.adminExpenseField = value;
			}
		}
		
		public double VatExpense {
			get {
				return this.vatExpenseField;
			}
			set {
				this.vatExpenseField = value;
			}
		}
		
		public double OtherCharges {
			get {
				return this.otherChargesField;
			}
			set {
				this.otherChargesField = value;
			}
		}
	}

}

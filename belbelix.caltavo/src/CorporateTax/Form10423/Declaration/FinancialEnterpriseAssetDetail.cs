using System;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	public class FinancialEnterpriseAssetDetail
    {
		#region 变量

		private double operatingAssetsField;
		private double bankBusinessAssetsField;
		private double bankInterestAssetsField;
		private double provisionReserveField;
		private double newBusinessLoansField;
		private double depositsField;
		private double lendingField;
		private double repurchaseAssetsField;
		private double riskBondsField;
		private double bankInterestOtherField;
		private double bankFeeAssetsField;
		private double feeAssetsField;
		private double receivableAssetsField;
		private double bankFeeOtherField;
		private double insuranceBusinessAssetsField;
		private double contractReserveField;
		private double distributionAssetsField;
		private double returnDistributionAssetsField;
		private double reinsuranceDepositField;
		private double returnInsuranceDepositField;
		private double exchangeAssetsField;
		private double shareExpenseField;
		private double returnShareExpenseField;
		private double insuranceFeeAssetsField;
		private double securitiesBusinessAssetsField;
		private double securitiesFeeAssetsField;
		private double fundBusinessFeeAssetsField;
		private double capitalBusinessReceivableField;
		private double securitiesFeeOtherField;
		private double otherCapitalAssetsField;
		private double otherFinancialAssetsField;
		private double otherBusinessCostField;
		private double operatingNonCurrentAssetsField;
		private double fixedAssetDepreciationField;
		private double insuranceDeferredField;
		private double debtAssetLossField;
		private double netAssetsField;
		private double contingentLossField;
		private double operatingNonCurrentOtherField;
		#endregion
		public FinancialEnterpriseAssetDetail() {
		}
		
		public double OperatingAssets {
			get {
				return this.operatingAssetsField;
			}
			set {
				this.operatingAssetsField = value;
			}
		}
		
		public double BankBusinessAssets {
			get {
				return this.bankBusinessAssetsField;
			}
			set {
				this.bankBusinessAssetsField = value;
			}
		}
		
		public double BankInterestAssets {
			get {
				return this.bankInterestAssetsField;
			}
			set {
				this.bankInterestAssetsField = value;
			}
		}
		
		public double ProvisionReserve {
			get {
				return this.provisionReserveField;
			}
			set {
				this.provisionReserveField = value;
			}
		}
		
		public double NewBusinessLoans {
			get {
				return this.newBusinessLoansField;
			}
			set {
				this.newBusinessLoansField = value;
			}
		}
		
		public double Deposits {
			get {
				return this.depositsField;
			}
			set {
				this.depositsField = value;
			}
		}
		
		public double Lending {
			get {
				return this.lendingField;
			}
			set {
				this.lendingField = value;
			}
		}
		
		public double RepurchaseAssets {
			get {
				return this.repurchaseAssetsField;
			}
			set {
				this.repurchaseAssetsField = value;
			}
		}
		
		public double RiskBonds {
			get {
				return this.riskBondsField;
			}
			set {
				this.riskBondsField = value;
			}
		}
		
		public double BankInterestOther {
			get {
				return this.bankInterestOtherField;
			}
			set {
				this.bankInterestOtherField = value;
			}
		}
		
		public double BankFeeAssets {
			get {
				return this.bankFeeAssetsField;
			}
			set {
				this.bankFeeAssetsField = value;
			}
		}
		
		public double FeeAssets {
			get {
				return this.feeAssetsField;
			}
			set {
				this.feeAssetsField = value;
			}
		}
		
		public double ReceivableAssets {
			get {
				return this.receivableAssetsField;
			}
			set {
				this.receivableAssetsField = value;
			}
		}
		
		public double BankFeeOther {
			get {
				return this.bankFeeOtherField;
			}
			set {
				this.bankFeeOtherField = value;
			}
		}
		
		public double InsuranceBusinessAssets {
			get {
				return this.insuranceBusinessAssetsField;
			}
			set {
				this.insuranceBusinessAssetsField = value;
			}
		}
		
		public double ContractReserve {
			get {
				return this.contractReserveField;
			}
			set {
				this.contractReserveField = value;
			}
		}
		
		public double DistributionAssets {
			get {
				return this.distributionAssetsField;
			}
			set {
				this.distributionAssetsField = value;
			}
		}
		
		public double ReturnDistributionAssets {
			get {
				return this.returnDistributionAssetsField;
			}
			set {
				this.returnDistributionAssetsField = value;
			}
		}
		
		public double ReinsuranceDeposit {
			get {
				return this.reinsuranceDepositField;
			}
			set {
				this.reinsuranceDepositField = value;
			}
		}
		
		public double ReturnInsuranceDeposit {
			get {
				return this.returnInsuranceDepositField;
			}
			set {
				this.returnInsuranceDepositField = value;
			}
		}
		
		public double ExchangeAssets {
			get {
				return this.exchangeAssetsField;
			}
			set {
				this.exchangeAssetsField = value;
			}
		}
		
		public double ShareExpense {
			get {
				return this.shareExpenseField;
			}
			set {
				this.shareExpenseField = value;
			}
		}
		
		public double ReturnShareExpense {
			get {
				return this.returnShareExpenseField;
			}
			set {
				this.returnShareExpenseField = value;
			}
		}
		
		public double InsuranceFeeAssets {
			get {
				return this.insuranceFeeAssetsField;
			}
			set {
				this.insuranceFeeAssetsField = value;
			}
		}
		
		public double SecuritiesBusinessAssets {
			get {
				return this.securitiesBusinessAssetsField;
			}
			set {
				this.securitiesBusinessAssetsField = value;
			}
		}
		
		public double SecuritiesFeeAssets {
			get {
				return this.securitiesFeeAssetsField;
			}
			set {
				this.securitiesFeeAssetsField = value;
			}
		}
		
		public double FundBusinessFeeAssets {
			get {
				return this.fundBusinessFeeAssetsField;
			}
			set {
				this.fundBusinessFeeAssetsField = value;
			}
		}
		
		public double CapitalBusinessReceivable {
			get {
				return this.capitalBusinessReceivableField;
			}
			set {
				this.capitalBusinessReceivableField = value;
			}
		}
		
		public double SecuritiesFeeOther {
			get {
				return this.securitiesFeeOtherField;
			}
			set {
				this.securitiesFeeOtherField = value;
			}
		}
		
		public double OtherCapitalAssets {
			get {
				return this.otherCapitalAssetsField;
			}
			set {
				this.otherCapitalAssetsField = value;
			}
		}
		
		public double OtherFinancialAssets {
			get {
				return this.otherFinancialAssetsField;
			}
			set {
				this.otherFinancialAssetsField = value;
			}
		}
		
		public double OtherBusinessCost {
			get {
				return this.otherBusinessCostField;
			}
			set {
				this.otherBusinessCostField = value;
			}
		}
		
		public double OperatingNonCurrentAssets {
			get {
				return this.operatingNonCurrentAssetsField;
			}
			set {
				this.operatingNonCurrentAssetsField = value;
			}
		}
		
		public double FixedAssetDepreciation {
			get {
				return this.fixedAssetDepreciationField;
			}
			set {
				this.fixedAssetDepreciationField = value;
			}
		}
		
		public double InsuranceDeferred {
			get {
				return this.insuranceDeferredField;
			}
			set {
				this.insuranceDeferredField = value;
			}
		}
		
		public double DebtAssetLoss {
			get {
				return this.debtAssetLossField;
			}
			set {
				this.debtAssetLossField = value;
			}
		}
		
		public double NetAssets {
			get {
				return this.netAssetsField;
			}
			set {
				this.netAssetsField = value;
			}
		}
		
		public double ContingentLoss {
			get {
				return this.contingentLossField;
			}
			set {
				this.contingentLossField = value;
			}
		}
		
		public double OperatingNonCurrentOther {
			get {
				return this.operatingNonCurrentOtherField;
			}
			set {
				this.operatingNonCurrentOtherField = value;
			}
		}
	}

}

using System;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	public class GeneralEnterpriseCostDetail
    {
		
		#region 变量

		private double operatingCostField;
		private double mainBusinessCostField;
		private double salesGoodsCostField;
		private double mainBusinessDeferredCostField;
		private double managementServiceCostField;
		private double contractCostField;
		private double rightOfUseCostField;
		private double mainBusinessOtherCostField;
		private double otherOperatingCostField;
		private double processingSalesCostField;
		private double otherOperatingDeferredCostField;
		private double fixedAssetCostField;
		private double intangibleAssetCostField;
		private double reserveCostField;
		private double otherOperatingOtherCostField;
		private double operatingNonCurrentAssetField;
		private double fixedAssetDepreciationLossField;
		private double deferredInsuranceLossField;
		private double debtLossField;
		private double contingentLossCostField;
		private double netAssetsCostField;
		private double structuredAssetsField;
		private double allocationAssetsField;
		private double conversionLossField;
		private double unrealizedEquityLossField;
		private double operatingNonCurrentOtherCostField;
		#endregion
		public GeneralEnterpriseCostDetail() {
		}
		
		public double OperatingCost {
			get {
				return this.operatingCostField;
			}
			set {
				this.operatingCostField = value;
			}
		}
		
		public double MainBusinessCost {
			get {
				return this.mainBusinessCostField;
			}
			set {
				this.mainBusinessCostField = value;
			}
		}
		
		public double SalesGoodsCost {
			get {
				return this.salesGoodsCostField;
			}
			set {
				this.salesGoodsCostField = value;
			}
		}
		
		public double MainBusinessDeferredCost {
			get {
				return this.mainBusinessDeferredCostField;
			}
			set {
				this.mainBusinessDeferredCostField = value;
			}
		}
		
		public double ManagementServiceCost {
			get {
				return this.managementServiceCostField;
			}
			set {
				this.managementServiceCostField = value;
			}
		}
		
		public double ContractCost {
			get {
				return this.contractCostField;
			}
			set {
				this.contractCostField = value;
			}
		}
		
		public double RightOfUseCost {
			get {
				return this.rightOfUseCostField;
			}
			set {
				this.rightOfUseCostField = value;
			}
		}
		
		public double MainBusinessOtherCost {
			get {
				return this.mainBusinessOtherCostField;
			}
			set {
				this.mainBusinessOtherCostField = value;
			}
		}
		
		public double OtherOperatingCost {
			get {
				return this.otherOperatingCostField;
			}
			set {
				this.otherOperatingCostField = value;
			}
		}
		
		public double ProcessingSalesCost {
			get {
				return this.processingSalesCostField;
			}
			set {
				this.processingSalesCostField = value;
			}
		}
		
		public double OtherOperatingDeferredCost {
			get {
				return this.otherOperatingDeferredCostField;
			}
			set {
				this.otherOperatingDeferredCostField = value;
			}
		}
		
		public double FixedAssetCost {
			get {
				return this.fixedAssetCostField;
			}
			set {
				this.fixedAssetCostField = value;
			}
		}
		
		public double IntangibleAssetCost {
			get {
				return this.intangibleAssetCostField;
			}
			set {
				this.intangibleAssetCostField = value;
			}
		}
		
		public double ReserveCost {
			get {
				return this.reserveCostField;
			}
			set {
				this.reserveCostField = value;
			}
		}
		
		public double OtherOperatingOtherCost {
			get {
				return this.otherOperatingOtherCostField;
			}
			set {
				this.otherOperatingOtherCostField = value;
			}
		}
		
		public double OperatingNonCurrentAsset {
			get {
				return this.operatingNonCurrentAssetField;
			}
			set {
				this.operatingNonCurrentAssetField = value;
			}
		}
		
		public double FixedAssetDepreciationLoss {
			get {
				return this.fixedAssetDepreciationLossField;
			}
			set {
				this.fixedAssetDepreciationLossField = value;
			}
		}
		
		public double DeferredInsuranceLoss {
			get {
				return this.deferredInsuranceLossField;
			}
			set {
				this.deferredInsuranceLossField = value;
			}
		}
		
		public double DebtLoss {
			get {
				return this.debtLossField;
			}
			set {
				this.debtLossField = value;
			}
		}
		
		public double ContingentLossCost {
			get {
				return this.contingentLossCostField;
			}
			set {
				this.contingentLossCostField = value;
			}
		}
		
		public double NetAssetsCost {
			get {
				return this.netAssetsCostField;
			}
			set {
				this.netAssetsCostField = value;
			}
		}
		
		public double StructuredAssets {
			get {
				return this.structuredAssetsField;
			}
			set {
				this.structuredAssetsField = value;
			}
		}
		
		public double AllocationAssets {
			get {
				return this.allocationAssetsField;
			}
			set {
				this.allocationAssetsField = value;
			}
		}
		
		public double ConversionLoss {
			get {
				return this.conversionLossField;
			}
			set {
				this.conversionLossField = value;
			}
		}
		
		public double UnrealizedEquityLoss {
			get {
				return this.unrealizedEquityLossField;
			}
			set {
				this.unrealizedEquityLossField = value;
			}
		}
		
		public double OperatingNonCurrentOtherCost {
			get {
				return this.operatingNonCurrentOtherCostField;
			}
			set {
				this.operatingNonCurrentOtherCostField = value;
			}
		}
	}
}

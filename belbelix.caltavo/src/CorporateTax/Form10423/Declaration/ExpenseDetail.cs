using System;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
	public class ExpenseDetail
    {
		#region 变量

		private double staffSalesExpenseField;
		private double staffAdminExpenseField;
		private double laborSalesExpenseField;
		private double laborExternalPaymentField;
		private double laborAdminExpenseField;
		private double laborExternalPaymentPrimaryField;
		private double retiredStaffSalesExpenseField;
		private double retiredStaffExternalPaymentField;
		private double retiredStaffAdminExpenseField;
		private double retiredStaffExternalPaymentPrimaryField;
		private double businessEntertainSalesExpenseField;
		private double businessEntertainAdminExpenseField;
		private double publicWorksSalesExpenseField;
		private double publicWorksAdminExpenseField;
		private double researchSalesExpenseField;
		private double researchExternalPaymentField;
		private double researchAdminExpenseField;
		private double researchExternalPaymentPrimaryField;
		private double researchFinanceExpenseField;
		private double researchExternalPaymentSecondaryField;
		private double assetDepreciationSalesExpenseField;
		private double assetDepreciationAdminExpenseField;
		private double storageSalesExpenseField;
		private double storageAdminExpenseField;
		private double officeSalesExpenseField;
		private double officeAdminExpenseField;
		private double dutyFeeSalesExpenseField;
		private double dutyFeeAdminExpenseField;
		private double materialSalesExpenseField;
		private double materialExternalPaymentField;
		private double materialAdminExpenseField;
		private double materialExternalPaymentPrimaryField;
		private double utilitySalesExpenseField;
		private double utilityAdminExpenseField;
		private double travelSalesExpenseField;
		private double travelAdminExpenseField;
		private double insuranceSalesExpenseField;
		private double insuranceAdminExpenseField;
		private double transportSalesExpenseField;
		private double transportExternalPaymentField;
		private double transportAdminExpenseField;
		private double transportExternalPaymentPrimaryField;
		private double trainingSalesExpenseField;
		private double trainingExternalPaymentField;
		private double trainingAdminExpenseField;
		private double trainingExternalPaymentPrimaryField;
		private double subsidySalesExpenseField;
		private double subsidyAdminExpenseField;
		private double techTransferSalesExpenseField;
		private double techTransferExternalPaymentField;
		private double techTransferAdminExpenseField;
		private double techTransferExternalPaymentPrimaryField;
		private double consultingSalesExpenseField;
		private double consultingExternalPaymentField;
		private double consultingAdminExpenseField;
		private double consultingExternalPaymentPrimaryField;
		private double projectSalesExpenseField;
		private double projectAdminExpenseField;
		private double interestFinanceExpenseField;
		private double interestExternalPaymentSecondaryField;
		private double eventFinanceExpenseField;
		private double cashDepositFinanceExpenseField;
		private double otherSalesExpenseField;
		private double otherExternalPaymentField;
		private double otherAdminExpenseField;
		private double otherExternalPaymentPrimaryField;
		private double otherFinanceExpenseField;
		private double otherExternalPaymentSecondaryField;
		private double closingSalesExpenseField;
		private double closingExternalPaymentField;
		private double closingAdminExpenseField;
		private double closingExternalPaymentPrimaryField;
		private double closingFinanceExpenseField;
		private double closingExternalPaymentSecondaryField;
		private double eventExternalPaymentSecondaryField;
		#endregion
		public ExpenseDetail() {
		}
		
		public double StaffSalesExpense {
			get {
				return this.staffSalesExpenseField;
			}
			set {
				this.staffSalesExpenseField = value;
			}
		}
		
		public double StaffAdminExpense {
			get {
				return this.staffAdminExpenseField;
			}
			set {
				this.staffAdminExpenseField = value;
			}
		}
		
		public double LaborSalesExpense {
			get {
				return this.laborSalesExpenseField;
			}
			set {
				this.laborSalesExpenseField = value;
			}
		}
		
		public double LaborExternalPayment {
			get {
				return this.laborExternalPaymentField;
			}
			set {
				this.laborExternalPaymentField = value;
			}
		}
		
		public double LaborAdminExpense {
			get {
				return this.laborAdminExpenseField;
			}
			set {
				this.laborAdminExpenseField = value;
			}
		}
		
		public double LaborExternalPaymentPrimary {
			get {
				return this.laborExternalPaymentPrimaryField;
			}
			set {
				this.laborExternalPaymentPrimaryField = value;
			}
		}
		
		public double RetiredStaffSalesExpense {
			get {
				return this.retiredStaffSalesExpenseField;
			}
			set {
				this.retiredStaffSalesExpenseField = value;
			}
		}
		
		public double RetiredStaffExternalPayment {
			get {
				return this.retiredStaffExternalPaymentField;
			}
			set {
				this.retiredStaffExternalPaymentField = value;
			}
		}
		
		public double RetiredStaffAdminExpense {
			get {
				return this.retiredStaffAdminExpenseField;
			}
			set {
				this.retiredStaffAdminExpenseField = value;
			}
		}
		
		public double RetiredStaffExternalPaymentPrimary {
			get {
				return this.retiredStaffExternalPaymentPrimaryField;
			}
			set {
				this.retiredStaffExternalPaymentPrimaryField = value;
			}
		}
		
		public double BusinessEntertainSalesExpense {
			get {
				return this.businessEntertainSalesExpenseField;
			}
			set {
				this.businessEntertainSalesExpenseField = value;
			}
		}
		
		public double BusinessEntertainAdminExpense {
			get {
				return this.businessEntertainAdminExpenseField;
			}
			set {
				this.businessEntertainAdminExpenseField = value;
			}
		}
		
		public double PublicWorksSalesExpense {
			get {
				return this.publicWorksSalesExpenseField;
			}
			set {
				this.publicWorksSalesExpenseField = value;
			}
		}
		
		public double PublicWorksAdminExpense {
			get {
				return this.publicWorksAdminExpenseField;
			}
			set {
				this.publicWorksAdminExpenseField = value;
			}
		}
		
		public double ResearchSalesExpense {
			get {
				return this.researchSalesExpenseField;
			}
			set {
				this.researchSalesExpenseField = value;
			}
		}
		
		public double ResearchExternalPayment {
			get {
				return this.researchExternalPaymentField;
			}
			set {
				this.researchExternalPaymentField = value;
			}
		}
		
		public double ResearchAdminExpense {
			get {
				return this.researchAdminExpenseField;
			}
			set {
				this.researchAdminExpenseField = value;
			}
		}
		
		public double ResearchExternalPaymentPrimary {
			get {
				return this.researchExternalPaymentPrimaryField;
			}
			set {
				this.researchExternalPaymentPrimaryField = value;
			}
		}
		
		public double ResearchFinanceExpense {
			get {
				return this.researchFinanceExpenseField;
			}
			set {
				this.researchFinanceExpenseField = value;
			}
		}
		
		public double ResearchExternalPaymentSecondary {
			get {
				return this.researchExternalPaymentSecondaryField;
			}
			set {
				this.researchExternalPaymentSecondaryField = value;
			}
		}
		
		public double AssetDepreciationSalesExpense {
			get {
				return this.assetDepreciationSalesExpenseField;
			}
			set {
				this.assetDepreciationSalesExpenseField = value;
			}
		}
		
		public double AssetDepreciationAdminExpense {
			get {
				return this.assetDepreciationAdminExpenseField;
			}
			set {
				this.assetDepreciationAdminExpenseField = value;
			}
		}
		
		public double StorageSalesExpense {
			get {
				return this.storageSalesExpenseField;
			}
			set {
				this.storageSalesExpenseField = value;
			}
		}
		
		public double StorageAdminExpense {
			get {
				return this.storageAdminExpenseField;
			}
			set {
				this.storageAdminExpenseField = value;
			}
		}
		
		public double OfficeSalesExpense {
			get {
				return this.officeSalesExpenseField;
			}
			set {
				this.officeSalesExpenseField = value;
			}
		}
		
		public double OfficeAdminExpense {
			get {
				return this.officeAdminExpenseField;
			}
			set {
				this.officeAdminExpenseField = value;
			}
		}
		
		public double DutyFeeSalesExpense {
			get {
				return this.dutyFeeSalesExpenseField;
			}
			set {
				this.dutyFeeSalesExpenseField = value;
			}
		}
		
		public double DutyFeeAdminExpense {
			get {
				return this.dutyFeeAdminExpenseField;
			}
			set {
				this.dutyFeeAdminExpenseField = value;
			}
		}
		
		public double MaterialSalesExpense {
			get {
				return this.materialSalesExpenseField;
			}
			set {
				this.materialSalesExpenseField = value;
			}
		}
		
		public double MaterialExternalPayment {
			get {
				return this.materialExternalPaymentField;
			}
			set {
				this.materialExternalPaymentField = value;
			}
		}
		
		public double MaterialAdminExpense {
			get {
				return this.materialAdminExpenseField;
			}
			set {
				this.materialAdminExpenseField = value;
			}
		}
		
		public double MaterialExternalPaymentPrimary {
			get {
				return this.materialExternalPaymentPrimaryField;
			}
			set {
				this.materialExternalPaymentPrimaryField = value;
			}
		}
		
		public double UtilitySalesExpense {
			get {
				return this.utilitySalesExpenseField;
			}
			set {
				this.utilitySalesExpenseField = value;
			}
		}
		
		public double UtilityAdminExpense {
			get {
				return this.utilityAdminExpenseField;
			}
			set {
				this.utilityAdminExpenseField = value;
			}
		}
		
		public double TravelSalesExpense {
			get {
				return this.travelSalesExpenseField;
			}
			set {
				this.travelSalesExpenseField = value;
			}
		}
		
		public double TravelAdminExpense {
			get {
				return this.travelAdminExpenseField;
			}
			set {
				this.travelAdminExpenseField = value;
			}
		}
		
		public double InsuranceSalesExpense {
			get {
				return this.insuranceSalesExpenseField;
			}
			set {
				this.insuranceSalesExpenseField = value;
			}
		}
		
		public double InsuranceAdminExpense {
			get {
				return this.insuranceAdminExpenseField;
			}
			set {
				this.insuranceAdminExpenseField = value;
			}
		}
		
		public double TransportSalesExpense {
			get {
				return this.transportSalesExpenseField;
			}
			set {
				this.transportSalesExpenseField = value;
			}
		}
		
		public double TransportExternalPayment {
			get {
				return this.transportExternalPaymentField;
			}
			set {
				this.transportExternalPaymentField = value;
			}
		}
		
		public double TransportAdminExpense {
			get {
				return this.transportAdminExpenseField;
			}
			set {
				this.transportAdminExpenseField = value;
			}
		}
		
		public double TransportExternalPaymentPrimary {
			get {
				return this.transportExternalPaymentPrimaryField;
			}
			set {
				this.transportExternalPaymentPrimaryField = value;
			}
		}
		
		public double TrainingSalesExpense {
			get {
				return this.trainingSalesExpenseField;
			}
			set {
				this.trainingSalesExpenseField = value;
			}
		}
		
		public double TrainingExternalPayment {
			get {
				return this.trainingExternalPaymentField;
			}
			set {
				this.trainingExternalPaymentField = value;
			}
		}
		
		public double TrainingAdminExpense {
			get {
				return this.trainingAdminExpenseField;
			}
			set {
				this.trainingAdminExpenseField = value;
			}
		}
		
		public double TrainingExternalPaymentPrimary {
			get {
				return this.trainingExternalPaymentPrimaryField;
			}
			set {
				this.trainingExternalPaymentPrimaryField = value;
			}
		}
		
		public double SubsidySalesExpense {
			get {
				return this.subsidySalesExpenseField;
			}
			set {
				this.subsidySalesExpenseField = value;
			}
		}
		
		public double SubsidyAdminExpense {
			get {
				return this.subsidyAdminExpenseField;
			}
			set {
				this.subsidyAdminExpenseField = value;
			}
		}
		
		public double TechTransferSalesExpense {
			get {
				return this.techTransferSalesExpenseField;
			}
			set {
				this.techTransferSalesExpenseField = value;
			}
		}
		
		public double TechTransferExternalPayment {
			get {
				return this.techTransferExternalPaymentField;
			}
			set {
				this.techTransferExternalPaymentField = value;
			}
		}
		
		public double TechTransferAdminExpense {
			get {
				return this.techTransferAdminExpenseField;
			}
			set {
				this.techTransferAdminExpenseField = value;
			}
		}
		
		public double TechTransferExternalPaymentPrimary {
			get {
				return this.techTransferExternalPaymentPrimaryField;
			}
			set {
				this.techTransferExternalPaymentPrimaryField = value;
			}
		}
		
		public double ConsultingSalesExpense {
			get {
				return this.consultingSalesExpenseField;
			}
			set {
				this.consultingSalesExpenseField = value;
			}
		}
		
		public double ConsultingExternalPayment {
			get {
				return this.consultingExternalPaymentField;
			}
			set {
				this.consultingExternalPaymentField = value;
			}
		}
		
		public double ConsultingAdminExpense {
			get {
				return this.consultingAdminExpenseField;
			}
			set {
				this.consultingAdminExpenseField = value;
			}
		}
		
		public double ConsultingExternalPaymentPrimary {
			get {
				return this.consultingExternalPaymentPrimaryField;
			}
			set {
				this.consultingExternalPaymentPrimaryField = value;
			}
		}
		
		public double ProjectSalesExpense {
			get {
				return this.projectSalesExpenseField;
			}
			set {
				this.projectSalesExpenseField = value;
			}
		}
		
		public double ProjectAdminExpense {
			get {
				return this.projectAdminExpenseField;
			}
			set {
				this.projectAdminExpenseField = value;
			}
		}
		
		public double InterestFinanceExpense {
			get {
				return this.interestFinanceExpenseField;
			}
			set {
				this.interestFinanceExpenseField = value;
			}
		}
		
		public double InterestExternalPaymentSecondary {
			get {
				return this.interestExternalPaymentSecondaryField;
			}
			set {
				this.interestExternalPaymentSecondaryField = value;
			}
		}
		
		public double EventFinanceExpense {
			get {
				return this.eventFinanceExpenseField;
			}
			set {
				this.eventFinanceExpenseField = value;
			}
		}
		
		public double CashDepositFinanceExpense {
			get {
				return this.cashDepositFinanceExpenseField;
			}
			set {
				this.cashDepositFinanceExpenseField = value;
			}
		}
		
		public double OtherSalesExpense {
			get {
				return this.otherSalesExpenseField;
			}
			set {
				this.otherSalesExpenseField = value;
			}
		}
		
		public double OtherExternalPayment {
			get {
				return this.otherExternalPaymentField;
			}
			set {
				this.otherExternalPaymentField = value;
			}
		}
		
		public double OtherAdminExpense {
			get {
				return this.otherAdminExpenseField;
			}
			set {
				this.otherAdminExpenseField = value;
			}
		}
		
		public double OtherExternalPaymentPrimary {
			get {
				return this.otherExternalPaymentPrimaryField;
			}
			set {
				this.otherExternalPaymentPrimaryField = value;
			}
		}
		
		public double OtherFinanceExpense {
			get {
				return this.otherFinanceExpenseField;
			}
			set {
				this.otherFinanceExpenseField = value;
			}
		}
		
		public double OtherExternalPaymentSecondary {
			get {
				return this.otherExternalPaymentSecondaryField;
			}
			set {
				this.otherExternalPaymentSecondaryField = value;
			}
		}
		
		public double ClosingSalesExpense {
			get {
				return this.closingSalesExpenseField;
			}
			set {
				this.closingSalesExpenseField = value;
			}
		}
		
		public double ClosingExternalPayment {
			get {
				return this.closingExternalPaymentField;
			}
			set {
				this.closingExternalPaymentField = value;
			}
		}
		
		public double ClosingAdminExpense {
			get {
				return this.closingAdminExpenseField;
			}
			set {
				this.closingAdminExpenseField = value;
			}
		}
		
		public double ClosingExternalPaymentPrimary {
			get {
				return this.closingExternalPaymentPrimaryField;
			}
			set {
				this.closingExternalPaymentPrimaryField = value;
			}
		}
		
		public double ClosingFinanceExpense {
			get {
				return this.closingFinanceExpenseField;
			}
			set {
				this.closingFinanceExpenseField = value;
			}
		}
		
		public double ClosingExternalPaymentSecondary {
			get {
				return this.closingExternalPaymentSecondaryField;
			}
			set {
				this.closingExternalPaymentSecondaryField = value;
			}
		}
		
		public double EventExternalPaymentSecondary {
			get {
				return this.eventExternalPaymentSecondaryField;
			}
			set {
				this.eventExternalPaymentSecondaryField = value;
			}
		}
	}

}

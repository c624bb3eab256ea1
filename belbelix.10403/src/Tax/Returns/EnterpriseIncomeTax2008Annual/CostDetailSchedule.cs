using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace Tax.Returns.EnterpriseIncomeTax2008Annual
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb022", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	public class CostDetailSchedule
	{

		private double operatingCostField;

		private double bankBusinessCostField;

		private double bankInterestExpenseField;

		private double provisionExpenseField;

		private double newLoanReserveExpenseField;

		private double depositReserveField;

		private double salesDiscountCostField;

		private double resaleFinancialAssetCostField;

		private double bondIssueCostField;

		private double otherBankInterestField;

		private double bankFeeCommissionExpenseField;

		private double feeExpenseField;

		private double commissionExpenseField;

		private double otherBankFeeCommissionField;

		private double bankManagementFeeField;

		private double otherBankBusinessCostField;

		private double insuranceBusinessExpenseField;

		private double insurancePayoutField;

		private double reinsurancePremiumField;

		private double claimPayoutField;

		private double returnedClaimPayoutField;

		private double extractedInsuranceReserveField;

		private double returnedInsuranceReserveField;

		private double policyDividendExpenseField;

		private double reinsuranceExpenseField;

		private double serviceFeeExpenseField;

		private double insuranceManagementFeeField;

		private double returnedReinsuranceExpenseField;

		private double otherInsuranceExpenseField;

		private double otherInsuranceBusinessCostField;

		private double securitiesBusinessExpenseField;

		private double securitiesFeeExpenseField;

		private double securitiesFundExpenseField;

		private double brokerageField;

		private double otherSecuritiesExpenseField;

		private double securitiesManagementFeeField;

		private double otherSecuritiesBusinessCostField;

		private double otherFinancialBalanceExpenseField;

		private double otherFinancialPayoutField;

		private double otherFinancialBusinessCostField;

		private double stockSalesCostField;

		private double contractFulfillmentCostField;

		private double cargoTransportCostField;

		private double otherSalesCostField;

		private double operatingExpensesField;

		private double fixedAssetImpairmentField;

		private double fixedAssetDisposalNetLossField;

		private double intangibleAssetCostField;

		private double longTermDeferredExpenseField;

		private double otherBusinessExpenseField;

		[System.Xml.Serialization.XmlElementAttribute("yycb")]
		public double OperatingCost
		{
			get
			{
				return this.operatingCostField;
			}
			set
			{
				this.operatingCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yhywcb")]
		public double BankBusinessCost
		{
			get
			{
				return this.bankBusinessCostField;
			}
			set
			{
				this.bankBusinessCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yhlxzc")]
		public double BankInterestExpense
		{
			get
			{
				return this.bankInterestExpenseField;
			}
			set
			{
				this.bankInterestExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("tycf")]
		public double ProvisionExpense
		{
			get
			{
				return this.provisionExpenseField;
			}
			set
			{
				this.provisionExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("xzyyhjk")]
		public double NewLoanReserveExpense
		{
			get
			{
				return this.newLoanReserveExpenseField;
			}
			set
			{
				this.newLoanReserveExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("crzj")]
		public double DepositReserve
		{
			get
			{
				return this.depositReserveField;
			}
			set
			{
				this.depositReserveField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("xsck")]
		public double SalesDiscountCost
		{
			get
			{
				return this.salesDiscountCostField;
			}
			set
			{
				this.salesDiscountCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("mchgjrzc")]
		public double ResaleFinancialAssetCost
		{
			get
			{
				return this.resaleFinancialAssetCostField;
			}
			set
			{
				this.resaleFinancialAssetCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fxzq")]
		public double BondIssueCost
		{
			get
			{
				return this.bondIssueCostField;
			}
			set
			{
				this.bondIssueCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYhlx")]
		public double OtherBankInterest
		{
			get
			{
				return this.otherBankInterestField;
			}
			set
			{
				this.otherBankInterestField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yhsxfYjzc")]
		public double BankFeeCommissionExpense
		{
			get
			{
				return this.bankFeeCommissionExpenseField;
			}
			set
			{
				this.bankFeeCommissionExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ssfzc")]
		public double FeeExpense
		{
			get
			{
				return this.feeExpenseField;
			}
			set
			{
				this.feeExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yjzc")]
		public double CommissionExpense
		{
			get
			{
				return this.commissionExpenseField;
			}
			set
			{
				this.commissionExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYhsxfyj")]
		public double OtherBankFeeCommission
		{
			get
			{
				return this.otherBankFeeCommissionField;
			}
			set
			{
				this.otherBankFeeCommissionField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ywglfYh")]
		public double BankManagementFee
		{
			get
			{
				return this.bankManagementFeeField;
			}
			set
			{
				this.bankManagementFeeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtywcbYh")]
		public double OtherBankBusinessCost
		{
			get
			{
				return this.otherBankBusinessCostField;
			}
			set
			{
				this.otherBankBusinessCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("bxywzc")]
		public double InsuranceBusinessExpense
		{
			get
			{
				return this.insuranceBusinessExpenseField;
			}
			set
			{
				this.insuranceBusinessExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ywzcBx")]
		public double InsurancePayout
		{
			get
			{
				return this.insurancePayoutField;
			}
			set
			{
				this.insurancePayoutField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("tbj")]
		public double ReinsurancePremium
		{
			get
			{
				return this.reinsurancePremiumField;
			}
			set
			{
				this.reinsurancePremiumField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("pfzc")]
		public double ClaimPayout
		{
			get
			{
				return this.claimPayoutField;
			}
			set
			{
				this.claimPayoutField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("jThpfzc")]
		public double ReturnedClaimPayout
		{
			get
			{
				return this.returnedClaimPayoutField;
			}
			set
			{
				this.returnedClaimPayoutField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("tqbxZrzbj")]
		public double ExtractedInsuranceReserve
		{
			get
			{
				return this.extractedInsuranceReserveField;
			}
			set
			{
				this.extractedInsuranceReserveField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("jThbxZrzbj")]
		public double ReturnedInsuranceReserve
		{
			get
			{
				return this.returnedInsuranceReserveField;
			}
			set
			{
				this.returnedInsuranceReserveField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("bdhlzc")]
		public double PolicyDividendExpense
		{
			get
			{
				return this.policyDividendExpenseField;
			}
			set
			{
				this.policyDividendExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fbfy")]
		public double ReinsuranceExpense
		{
			get
			{
				return this.reinsuranceExpenseField;
			}
			set
			{
				this.reinsuranceExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("sxfyjzc")]
		public double ServiceFeeExpense
		{
			get
			{
				return this.serviceFeeExpenseField;
			}
			set
			{
				this.serviceFeeExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ywglfBx")]
		public double InsuranceManagementFee
		{
			get
			{
				return this.insuranceManagementFeeField;
			}
			set
			{
				this.insuranceManagementFeeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("jThfbfy")]
		public double ReturnedReinsuranceExpense
		{
			get
			{
				return this.returnedReinsuranceExpenseField;
			}
			set
			{
				this.returnedReinsuranceExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtBx")]
		public double OtherInsuranceExpense
		{
			get
			{
				return this.otherInsuranceExpenseField;
			}
			set
			{
				this.otherInsuranceExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtywcbBx")]
		public double OtherInsuranceBusinessCost
		{
			get
			{
				return this.otherInsuranceBusinessCostField;
			}
			set
			{
				this.otherInsuranceBusinessCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zqywzc")]
		public double SecuritiesBusinessExpense
		{
			get
			{
				return this.securitiesBusinessExpenseField;
			}
			set
			{
				this.securitiesBusinessExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zqsxfzc")]
		public double SecuritiesFeeExpense
		{
			get
			{
				return this.securitiesFeeExpenseField;
			}
			set
			{
				this.securitiesFeeExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zqjjywzc")]
		public double SecuritiesFundExpense
		{
			get
			{
				return this.securitiesFundExpenseField;
			}
			set
			{
				this.securitiesFundExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yj")]
		public double Brokerage
		{
			get
			{
				return this.brokerageField;
			}
			set
			{
				this.brokerageField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtZq")]
		public double OtherSecuritiesExpense
		{
			get
			{
				return this.otherSecuritiesExpenseField;
			}
			set
			{
				this.otherSecuritiesExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ywglfZq")]
		public double SecuritiesManagementFee
		{
			get
			{
				return this.securitiesManagementFeeField;
			}
			set
			{
				this.securitiesManagementFeeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtywcbZq")]
		public double OtherSecuritiesBusinessCost
		{
			get
			{
				return this.otherSecuritiesBusinessCostField;
			}
			set
			{
				this.otherSecuritiesBusinessCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtjryezc")]
		public double OtherFinancialBalanceExpense
		{
			get
			{
				return this.otherFinancialBalanceExpenseField;
			}
			set
			{
				this.otherFinancialBalanceExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ywzcQtjr")]
		public double OtherFinancialPayout
		{
			get
			{
				return this.otherFinancialPayoutField;
			}
			set
			{
				this.otherFinancialPayoutField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtywcbQtjr")]
		public double OtherFinancialBusinessCost
		{
			get
			{
				return this.otherFinancialBusinessCostField;
			}
			set
			{
				this.otherFinancialBusinessCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("stxsYqrcb")]
		public double StockSalesCost
		{
			get
			{
				return this.stockSalesCostField;
			}
			set
			{
				this.stockSalesCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fhbxzcJhcb")]
		public double ContractFulfillmentCost
		{
			get
			{
				return this.contractFulfillmentCostField;
			}
			set
			{
				this.contractFulfillmentCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("hwzclwStxscb")]
		public double CargoTransportCost
		{
			get
			{
				return this.cargoTransportCostField;
			}
			set
			{
				this.cargoTransportCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtStxscb")]
		public double OtherSalesCost
		{
			get
			{
				return this.otherSalesCostField;
			}
			set
			{
				this.otherSalesCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yywzc")]
		public double OperatingExpenses
		{
			get
			{
				return this.operatingExpensesField;
			}
			set
			{
				this.operatingExpensesField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("gdzcpk")]
		public double FixedAssetImpairment
		{
			get
			{
				return this.fixedAssetImpairmentField;
			}
			set
			{
				this.fixedAssetImpairmentField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("czgdzcJss")]
		public double FixedAssetDisposalNetLoss
		{
			get
			{
				return this.fixedAssetDisposalNetLossField;
			}
			set
			{
				this.fixedAssetDisposalNetLossField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fhbxzcJyss")]
		public double IntangibleAssetCost
		{
			get
			{
				return this.intangibleAssetCostField;
			}
			set
			{
				this.intangibleAssetCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("cswxzcss")]
		public double LongTermDeferredExpense
		{
			get
			{
				return this.longTermDeferredExpenseField;
			}
			set
			{
				this.longTermDeferredExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYyw")]
		public double OtherBusinessExpense
		{
			get
			{
				return this.otherBusinessExpenseField;
			}
			set
			{
				this.otherBusinessExpenseField = value;
			}
		}
	}
}

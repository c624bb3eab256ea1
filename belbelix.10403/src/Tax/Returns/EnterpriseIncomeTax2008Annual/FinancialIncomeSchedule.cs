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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb012", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	public class FinancialIncomeSchedule
	{

		private double operatingIncomeField;

		private double bankBusinessIncomeField;

		private double bankInterestIncomeField;

		private double provisionReversalField;

		private double provisionRecoveryField;

		private double leaseIncomeField;

		private double loanInterestReceivedField;

		private double resaleFinancialIncomeField;

		private double otherOperatingIncomeField;

		private double bankFeeCommissionIncomeField;

		private double settlementFeeIncomeField;

		private double agencyServiceFeeIncomeField;

		private double commissionFeeIncomeField;

		private double bankCardFeeIncomeField;

		private double serviceChargeIncomeField;

		private double guaranteeOtherIncomeField;

		private double otherBankIncomeField;

		private double otherBankBusinessIncomeField;

		private double insuranceBusinessIncomeField;

		private double premiumIncomeField;

		private double claimIncomeField;

		private double reinsuranceIncomeField;

		private double extractedRetainedReserveField;

		private double otherInsuranceIncomeField;

		private double securitiesBusinessIncomeField;

		private double feeCommissionIncomeField;

		private double securitiesUnderwritingIncomeField;

		private double securitiesFundIncomeField;

		private double custodyServiceIncomeField;

		private double localBondIncomeField;

		private double foreignBondIncomeField;

		private double otherFeeCommissionField;

		private double interestIncomeField;

		private double otherSecuritiesIncomeField;

		private double otherFinancialIncomeField;

		private double businessIncomeField;

		private double otherTrustIncomeField;

		private double commoditySalesIncomeField;

		private double contractIncomeField;

		private double goodsTransportSalesIncomeField;

		private double otherSalesIncomeField;

		private double operatingOtherIncomeField;

		private double fixedAssetGainField;

		private double fixedAssetDisposalGainField;

		private double intangibleAssetGainField;

		private double longTermDeferredGainField;

		private double paymentIncomeField;

		private double otherField;

		[System.Xml.Serialization.XmlElementAttribute("yysr")]
		public double OperatingIncome
		{
			get
			{
				return this.operatingIncomeField;
			}
			set
			{
				this.operatingIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yhywsr")]
		public double BankBusinessIncome
		{
			get
			{
				return this.bankBusinessIncomeField;
			}
			set
			{
				this.bankBusinessIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yhyLxsr")]
		public double BankInterestIncome
		{
			get
			{
				return this.bankInterestIncomeField;
			}
			set
			{
				this.bankInterestIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("cfTy")]
		public double ProvisionReversal
		{
			get
			{
				return this.provisionReversalField;
			}
			set
			{
				this.provisionReversalField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("cfZyyh")]
		public double ProvisionRecovery
		{
			get
			{
				return this.provisionRecoveryField;
			}
			set
			{
				this.provisionRecoveryField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("cczj")]
		public double LeaseIncome
		{
			get
			{
				return this.leaseIncomeField;
			}
			set
			{
				this.leaseIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ffDkdk")]
		public double LoanInterestReceived
		{
			get
			{
				return this.loanInterestReceivedField;
			}
			set
			{
				this.loanInterestReceivedField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("mrFsJrzc")]
		public double ResaleFinancialIncome
		{
			get
			{
				return this.resaleFinancialIncomeField;
			}
			set
			{
				this.resaleFinancialIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYy")]
		public double OtherOperatingIncome
		{
			get
			{
				return this.otherOperatingIncomeField;
			}
			set
			{
				this.otherOperatingIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yhySxfjYjsr")]
		public double BankFeeCommissionIncome
		{
			get
			{
				return this.bankFeeCommissionIncomeField;
			}
			set
			{
				this.bankFeeCommissionIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("jsQsSxf")]
		public double SettlementFeeIncome
		{
			get
			{
				return this.settlementFeeIncomeField;
			}
			set
			{
				this.settlementFeeIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("dlywSxf")]
		public double AgencyServiceFeeIncome
		{
			get
			{
				return this.agencyServiceFeeIncomeField;
			}
			set
			{
				this.agencyServiceFeeIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("xycnSxfYj")]
		public double CommissionFeeIncome
		{
			get
			{
				return this.commissionFeeIncomeField;
			}
			set
			{
				this.commissionFeeIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yhkSxf")]
		public double BankCardFeeIncome
		{
			get
			{
				return this.bankCardFeeIncomeField;
			}
			set
			{
				this.bankCardFeeIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("gwzxf")]
		public double ServiceChargeIncome
		{
			get
			{
				return this.serviceChargeIncomeField;
			}
			set
			{
				this.serviceChargeIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("tgqtStywyj")]
		public double GuaranteeOtherIncome
		{
			get
			{
				return this.guaranteeOtherIncomeField;
			}
			set
			{
				this.guaranteeOtherIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYhy")]
		public double OtherBankIncome
		{
			get
			{
				return this.otherBankIncomeField;
			}
			set
			{
				this.otherBankIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYwsrYh")]
		public double OtherBankBusinessIncome
		{
			get
			{
				return this.otherBankBusinessIncomeField;
			}
			set
			{
				this.otherBankBusinessIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("bxywsr")]
		public double InsuranceBusinessIncome
		{
			get
			{
				return this.insuranceBusinessIncomeField;
			}
			set
			{
				this.insuranceBusinessIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yzbf")]
		public double PremiumIncome
		{
			get
			{
				return this.premiumIncomeField;
			}
			set
			{
				this.premiumIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("bfsr")]
		public double ClaimIncome
		{
			get
			{
				return this.claimIncomeField;
			}
			set
			{
				this.claimIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("jFcbf")]
		public double ReinsuranceIncome
		{
			get
			{
				return this.reinsuranceIncomeField;
			}
			set
			{
				this.reinsuranceIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("tqWdqZrzbj")]
		public double ExtractedRetainedReserve
		{
			get
			{
				return this.extractedRetainedReserveField;
			}
			set
			{
				this.extractedRetainedReserveField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYwsrBx")]
		public double OtherInsuranceIncome
		{
			get
			{
				return this.otherInsuranceIncomeField;
			}
			set
			{
				this.otherInsuranceIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zqYwsr")]
		public double SecuritiesBusinessIncome
		{
			get
			{
				return this.securitiesBusinessIncomeField;
			}
			set
			{
				this.securitiesBusinessIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("sxfYjsr")]
		public double FeeCommissionIncome
		{
			get
			{
				return this.feeCommissionIncomeField;
			}
			set
			{
				this.feeCommissionIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zqcxYwsr")]
		public double SecuritiesUnderwritingIncome
		{
			get
			{
				return this.securitiesUnderwritingIncomeField;
			}
			set
			{
				this.securitiesUnderwritingIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zqjjYwsr")]
		public double SecuritiesFundIncome
		{
			get
			{
				return this.securitiesFundIncomeField;
			}
			set
			{
				this.securitiesFundIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("stkhZcglYwsr")]
		public double CustodyServiceIncome
		{
			get
			{
				return this.custodyServiceIncomeField;
			}
			set
			{
				this.custodyServiceIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("dldfzqYwsr")]
		public double LocalBondIncome
		{
			get
			{
				return this.localBondIncomeField;
			}
			set
			{
				this.localBondIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("dlbgzqYwsr")]
		public double ForeignBondIncome
		{
			get
			{
				return this.foreignBondIncomeField;
			}
			set
			{
				this.foreignBondIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtSxfyj")]
		public double OtherFeeCommission
		{
			get
			{
				return this.otherFeeCommissionField;
			}
			set
			{
				this.otherFeeCommissionField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("lxjsr")]
		public double InterestIncome
		{
			get
			{
				return this.interestIncomeField;
			}
			set
			{
				this.interestIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYwsrZq")]
		public double OtherSecuritiesIncome
		{
			get
			{
				return this.otherSecuritiesIncomeField;
			}
			set
			{
				this.otherSecuritiesIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtJrywsr")]
		public double OtherFinancialIncome
		{
			get
			{
				return this.otherFinancialIncomeField;
			}
			set
			{
				this.otherFinancialIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ywsr")]
		public double BusinessIncome
		{
			get
			{
				return this.businessIncomeField;
			}
			set
			{
				this.businessIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYwsrJr")]
		public double OtherTrustIncome
		{
			get
			{
				return this.otherTrustIncomeField;
			}
			set
			{
				this.otherTrustIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("stXssr")]
		public double CommoditySalesIncome
		{
			get
			{
				return this.commoditySalesIncomeField;
			}
			set
			{
				this.commoditySalesIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fhbxZcjh")]
		public double ContractIncome
		{
			get
			{
				return this.contractIncomeField;
			}
			set
			{
				this.contractIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("hwcclwStxssr")]
		public double GoodsTransportSalesIncome
		{
			get
			{
				return this.goodsTransportSalesIncomeField;
			}
			set
			{
				this.goodsTransportSalesIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtStxssr")]
		public double OtherSalesIncome
		{
			get
			{
				return this.otherSalesIncomeField;
			}
			set
			{
				this.otherSalesIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yywsr")]
		public double OperatingOtherIncome
		{
			get
			{
				return this.operatingOtherIncomeField;
			}
			set
			{
				this.operatingOtherIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("gdzcpy")]
		public double FixedAssetGain
		{
			get
			{
				return this.fixedAssetGainField;
			}
			set
			{
				this.fixedAssetGainField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("czgdzcJsy")]
		public double FixedAssetDisposalGain
		{
			get
			{
				return this.fixedAssetDisposalGainField;
			}
			set
			{
				this.fixedAssetDisposalGainField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fhbxzcJysy")]
		public double IntangibleAssetGain
		{
			get
			{
				return this.intangibleAssetGainField;
			}
			set
			{
				this.intangibleAssetGainField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("csWxzcsy")]
		public double LongTermDeferredGain
		{
			get
			{
				return this.longTermDeferredGainField;
			}
			set
			{
				this.longTermDeferredGainField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fkjsr")]
		public double PaymentIncome
		{
			get
			{
				return this.paymentIncomeField;
			}
			set
			{
				this.paymentIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qt")]
		public double Other
		{
			get
			{
				return this.otherField;
			}
			set
			{
				this.otherField = value;
			}
		}
	}
}

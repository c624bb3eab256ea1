using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "bdxxFormVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class ReturnDetailFormVO
	{
		private double operatingRevenueField;

		private double operatingCostField;

		private double profitBeforeTaxField;

		private double taxablePropertyBaseField;

		private double standardTaxableIncomeField;

		private double exemptIncomeField;

		private double fixedAssetDeductionAmountField;

		private double priorYearLossOffsetField;

		private double actualProfitField;

		private double taxRateField;

		private double payableIncomeTaxField;

		private double reducedIncomeTaxField;

		private double actualIncomeTaxDueField;

		private double priorTaxPaidField;

		private double taxRefundOrPayableField;

		private double headOfficeTaxDueThisPeriodField;

		private double headOfficeAllocationRatioField;

		private double headOfficeAllocatedTaxField;

		private double headOfficeCapitalAllocationRatioField;

		private double capitalAllocationTaxField;

		private double branchAllocationRatioField;

		private double directSalesAllocationRatioField;

		private double headOfficeDirectSalesTaxField;

		private double allocationRatioField;

		private double branchAllocatedTaxField;

		private string isNetworkEnterpriseField;

		private string isHighTechZoneEnterpriseField;

		private string isKeyTechEnterpriseField;

		private string isPaidDeferredIncomeTaxField;

		private long endOfPeriodHeadcountField;

		[XmlElement("yysrLj")]
		public double OperatingRevenue
		{
			get
			{
				return this.operatingRevenueField;
			}
			set
			{
				this.operatingRevenueField = value;
			}
		}

		[XmlElement("yycbLj")]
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

		[XmlElement("lrzeLj")]
		public double ProfitBeforeTax
		{
			get
			{
				return this.profitBeforeTaxField;
			}
			set
			{
				this.profitBeforeTaxField = value;
			}
		}

		[XmlElement("tdywjsdynssdeLj")]
		public double TaxablePropertyBase
		{
			get
			{
				return this.taxablePropertyBaseField;
			}
			set
			{
				this.taxablePropertyBaseField = value;
			}
		}

		[XmlElement("bzssrLj")]
		public double StandardTaxableIncome
		{
			get
			{
				return this.standardTaxableIncomeField;
			}
			set
			{
				this.standardTaxableIncomeField = value;
			}
		}

		[XmlElement("mssrLj")]
		public double ExemptIncome
		{
			get
			{
				return this.exemptIncomeField;
			}
			set
			{
				this.exemptIncomeField = value;
			}
		}

		[XmlElement("gdzcjszjkctjeLj")]
		public double FixedAssetDeductionAmount
		{
			get
			{
				return this.fixedAssetDeductionAmountField;
			}
			set
			{
				this.fixedAssetDeductionAmountField = value;
			}
		}

		[XmlElement("mbyqndksLj")]
		public double PriorYearLossOffset
		{
			get
			{
				return this.priorYearLossOffsetField;
			}
			set
			{
				this.priorYearLossOffsetField = value;
			}
		}

		[XmlElement("sjlreLj")]
		public double ActualProfit
		{
			get
			{
				return this.actualProfitField;
			}
			set
			{
				this.actualProfitField = value;
			}
		}

		[XmlElement("slLj")]
		public double TaxRate
		{
			get
			{
				return this.taxRateField;
			}
			set
			{
				this.taxRateField = value;
			}
		}

		[XmlElement("ynsdseLj")]
		public double PayableIncomeTax
		{
			get
			{
				return this.payableIncomeTaxField;
			}
			set
			{
				this.payableIncomeTaxField = value;
			}
		}

		[XmlElement("jmsdseLj")]
		public double ReducedIncomeTax
		{
			get
			{
				return this.reducedIncomeTaxField;
			}
			set
			{
				this.reducedIncomeTaxField = value;
			}
		}

		[XmlElement("sjyyjsdseLj")]
		public double ActualIncomeTaxDue
		{
			get
			{
				return this.actualIncomeTaxDueField;
			}
			set
			{
				this.actualIncomeTaxDueField = value;
			}
		}

		[XmlElement("tdywyjzsdseLj")]
		public double PriorTaxPaid
		{
			get
			{
				return this.priorTaxPaidField;
			}
			set
			{
				this.priorTaxPaidField = value;
			}
		}

		[XmlElement("ybtsdseLj")]
		public double TaxRefundOrPayable
		{
			get
			{
				return this.taxRefundOrPayableField;
			}
			set
			{
				this.taxRefundOrPayableField = value;
			}
		}

		[XmlElement("zjgybtsdseBq")]
		public double HeadOfficeTaxDueThisPeriod
		{
			get
			{
				return this.headOfficeTaxDueThisPeriodField;
			}
			set
			{
				this.headOfficeTaxDueThisPeriodField = value;
			}
		}

		[XmlElement("zjgftbl")]
		public double HeadOfficeAllocationRatio
		{
			get
			{
				return this.headOfficeAllocationRatioField;
			}
			set
			{
				this.headOfficeAllocationRatioField = value;
			}
		}

		[XmlElement("zjgyftsdseBq")]
		public double HeadOfficeAllocatedTax
		{
			get
			{
				return this.headOfficeAllocatedTaxField;
			}
			set
			{
				this.headOfficeAllocatedTaxField = value;
			}
		}

		[XmlElement("zjgczjzftbl")]
		public double HeadOfficeCapitalAllocationRatio
		{
			get
			{
				return this.headOfficeCapitalAllocationRatioField;
			}
			set
			{
				this.headOfficeCapitalAllocationRatioField = value;
			}
		}

		[XmlElement("czjzfpsdseBq")]
		public double CapitalAllocationTax
		{
			get
			{
				return this.capitalAllocationTaxField;
			}
			set
			{
				this.capitalAllocationTaxField = value;
			}
		}

		[XmlElement("fzjgftbl")]
		public double BranchAllocationRatio
		{
			get
			{
				return this.branchAllocationRatioField;
			}
			set
			{
				this.branchAllocationRatioField = value;
			}
		}

		[XmlElement("dlscjybmftbl")]
		public double DirectSalesAllocationRatio
		{
			get
			{
				return this.directSalesAllocationRatioField;
			}
			set
			{
				this.directSalesAllocationRatioField = value;
			}
		}

		[XmlElement("zjgdlscjybmyftsdseBq")]
		public double HeadOfficeDirectSalesTax
		{
			get
			{
				return this.headOfficeDirectSalesTaxField;
			}
			set
			{
				this.headOfficeDirectSalesTaxField = value;
			}
		}

		[XmlElement("fpbl")]
		public double AllocationRatio
		{
			get
			{
				return this.allocationRatioField;
			}
			set
			{
				this.allocationRatioField = value;
			}
		}

		[XmlElement("fzjgfpsdseBq")]
		public double BranchAllocatedTax
		{
			get
			{
				return this.branchAllocatedTaxField;
			}
			set
			{
				this.branchAllocatedTaxField = value;
			}
		}

		[XmlElement("sfsyxxwlqy")]
		public string IsNetworkEnterprise
		{
			get
			{
				return this.isNetworkEnterpriseField;
			}
			set
			{
				this.isNetworkEnterpriseField = value;
			}
		}

		[XmlElement("sfkjxzxqy")]
		public string IsHighTechZoneEnterprise
		{
			get
			{
				return this.isHighTechZoneEnterpriseField;
			}
			set
			{
				this.isHighTechZoneEnterpriseField = value;
			}
		}

		[XmlElement("sfgxjsqy")]
		public string IsKeyTechEnterprise
		{
			get
			{
				return this.isKeyTechEnterpriseField;
			}
			set
			{
				this.isKeyTechEnterpriseField = value;
			}
		}

		[XmlElement("sffsjsrgdynssx")]
		public string IsPaidDeferredIncomeTax
		{
			get
			{
				return this.isPaidDeferredIncomeTaxField;
			}
			set
			{
				this.isPaidDeferredIncomeTaxField = value;
			}
		}

		[XmlElement("qmcyrs")]
		public long EndOfPeriodHeadcount
		{
			get
			{
				return this.endOfPeriodHeadcountField;
			}
			set
			{
				this.endOfPeriodHeadcountField = value;
			}
		}
	}
}

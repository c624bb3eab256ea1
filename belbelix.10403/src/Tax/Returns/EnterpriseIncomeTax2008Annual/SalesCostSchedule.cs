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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb021", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	public class SalesCostSchedule
	{

		private double totalBusinessCostField;

		private double mainBusinessCostField;

		private double salesGoodsCostField;

		private double serviceProvisionCostField;

		private double intangibleAssetUseCostField;

		private double constructionContractCostField;

		private double otherBusinessCostField;

		private double materialSalesCostField;

		private double subsidiaryExpenseField;

		private double miscellaneousAssetCostField;

		private double otherOperatingExpenseField;

		private double productionOutputCostField;

		private double salesTaxSurchargeCostField;

		private double goodsTransportSalesCostField;

		private double otherSalesTaxCostField;

		private double operatingExpenseTotalField;

		private double fixedAssetLossField;

		private double fixedAssetDisposalLossField;

		private double longTermDeferredCostField;

		private double debtRestructuringLossField;

		private double advancePaymentCostField;

		private double propertyTaxCostField;

		private double constructionCostField;

		private double otherOperatingChargeField;

		private double totalExpenseField;

		private double salesOperatingExpenseField;

		private double managementExpenseField;

		private double financeExpenseField;

		[System.Xml.Serialization.XmlElementAttribute("xsyyCbhj")]
		public double TotalBusinessCost
		{
			get
			{
				return this.totalBusinessCostField;
			}
			set
			{
				this.totalBusinessCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zyywcb")]
		public double MainBusinessCost
		{
			get
			{
				return this.mainBusinessCostField;
			}
			set
			{
				this.mainBusinessCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("xshwcb")]
		public double SalesGoodsCost
		{
			get
			{
				return this.salesGoodsCostField;
			}
			set
			{
				this.salesGoodsCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("tglwcb")]
		public double ServiceProvisionCost
		{
			get
			{
				return this.serviceProvisionCostField;
			}
			set
			{
				this.serviceProvisionCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("rdzcSyqcb")]
		public double IntangibleAssetUseCost
		{
			get
			{
				return this.intangibleAssetUseCostField;
			}
			set
			{
				this.intangibleAssetUseCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("jzhtcb")]
		public double ConstructionContractCost
		{
			get
			{
				return this.constructionContractCostField;
			}
			set
			{
				this.constructionContractCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtywcb")]
		public double OtherBusinessCost
		{
			get
			{
				return this.otherBusinessCostField;
			}
			set
			{
				this.otherBusinessCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("clxscb")]
		public double MaterialSalesCost
		{
			get
			{
				return this.materialSalesCostField;
			}
			set
			{
				this.materialSalesCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("dgdxfy")]
		public double SubsidiaryExpense
		{
			get
			{
				return this.subsidiaryExpenseField;
			}
			set
			{
				this.subsidiaryExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("bzwczcb")]
		public double MiscellaneousAssetCost
		{
			get
			{
				return this.miscellaneousAssetCostField;
			}
			set
			{
				this.miscellaneousAssetCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYy")]
		public double OtherOperatingExpense
		{
			get
			{
				return this.otherOperatingExpenseField;
			}
			set
			{
				this.otherOperatingExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("stsscb")]
		public double ProductionOutputCost
		{
			get
			{
				return this.productionOutputCostField;
			}
			set
			{
				this.productionOutputCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fhbxJystXscb")]
		public double SalesTaxSurchargeCost
		{
			get
			{
				return this.salesTaxSurchargeCostField;
			}
			set
			{
				this.salesTaxSurchargeCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("hwcclwstXscb")]
		public double GoodsTransportSalesCost
		{
			get
			{
				return this.goodsTransportSalesCostField;
			}
			set
			{
				this.goodsTransportSalesCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtstXscb")]
		public double OtherSalesTaxCost
		{
			get
			{
				return this.otherSalesTaxCostField;
			}
			set
			{
				this.otherSalesTaxCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yywzc")]
		public double OperatingExpenseTotal
		{
			get
			{
				return this.operatingExpenseTotalField;
			}
			set
			{
				this.operatingExpenseTotalField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("gdzcpk")]
		public double FixedAssetLoss
		{
			get
			{
				return this.fixedAssetLossField;
			}
			set
			{
				this.fixedAssetLossField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("czGdzcJss")]
		public double FixedAssetDisposalLoss
		{
			get
			{
				return this.fixedAssetDisposalLossField;
			}
			set
			{
				this.fixedAssetDisposalLossField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("csWxzcss")]
		public double LongTermDeferredCost
		{
			get
			{
				return this.longTermDeferredCostField;
			}
			set
			{
				this.longTermDeferredCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zwczss")]
		public double DebtRestructuringLoss
		{
			get
			{
				return this.debtRestructuringLossField;
			}
			set
			{
				this.debtRestructuringLossField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fkzc")]
		public double AdvancePaymentCost
		{
			get
			{
				return this.advancePaymentCostField;
			}
			set
			{
				this.advancePaymentCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fcss")]
		public double PropertyTaxCost
		{
			get
			{
				return this.propertyTaxCostField;
			}
			set
			{
				this.propertyTaxCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("jzzc")]
		public double ConstructionCost
		{
			get
			{
				return this.constructionCostField;
			}
			set
			{
				this.constructionCostField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYyw")]
		public double OtherOperatingCharge
		{
			get
			{
				return this.otherOperatingChargeField;
			}
			set
			{
				this.otherOperatingChargeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qjfy")]
		public double TotalExpense
		{
			get
			{
				return this.totalExpenseField;
			}
			set
			{
				this.totalExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("xsyyfy")]
		public double SalesOperatingExpense
		{
			get
			{
				return this.salesOperatingExpenseField;
			}
			set
			{
				this.salesOperatingExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("glfy")]
		public double ManagementExpense
		{
			get
			{
				return this.managementExpenseField;
			}
			set
			{
				this.managementExpenseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("cwfy")]
		public double FinanceExpense
		{
			get
			{
				return this.financeExpenseField;
			}
			set
			{
				this.financeExpenseField = value;
			}
		}
	}
}

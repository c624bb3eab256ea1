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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb011", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	public class SalesIncomeSchedule
	{

		private double totalSalesIncomeField;

		private double operatingIncomeTotalField;

		private double mainBusinessIncomeField;

		private double goodsSalesField;

		private double serviceProvisionField;

		private double intangibleAssetUseField;

		private double constructionContractField;

		private double otherBusinessIncomeField;

		private double materialSalesIncomeField;

		private double subsidiaryFeeIncomeField;

		private double miscAssetIncomeField;

		private double otherOperatingRevenueField;

		private double stockSalesIncomeField;

		private double salesTaxIncomeField;

		private double goodsTransportIncomeField;

		private double otherSalesRevenueField;

		private double operatingOtherRevenueField;

		private double fixedAssetDisposalRevenueField;

		private double fixedAssetDisposalNetIncomeField;

		private double intangibleAssetIncomeField;

		private double longTermAssetIncomeField;

		private double advanceReceiptIncomeField;

		private double debtRestructuringIncomeField;

		private double governmentGrantIncomeField;

		private double constructionIncomeField;

		private double otherServiceIncomeField;

		[System.Xml.Serialization.XmlElementAttribute("xsyySrhj")]
		public double TotalSalesIncome
		{
			get
			{
				return this.totalSalesIncomeField;
			}
			set
			{
				this.totalSalesIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yySrhj")]
		public double OperatingIncomeTotal
		{
			get
			{
				return this.operatingIncomeTotalField;
			}
			set
			{
				this.operatingIncomeTotalField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zyywSr")]
		public double MainBusinessIncome
		{
			get
			{
				return this.mainBusinessIncomeField;
			}
			set
			{
				this.mainBusinessIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("xshw")]
		public double GoodsSales
		{
			get
			{
				return this.goodsSalesField;
			}
			set
			{
				this.goodsSalesField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("tglw")]
		public double ServiceProvision
		{
			get
			{
				return this.serviceProvisionField;
			}
			set
			{
				this.serviceProvisionField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("rdzcsyq")]
		public double IntangibleAssetUse
		{
			get
			{
				return this.intangibleAssetUseField;
			}
			set
			{
				this.intangibleAssetUseField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("jzht")]
		public double ConstructionContract
		{
			get
			{
				return this.constructionContractField;
			}
			set
			{
				this.constructionContractField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtywsr")]
		public double OtherBusinessIncome
		{
			get
			{
				return this.otherBusinessIncomeField;
			}
			set
			{
				this.otherBusinessIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("clxssr")]
		public double MaterialSalesIncome
		{
			get
			{
				return this.materialSalesIncomeField;
			}
			set
			{
				this.materialSalesIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("dgdxSxfsr")]
		public double SubsidiaryFeeIncome
		{
			get
			{
				return this.subsidiaryFeeIncomeField;
			}
			set
			{
				this.subsidiaryFeeIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("bzwczsr")]
		public double MiscAssetIncome
		{
			get
			{
				return this.miscAssetIncomeField;
			}
			set
			{
				this.miscAssetIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYy")]
		public double OtherOperatingRevenue
		{
			get
			{
				return this.otherOperatingRevenueField;
			}
			set
			{
				this.otherOperatingRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("stxssr")]
		public double StockSalesIncome
		{
			get
			{
				return this.stockSalesIncomeField;
			}
			set
			{
				this.stockSalesIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fhbxjyStxssr")]
		public double SalesTaxIncome
		{
			get
			{
				return this.salesTaxIncomeField;
			}
			set
			{
				this.salesTaxIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("hwcclwStXssr")]
		public double GoodsTransportIncome
		{
			get
			{
				return this.goodsTransportIncomeField;
			}
			set
			{
				this.goodsTransportIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtStXssr")]
		public double OtherSalesRevenue
		{
			get
			{
				return this.otherSalesRevenueField;
			}
			set
			{
				this.otherSalesRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("yywsr")]
		public double OperatingOtherRevenue
		{
			get
			{
				return this.operatingOtherRevenueField;
			}
			set
			{
				this.operatingOtherRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("gdzcPy")]
		public double FixedAssetDisposalRevenue
		{
			get
			{
				return this.fixedAssetDisposalRevenueField;
			}
			set
			{
				this.fixedAssetDisposalRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("czGdzcJsy")]
		public double FixedAssetDisposalNetIncome
		{
			get
			{
				return this.fixedAssetDisposalNetIncomeField;
			}
			set
			{
				this.fixedAssetDisposalNetIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fhbxzcJysy")]
		public double IntangibleAssetIncome
		{
			get
			{
				return this.intangibleAssetIncomeField;
			}
			set
			{
				this.intangibleAssetIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("csWxzcsy")]
		public double LongTermAssetIncome
		{
			get
			{
				return this.longTermAssetIncomeField;
			}
			set
			{
				this.longTermAssetIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fkJsr")]
		public double AdvanceReceiptIncome
		{
			get
			{
				return this.advanceReceiptIncomeField;
			}
			set
			{
				this.advanceReceiptIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zwczsy")]
		public double DebtRestructuringIncome
		{
			get
			{
				return this.debtRestructuringIncomeField;
			}
			set
			{
				this.debtRestructuringIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zfbzsr")]
		public double GovernmentGrantIncome
		{
			get
			{
				return this.governmentGrantIncomeField;
			}
			set
			{
				this.governmentGrantIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("jzsr")]
		public double ConstructionIncome
		{
			get
			{
				return this.constructionIncomeField;
			}
			set
			{
				this.constructionIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtYyw")]
		public double OtherServiceIncome
		{
			get
			{
				return this.otherServiceIncomeField;
			}
			set
			{
				this.otherServiceIncomeField = value;
			}
		}
	}
}

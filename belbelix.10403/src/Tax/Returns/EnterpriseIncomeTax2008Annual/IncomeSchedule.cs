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
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2008NdAFb013", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	public class IncomeSchedule
	{

		private double totalRevenueField;

		private double fiscalAllocatedRevenueField;

		private double actualGrantRevenueField;

		private double currentYearRetainedIncomeField;

		private double operatingRevenueField;

		private double businessRevenueField;

		private double unitRemittedFundsField;

		private double investmentIncomeField;

		private double otherRevenueField;

		private double grantTotalRevenueField;

		private double fiscalAppropriationField;

		private double newNonTaxRevenueField;

		private double governmentFundRevenueField;

		private double otherField;

		private double taxableTotalRevenueField;

		private double taxableRevenueBenchmarkField;

		[System.Xml.Serialization.XmlElementAttribute("srze")]
		public double TotalRevenue
		{
			get
			{
				return this.totalRevenueField;
			}
			set
			{
				this.totalRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("czbzsr")]
		public double FiscalAllocatedRevenue
		{
			get
			{
				return this.fiscalAllocatedRevenueField;
			}
			set
			{
				this.fiscalAllocatedRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("sjbzsr")]
		public double ActualGrantRevenue
		{
			get
			{
				return this.actualGrantRevenueField;
			}
			set
			{
				this.actualGrantRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("brzk")]
		public double CurrentYearRetainedIncome
		{
			get
			{
				return this.currentYearRetainedIncomeField;
			}
			set
			{
				this.currentYearRetainedIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("sysr")]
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

		[System.Xml.Serialization.XmlElementAttribute("jysr")]
		public double BusinessRevenue
		{
			get
			{
				return this.businessRevenueField;
			}
			set
			{
				this.businessRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("fsdwjk")]
		public double UnitRemittedFunds
		{
			get
			{
				return this.unitRemittedFundsField;
			}
			set
			{
				this.unitRemittedFundsField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("tzsy")]
		public double InvestmentIncome
		{
			get
			{
				return this.investmentIncomeField;
			}
			set
			{
				this.investmentIncomeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("qtsr")]
		public double OtherRevenue
		{
			get
			{
				return this.otherRevenueField;
			}
			set
			{
				this.otherRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("bzsSrze")]
		public double GrantTotalRevenue
		{
			get
			{
				return this.grantTotalRevenueField;
			}
			set
			{
				this.grantTotalRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("czbk")]
		public double FiscalAppropriation
		{
			get
			{
				return this.fiscalAppropriationField;
			}
			set
			{
				this.fiscalAppropriationField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("xzSyxsf")]
		public double NewNonTaxRevenue
		{
			get
			{
				return this.newNonTaxRevenueField;
			}
			set
			{
				this.newNonTaxRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("zfxjj")]
		public double GovernmentFundRevenue
		{
			get
			{
				return this.governmentFundRevenueField;
			}
			set
			{
				this.governmentFundRevenueField = value;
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

		[System.Xml.Serialization.XmlElementAttribute("ynsSrze")]
		public double TaxableTotalRevenue
		{
			get
			{
				return this.taxableTotalRevenueField;
			}
			set
			{
				this.taxableTotalRevenueField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("ynsSrzebz")]
		public double TaxableRevenueBenchmark
		{
			get
			{
				return this.taxableRevenueBenchmarkField;
			}
			set
			{
				this.taxableRevenueBenchmarkField = value;
			}
		}
	}
}

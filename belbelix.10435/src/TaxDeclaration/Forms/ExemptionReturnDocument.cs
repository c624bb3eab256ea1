using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "jmczyjdsbYwbw", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class ExemptionReturnDocument : taxDoc
	{
		private BasicInfoBusiness basicInfoField;

		private IncomeExemptionBusiness incomeExemptionField;

		private FixedAssetDeductionBusiness fixedAssetDeductionField;

		private TaxIncentiveBusiness taxIncentiveField;

		private BranchInfoBusiness branchInfoField;

		private ForeignEquityChangeBusiness foreignEquityChangeField;

		private DeferredTaxRecordBusiness deferredTaxRecordField;

		[XmlElement("A200000Ywbd")]
		public BasicInfoBusiness BasicInfo
		{
			get
			{
				return this.basicInfoField;
			}
			set
			{
				this.basicInfoField = value;
			}
		}

		[XmlElement("A201010Ywbd")]
		public IncomeExemptionBusiness IncomeExemption
		{
			get
			{
				return this.incomeExemptionField;
			}
			set
			{
				this.incomeExemptionField = value;
			}
		}

		[XmlElement("A201020Ywbd")]
		public FixedAssetDeductionBusiness FixedAssetDeduction
		{
			get
			{
				return this.fixedAssetDeductionField;
			}
			set
			{
				this.fixedAssetDeductionField = value;
			}
		}

		[XmlElement("A201030Ywbd")]
		public TaxIncentiveBusiness TaxIncentive
		{
			get
			{
				return this.taxIncentiveField;
			}
			set
			{
				this.taxIncentiveField = value;
			}
		}

		[XmlElement("A202000Ywbd")]
		public BranchInfoBusiness BranchInfo
		{
			get
			{
				return this.branchInfoField;
			}
			set
			{
				this.branchInfoField = value;
			}
		}

		[XmlElement("cgwgqyxxbgbYwbd")]
		public ForeignEquityChangeBusiness ForeignEquityChange
		{
			get
			{
				return this.foreignEquityChangeField;
			}
			set
			{
				this.foreignEquityChangeField = value;
			}
		}

		[XmlElement("dynsbabYwbd")]
		public DeferredTaxRecordBusiness DeferredTaxRecord
		{
			get
			{
				return this.deferredTaxRecordField;
			}
			set
			{
				this.deferredTaxRecordField = value;
			}
		}
	}
}

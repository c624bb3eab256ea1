using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "msjjsrjjkcjmyhmxbFormVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class IncomeExemptionFormVO
	{
		private double exemptIncomeTotalField;

		private double bondInterestIncomeField;

		private double residentDividendIncomeField;

		private double shHkConnectDividendField;

		private double szHkConnectDividendField;

		private double nonProfitOrgIncomeField;

		private double nonProfitIncubatorIncomeField;

		private double universityParkIncomeField;

		private double cleanDevMechanismIncomeField;

		private double fundInvestmentIncomeField;

		private double localGovBondInterestIncomeField;

		private double insuranceFundIncomeField;

		private double welfareEnterpriseIncomeField;

		private double communityServiceIncomeField;

		private double otherExemptIncomeField;

		private double reducedIncomeField;

		private double resourceRecyclingIncomeField;

		private double smallLoanInterestIncomeField;

		private double financeInstitutionLoanIncomeField;

		private double insuranceAgencyIncomeField;

		private double microLoanInterestIncomeField;

		private double investmentInterestIncomeField;

		private double otherReducedIncomeField;

		private double reducedDeductionTotalField;

		private double rndSuperDeductionField;

		private double techSmeRndDeductionField;

		private double enterpriseTrainingDeductionField;

		private double disabledWageDeductionField;

		private double incomeTaxExemptionField;

		private double agriculturalProjectExemptionField;

		private double exemptProjectsField;

		private double energySavingProjectExemptionField;

		private double infrastructureProjectExemptionField;

		private double environmentProjectExemptionField;

		private double techTransferExemptionField;

		private double specialEquipmentExemptionField;

		private double agriServiceExemptionField;

		private double publishingExemptionField;

		private double culturalTransferExemptionField;

		private double otherIncomeExemptionField;

		private double grandTotalField;

		[XmlElement("mssrLj")]
		public double ExemptIncomeTotal
		{
			get
			{
				return this.exemptIncomeTotalField;
			}
			set
			{
				this.exemptIncomeTotalField = value;
			}
		}

		[XmlElement("gzlxsrLj")]
		public double BondInterestIncome
		{
			get
			{
				return this.bondInterestIncomeField;
			}
			set
			{
				this.bondInterestIncomeField = value;
			}
		}

		[XmlElement("fhtjdjmqyzjdgxhldqyxsyLj")]
		public double ResidentDividendIncome
		{
			get
			{
				return this.residentDividendIncomeField;
			}
			set
			{
				this.residentDividendIncomeField = value;
			}
		}

		[XmlElement("hgttzgxhlLj")]
		public double ShHkConnectDividend
		{
			get
			{
				return this.shHkConnectDividendField;
			}
			set
			{
				this.shHkConnectDividendField = value;
			}
		}

		[XmlElement("sgttzgxhlLj")]
		public double SzHkConnectDividend
		{
			get
			{
				return this.szHkConnectDividendField;
			}
			set
			{
				this.szHkConnectDividendField = value;
			}
		}

		[XmlElement("fhtjdfylzzdsrLj")]
		public double NonProfitOrgIncome
		{
			get
			{
				return this.nonProfitOrgIncomeField;
			}
			set
			{
				this.nonProfitOrgIncomeField = value;
			}
		}

		[XmlElement("fhtjdfylzzkjqyfhqLj")]
		public double NonProfitIncubatorIncome
		{
			get
			{
				return this.nonProfitIncubatorIncomeField;
			}
			set
			{
				this.nonProfitIncubatorIncomeField = value;
			}
		}

		[XmlElement("fhtjdfylzzgjdxkjyqLj")]
		public double UniversityParkIncome
		{
			get
			{
				return this.universityParkIncomeField;
			}
			set
			{
				this.universityParkIncomeField = value;
			}
		}

		[XmlElement("zgqjfzjzjjqddsrLj")]
		public double CleanDevMechanismIncome
		{
			get
			{
				return this.cleanDevMechanismIncomeField;
			}
			set
			{
				this.cleanDevMechanismIncomeField = value;
			}
		}

		[XmlElement("zqtzjjtzzqddmssrLj")]
		public double FundInvestmentIncome
		{
			get
			{
				return this.fundInvestmentIncomeField;
			}
			set
			{
				this.fundInvestmentIncomeField = value;
			}
		}

		[XmlElement("dfzfzqlxsrLj")]
		public double LocalGovBondInterestIncome
		{
			get
			{
				return this.localGovBondInterestIncomeField;
			}
			set
			{
				this.localGovBondInterestIncomeField = value;
			}
		}

		[XmlElement("zgbxbzjjyxzrgsqdbxbzjjsrLj")]
		public double InsuranceFundIncome
		{
			get
			{
				return this.insuranceFundIncomeField;
			}
			set
			{
				this.insuranceFundIncomeField = value;
			}
		}

		[XmlElement("zgawhqdbjdazwsfsrLj")]
		public double WelfareEnterpriseIncome
		{
			get
			{
				return this.welfareEnterpriseIncomeField;
			}
			set
			{
				this.welfareEnterpriseIncomeField = value;
			}
		}

		[XmlElement("zgcawhqdbjdazwfqzfsrLj")]
		public double CommunityServiceIncome
		{
			get
			{
				return this.communityServiceIncomeField;
			}
			set
			{
				this.communityServiceIncomeField = value;
			}
		}

		[XmlElement("qtmssrLj")]
		public double OtherExemptIncome
		{
			get
			{
				return this.otherExemptIncomeField;
			}
			set
			{
				this.otherExemptIncomeField = value;
			}
		}

		[XmlElement("jjsrLj")]
		public double ReducedIncome
		{
			get
			{
				return this.reducedIncomeField;
			}
			set
			{
				this.reducedIncomeField = value;
			}
		}

		[XmlElement("zhlyzysccpqddsrLj")]
		public double ResourceRecyclingIncome
		{
			get
			{
				return this.resourceRecyclingIncomeField;
			}
			set
			{
				this.resourceRecyclingIncomeField = value;
			}
		}

		[XmlElement("jrbxdjgqddsllxbfsrLj")]
		public double SmallLoanInterestIncome
		{
			get
			{
				return this.smallLoanInterestIncomeField;
			}
			set
			{
				this.smallLoanInterestIncomeField = value;
			}
		}

		[XmlElement("jrjgqdsndklxsrLj")]
		public double FinanceInstitutionLoanIncome
		{
			get
			{
				return this.financeInstitutionLoanIncomeField;
			}
			set
			{
				this.financeInstitutionLoanIncomeField = value;
			}
		}

		[XmlElement("bxjgqdsnbfsrLj")]
		public double InsuranceAgencyIncome
		{
			get
			{
				return this.insuranceAgencyIncomeField;
			}
			set
			{
				this.insuranceAgencyIncomeField = value;
			}
		}

		[XmlElement("xedkgsqdnhxedklxsrLj")]
		public double MicroLoanInterestIncome
		{
			get
			{
				return this.microLoanInterestIncomeField;
			}
			set
			{
				this.microLoanInterestIncomeField = value;
			}
		}

		[XmlElement("qddzgtljszqlxsrLj")]
		public double InvestmentInterestIncome
		{
			get
			{
				return this.investmentInterestIncomeField;
			}
			set
			{
				this.investmentInterestIncomeField = value;
			}
		}

		[XmlElement("qtjjsrLj")]
		public double OtherReducedIncome
		{
			get
			{
				return this.otherReducedIncomeField;
			}
			set
			{
				this.otherReducedIncomeField = value;
			}
		}

		[XmlElement("jjkcLj")]
		public double ReducedDeductionTotal
		{
			get
			{
				return this.reducedDeductionTotalField;
			}
			set
			{
				this.reducedDeductionTotalField = value;
			}
		}

		[XmlElement("xcpxgyxjsyffyjjkcLj")]
		public double RndSuperDeduction
		{
			get
			{
				return this.rndSuperDeductionField;
			}
			set
			{
				this.rndSuperDeductionField = value;
			}
		}

		[XmlElement("kjxzxqykfxjsyjkffyLj")]
		public double TechSmeRndDeduction
		{
			get
			{
				return this.techSmeRndDeductionField;
			}
			set
			{
				this.techSmeRndDeductionField = value;
			}
		}

		[XmlElement("qywhdcxxcpjxcysjhdfsdxgfyLj")]
		public double EnterpriseTrainingDeduction
		{
			get
			{
				return this.enterpriseTrainingDeductionField;
			}
			set
			{
				this.enterpriseTrainingDeductionField = value;
			}
		}

		[XmlElement("azcjryzfgzLj")]
		public double DisabledWageDeduction
		{
			get
			{
				return this.disabledWageDeductionField;
			}
			set
			{
				this.disabledWageDeductionField = value;
			}
		}

		[XmlElement("sdjmLj")]
		public double IncomeTaxExemption
		{
			get
			{
				return this.incomeTaxExemptionField;
			}
			set
			{
				this.incomeTaxExemptionField = value;
			}
		}

		[XmlElement("nlmyxmLj")]
		public double AgriculturalProjectExemption
		{
			get
			{
				return this.agriculturalProjectExemptionField;
			}
			set
			{
				this.agriculturalProjectExemptionField = value;
			}
		}

		[XmlElement("msxmLj")]
		public double ExemptProjects
		{
			get
			{
				return this.exemptProjectsField;
			}
			set
			{
				this.exemptProjectsField = value;
			}
		}

		[XmlElement("jbzsxmLj")]
		public double EnergySavingProjectExemption
		{
			get
			{
				return this.energySavingProjectExemptionField;
			}
			set
			{
				this.energySavingProjectExemptionField = value;
			}
		}

		[XmlElement("gjzdfcdggjcssxmLj")]
		public double InfrastructureProjectExemption
		{
			get
			{
				return this.infrastructureProjectExemptionField;
			}
			set
			{
				this.infrastructureProjectExemptionField = value;
			}
		}

		[XmlElement("fhtjdhjbhjnjsxmLj")]
		public double EnvironmentProjectExemption
		{
			get
			{
				return this.environmentProjectExemptionField;
			}
			set
			{
				this.environmentProjectExemptionField = value;
			}
		}

		[XmlElement("fhtjdjszrxmLj")]
		public double TechTransferExemption
		{
			get
			{
				return this.techTransferExemptionField;
			}
			set
			{
				this.techTransferExemptionField = value;
			}
		}

		[XmlElement("ssqjfzjzxmLj")]
		public double SpecialEquipmentExemption
		{
			get
			{
				return this.specialEquipmentExemptionField;
			}
			set
			{
				this.specialEquipmentExemptionField = value;
			}
		}

		[XmlElement("jnfwgssshtnyglxmLj")]
		public double AgriServiceExemption
		{
			get
			{
				return this.agriServiceExemptionField;
			}
			set
			{
				this.agriServiceExemptionField = value;
			}
		}

		[XmlElement("xkxyybsnmjcdlscxmLj")]
		public double PublishingExemption
		{
			get
			{
				return this.publishingExemptionField;
			}
			set
			{
				this.publishingExemptionField = value;
			}
		}

		[XmlElement("xkxylswnmhtzecgybwyyxmLj")]
		public double CulturalTransferExemption
		{
			get
			{
				return this.culturalTransferExemptionField;
			}
			set
			{
				this.culturalTransferExemptionField = value;
			}
		}

		[XmlElement("qtsdjmLj")]
		public double OtherIncomeExemption
		{
			get
			{
				return this.otherIncomeExemptionField;
			}
			set
			{
				this.otherIncomeExemptionField = value;
			}
		}

		[XmlElement("hjLj")]
		public double GrandTotal
		{
			get
			{
				return this.grandTotalField;
			}
			set
			{
				this.grandTotalField = value;
			}
		}
	}
}

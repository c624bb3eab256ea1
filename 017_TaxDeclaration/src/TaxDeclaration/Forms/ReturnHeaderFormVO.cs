using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "btxxFormVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class ReturnHeaderFormVO
	{
		private string regionCodeField;

		private string taxpayerIdField;

		private string taxpayerNameField;

		private string filingDateField;

		private string taxPeriodStartField;

		private string taxPeriodEndField;

		private string filingTypeCodeField;

		private string submissionMethodField;

		private string filingEnterpriseTypeField;

		[XmlElement("xzqhszDm")]
		public string RegionCode
		{
			get
			{
				return this.regionCodeField;
			}
			set
			{
				this.regionCodeField = value;
			}
		}

		[XmlElement("nsrsbh")]
		public string TaxpayerId
		{
			get
			{
				return this.taxpayerIdField;
			}
			set
			{
				this.taxpayerIdField = value;
			}
		}

		[XmlElement("nsrmc")]
		public string TaxpayerName
		{
			get
			{
				return this.taxpayerNameField;
			}
			set
			{
				this.taxpayerNameField = value;
			}
		}

		[XmlElement("sbrq1")]
		public string FilingDate
		{
			get
			{
				return this.filingDateField;
			}
			set
			{
				this.filingDateField = value;
			}
		}

		[XmlElement("skssqq")]
		public string TaxPeriodStart
		{
			get
			{
				return this.taxPeriodStartField;
			}
			set
			{
				this.taxPeriodStartField = value;
			}
		}

		[XmlElement("skssqz")]
		public string TaxPeriodEnd
		{
			get
			{
				return this.taxPeriodEndField;
			}
			set
			{
				this.taxPeriodEndField = value;
			}
		}

		[XmlElement("sbsxDm1")]
		public string FilingTypeCode
		{
			get
			{
				return this.filingTypeCodeField;
			}
			set
			{
				this.filingTypeCodeField = value;
			}
		}

		[XmlElement("yjfs")]
		public string SubmissionMethod
		{
			get
			{
				return this.submissionMethodField;
			}
			set
			{
				this.submissionMethodField = value;
			}
		}

		[XmlElement("sbqylx")]
		public string FilingEnterpriseType
		{
			get
			{
				return this.filingEnterpriseTypeField;
			}
			set
			{
				this.filingEnterpriseTypeField = value;
			}
		}
	}
}

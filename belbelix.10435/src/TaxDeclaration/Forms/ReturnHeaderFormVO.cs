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
		public string xzqhszDm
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
		public string nsrsbh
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
		public string nsrmc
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
		public string sbrq1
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
		public string skssqq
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
		public string skssqz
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
		public string sbsxDm1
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
		public string yjfs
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
		public string sbqylx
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

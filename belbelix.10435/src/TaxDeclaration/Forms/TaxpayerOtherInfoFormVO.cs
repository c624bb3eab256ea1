using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "nsrqtxxFormVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class TaxpayerOtherInfoFormVO
	{
		private string legalRepresentativeField;

		private string legalRepSignDateField;

		private string accountantInChargeField;

		private string fillDateField;

		private string isAgentFilingField;

		private string handlerNameField;

		private string agentOrgNameField;

		private string agentFilingDateField;

		private string operatorNameField;

		private string operatorIdNumberField;

		private string handlerIdTypeCodeField;

		private string handlerIdNumberField;

		private string receiverNameField;

		private string receiptDateField;

		private string taxAuthorityNameField;

		[XmlElement("fddbr")]
		public string LegalRepresentative
		{
			get
			{
				return this.legalRepresentativeField;
			}
			set
			{
				this.legalRepresentativeField = value;
			}
		}

		[XmlElement("fddbrqzrq")]
		public string LegalRepSignDate
		{
			get
			{
				return this.legalRepSignDateField;
			}
			set
			{
				this.legalRepSignDateField = value;
			}
		}

		[XmlElement("kjzg")]
		public string AccountantInCharge
		{
			get
			{
				return this.accountantInChargeField;
			}
			set
			{
				this.accountantInChargeField = value;
			}
		}

		[XmlElement("tbrq1")]
		public string FillDate
		{
			get
			{
				return this.fillDateField;
			}
			set
			{
				this.fillDateField = value;
			}
		}

		[XmlElement("sfdlsb")]
		public string IsAgentFiling
		{
			get
			{
				return this.isAgentFilingField;
			}
			set
			{
				this.isAgentFilingField = value;
			}
		}

		[XmlElement("blr")]
		public string HandlerName
		{
			get
			{
				return this.handlerNameField;
			}
			set
			{
				this.handlerNameField = value;
			}
		}

		[XmlElement("dlsbzjjg")]
		public string AgentOrgName
		{
			get
			{
				return this.agentOrgNameField;
			}
			set
			{
				this.agentOrgNameField = value;
			}
		}

		[XmlElement("dlsbrq")]
		public string AgentFilingDate
		{
			get
			{
				return this.agentFilingDateField;
			}
			set
			{
				this.agentFilingDateField = value;
			}
		}

		[XmlElement("jbr")]
		public string OperatorName
		{
			get
			{
				return this.operatorNameField;
			}
			set
			{
				this.operatorNameField = value;
			}
		}

		[XmlElement("jbrzyzjhm")]
		public string OperatorIdNumber
		{
			get
			{
				return this.operatorIdNumberField;
			}
			set
			{
				this.operatorIdNumberField = value;
			}
		}

		[XmlElement("blrysfzjlxDm")]
		public string HandlerIdTypeCode
		{
			get
			{
				return this.handlerIdTypeCodeField;
			}
			set
			{
				this.handlerIdTypeCodeField = value;
			}
		}

		[XmlElement("blrysfzjhm")]
		public string HandlerIdNumber
		{
			get
			{
				return this.handlerIdNumberField;
			}
			set
			{
				this.handlerIdNumberField = value;
			}
		}

		[XmlElement("slr")]
		public string ReceiverName
		{
			get
			{
				return this.receiverNameField;
			}
			set
			{
				this.receiverNameField = value;
			}
		}

		[XmlElement("slrq")]
		public string ReceiptDate
		{
			get
			{
				return this.receiptDateField;
			}
			set
			{
				this.receiptDateField = value;
			}
		}

		[XmlElement("zgswjg")]
		public string TaxAuthorityName
		{
			get
			{
				return this.taxAuthorityNameField;
			}
			set
			{
				this.taxAuthorityNameField = value;
			}
		}
	}
}

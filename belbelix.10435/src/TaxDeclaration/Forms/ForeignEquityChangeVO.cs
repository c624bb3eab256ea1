using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class ForeignEquityChangeVO
	{
		private ForeignEnterpriseForm foreignEnterpriseFormField;

		private gdxxGrid gdxxGridField;

		private dsxxGrid dsxxGridField;

		private sggfxxGrid sggfxxGridField;

		private EquityTransferGrid capitalContributionListField;

		[XmlElement("wgqyxxForm")]
		public ForeignEnterpriseForm ForeignEnterpriseForm
		{
			get
			{
				return this.foreignEnterpriseFormField;
			}
			set
			{
				this.foreignEnterpriseFormField = value;
			}
		}

		public gdxxGrid gdxxGrid
		{
			get
			{
				return this.gdxxGridField;
			}
			set
			{
				this.gdxxGridField = value;
			}
		}

		public dsxxGrid dsxxGrid
		{
			get
			{
				return this.dsxxGridField;
			}
			set
			{
				this.dsxxGridField = value;
			}
		}

		public sggfxxGrid sggfxxGrid
		{
			get
			{
				return this.sggfxxGridField;
			}
			set
			{
				this.sggfxxGridField = value;
			}
		}

		[XmlElement("czgfxxGrid")]
		public EquityTransferGrid CapitalContributionList
		{
			get
			{
				return this.capitalContributionListField;
			}
			set
			{
				this.capitalContributionListField = value;
			}
		}
	}
}

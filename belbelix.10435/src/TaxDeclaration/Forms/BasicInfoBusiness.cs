using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "A200000Ywbd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class BasicInfoBusiness : taxDoc
	{
		private ReturnHeaderFormVO nsrxxFormField;

		private ReturnDetailFormVO returnDetailFormField;

		private TaxpayerOtherInfoFormVO taxpayerOtherInfoFormField;

		public ReturnHeaderFormVO nsrxxForm
		{
			get
			{
				return this.nsrxxFormField;
			}
			set
			{
				this.nsrxxFormField = value;
			}
		}

		[XmlElement("sbbxxForm")]
		public ReturnDetailFormVO sbbxxForm
		{
			get
			{
				return this.returnDetailFormField;
			}
			set
			{
				this.returnDetailFormField = value;
			}
		}

		[XmlElement("nsrqtxxForm")]
		public TaxpayerOtherInfoFormVO TaxpayerOtherInfoForm
		{
			get
			{
				return this.taxpayerOtherInfoFormField;
			}
			set
			{
				this.taxpayerOtherInfoFormField = value;
			}
		}
	}
}

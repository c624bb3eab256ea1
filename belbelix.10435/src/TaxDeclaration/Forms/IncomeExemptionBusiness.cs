using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "A201010Ywbd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class IncomeExemptionBusiness : taxDoc
	{
		private IncomeExemptionFormVO incomeExemptionFormField;

		[XmlElement("msjjsrjjkcjmyhmxbForm")]
		public IncomeExemptionFormVO msjjsrjjkcjmyhmxbForm
		{
			get
			{
				return this.incomeExemptionFormField;
			}
			set
			{
				this.incomeExemptionFormField = value;
			}
		}
	}
}

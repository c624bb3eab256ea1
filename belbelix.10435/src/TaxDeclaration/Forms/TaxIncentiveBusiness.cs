using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "A201030Ywbd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class TaxIncentiveBusiness : taxDoc
	{
		private TaxExemptionDetailForm taxReliefFormField;

		[XmlElement("jmsdsyhMxbForm")]
		public TaxExemptionDetailForm jmsdsyhMxbForm
		{
			get
			{
				return this.taxReliefFormField;
			}
			set
			{
				this.taxReliefFormField = value;
			}
		}
	}
}

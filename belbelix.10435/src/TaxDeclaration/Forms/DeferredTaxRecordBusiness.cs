using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "dynsbabYwbd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class DeferredTaxRecordBusiness : taxDoc
	{
		private dynsbabYwbdDynsbabGrid dynsbabGridField;

		public dynsbabYwbdDynsbabGrid dynsbabGrid
		{
			get
			{
				return this.dynsbabGridField;
			}
			set
			{
				this.dynsbabGridField = value;
			}
		}
	}
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "cgwgqyxxbgbYwbd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class ForeignEquityChangeBusiness : taxDoc
	{
		private ForeignEquityChangeVO[] foreignEquityChangeItemsField;

		[XmlElement("cgwgqyxxbgbVO")]
		public ForeignEquityChangeVO[] cgwgqyxxbgbVO
		{
			get
			{
				return this.foreignEquityChangeItemsField;
			}
			set
			{
				this.foreignEquityChangeItemsField = value;
			}
		}
	}
}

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
	public class FixedAssetDeductionGrid
	{
		private FixedAssetDeductionDetail[] fixedAssetItemsField;

		[XmlElement("gdzcjszjkcmxbGridlb")]
		public FixedAssetDeductionDetail[] FixedAssetItems
		{
			get
			{
				return this.fixedAssetItemsField;
			}
			set
			{
				this.fixedAssetItemsField = value;
			}
		}
	}
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "A201020Ywbd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class FixedAssetDeductionBusiness : taxDoc
	{
		private FixedAssetDeductionGrid fixedAssetGridField;

		[XmlElement("gdzcjszjkcMxbGrid")]
		public FixedAssetDeductionGrid gdzcjszjkcMxbGrid
		{
			get
			{
				return this.fixedAssetGridField;
			}
			set
			{
				this.fixedAssetGridField = value;
			}
		}
	}
}

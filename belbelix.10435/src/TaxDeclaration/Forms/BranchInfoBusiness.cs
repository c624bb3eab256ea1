using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace TaxDeclaration.Forms
{
	[XmlType(TypeName = "A202000Ywbd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[Serializable]
	[DesignerCategory("code")]
	[DebuggerStepThrough]
	[GeneratedCode("solmeren_tools", "1.0.0.0")]
	public class BranchInfoBusiness : taxDoc
	{
		private ParentCompanyForm headOfficeInfoFormField;

		private BranchInfoGrid branchInfoGridItemsField;

		[XmlElement("zjgxxForm")]
		public ParentCompanyForm zjgxxForm
		{
			get
			{
				return this.headOfficeInfoFormField;
			}
			set
			{
				this.headOfficeInfoFormField = value;
			}
		}

		[XmlElement("fzjgxxGrid")]
		public BranchInfoGrid fzjgxxGrid
		{
			get
			{
				return this.branchInfoGridItemsField;
			}
			set
			{
				this.branchInfoGridItemsField = value;
			}
		}
	}
}

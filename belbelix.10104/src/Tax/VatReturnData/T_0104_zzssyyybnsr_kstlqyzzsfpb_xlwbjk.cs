namespace Tax.VatReturnData
{
	using System;
	using System.Xml.Serialization;
	
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzssyyybnsr_kstlqyzzsfpb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class CrossRegionVatInvoiceReturn
	{
		
		private CrossRegionVatInvoiceGrid invoiceGridField;
		
		private CrossRegionVatInvoiceFormVO invoiceFormField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("kstlqyzzsfpbGrid")]
		public CrossRegionVatInvoiceGrid InvoiceGrid
		{
			get
			{
				return this.invoiceGridField;
			}
			set
			{
				this.invoiceGridField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("kstlqyzzsfpbForm")]
		public CrossRegionVatInvoiceFormVO InvoiceForm
		{
			get
			{
				return this.invoiceFormField;
			}
			set
			{
				this.invoiceFormField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	public class CrossRegionVatInvoiceGrid
	{
		
		private CrossRegionVatInvoiceItem[] itemsField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("kstlqyzzsfpbGridlbVO")]
		public CrossRegionVatInvoiceItem[] Items
		{
			get
			{
				return this.itemsField;
			}
			set
			{
				this.itemsField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "kstlqyzzsfpbGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	public class CrossRegionVatInvoiceItem
	{
		
		private string taxationAreaField;
		
		private string branchNameField;
		
		private double branchInvoiceRatioField;
		
		private double currentPeriodPayableTaxField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("szd")]
		public string TaxationArea
		{
			get
			{
				return this.taxationAreaField;
			}
			set
			{
				this.taxationAreaField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("fzjgmc")]
		public string BranchName
		{
			get
			{
				return this.branchNameField;
			}
			set
			{
				this.branchNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("fzjgfpbl")]
		public double BranchInvoiceRatio
		{
			get
			{
				return this.branchInvoiceRatioField;
			}
			set
			{
				this.branchInvoiceRatioField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("bqynse")]
		public double CurrentPeriodPayableTax
		{
			get
			{
				return this.currentPeriodPayableTaxField;
			}
			set
			{
				this.currentPeriodPayableTaxField = value;
			}
		}
	}
	
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "kstlqyzzsfpbFormVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
	public class CrossRegionVatInvoiceFormVO
	{
		
		private string taxpayerIdField;
		
		private string taxpayerNameField;
		
		private string taxPeriodStartField;
		
		private string taxPeriodEndField;
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
		public string TaxpayerId
		{
			get
			{
				return this.taxpayerIdField;
			}
			set
			{
				this.taxpayerIdField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("nsrmc")]
		public string TaxpayerName
		{
			get
			{
				return this.taxpayerNameField;
			}
			set
			{
				this.taxpayerNameField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("skssqq")]
		public string TaxPeriodStart
		{
			get
			{
				return this.taxPeriodStartField;
			}
			set
			{
				this.taxPeriodStartField = value;
			}
		}
		
		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("skssqz")]
		public string TaxPeriodEnd
		{
			get
			{
				return this.taxPeriodEndField;
			}
			set
			{
				this.taxPeriodEndField = value;
			}
		}
	}
}

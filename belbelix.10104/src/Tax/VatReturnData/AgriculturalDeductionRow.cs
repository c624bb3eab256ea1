namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ncphdkczzsjxsejsbGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class AgriculturalDeductionRow {
    private string productionRemarkField;
    private double productionDeductibleTaxField;
    private string directRemarkField;
    private double directDeductibleTaxField;
    private string subcontractRemarkField;
    private double subcontractDeductibleTaxField;
    private string purchaseInvoiceRemarkField;
    private double purchaseInvoiceDeductibleTaxField;

    [System.Xml.Serialization.XmlElementAttribute("scjyBz")]
    public string ProductionRemark {
      get {
        return this.productionRemarkField;
      }
      set {
        this.productionRemarkField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("scjyJxse")]
    public double ProductionDeductibleTax {
      get {
        return this.productionDeductibleTaxField;
      }
      set {
        this.productionDeductibleTaxField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjxsBz")]
    public string DirectRemark {
      get {
        return this.directRemarkField;
      }
      set {
        this.directRemarkField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjxsJxse")]
    public double DirectDeductibleTax {
      get {
        return this.directDeductibleTaxField;
      }
      set {
        this.directDeductibleTaxField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("schwCbfBz")]
    public string SubcontractRemark {
      get {
        return this.subcontractRemarkField;
      }
      set {
        this.subcontractRemarkField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("schwCbfJxse")]
    public double SubcontractDeductibleTax {
      get {
        return this.subcontractDeductibleTaxField;
      }
      set {
        this.subcontractDeductibleTaxField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("schwTrccfBz")]
    public string PurchaseInvoiceRemark {
      get {
        return this.purchaseInvoiceRemarkField;
      }
      set {
        this.purchaseInvoiceRemarkField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("schwTrccfJxse")]
    public double PurchaseInvoiceDeductibleTax {
      get {
        return this.purchaseInvoiceDeductibleTaxField;
      }
      set {
        this.purchaseInvoiceDeductibleTaxField = value;
      }
    }
  }
}

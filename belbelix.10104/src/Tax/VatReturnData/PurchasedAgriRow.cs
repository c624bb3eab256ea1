namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "gjncpzjxshdncpzzsjxseGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PurchasedAgriRow {
    private int sequenceNumberField;
    private string productNameField;
    private double periodSalesQuantityField;
    private double returnQuantityField;
    private double agriPurchaseQuantityField;
    private double returnRateField;
    private double openingStockQuantityField;
    private double openingPurchaseAmountField;
    private double periodPurchaseQuantityField;
    private double periodAmountField;
    private double agriAverageUnitPriceField;
    private double inventoryQuantityField;
    private double periodDeductibleTaxField;
    
    [System.Xml.Serialization.XmlElementAttribute("xh")]
    public int SequenceNumber {
      get {
        return this.sequenceNumberField;
      }
      set {
        this.sequenceNumberField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("cpmc1")]
    public string ProductName {
      get {
        return this.productNameField;
      }
      set {
        this.productNameField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dqxsncpsl")]
    public double PeriodSalesQuantity {
      get {
        return this.periodSalesQuantityField;
      }
      set {
        this.periodSalesQuantityField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("shsl1")]
    public double ReturnQuantity {
      get {
        return this.returnQuantityField;
      }
      set {
        this.returnQuantityField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ncpgjsl")]
    public double AgriPurchaseQuantity {
      get {
        return this.agriPurchaseQuantityField;
      }
      set {
        this.agriPurchaseQuantityField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("shl")]
    public double ReturnRate {
      get {
        return this.returnRateField;
      }
      set {
        this.returnRateField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qckcncpsl")]
    public double OpeningStockQuantity {
      get {
        return this.openingStockQuantityField;
      }
      set {
        this.openingStockQuantityField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("qcpjmj")]
    public double OpeningPurchaseAmount {
      get {
        return this.openingPurchaseAmountField;
      }
      set {
        this.openingPurchaseAmountField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dqgjncpsl")]
    public double PeriodPurchaseQuantity {
      get {
        return this.periodPurchaseQuantityField;
      }
      set {
        this.periodPurchaseQuantityField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dqmj")]
    public double PeriodAmount {
      get {
        return this.periodAmountField;
      }
      set {
        this.periodAmountField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ncppjgmdj")]
    public double AgriAverageUnitPrice {
      get {
        return this.agriAverageUnitPriceField;
      }
      set {
        this.agriAverageUnitPriceField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("kcl")]
    public double InventoryQuantity {
      get {
        return this.inventoryQuantityField;
      }
      set {
        this.inventoryQuantityField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dqyxdkncpjxse")]
    public double PeriodDeductibleTax {
      get {
        return this.periodDeductibleTaxField;
      }
      set {
        this.periodDeductibleTaxField = value;
      }
    }
  }
}

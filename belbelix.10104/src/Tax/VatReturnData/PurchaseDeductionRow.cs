namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "trccfhdncpzzsjxseGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PurchaseDeductionRow {
    private long rowNumberField;
    private string productNameField;
    private string agriProductNameField;
    private double deliveredQuantityField;
    private double openingStockQuantityField;
    private double openingPurchaseAmountField;
    private double periodPurchaseQuantityField;
    private double periodAmountField;
    private double averageUnitPriceField;
    private double periodSoldQuantityField;
    private double inventoryQuantityField;
    private double periodDeductibleTaxField;
    
    [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
    public long RowNumber {
      get {
        return this.rowNumberField;
      }
      set {
        this.rowNumberField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute("hyncpmc")]
    public string AgriProductName {
      get {
        return this.agriProductNameField;
      }
      set {
        this.agriProductNameField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("hdddhsl")]
    public double DeliveredQuantity {
      get {
        return this.deliveredQuantityField;
      }
      set {
        this.deliveredQuantityField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute("pjgmdj")]
    public double AverageUnitPrice {
      get {
        return this.averageUnitPriceField;
      }
      set {
        this.averageUnitPriceField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dqxshwsl")]
    public double PeriodSoldQuantity {
      get {
        return this.periodSoldQuantityField;
      }
      set {
        this.periodSoldQuantityField = value;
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

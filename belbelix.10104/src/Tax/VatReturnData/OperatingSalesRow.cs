namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "jyzyxsyphzbGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class OperatingSalesRow {
    private double nonTaxableSalesCumulativeField;
    private double nonTaxableSalesCurrentField;
    private double taxableSalesCumulativeField;
    private double taxableSalesCurrentField;
    private double payableSalesCumulativeField;
    private double payableSalesCurrentField;
    private double inventoryLossPurchaseCumulativeField;
    private double inventoryLossProductionCumulativeField;
    private double inventoryLossDeductionCumulativeField;
    private double inventoryLossOtherCumulativeField;
    private double inventoryLossPurchaseCurrentField;
    private double inventoryLossProductionCurrentField;
    private double inventoryLossDeductionCurrentField;
    private double inventoryLossOtherCurrentField;
    private double varianceQuantityCumulativeField;
    private double varianceQuantityCurrentField;
    
    [System.Xml.Serialization.XmlElementAttribute("xsjeBtgjyjLjs")]
    public double NonTaxableSalesCumulative {
      get {
        return this.nonTaxableSalesCumulativeField;
      }
      set {
        this.nonTaxableSalesCumulativeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xsjeBtgjyjBys")]
    public double NonTaxableSalesCurrent {
      get {
        return this.nonTaxableSalesCurrentField;
      }
      set {
        this.nonTaxableSalesCurrentField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xsjeTgjyjLjs")]
    public double TaxableSalesCumulative {
      get {
        return this.taxableSalesCumulativeField;
      }
      set {
        this.taxableSalesCumulativeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xsjeTgjyjBys")]
    public double TaxableSalesCurrent {
      get {
        return this.taxableSalesCurrentField;
      }
      set {
        this.taxableSalesCurrentField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ysxsslLjs")]
    public double PayableSalesCumulative {
      get {
        return this.payableSalesCumulativeField;
      }
      set {
        this.payableSalesCumulativeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ysxsslBys")]
    public double PayableSalesCurrent {
      get {
        return this.payableSalesCurrentField;
      }
      set {
        this.payableSalesCurrentField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ykcylJcLjs")]
    public double InventoryLossPurchaseCumulative {
      get {
        return this.inventoryLossPurchaseCumulativeField;
      }
      set {
        this.inventoryLossPurchaseCumulativeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ykcylDcLjs")]
    public double InventoryLossProductionCumulative {
      get {
        return this.inventoryLossProductionCumulativeField;
      }
      set {
        this.inventoryLossProductionCumulativeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ykcylDkLjs")]
    public double InventoryLossDeductionCumulative {
      get {
        return this.inventoryLossDeductionCumulativeField;
      }
      set {
        this.inventoryLossDeductionCumulativeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ykcylZyLjs")]
    public double InventoryLossOtherCumulative {
      get {
        return this.inventoryLossOtherCumulativeField;
      }
      set {
        this.inventoryLossOtherCumulativeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ykcylJcBys")]
    public double InventoryLossPurchaseCurrent {
      get {
        return this.inventoryLossPurchaseCurrentField;
      }
      set {
        this.inventoryLossPurchaseCurrentField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ykcylDcBys")]
    public double InventoryLossProductionCurrent {
      get {
        return this.inventoryLossProductionCurrentField;
      }
      set {
        this.inventoryLossProductionCurrentField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ykcylDkBys")]
    public double InventoryLossDeductionCurrent {
      get {
        return this.inventoryLossDeductionCurrentField;
      }
      set {
        this.inventoryLossDeductionCurrentField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ykcylZyBys")]
    public double InventoryLossOtherCurrent {
      get {
        return this.inventoryLossOtherCurrentField;
      }
      set {
        this.inventoryLossOtherCurrentField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("cyslLjs")]
    public double VarianceQuantityCumulative {
      get {
        return this.varianceQuantityCumulativeField;
      }
      set {
        this.varianceQuantityCumulativeField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("cyslBys")]
    public double VarianceQuantityCurrent {
      get {
        return this.varianceQuantityCurrentField;
      }
      set {
        this.varianceQuantityCurrentField = value;
      }
    }
  }
}

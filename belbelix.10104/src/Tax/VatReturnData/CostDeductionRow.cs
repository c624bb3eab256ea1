namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzsybnsrsb_cbfhdccpzzsjxsejsbbwGridlbVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class CostDeductionRow {
    private double periodDeductibleTaxField;
    private double agriProductUsageField;
    private double periodMainCostField;
    private double inventoryQuantityField;
    private string productNameField;
    private int sequenceNumberField;
    
    [System.Xml.Serialization.XmlElementAttribute("dqyxdkncpjxse")]
    public double PeriodDeductibleTax {
      get {
        return this.periodDeductibleTaxField;
      }
      set {
        this.periodDeductibleTaxField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ncphyl")]
    public double AgriProductUsage {
      get {
        return this.agriProductUsageField;
      }
      set {
        this.agriProductUsageField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dqzyywcb")]
    public double PeriodMainCost {
      get {
        return this.periodMainCostField;
      }
      set {
        this.periodMainCostField = value;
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
    
    [System.Xml.Serialization.XmlElementAttribute("cpmc1")]
    public string ProductName {
      get {
        return this.productNameField;
      }
      set {
        this.productNameField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xh")]
    public int SequenceNumber {
      get {
        return this.sequenceNumberField;
      }
      set {
        this.sequenceNumberField = value;
      }
    }
  }
}

namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzssyyybnsr_jyzyfjyxxmxb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class FuelOperatingReturn {
    private sbbheadVO sbbheadField;
    private FuelOperatingGrid fuelOperatingDetailsField;
    private DeclarationAcceptanceInfo receiptInfoField;

    public sbbheadVO sbbhead {
      get {
        return this.sbbheadField;
      }
      set {
        this.sbbheadField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jyzyfjyxxmxGrid")]
    public FuelOperatingGrid FuelOperatingDetails {
      get {
        return this.fuelOperatingDetailsField;
      }
      set {
        this.fuelOperatingDetailsField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("slxx")]
    public DeclarationAcceptanceInfo ReceiptInfo {

      get {
        return this.receiptInfoField;
      }
      set {
        this.receiptInfoField = value;
      }
    }
  }
}

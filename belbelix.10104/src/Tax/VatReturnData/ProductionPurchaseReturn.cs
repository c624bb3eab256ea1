namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzssyyybnsr_gjncpyyscjyqbgchwsthdncpzzsjxsejsb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class ProductionPurchaseReturn {
    private sbbheadVO sbbheadField;
    private ProductionPurchaseGrid productionPurchaseDeductionsField;

    public sbbheadVO sbbhead {
      get {
        return this.sbbheadField;
      }
      set {
        this.sbbheadField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("gjncpyyscjyqbgchwsthdncpzzsjxsejsbGrid")]
    public ProductionPurchaseGrid ProductionPurchaseDeductions {
      get {
        return this.productionPurchaseDeductionsField;
      }
      set {
        this.productionPurchaseDeductionsField = value;
      }
    }
  }
}

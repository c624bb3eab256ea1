namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzssyyybnsr_gjncpzjxshdncpzzsjxsejsb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PurchasedAgriReturn {
    private sbbheadVO sbbheadField;
    private PurchasedAgriGrid purchasedAgriDeductionsField;

    public sbbheadVO sbbhead {
      get {
        return this.sbbheadField;
      }
      set {
        this.sbbheadField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("gjncpzjxshdncpzzsjxseGrid")]
    public PurchasedAgriGrid PurchasedAgriDeductions {
      get {
        return this.purchasedAgriDeductionsField;
      }
      set {
        this.purchasedAgriDeductionsField = value;
      }
    }
  }
}

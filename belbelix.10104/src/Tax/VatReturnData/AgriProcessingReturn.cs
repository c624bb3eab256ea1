namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzssyyybnsr_hqysqyfzjgcdd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class AgriProcessingReturn {
    private sbbheadVO sbbheadField;
    private PurchaseDeductionGrid purchaseDeductionsField;

    public sbbheadVO sbbhead {
      get {
        return this.sbbheadField;
      }
      set {
        this.sbbheadField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("trccfhdncpzzsjxseGrid")]
    public PurchaseDeductionGrid PurchaseDeductions {
      get {
        return this.purchaseDeductionsField;
      }
      set {
        this.purchaseDeductionsField = value;
      }
    }
  }
}

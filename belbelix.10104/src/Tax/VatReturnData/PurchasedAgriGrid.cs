namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class PurchasedAgriGrid {
    private PurchasedAgriRow[] rowsField;

    [System.Xml.Serialization.XmlElementAttribute("gjncpzjxshdncpzzsjxseGridlbVO")]
    public PurchasedAgriRow[] Rows {
      get {
        return this.rowsField;
      }
      set {
        this.rowsField = value;
      }
    }
  }
}

namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzsybnsrsb_jyzyxsyphzb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class OperatingSalesReturn {
    private sbbheadVO sbbheadVOField;
    private OperatingSalesGrid operatingSalesField;

    public sbbheadVO sbbheadVO {
      get {
        return this.sbbheadVOField;
      }
      set {
        this.sbbheadVOField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jyzyxsyphzbGrid")]
    public OperatingSalesGrid OperatingSales {
      get {
        return this.operatingSalesField;
      }
      set {
        this.operatingSalesField = value;
      }
    }
  }
}

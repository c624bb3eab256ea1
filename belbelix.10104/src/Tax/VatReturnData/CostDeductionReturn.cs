namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzsybnsrsb_cbfhdccpzzsjxsejsb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class CostDeductionReturn {
    private sbbheadVO sbbheadVOField;
    private CostDeductionGrid costDeductionsField;

    public sbbheadVO sbbheadVO {
      get {
        return this.sbbheadVOField;
      }
      set {
        this.sbbheadVOField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zzsybnsrsb_cbfhdccpzzsjxsejsbbwGrid")]
    public CostDeductionGrid CostDeductions {
      get {
        return this.costDeductionsField;
      }
      set {
        this.costDeductionsField = value;
      }
    }
  }
}

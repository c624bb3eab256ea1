namespace Tax.VatReturnData {
  [System.Diagnostics.DebuggerStepThroughAttribute()]
  [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzsybnsrsb_dkdjsstyjksdkqd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
  [System.Serializable()]
  [System.ComponentModel.DesignerCategoryAttribute("code")]
  public class DeductionSummaryReturn {
    private sbbheadVO sbbheadVOField;
    private DeductionRegistrationGrid deductionGridField;

    public sbbheadVO sbbheadVO {
      get {
        return this.sbbheadVOField;
      }
      set {
        this.sbbheadVOField = value;
      }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("dkdjsstyjksdkqdGrid")]
    public DeductionRegistrationGrid DeductionGrid {
      get {
        return this.deductionGridField;
      }
      set {
        this.deductionGridField = value;
      }
    }
  }
}

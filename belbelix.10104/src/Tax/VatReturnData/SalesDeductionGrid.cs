namespace Tax.VatReturnData
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzsybnsrsb_qdjxseqkGrid", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SalesDeductionGrid
    {
    }
}

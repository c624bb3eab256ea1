namespace Tax.VatReturnData
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class DeductionItemsGrid : SalesDeductionGrid
    {

        private SalesDeductionItem[] deductionItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zzsybnsrsb_qdjxseqkGridlb")]
        public SalesDeductionItem[] zzsybnsrsb_qdjxseqkGridlb
        {
            get
            {
                return this.deductionItemsField;
            }
            set
            {
                this.deductionItemsField = value;
            }
        }
    }
}

namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItemAmountGrid
    {
        
        private ItemAmountRow[] sybxlxjllbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlxjllbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemAmountRow[] sybxlxjllbxxGridlb
        {
            get
            {
                return this.sybxlxjllbxxGridlbField;
            }
            set
            {
                this.sybxlxjllbxxGridlbField = value;
            }
        }
    }
}

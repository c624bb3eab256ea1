namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItemAmountRoot
    {
        
        private ItemAmountGrid sybxlxjllbxxGridField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ItemAmountGrid sybxlxjllbxxGrid
        {
            get
            {
                return this.sybxlxjllbxxGridField;
            }
            set
            {
                this.sybxlxjllbxxGridField = value;
            }
        }
    }
}

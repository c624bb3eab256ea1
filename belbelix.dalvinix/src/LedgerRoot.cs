namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LedgerRoot
    {
        
        private LedgerGrid sybxlqybxxGridField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LedgerGrid sybxlqybxxGrid
        {
            get
            {
                return this.sybxlqybxxGridField;
            }
            set
            {
                this.sybxlqybxxGridField = value;
            }
        }
    }
}

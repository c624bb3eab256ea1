namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LedgerGrid
    {
        
        private LedgerRow[] sybxlqybxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlqybxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LedgerRow[] sybxlqybxxGridlb
        {
            get
            {
                return this.sybxlqybxxGridlbField;
            }
            set
            {
                this.sybxlqybxxGridlbField = value;
            }
        }
    }
}

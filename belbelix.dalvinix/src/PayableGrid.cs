namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PayableGrid
    {
        
        private PayableRow[] sybxlsjjsbfjnqkbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlsjjsbfjnqkbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PayableRow[] sybxlsjjsbfjnqkbxxGridlb
        {
            get
            {
                return this.sybxlsjjsbfjnqkbxxGridlbField;
            }
            set
            {
                this.sybxlsjjsbfjnqkbxxGridlbField = value;
            }
        }
    }
}

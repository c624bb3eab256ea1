namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PayableRoot
    {
        
        private PayableGrid sybxlsjjsbfjnqkbxxGridField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public PayableGrid sybxlsjjsbfjnqkbxxGrid
        {
            get
            {
                return this.sybxlsjjsbfjnqkbxxGridField;
            }
            set
            {
                this.sybxlsjjsbfjnqkbxxGridField = value;
            }
        }
    }
}

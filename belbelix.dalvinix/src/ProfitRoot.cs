namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProfitRoot
    {
        
        private ProfitGrid sybxllrbxxGridField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfitGrid sybxllrbxxGrid
        {
            get
            {
                return this.sybxllrbxxGridField;
            }
            set
            {
                this.sybxllrbxxGridField = value;
            }
        }
    }
}

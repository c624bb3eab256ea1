namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProfitGrid
    {
        
        private ProfitRow[] sybxllrbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxllrbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfitRow[] sybxllrbxxGridlb
        {
            get
            {
                return this.sybxllrbxxGridlbField;
            }
            set
            {
                this.sybxllrbxxGridlbField = value;
            }
        }
    }
}

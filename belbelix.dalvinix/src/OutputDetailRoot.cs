namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OutputDetailRoot
    {
        
        private BusinessTaxRow[] sybxlywjglfyyywszmxbbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlywjglfyyywszmxbbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BusinessTaxRow[] sybxlywjglfyyywszmxbbxxGridlb
        {
            get
            {
                return this.sybxlywjglfyyywszmxbbxxGridlbField;
            }
            set
            {
                this.sybxlywjglfyyywszmxbbxxGridlbField = value;
            }
        }
    }
}

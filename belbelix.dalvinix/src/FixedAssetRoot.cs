namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FixedAssetRoot
    {
        
        private FixedAssetGrid sybxlgdzcqkbxxGridField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FixedAssetGrid sybxlgdzcqkbxxGrid
        {
            get
            {
                return this.sybxlgdzcqkbxxGridField;
            }
            set
            {
                this.sybxlgdzcqkbxxGridField = value;
            }
        }
    }
}

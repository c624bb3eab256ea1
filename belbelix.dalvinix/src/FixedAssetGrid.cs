namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FixedAssetGrid
    {
        
        private FixedAssetRow[] sybxlgdzcqkbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sybxlgdzcqkbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FixedAssetRow[] sybxlgdzcqkbxxGridlb
        {
            get
            {
                return this.sybxlgdzcqkbxxGridlbField;
            }
            set
            {
                this.sybxlgdzcqkbxxGridlbField = value;
            }
        }
    }
}

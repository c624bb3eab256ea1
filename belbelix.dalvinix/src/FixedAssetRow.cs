namespace Tax.Declaration.Forms
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FixedAssetRow
    {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double jeField;
        
        private bool jeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ewbhxh
        {
            get
            {
                return this.ewbhxhField;
            }
            set
            {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string xmmc
        {
            get
            {
                return this.xmmcField;
            }
            set
            {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double je
        {
            get
            {
                return this.jeField;
            }
            set
            {
                this.jeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool jeSpecified
        {
            get
            {
                return this.jeFieldSpecified;
            }
            set
            {
                this.jeFieldSpecified = value;
            }
        }
    }
}

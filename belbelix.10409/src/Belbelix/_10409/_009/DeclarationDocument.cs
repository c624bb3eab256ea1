namespace belbelix._10409._009
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class DeclarationDocument
    {

        private DeclarationHead headField;

        private ReturnBodyPart bodyField;

        public DeclarationDocument()
        {
            this.headField = new DeclarationHead();
            this.bodyField = new ReturnBodyPart();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public DeclarationHead head
        {
            get
            {
                return this.headField;
            }
            set
            {
                this.headField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("body")]
        public ReturnBodyPart body
        {
            get
            {
                return this.bodyField;
            }
            set
            {
                this.bodyField = value;
            }
        }
    }
}

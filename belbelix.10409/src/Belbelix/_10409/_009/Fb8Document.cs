namespace belbelix._10409._009
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public partial class Fb8Document
    {

        private DeclarationDocument declarationField;

        private T_taxMLVersion versionField;

        private T_taxMLName nameField;

        private T_taxMLCnName cnNameField;

        public Fb8Document()
        {
            this.declarationField = new DeclarationDocument();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2008NdGlywwlbgbFb8")]
        public DeclarationDocument sbbQysds2008NdGlywwlbgbFb8
        {
            get
            {
                return this.declarationField;
            }
            set
            {
                this.declarationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public T_taxMLName name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName
        {
            get
            {
                return this.cnNameField;
            }
            set
            {
                this.cnNameField = value;
            }
        }
    }
}

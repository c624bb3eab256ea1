namespace belbelix._10409._009
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbQysds2008NdGlywwlbgbFb8HeadPrivateHead
    {

        private string legalRepresentativeField;

        private string handlerField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string fddbr
        {
            get
            {
                return this.legalRepresentativeField;
            }
            set
            {
                this.legalRepresentativeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jbr")]
        public string jbr
        {
            get
            {
                return this.handlerField;
            }
            set
            {
                this.handlerField = value;
            }
        }
    }
}

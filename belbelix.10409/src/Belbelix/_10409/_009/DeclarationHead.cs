namespace belbelix._10409._009
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class DeclarationHead
    {

        private sbbPublicHead publicHeadField;

        private T_taxMLSbbQysds2008NdGlywwlbgbFb8HeadPrivateHead privateHeadField;

        public DeclarationHead()
        {
            this.publicHeadField = new sbbPublicHead();
            this.privateHeadField = new T_taxMLSbbQysds2008NdGlywwlbgbFb8HeadPrivateHead();
        }

        /// <remarks/>
        public sbbPublicHead publicHead
        {
            get
            {
                return this.publicHeadField;
            }
            set
            {
                this.publicHeadField = value;
            }
        }

        /// <remarks/>
        public T_taxMLSbbQysds2008NdGlywwlbgbFb8HeadPrivateHead privateHead
        {
            get
            {
                return this.privateHeadField;
            }
            set
            {
                this.privateHeadField = value;
            }
        }
    }
}

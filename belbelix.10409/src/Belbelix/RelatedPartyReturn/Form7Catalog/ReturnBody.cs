namespace belbelix._10409._008
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class ReturnBody
    {

        private object investmentRatioField;

        private ReturnOverseasRelated overseasRelatedField;

        private ReturnDomesticRelated domesticRelatedField;

        private ReturnTotal totalField;

        public ReturnBody()
        {
            this.investmentRatioField = new object();
            this.overseasRelatedField = new ReturnOverseasRelated();
            this.domesticRelatedField = new ReturnDomesticRelated();
            this.totalField = new ReturnTotal();
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tzbl")]
        public object tzbl
        {
            get
            {
                return this.investmentRatioField;
            }
            set
            {
                this.investmentRatioField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jwglf")]
        public ReturnOverseasRelated jwglf
        {
            get
            {
                return this.overseasRelatedField;
            }
            set
            {
                this.overseasRelatedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jnglf")]
        public ReturnDomesticRelated jnglf
        {
            get
            {
                return this.domesticRelatedField;
            }
            set
            {
                this.domesticRelatedField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zj")]
        public ReturnTotal zj
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
            }
        }
    }
}

namespace milera.common
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ElectronicReturnInfo))]
    [System.Xml.Serialization.XmlTypeAttribute("sykSkBtxx")]
    public class TaxPaymentInfo
    {

        private string skssSwjgDmField;

        private UserInfo yhxxField;

        private long zjysField;

        private double zjeField;

        [System.Xml.Serialization.XmlElementAttribute("skssSwjgDm")]
        public string TaxAuthorityCode
        {
            get
            {
                return this.skssSwjgDmField;
            }
            set
            {
                this.skssSwjgDmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yhxx")]
        public UserInfo User
        {
            get
            {
                return this.yhxxField;
            }
            set
            {
                this.yhxxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjys")]
        public long TotalReceivable
        {
            get
            {
                return this.zjysField;
            }
            set
            {
                this.zjysField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zje")]
        public double TotalAmount
        {
            get
            {
                return this.zjeField;
            }
            set
            {
                this.zjeField = value;
            }
        }

        public TaxPaymentInfo()
        {
            this.zjeField = ((double)(0));
        }
    }
}

namespace IncomeStatementXml
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IncomePeriod
    {
        private string rqQField;

        private string rqZField;

        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string PeriodStart
        {
            get
            {
                return this.rqQField;
            }
            set
            {
                this.rqQField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string PeriodEnd
        {
            get
            {
                return this.rqZField;
            }
            set
            {
                this.rqZField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public class IncomeItem
    {
        private string cwbb_fblc_dmField;

        private double bnjeField;

        private double snjeField;

        [System.Xml.Serialization.XmlElementAttribute("cwbb_fblc_dm")]
        public string ItemCode
        {
            get
            {
                return this.cwbb_fblc_dmField;
            }
            set
            {
                this.cwbb_fblc_dmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bnje")]
        public double CurrentAmount
        {
            get
            {
                return this.bnjeField;
            }
            set
            {
                this.bnjeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("snje")]
        public double PriorAmount
        {
            get
            {
                return this.snjeField;
            }
            set
            {
                this.snjeField = value;
            }
        }
    }
}

namespace milera.common
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sykPublicHead
    {
        private string phField;

        private string lxField;

        private string sjField;

        private string swjgDmField;

        private string yhzlDmField;

        private string yhDmField;

        private string skgkDmField;

        private long zbsField;

        private double zjeField;

        public sykPublicHead()
        {
            this.zbsField = ((long)(0));
            this.zjeField = ((double)(0));
        }

        [System.Xml.Serialization.XmlElementAttribute("ph")]
        public string BatchNumber
        {
            get
            {
                return this.phField;
            }
            set
            {
                this.phField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lx")]
        public string RecordType
        {
            get
            {
                return this.lxField;
            }
            set
            {
                this.lxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sj")]
        public string Timestamp
        {
            get
            {
                return this.sjField;
            }
            set
            {
                this.sjField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("swjgDm")]
        public string TaxAuthorityCode
        {
            get
            {
                return this.swjgDmField;
            }
            set
            {
                this.swjgDmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yhzlDm")]
        public string UserTypeCode
        {
            get
            {
                return this.yhzlDmField;
            }
            set
            {
                this.yhzlDmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yhDm")]
        public string UserCode
        {
            get
            {
                return this.yhDmField;
            }
            set
            {
                this.yhDmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skgkDm")]
        public string TreasuryCode
        {
            get
            {
                return this.skgkDmField;
            }
            set
            {
                this.skgkDmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zbs")]
        public long RecordCount
        {
            get
            {
                return this.zbsField;
            }
            set
            {
                this.zbsField = value;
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
    }
}

namespace CashFlowStatementXml
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "", IsNullable = false)]
    public class CashFlowTaxMl
    {
        private CashFlowSectionData sbbCwbb2007XjllbField;

        private T_taxMLVersion versionField;

        private T_taxMLName nameField;

        private T_taxMLCnName cnNameField;

        public CashFlowTaxMl()
        {
            this.sbbCwbb2007XjllbField = new CashFlowSectionData();
        }

        [System.Xml.Serialization.XmlElementAttribute("sbbCwbb2007Xjllb")]
        public CashFlowSectionData CashFlowSection
        {
            get
            {
                return this.sbbCwbb2007XjllbField;
            }
            set
            {
                this.sbbCwbb2007XjllbField = value;
            }
        }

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

        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public T_taxMLName Name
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public class CashFlowSectionData
    {

        private CashFlowSectionHead headField;

        private CashFlowItem[] bodyField;

        public CashFlowSectionData()
        {
            this.headField = new CashFlowSectionHead();
        }

        [System.Xml.Serialization.XmlElementAttribute("head")]
        public CashFlowSectionHead head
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

        [System.Xml.Serialization.XmlArrayAttribute("body")]
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public CashFlowItem[] Items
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public class CashFlowSectionHead
    {

        private sbbCwbbPublicHead publicHeadField;

        public CashFlowSectionHead()
        {
            this.publicHeadField = new sbbCwbbPublicHead();
        }

        public sbbCwbbPublicHead publicHead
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class sbbCwbbPublicHead
    {

        private string nsrsbhField;

        private string bzdwField;

        private string bzrqField;

        private string tbrqField;

        private string tbrField;

        private CashPeriod sssqField;

        private string dymmField;

        public sbbCwbbPublicHead()
        {
            this.sssqField = new CashPeriod();
        }

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string nsrsbh
        {
            get
            {
                return this.nsrsbhField;
            }
            set
            {
                this.nsrsbhField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bzdw")]
        public string bzdw
        {
            get
            {
                return this.bzdwField;
            }
            set
            {
                this.bzdwField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bzrq")]
        public string bzrq
        {
            get
            {
                return this.bzrqField;
            }
            set
            {
                this.bzrqField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tbrq")]
        public string tbrq
        {
            get
            {
                return this.tbrqField;
            }
            set
            {
                this.tbrqField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tbr")]
        public string tbr
        {
            get
            {
                return this.tbrField;
            }
            set
            {
                this.tbrField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sssq")]
        public CashPeriod sssq
        {
            get
            {
                return this.sssqField;
            }
            set
            {
                this.sssqField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("dymm")]
        public string dymm
        {
            get
            {
                return this.dymmField;
            }
            set
            {
                this.dymmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CashPeriod
    {
        private string rqQField;

        private string rqZField;

        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string rqQ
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
        public string rqZ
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
    public class CashFlowItem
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

using System.Xml.Serialization;

namespace CashFlowReportRequest
{

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(slCwbbcj2007XjllbRequest))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class taxDoc
    {

        private string versionField;

        private string nameField;

        private string cnNameField;

        public taxDoc()
        {
            this.versionField = "SW5001-2007";
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("SW5001-2007")]
        public string version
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
        public string Name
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
        public string cnName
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class slCwbbcj2007XjllbRequest : taxDoc
    {

        private CashFlowForm cwbb2007XjllbField;

        private FilingInfo cwbbcjFsxxField;

        public slCwbbcj2007XjllbRequest()
        {
            this.cwbb2007XjllbField = new CashFlowForm();
            this.cwbbcjFsxxField = new FilingInfo();
            this.cwbbcjFsxx = new FilingInfo();
        }

        [System.Xml.Serialization.XmlElementAttribute("cwbb2007Xjllb")]
        public CashFlowForm cwbb2007Xjllb
        {
            get
            {
                return this.cwbb2007XjllbField;
            }
            set
            {
                this.cwbb2007XjllbField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cwbbcjFsxx")]
        public FilingInfo cwbbcjFsxx
        {
            get
            {
                return this.cwbbcjFsxxField;
            }
            set
            {
                this.cwbbcjFsxxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class FilingInfo
    {

        private FilingPeriodRange sssqField;

        private string sbfsDmField;

        private string tbrqField;

        public FilingInfo()
        {
            this.sssqField = new FilingPeriodRange();
        }

        [System.Xml.Serialization.XmlElementAttribute("sssq")]
        public FilingPeriodRange FilingPeriod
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

        [System.Xml.Serialization.XmlElementAttribute("sbfsDm")]
        public string FilingMethodCode
        {
            get
            {
                return this.sbfsDmField;
            }
            set
            {
                this.sbfsDmField = value;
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
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CashFlowForm
    {

        private sbbCwbbPublicHead headField;

        private CashFlowFormBody bodyField;

        private string bodyAffixField;

        public CashFlowForm()
        {
            this.headField = new sbbCwbbPublicHead();
            this.bodyField = new CashFlowFormBody();
        }

        [System.Xml.Serialization.XmlElementAttribute("head")]
        public sbbCwbbPublicHead head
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

        [System.Xml.Serialization.XmlElementAttribute("body")]
        public CashFlowFormBody body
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

        public string bodyAffix
        {
            get
            {
                return this.bodyAffixField;
            }
            set
            {
                this.bodyAffixField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CashFlowFormBody
    {

        private CashFlowMainItems zbxxField;

        private CashFlowCurrentItems bczlField;

        public CashFlowFormBody()
        {
            this.zbxxField = new CashFlowMainItems();
            this.bczlField = new CashFlowCurrentItems();
        }

        [System.Xml.Serialization.XmlElementAttribute("zbxx")]
        public CashFlowMainItems zbxx
        {
            get
            {
                return this.zbxxField;
            }
            set
            {
                this.zbxxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bczl")]
        public CashFlowCurrentItems bczl
        {
            get
            {
                return this.bczlField;
            }
            set
            {
                this.bczlField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CashFlowMainItems
    {

        private cwbb2007XjllbBodyZbxxBqje bqjeField;

        private cwbb2007XjllbBodyZbxxSqje sqjeField;

        public CashFlowMainItems()
        {
            this.bqjeField = new cwbb2007XjllbBodyZbxxBqje();
            this.sqjeField = new cwbb2007XjllbBodyZbxxSqje();
        }

        [System.Xml.Serialization.XmlElementAttribute("bqje")]
        public cwbb2007XjllbBodyZbxxBqje bqje
        {
            get
            {
                return this.bqjeField;
            }
            set
            {
                this.bqjeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sqje")]
        public cwbb2007XjllbBodyZbxxSqje sqje
        {
            get
            {
                return this.sqjeField;
            }
            set
            {
                this.sqjeField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CashFlowCurrentItems
    {

        private cwbb2007XjllbBodyBczlBqje bqjeField;

        private cwbb2007XjllbBodyBczlSqje sqjeField;

        public CashFlowCurrentItems()
        {
            this.bqjeField = new cwbb2007XjllbBodyBczlBqje();
            this.sqjeField = new cwbb2007XjllbBodyBczlSqje();
        }

        [System.Xml.Serialization.XmlElementAttribute("bqje")]
        public cwbb2007XjllbBodyBczlBqje bqje
        {
            get
            {
                return this.bqjeField;
            }
            set
            {
                this.bqjeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sqje")]
        public cwbb2007XjllbBodyBczlSqje sqje
        {
            get
            {
                return this.sqjeField;
            }
            set
            {
                this.sqjeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbCwbbPublicHead
    {

        private string nsrsbhField;

        private string nsrmcField;

        private string bzrqField;

        private int ndField;

        private bool ndFieldSpecified;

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

        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string nsrmc
        {
            get
            {
                return this.nsrmcField;
            }
            set
            {
                this.nsrmcField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bzrq")]
        public string ReportDate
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

        [System.Xml.Serialization.XmlElementAttribute("nd")]
        public int Year
        {
            get
            {
                return this.ndField;
            }
            set
            {
                this.ndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YearSpecified
        {
            get
            {
                return this.ndFieldSpecified;
            }
            set
            {
                this.ndFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class FilingPeriodRange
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
}

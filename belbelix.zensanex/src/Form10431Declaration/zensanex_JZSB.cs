using System;
using System.Xml.Serialization;
namespace belbelix.Form10431Declaration
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(sbbQysds2014JdAYwbw))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(slSbbtjQysds2014JdARequest))]
    public abstract class taxDoc
    {
        private string versionField;
        private string nameField;
        private string cnNameField;
        public taxDoc()
        {
            this.versionField = "SW5001-2006";
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [global::System.ComponentModel.DefaultValueAttribute("SW5001-2006")]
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
    public class slSbbtjQysds2014JdARequest : taxDoc
    {
        private CorporateTaxReturn sbbQysds2014JdAField;
        private sbbHeadAffix headAffixField;
        public CorporateTaxReturn sbbQysds2014JdA
        {
            get
            {
                return this.sbbQysds2014JdAField;
            }
            set
            {
                this.sbbQysds2014JdAField = value;
            }
        }
        public sbbHeadAffix headAffix
        {
            get
            {
                return this.headAffixField;
            }
            set
            {
                this.headAffixField = value;
            }
        }

        public slSbbtjQysds2014JdARequest()
        {
            this.sbbQysds2014JdAField = new CorporateTaxReturn();
            this.headAffixField = new sbbHeadAffix();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbQysds2014JdA", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CorporateTaxReturn
    {
        private sbbQysds2014JdAHead headField;
        private sbbQysds2014JdABody bodyField;
        private string bodyAffixField;
        [System.Xml.Serialization.XmlElementAttribute("head")]
        public sbbQysds2014JdAHead Head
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
        public sbbQysds2014JdABody Body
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

        public CorporateTaxReturn()
        {
            this.headField = new sbbQysds2014JdAHead();
            this.bodyField = new sbbQysds2014JdABody();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbQysds2014JdAHead
    {
        private sbbPublicHead publicHeadField;
        private sbbQysds2014JdAPrivateHead privateHeadField;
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
        public sbbQysds2014JdAPrivateHead privateHead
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

        public sbbQysds2014JdAHead()
        {
            this.publicHeadField = new sbbPublicHead();
            this.privateHeadField = new sbbQysds2014JdAPrivateHead();
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class DateRange
    {
        private string rqQField;
        private string rqZField;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class sbbHeadAffix
    {
        private string sbfsDmField;
        private string zsxmDmField;
        private string pzzlDmField;
        private string lsbBzField;
        private string sbrqField;
        public string sbfsDm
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
        public string zsxmDm
        {
            get
            {
                return this.zsxmDmField;
            }
            set
            {
                this.zsxmDmField = value;
            }
        }
        public string pzzlDm
        {
            get
            {
                return this.pzzlDmField;
            }
            set
            {
                this.pzzlDmField = value;
            }
        }
        public string lsbBz
        {
            get
            {
                return this.lsbBzField;
            }
            set
            {
                this.lsbBzField = value;
            }
        }
        public string sbrq
        {
            get
            {
                return this.sbrqField;
            }
            set
            {
                this.sbrqField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("fzjgFpbFzjgxx", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SubsidiaryAllocationInfo
    {
        private string fzjgNsrsbhField;
        private string fzjgMcField;
        private double sxysSrzeField;
        private double sxysGzzeField;
        private double sxysZczeField;
        private double sxysHjField;
        private double fpblField;
        private double fpseField;
        public string fzjgNsrsbh
        {
            get
            {
                return this.fzjgNsrsbhField;
            }
            set
            {
                this.fzjgNsrsbhField = value;
            }
        }
        public string fzjgMc
        {
            get
            {
                return this.fzjgMcField;
            }
            set
            {
                this.fzjgMcField = value;
            }
        }
        public double sxysSrze
        {
            get
            {
                return this.sxysSrzeField;
            }
            set
            {
                this.sxysSrzeField = value;
            }
        }
        public double sxysGzze
        {
            get
            {
                return this.sxysGzzeField;
            }
            set
            {
                this.sxysGzzeField = value;
            }
        }
        public double sxysZcze
        {
            get
            {
                return this.sxysZczeField;
            }
            set
            {
                this.sxysZczeField = value;
            }
        }
        public double sxysHj
        {
            get
            {
                return this.sxysHjField;
            }
            set
            {
                this.sxysHjField = value;
            }
        }
        public double fpbl
        {
            get
            {
                return this.fpblField;
            }
            set
            {
                this.fpblField = value;
            }
        }
        public double fpse
        {
            get
            {
                return this.fpseField;
            }
            set
            {
                this.fpseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("fzjgFpbZjgxx", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class HeadOfficeAllocation
    {
        private string zjgNsrsbhField;
        private string zjgMcField;
        private double zjgYnsdseField;
        private double zjgFtsdseField;
        private double zyFpsdseField;
        private double fzjgFtsdseField;
        public string zjgNsrsbh
        {
            get
            {
                return this.zjgNsrsbhField;
            }
            set
            {
                this.zjgNsrsbhField = value;
            }
        }
        public string zjgMc
        {
            get
            {
                return this.zjgMcField;
            }
            set
            {
                this.zjgMcField = value;
            }
        }
        public double zjgYnsdse
        {
            get
            {
                return this.zjgYnsdseField;
            }
            set
            {
                this.zjgYnsdseField = value;
            }
        }
        public double zjgFtsdse
        {
            get
            {
                return this.zjgFtsdseField;
            }
            set
            {
                this.zjgFtsdseField = value;
            }
        }
        public double zyFpsdse
        {
            get
            {
                return this.zyFpsdseField;
            }
            set
            {
                this.zyFpsdseField = value;
            }
        }
        public double fzjgFtsdse
        {
            get
            {
                return this.fzjgFtsdseField;
            }
            set
            {
                this.fzjgFtsdseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("fzjgFpb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SubsidiaryAllocation
    {
        private HeadOfficeAllocation zjgxxField;
        private SubsidiaryAllocationInfo[] fzjgxxField;
        public HeadOfficeAllocation zjgxx
        {
            get
            {
                return this.zjgxxField;
            }
            set
            {
                this.zjgxxField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("fzjgxx")]
        public SubsidiaryAllocationInfo[] fzjgxx
        {
            get
            {
                return this.fzjgxxField;
            }
            set
            {
                this.fzjgxxField = value;
            }
        }

        public SubsidiaryAllocation()
        {
            this.zjgxxField = new HeadOfficeAllocation();
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbQysds2014JdAZfzjgMxxx", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CorporateTaxSubsidiaryDetail
    {
        private double zjgYftSdseField;
        private double zjgZyjzfpSdseField;
        private double zjgFzjgftSdseField;
        private double zjgdlbmftsdseField;
        private double zjgcxjgftsdseField;
        private double fzjgFpblField;
        private double fzjgFpSdseField;
        public double zjgcxjgftsdse
        {
            get
            {
                return this.zjgcxjgftsdseField;
            }
            set
            {
                this.zjgcxjgftsdseField = value;
            }
        }
        public double zjgYftSdse
        {
            get
            {
                return this.zjgYftSdseField;
            }
            set
            {
                this.zjgYftSdseField = value;
            }
        }
        public double zjgZyjzfpSdse
        {
            get
            {
                return this.zjgZyjzfpSdseField;
            }
            set
            {
                this.zjgZyjzfpSdseField = value;
            }
        }
        public double zjgFzjgftSdse
        {
            get
            {
                return this.zjgFzjgftSdseField;
            }
            set
            {
                this.zjgFzjgftSdseField = value;
            }
        }
        public double zjgdlbmftsdse
        {
            get
            {
                return this.zjgdlbmftsdseField;
            }
            set
            {
                this.zjgdlbmftsdseField = value;
            }
        }
        public double fzjgFpbl
        {
            get
            {
                return this.fzjgFpblField;
            }
            set
            {
                this.fzjgFpblField = value;
            }
        }
        public double fzjgFpSdse
        {
            get
            {
                return this.fzjgFpSdseField;
            }
            set
            {
                this.fzjgFpSdseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sbbQysds2014JdAZfzjg", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class CorporateTaxSubsidiaryInfo
    {
        private CorporateTaxSubsidiaryDetail bqjeZfzjgxxField;
        private CorporateTaxSubsidiaryDetail ljjeZfzjgxxField;
        public CorporateTaxSubsidiaryDetail bqjeZfzjgxx
        {
            get
            {
                return this.bqjeZfzjgxxField;
            }
            set
            {
                this.bqjeZfzjgxxField = value;
            }
        }
        public CorporateTaxSubsidiaryDetail ljjeZfzjgxx
        {
            get
            {
                return this.ljjeZfzjgxxField;
            }
            set
            {
                this.ljjeZfzjgxxField = value;
            }
        }

        public CorporateTaxSubsidiaryInfo()
        {
            this.bqjeZfzjgxxField = new CorporateTaxSubsidiaryDetail();
            this.ljjeZfzjgxxField = new CorporateTaxSubsidiaryDetail();
        }
    }
}

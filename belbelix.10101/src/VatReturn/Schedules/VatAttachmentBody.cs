using System;

namespace belbelix._10101._002
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("T_taxMLSbbZzsybnsrsbFb1BodySb_flzly", AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class VatAttachmentBody
    {

        private ReliefDetail[] syslField;

        private EducationDetail[] jyzsField;

        private ExemptionDetail[] mzField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("sysl")]
        [System.Xml.Serialization.XmlArrayItemAttribute("sysl_mx", IsNullable = false)]
        public ReliefDetail[] sysl
        {
            get
            {
                return this.syslField;
            }
            set
            {
                this.syslField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("jyzs")]
        [System.Xml.Serialization.XmlArrayItemAttribute("jyzs_mx", IsNullable = false)]
        public EducationDetail[] jyzs
        {
            get
            {
                return this.jyzsField;
            }
            set
            {
                this.jyzsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute("mz")]
        [System.Xml.Serialization.XmlArrayItemAttribute("mz_mx", IsNullable = false)]
        public ExemptionDetail[] mz
        {
            get
            {
                return this.mzField;
            }
            set
            {
                this.mzField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("T_taxMLSbbZzsybnsrsbFb1BodySb_flzlySysl_mx", AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ReliefDetail
    {

        private long lcField;

        private long yshw17fsField;

        private double yshw17XseField;

        private double yshw17SeField;

        private long yshw13fsField;

        private double yshw13XseField;

        private double yshw13SeField;

        private long yslwFsField;

        private double yslwXseField;

        private double yslwSeField;

        private long xjFsField;

        private double xjXseField;

        private double xjSeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lc")]
        public long LineCount
        {
            get
            {
                return this.lcField;
            }
            set
            {
                this.lcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yshw17fs")]
        public long Goods17Count
        {
            get
            {
                return this.yshw17fsField;
            }
            set
            {
                this.yshw17fsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yshw17Xse")]
        public double Goods17Sales
        {
            get
            {
                return this.yshw17XseField;
            }
            set
            {
                this.yshw17XseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yshw17Se")]
        public double Goods17Tax
        {
            get
            {
                return this.yshw17SeField;
            }
            set
            {
                this.yshw17SeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yshw13fs")]
        public long Goods13Count
        {
            get
            {
                return this.yshw13fsField;
            }
            set
            {
                this.yshw13fsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yshw13Xse")]
        public double Goods13Sales
        {
            get
            {
                return this.yshw13XseField;
            }
            set
            {
                this.yshw13XseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yshw13Se")]
        public double Goods13Tax
        {
            get
            {
                return this.yshw13SeField;
            }
            set
            {
                this.yshw13SeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yslwFs")]
        public long ServiceCount
        {
            get
            {
                return this.yslwFsField;
            }
            set
            {
                this.yslwFsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yslwXse")]
        public double ServiceSales
        {
            get
            {
                return this.yslwXseField;
            }
            set
            {
                this.yslwXseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yslwSe")]
        public double ServiceTax
        {
            get
            {
                return this.yslwSeField;
            }
            set
            {
                this.yslwSeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xjFs")]
        public long SubtotalCount
        {
            get
            {
                return this.xjFsField;
            }
            set
            {
                this.xjFsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xjXse")]
        public double SubtotalSales
        {
            get
            {
                return this.xjXseField;
            }
            set
            {
                this.xjXseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xjSe")]
        public double SubtotalTax
        {
            get
            {
                return this.xjSeField;
            }
            set
            {
                this.xjSeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("T_taxMLSbbZzsybnsrsbFb1BodySb_flzlyJyzs_mx", AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class EducationDetail
    {

        private long lcField;

        private long jyzs_6FsField;

        private double jyzs_6XseField;

        private double jyzs_6SeField;

        private long jyzs_4FsField;

        private double jyzs_4XseField;

        private double jyzs_4SeField;

        private long jyzs_3FsField;

        private double jyzs_3XseField;

        private double jyzs_3SeField;

        private long jyzs_xjFsField;

        private double jyzs_xjXseField;

        private double jyzs_xjSeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lc")]
        public long LineCount
        {
            get
            {
                return this.lcField;
            }
            set
            {
                this.lcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_6Fs")]
        public long Levy6Count
        {
            get
            {
                return this.jyzs_6FsField;
            }
            set
            {
                this.jyzs_6FsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_6Xse")]
        public double Levy6Sales
        {
            get
            {
                return this.jyzs_6XseField;
            }
            set
            {
                this.jyzs_6XseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_6Se")]
        public double Levy6Tax
        {
            get
            {
                return this.jyzs_6SeField;
            }
            set
            {
                this.jyzs_6SeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_4Fs")]
        public long Levy4Count
        {
            get
            {
                return this.jyzs_4FsField;
            }
            set
            {
                this.jyzs_4FsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_4Xse")]
        public double Levy4Sales
        {
            get
            {
                return this.jyzs_4XseField;
            }
            set
            {
                this.jyzs_4XseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_4Se")]
        public double Levy4Tax
        {
            get
            {
                return this.jyzs_4SeField;
            }
            set
            {
                this.jyzs_4SeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_3Fs")]
        public long Levy3Count
        {
            get
            {
                return this.jyzs_3FsField;
            }
            set
            {
                this.jyzs_3FsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_3Xse")]
        public double Levy3Sales
        {
            get
            {
                return this.jyzs_3XseField;
            }
            set
            {
                this.jyzs_3XseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_3Se")]
        public double Levy3Tax
        {
            get
            {
                return this.jyzs_3SeField;
            }
            set
            {
                this.jyzs_3SeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_xjFs")]
        public long SubtotalCount
        {
            get
            {
                return this.jyzs_xjFsField;
            }
            set
            {
                this.jyzs_xjFsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_xjXse")]
        public double SubtotalSales
        {
            get
            {
                return this.jyzs_xjXseField;
            }
            set
            {
                this.jyzs_xjXseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyzs_xjSe")]
        public double SubtotalTax
        {
            get
            {
                return this.jyzs_xjSeField;
            }
            set
            {
                this.jyzs_xjSeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("T_taxMLSbbZzsybnsrsbFb1BodySb_flzlyMz_mx", AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class ExemptionDetail
    {

        private long mz_lcField;

        private long mz_mshwFsField;

        private double mz_mshwXseField;

        private double mz_mshwSeField;

        private long mz_mslwFsField;

        private double mz_mslwXseField;

        private double mz_mslwSeField;

        private long mz_xjFsField;

        private double mz_xjXseField;

        private double mz_xjSeField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mz_lc")]
        public long LineCount
        {
            get
            {
                return this.mz_lcField;
            }
            set
            {
                this.mz_lcField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mz_mshwFs")]
        public long GoodsExemptCount
        {
            get
            {
                return this.mz_mshwFsField;
            }
            set
            {
                this.mz_mshwFsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mz_mshwXse")]
        public double GoodsExemptSales
        {
            get
            {
                return this.mz_mshwXseField;
            }
            set
            {
                this.mz_mshwXseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mz_mshwSe")]
        public double GoodsExemptTax
        {
            get
            {
                return this.mz_mshwSeField;
            }
            set
            {
                this.mz_mshwSeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mz_mslwFs")]
        public long ServiceExemptCount
        {
            get
            {
                return this.mz_mslwFsField;
            }
            set
            {
                this.mz_mslwFsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mz_mslwXse")]
        public double ServiceExemptSales
        {
            get
            {
                return this.mz_mslwXseField;
            }
            set
            {
                this.mz_mslwXseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mz_mslwSe")]
        public double ServiceExemptTax
        {
            get
            {
                return this.mz_mslwSeField;
            }
            set
            {
                this.mz_mslwSeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mz_xjFs")]
        public long SubtotalCount
        {
            get
            {
                return this.mz_xjFsField;
            }
            set
            {
                this.mz_xjFsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mz_xjXse")]
        public double SubtotalSales
        {
            get
            {
                return this.mz_xjXseField;
            }
            set
            {
                this.mz_xjXseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mz_xjSe")]
        public double SubtotalTax
        {
            get
            {
                return this.mz_xjSeField;
            }
            set
            {
                this.mz_xjSeField = value;
            }
        }
    }
}

using System;

namespace belbelix._10101._001
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw")]
    public class DeclarationDateRange
    {

        private string rqQField;

        private string rqZField;

        /// <remarks/>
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

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("T_taxMLSbbZzsybnsrsbJexx", AnonymousType = true, Namespace = "")]
    public class AmountDetail
    {

        private long lcField;

        private double ybbysField;

        private double ybbnljField;

        private double jzjtbysField;

        private double jzjtbnljField;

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
        [System.Xml.Serialization.XmlElementAttribute("ybbys")]
        public double CurrentPeriodSales
        {
            get
            {
                return this.ybbysField;
            }
            set
            {
                this.ybbysField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ybbnlj")]
        public double CumulativeSales
        {
            get
            {
                return this.ybbnljField;
            }
            set
            {
                this.ybbnljField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzjtbys")]
        public double ConcessionCurrent
        {
            get
            {
                return this.jzjtbysField;
            }
            set
            {
                this.jzjtbysField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzjtbnlj")]
        public double ConcessionCumulative
        {
            get
            {
                return this.jzjtbnljField;
            }
            set
            {
                this.jzjtbnljField = value;
            }
        }
    }
}

using System;

namespace belbelix._10101._012
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("rqfw")]
    public class InvoiceDateRange
    {

        private string rqQField;

        private string rqZField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string StartDate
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
        public string EndDate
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
    [System.Xml.Serialization.XmlTypeAttribute("T_taxMLSbbJdcxstyfplycybbMxxx", AnonymousType = true, Namespace = "")]
    public class InvoiceListingDetail
    {

        private long lcField;

        private string jdcxstyfpField;

        private long qckcfsField;

        private string qckcqhField;

        private string qckczhField;

        private long bqlgfsField;

        private string bqlgqhField;

        private string bqlgzhField;

        private long bqkjfsField;

        private string bqkjqhField;

        private string bqkjzhField;

        private long bqjhwkjslfsField;

        private string bqjhwkjslqhField;

        private string bqjhwkjslzhField;

        private long bqzfhysfsField;

        private string bqzfhysqhField;

        private string bqzfhyszhField;

        private long qmkcfsField;

        private string qmkcqhField;

        private string qmkczhField;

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
        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfp")]
        public string VehicleInvoice
        {
            get
            {
                return this.jdcxstyfpField;
            }
            set
            {
                this.jdcxstyfpField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qckcfs")]
        public long OpeningStockCount
        {
            get
            {
                return this.qckcfsField;
            }
            set
            {
                this.qckcfsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qckcqh")]
        public string OpeningStockStartNo
        {
            get
            {
                return this.qckcqhField;
            }
            set
            {
                this.qckcqhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qckczh")]
        public string OpeningStockEndNo
        {
            get
            {
                return this.qckczhField;
            }
            set
            {
                this.qckczhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqlgfs")]
        public long CurrentIssuedCount
        {
            get
            {
                return this.bqlgfsField;
            }
            set
            {
                this.bqlgfsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqlgqh")]
        public string CurrentIssuedStartNo
        {
            get
            {
                return this.bqlgqhField;
            }
            set
            {
                this.bqlgqhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqlgzh")]
        public string CurrentIssuedEndNo
        {
            get
            {
                return this.bqlgzhField;
            }
            set
            {
                this.bqlgzhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqkjfs")]
        public long CurrentInvoicedCount
        {
            get
            {
                return this.bqkjfsField;
            }
            set
            {
                this.bqkjfsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqkjqh")]
        public string CurrentInvoicedStartNo
        {
            get
            {
                return this.bqkjqhField;
            }
            set
            {
                this.bqkjqhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqkjzh")]
        public string CurrentInvoicedEndNo
        {
            get
            {
                return this.bqkjzhField;
            }
            set
            {
                this.bqkjzhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqjhwkjslfs")]
        public long CurrentReturnedCount
        {
            get
            {
                return this.bqjhwkjslfsField;
            }
            set
            {
                this.bqjhwkjslfsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqjhwkjslqh")]
        public string CurrentReturnedStartNo
        {
            get
            {
                return this.bqjhwkjslqhField;
            }
            set
            {
                this.bqjhwkjslqhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqjhwkjslzh")]
        public string CurrentReturnedEndNo
        {
            get
            {
                return this.bqjhwkjslzhField;
            }
            set
            {
                this.bqjhwkjslzhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqzfhysfs")]
        public long CurrentVoidedCount
        {
            get
            {
                return this.bqzfhysfsField;
            }
            set
            {
                this.bqzfhysfsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqzfhysqh")]
        public string CurrentVoidedStartNo
        {
            get
            {
                return this.bqzfhysqhField;
            }
            set
            {
                this.bqzfhysqhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqzfhyszh")]
        public string CurrentVoidedEndNo
        {
            get
            {
                return this.bqzfhyszhField;
            }
            set
            {
                this.bqzfhyszhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qmkcfs")]
        public long ClosingStockCount
        {
            get
            {
                return this.qmkcfsField;
            }
            set
            {
                this.qmkcfsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qmkcqh")]
        public string ClosingStockStartNo
        {
            get
            {
                return this.qmkcqhField;
            }
            set
            {
                this.qmkcqhField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qmkczh")]
        public string ClosingStockEndNo
        {
            get
            {
                return this.qmkczhField;
            }
            set
            {
                this.qmkczhField = value;
            }
        }
    }
}

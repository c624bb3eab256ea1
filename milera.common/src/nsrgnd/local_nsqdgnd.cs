using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;

namespace milera.common.nsrgnd
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("GNDXX", Namespace = "", IsNullable = false)]
    public class RegistrationInfo
    {

        private string nSRSBHField;

        private string fKSJField;

        private FUNCTION[] fUNCTIONSField;

        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId
        {
            get
            {
                return this.nSRSBHField;
            }
            set
            {
                this.nSRSBHField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("FKSJ")]
        public string FeedbackTime
        {
            get
            {
                return this.fKSJField;
            }
            set
            {
                this.fKSJField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("FUNCTION", IsNullable = false)]
        public FUNCTION[] FUNCTIONS
        {
            get
            {
                return this.fUNCTIONSField;
            }
            set
            {
                this.fUNCTIONSField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class FUNCTIONS
    {

        private FUNCTION[] fUNCTIONField;

        [System.Xml.Serialization.XmlElementAttribute("FUNCTION")]
        public FUNCTION[] FUNCTION
        {
            get
            {
                return this.fUNCTIONField;
            }
            set
            {
                this.fUNCTIONField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class FUNCTION
    {

        private string codeField;

        private string descField;

        private string enableField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string desc
        {
            get
            {
                return this.descField;
            }
            set
            {
                this.descField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string enable
        {
            get
            {
                return this.enableField;
            }
            set
            {
                this.enableField = value;
            }
        }
    }

}

using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;

namespace milera.common.taxMLSlKkRequest
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class T_KKXXKKSYJ
    {

        private string sSQQField;

        private string sSQZField;

        private string sWJGDMField;

        private string zSXM_DMField;

        private string zSPM_DMField;

        private double slField;

        private double jeField;

        private YH kKYHField;

        [System.Xml.Serialization.XmlElementAttribute("SSQQ")]
        public string SSQQ
        {
            get
            {
                return this.sSQQField;
            }
            set
            {
                this.sSQQField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SSQZ")]
        public string SSQZ
        {
            get
            {
                return this.sSQZField;
            }
            set
            {
                this.sSQZField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SWJG_DM")]
        public string SWJG_DM
        {
            get
            {
                return this.sWJGDMField;
            }
            set
            {
                this.sWJGDMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZSXM_DM")]
        public string ZSXM_DM
        {
            get
            {
                return this.zSXM_DMField;
            }
            set
            {
                this.zSXM_DMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ZSPM_DM")]
        public string ZSPM_DM
        {
            get
            {
                return this.zSPM_DMField;
            }
            set
            {
                this.zSPM_DMField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SL")]
        public double SL
        {
            get
            {
                return this.slField;
            }
            set
            {
                this.slField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("JE")]
        public double JE
        {
            get
            {
                return this.jeField;
            }
            set
            {
                this.jeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("KKYH")]
        public YH KKYH
        {
            get
            {
                return this.kKYHField;
            }
            set
            {
                this.kKYHField = value;
            }
        }
    }
}

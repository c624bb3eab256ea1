namespace ElvaBex.Common.AM07Response
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class T_YHXX
    {

        private string xXBHField;

        private string mSGTITLEField;

        private string mSGZYField;

        private string fSSJField;

        private string mSGYSQ_QField;

        private string mSGYSQ_ZField;

        private string mSGCONTENTField;

        private string mSGGLURLField;

        private string sOURCEIDField;

        private string messageTypeField;

        private string cSZJSHOWTYPEField;

        private string cSZJSHOWSIZEField;

        private string cSZJSHOWTIMEField;

        private string iSMUSTREADField;

        private string relatedField;

        /// <remarks/>
        public string XXBH
        {
            get
            {
                return this.xXBHField;
            }
            set
            {
                this.xXBHField = value;
            }
        }

        /// <remarks/>
        public string MSGTITLE
        {
            get
            {
                return this.mSGTITLEField;
            }
            set
            {
                this.mSGTITLEField = value;
            }
        }

        /// <remarks/>
        public string MSGZY
        {
            get
            {
                return this.mSGZYField;
            }
            set
            {
                this.mSGZYField = value;
            }
        }

        /// <remarks/>
        public string FSSJ
        {
            get
            {
                return this.fSSJField;
            }
            set
            {
                this.fSSJField = value;
            }
        }

        /// <remarks/>
        public string MSGYSQ_Q
        {
            get
            {
                return this.mSGYSQ_QField;
            }
            set
            {
                this.mSGYSQ_QField = value;
            }
        }

        /// <remarks/>
        public string MSGYSQ_Z
        {
            get
            {
                return this.mSGYSQ_ZField;
            }
            set
            {
                this.mSGYSQ_ZField = value;
            }
        }

        /// <remarks/>
        public string MSGCONTENT
        {
            get
            {
                return this.mSGCONTENTField;
            }
            set
            {
                this.mSGCONTENTField = value;
            }
        }

        /// <remarks/>
        public string MSGGLURL
        {
            get
            {
                return this.mSGGLURLField;
            }
            set
            {
                this.mSGGLURLField = value;
            }
        }

        /// <remarks/>
        public string SOURCEID
        {
            get
            {
                return this.sOURCEIDField;
            }
            set
            {
                this.sOURCEIDField = value;
            }
        }

        /// <remarks/>
        public string MessageType
        {
            get
            {
                return this.messageTypeField;
            }
            set
            {
                this.messageTypeField = value;
            }
        }

        /// <remarks/>
        public string CSZJSHOWTYPE
        {
            get
            {
                return this.cSZJSHOWTYPEField;
            }
            set
            {
                this.cSZJSHOWTYPEField = value;
            }
        }

        /// <remarks/>
        public string CSZJSHOWSIZE
        {
            get
            {
                return this.cSZJSHOWSIZEField;
            }
            set
            {
                this.cSZJSHOWSIZEField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string CSZJSHOWTIME
        {
            get
            {
                return this.cSZJSHOWTIMEField;
            }
            set
            {
                this.cSZJSHOWTIMEField = value;
            }
        }

        /// <remarks/>
        public string ISMUSTREAD
        {
            get
            {
                return this.iSMUSTREADField;
            }
            set
            {
                this.iSMUSTREADField = value;
            }
        }

        /// <remarks/>
        public string related
        {
            get
            {
                return this.relatedField;
            }
            set
            {
                this.relatedField = value;
            }
        }
    }
}

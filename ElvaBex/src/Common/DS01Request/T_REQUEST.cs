namespace ElvaBex.Common.DS01Request {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("REQUEST", Namespace="", IsNullable=false)]
    public partial class T_REQUEST {
        
        private string gSNSRSBHField;
        
        private string sSQ_QField;
        
        private string sSQ_ZField;
        
        private string dSNSRSBHField;
        
        private string dSDMField;
        
        private string gSSBMMField;
        
        private string cZBZField;
        
        private string kZ1Field;
        
        private string kZ2Field;

        /// <remarks/>
        public string GSNSRSBH {
            get {
                return this.gSNSRSBHField;
            }
            set {
                this.gSNSRSBHField = value;
            }
        }
        
        /// <remarks/>
        public string SSQ_Q {
            get {
                return this.sSQ_QField;
            }
            set {
                this.sSQ_QField = value;
            }
        }
        
        /// <remarks/>
        public string SSQ_Z {
            get {
                return this.sSQ_ZField;
            }
            set {
                this.sSQ_ZField = value;
            }
        }
        
        /// <remarks/>
        public string DSNSRSBH {
            get {
                return this.dSNSRSBHField;
            }
            set {
                this.dSNSRSBHField = value;
            }
        }
        
        /// <remarks/>
        public string DSDM {
            get {
                return this.dSDMField;
            }
            set {
                this.dSDMField = value;
            }
        }
        
        /// <remarks/>
        public string GSSBMM {
            get {
                return this.gSSBMMField;
            }
            set {
                this.gSSBMMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CZBZ {
            get {
                return this.cZBZField;
            }
            set {
                this.cZBZField = value;
            }
        }
        
        /// <remarks/>
        public string KZ1 {
            get {
                return this.kZ1Field;
            }
            set {
                this.kZ1Field = value;
            }
        }
        
        /// <remarks/>
        public string KZ2 {
            get {
                return this.kZ2Field;
            }
            set {
                this.kZ2Field = value;
            }
        }
    }
}

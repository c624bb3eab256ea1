using System;
using System.Xml.Serialization;

namespace belbelix._19823._006 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class T_taxML {
        
        private T_taxMLSbbCwbb19823YyYlkjzdfz sbbCwbb19823YyYlkjzdfzField;
        
        private T_taxMLVersion versionField;
        
        private T_taxMLName nameField;
        
        private T_taxMLCnName cnNameField;
        
        /// <remarks/>
        public T_taxMLSbbCwbb19823YyYlkjzdfz sbbCwbb19823YyYlkjzdfz {
            get {
                return this.sbbCwbb19823YyYlkjzdfzField;
            }
            set {
                this.sbbCwbb19823YyYlkjzdfzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLName name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName {
            get {
                return this.cnNameField;
            }
            set {
                this.cnNameField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class T_taxMLSbbCwbb19823YyYlkjzdfz {
        
        private T_taxMLSbbCwbb19823YyYlkjzdfzHead headField;
        
        private T_taxMLSbbCwbb19823YyYlkjzdfzMxxx[] bodyField;
        
        /// <remarks/>
        public T_taxMLSbbCwbb19823YyYlkjzdfzHead head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable=false)]
        public T_taxMLSbbCwbb19823YyYlkjzdfzMxxx[] body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class T_taxMLSbbCwbb19823YyYlkjzdfzHead {
        
        private sbbCwbbPublicHead publicHeadField;
        
        /// <remarks/>
        public sbbCwbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class sbbCwbbPublicHead {
        
        private string nsrsbhField;
        
        private string bzdwField;
        
        private string bzrqField;
        
        private string tbrqField;
        
        private string tbrField;
        
        private rqfw sssqField;
        
        private string dymmField;
        
        /// <remarks/>
        public string nsrsbh {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        /// <remarks/>
        public string bzdw {
            get {
                return this.bzdwField;
            }
            set {
                this.bzdwField = value;
            }
        }
        
        /// <remarks/>
        public string bzrq {
            get {
                return this.bzrqField;
            }
            set {
                this.bzrqField = value;
            }
        }
        
        /// <remarks/>
        public string tbrq {
            get {
                return this.tbrqField;
            }
            set {
                this.tbrqField = value;
            }
        }
        
        /// <remarks/>
        public string tbr {
            get {
                return this.tbrField;
            }
            set {
                this.tbrField = value;
            }
        }
        
        /// <remarks/>
        public rqfw sssq {
            get {
                return this.sssqField;
            }
            set {
                this.sssqField = value;
            }
        }
        
        /// <remarks/>
        public string dymm {
            get {
                return this.dymmField;
            }
            set {
                this.dymmField = value;
            }
        }
    }
}

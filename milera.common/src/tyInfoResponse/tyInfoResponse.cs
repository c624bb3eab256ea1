namespace milera.common.tyInfoResponse {
    using System.Xml.Serialization;
    // 此源代码是由 xsd 版本=2.0.50727.1432 自动生成的。
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlType(Namespace="")]
        [System.Xml.Serialization.XmlRootAttribute("TYINFORETURN", Namespace="", IsNullable=false)]
        public class T_TYINFORETURN {
            
            private string nSRSBHField;
            
            private string cXJGField;
            
            private string cWYYField;
            
            private T_TYINFORETURNMXXX[] eXTENDXXField;
            
            [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
            public string TaxpayerId {
                get {
                    return this.nSRSBHField;
                }
                set {
                    this.nSRSBHField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("CXJG")]
            public string QueryResult {
                get {
                    return this.cXJGField;
                }
                set {
                    this.cXJGField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("CWYY")]
            public string ErrorReason {
                get {
                    return this.cWYYField;
                }
                set {
                    this.cWYYField = value;
                }
            }
            
            [System.Xml.Serialization.XmlArrayItemAttribute("MXXX", IsNullable=false)]
            public T_TYINFORETURNMXXX[] EXTENDXX {
                get {
                    return this.eXTENDXXField;
                }
                set {
                    this.eXTENDXXField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="")]
        public class T_TYINFORETURNMXXX {
            
            private string cODEField;
            
            private string vALUEField;
            
            public string CODE {
                get {
                    return this.cODEField;
                }
                set {
                    this.cODEField = value;
                }
            }
            
            public string VALUE {
                get {
                    return this.vALUEField;
                }
                set {
                    this.vALUEField = value;
                }
            }
        }
    }

namespace milera.common.tyInfoRequest {
    using System.Xml.Serialization;
    // 此源代码是由 xsd 版本=2.0.50727.1432 自动生成的。
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
        [System.Xml.Serialization.XmlRootAttribute("TYREQUEST", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
        public class T_TYREQUEST {
            
            private string nSRSBHField;
            
            private string qQTYPEField;
            
            private T_TYREQUESTMXXX[] eXTENDXXField;
            
            [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
            public string TaxpayerId {
                get {
                    return this.nSRSBHField;
                }
                set {
                    this.nSRSBHField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("QQTYPE")]
            public string RequestType {
                get {
                    return this.qQTYPEField;
                }
                set {
                    this.qQTYPEField = value;
                }
            }
            
            [System.Xml.Serialization.XmlArrayItemAttribute("MXXX", IsNullable=false)]
            public T_TYREQUESTMXXX[] EXTENDXX {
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
        [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
        public class T_TYREQUESTMXXX {
            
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

namespace milera.common.zsxxResponse {
    using System.Xml.Serialization;
    // 此源代码是由 xsd 版本=2.0.50727.1432 自动生成的。
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlRootAttribute("ZSXXS", Namespace="", IsNullable=false)]
        public class TaxCollectionList {
            
            private TaxOfficeCollectionInfo[] zSXXField;
            
            [System.Xml.Serialization.XmlElementAttribute("ZSXX")]
            public TaxOfficeCollectionInfo[] CollectionInfos {
                get {
                    return this.zSXXField;
                }
                set {
                    this.zSXXField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        public class TaxOfficeCollectionInfo {
            
            private string zSLXField;
            
            private string zSYTField;
            
            private string zSNRField;
            
            [System.Xml.Serialization.XmlElementAttribute("ZSLX")]
            public string CollectionType {
                get {
                    return this.zSLXField;
                }
                set {
                    this.zSLXField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ZSYT")]
            public string CollectionPurpose {
                get {
                    return this.zSYTField;
                }
                set {
                    this.zSYTField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ZSNR")]
            public string CollectionContent {
                get {
                    return this.zSNRField;
                }
                set {
                    this.zSNRField = value;
                }
            }
        }
}

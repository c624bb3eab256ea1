namespace milera.common.yjcghzResponse {
    using System.Xml.Serialization;
    // 此源代码是由 xsd 版本=2.0.50727.3038 自动生成的。
    
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlRootAttribute("YJHZXX", Namespace="", IsNullable=false)]
        public class T_YJHZXX {
            
            private string nSRSBHField;
            
            private string nSRMCField;
            
            private string sWJGMCField;
            
            private string yHDMField;
            
            private string yHZHField;
            
            private string yJFSSJField;
            
            private string yJCLSJField;
            
            private string jYLSHField;
            
            private string dZYZDataField;
            
            private PaymentSummaryDetail yJHZField;
            
            [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
            public string TaxpayerId {
                get {
                    return this.nSRSBHField;
                }
                set {
                    this.nSRSBHField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("NSRMC")]
            public string NSRMC {
                get {
                    return this.nSRMCField;
                }
                set {
                    this.nSRMCField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("SWJGMC")]
            public string SWJGMC {
                get {
                    return this.sWJGMCField;
                }
                set {
                    this.sWJGMCField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("YHDM")]
            public string YHDM {
                get {
                    return this.yHDMField;
                }
                set {
                    this.yHDMField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("YHZH")]
            public string YHZH {
                get {
                    return this.yHZHField;
                }
                set {
                    this.yHZHField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("YJFSSJ")]
            public string YJFSSJ {
                get {
                    return this.yJFSSJField;
                }
                set {
                    this.yJFSSJField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("YJCLSJ")]
            public string YJCLSJ {
                get {
                    return this.yJCLSJField;
                }
                set {
                    this.yJCLSJField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("JYLSH")]
            public string JYLSH {
                get {
                    return this.jYLSHField;
                }
                set {
                    this.jYLSHField = value;
                }
            }
            
            public string DZYZData {
                get {
                    return this.dZYZDataField;
                }
                set {
                    this.dZYZDataField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("YJHZ")]
            public PaymentSummaryDetail YJHZ {
                get {
                    return this.yJHZField;
                }
                set {
                    this.yJHZField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlType(AnonymousType=true)]
        public class PaymentSummaryDetail {
            
            private string sSQQField;
            
            private string sSQZField;
            
            private string zSXM_DMField;
            
            private string zSPM_DMField;
            
            private string zSXM_MCField;
            
            private string zSPM_MCField;
            
            private double slField;
            
            private string tSXXField;
            
            private PaymentSummaryDetailBalance yJQKField;
            
            [System.Xml.Serialization.XmlElementAttribute("SSQQ")]
            public string SSQQ {
                get {
                    return this.sSQQField;
                }
                set {
                    this.sSQQField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("SSQZ")]
            public string SSQZ {
                get {
                    return this.sSQZField;
                }
                set {
                    this.sSQZField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ZSXM_DM")]
            public string ZSXM_DM {
                get {
                    return this.zSXM_DMField;
                }
                set {
                    this.zSXM_DMField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ZSPM_DM")]
            public string ZSPM_DM {
                get {
                    return this.zSPM_DMField;
                }
                set {
                    this.zSPM_DMField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ZSXM_MC")]
            public string ZSXM_MC {
                get {
                    return this.zSXM_MCField;
                }
                set {
                    this.zSXM_MCField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("ZSPM_MC")]
            public string ZSPM_MC {
                get {
                    return this.zSPM_MCField;
                }
                set {
                    this.zSPM_MCField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("SL")]
            public double SL {
                get {
                    return this.slField;
                }
                set {
                    this.slField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("TSXX")]
            public string TSXX {
                get {
                    return this.tSXXField;
                }
                set {
                    this.tSXXField = value;
                }
            }
            
            [System.Xml.Serialization.XmlElementAttribute("YJQK")]
            public PaymentSummaryDetailBalance YJQK {
                get {
                    return this.yJQKField;
                }
                set {
                    this.yJQKField = value;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlType(AnonymousType=true)]
        public class PaymentSummaryDetailBalance {
            
            private double jeField;
            
            [System.Xml.Serialization.XmlElementAttribute("JE")]
            public double JE {
                get {
                    return this.jeField;
                }
                set {
                    this.jeField = value;
                }
            }
        }
}

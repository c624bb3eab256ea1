namespace belbelix._10101._004
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DZSBBSB_FLZL_GDZCJXSEDKQKBSB_FLZL_GDZCJXSEDKQKB_MXXX", AnonymousType=true)]
    public class FixedAssetDetail {
        
private string sB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSEField;
        
private string sB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSELJField;
        
private string sB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSEField;
        
private string sB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSELJField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSE {
            get {
                return this.sB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSEField;
            }
            set {
                this.sB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSELJ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSELJ {
            get {
                return this.sB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSELJField;
            }
            set {
                this.sB_FLZL_GDZCJXSEDKQKB_ZZSZYFP_DQSBDKGDZCJXSELJField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSE", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSE {
            get {
                return this.sB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSEField;
            }
            set {
                this.sB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSEField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSELJ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSELJ {
            get {
                return this.sB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSELJField;
            }
            set {
                this.sB_FLZL_GDZCJXSEDKQKB_HGJKZZSZYJKS_DQSBDKGDZCJXSELJField = value;
            }
        }
    }
}

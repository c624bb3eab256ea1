namespace belbelix._10101._004
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("DZSBBSB_FLZL_GDZCJXSEDKQKBSB_FLZL_GDZCJXSEDKQKB_BTXX", AnonymousType=true)]
    public class FixedAssetHeader {
        
private string sB_FLZL_GDZCJXSEDKQKB_NSRSBHField;
        
private string sB_FLZL_GDZCJXSEDKQKB_NSRMCField;
        
private string sB_FLZL_GDZCJXSEDKQKB_SBDKSSQField;
        
private string sB_FLZL_GDZCJXSEDKQKB_TBRQField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZL_GDZCJXSEDKQKB_NSRSBH", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZL_GDZCJXSEDKQKB_NSRSBH {
            get {
                return this.sB_FLZL_GDZCJXSEDKQKB_NSRSBHField;
            }
            set {
                this.sB_FLZL_GDZCJXSEDKQKB_NSRSBHField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZL_GDZCJXSEDKQKB_NSRMC", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZL_GDZCJXSEDKQKB_NSRMC {
            get {
                return this.sB_FLZL_GDZCJXSEDKQKB_NSRMCField;
            }
            set {
                this.sB_FLZL_GDZCJXSEDKQKB_NSRMCField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZL_GDZCJXSEDKQKB_SBDKSSQ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZL_GDZCJXSEDKQKB_SBDKSSQ {
            get {
                return this.sB_FLZL_GDZCJXSEDKQKB_SBDKSSQField;
            }
            set {
                this.sB_FLZL_GDZCJXSEDKQKB_SBDKSSQField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZL_GDZCJXSEDKQKB_TBRQ", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_FLZL_GDZCJXSEDKQKB_TBRQ {
            get {
                return this.sB_FLZL_GDZCJXSEDKQKB_TBRQField;
            }
            set {
                this.sB_FLZL_GDZCJXSEDKQKB_TBRQField = value;
            }
        }
    }
}

namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("qyzcnstzmxbForm")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EnterpriseAssetForm : taxDoc {

        private EnterpriseAssetAdjustmentDetailVO qyzcnstzMxbVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("qyzcnstzMxbVO")]
        public EnterpriseAssetAdjustmentDetailVO qyzcnstzMxbVO {
            get {
                return this.qyzcnstzMxbVOField;
            }
            set {
                this.qyzcnstzMxbVOField = value;
            }
        }
    }
}

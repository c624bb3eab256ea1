namespace CorporateTax.Form10423.Declaration {
    using System;
    
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("kdqjyhznsqyndftqysdsmxbForm")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LossCarryoverForm : taxDoc {

        private LossCarryoverFormVO kdqjyhznsqyndftqysdMxbVOField;

        [global::System.Xml.Serialization.XmlElementAttribute("kdqjyhznsqyndftqysdMxbVO")]
        public LossCarryoverFormVO Header {
            get {
                return this.kdqjyhznsqyndftqysdMxbVOField;
            }
            set {
                this.kdqjyhznsqyndftqysdMxbVOField = value;
            }
        }
    }
}

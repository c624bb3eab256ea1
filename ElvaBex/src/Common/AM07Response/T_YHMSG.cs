namespace ElvaBex.Common.AM07Response {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("YHMSG", Namespace="", IsNullable=false)]
    public partial class T_YHMSG {
        
        private T_YHXX[] yHXXField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("YHXX")]
        public T_YHXX[] YHXX {
            get {
                return this.yHXXField;
            }
            set {
                this.yHXXField = value;
            }
        }
    }
}

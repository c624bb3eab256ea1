namespace CorporateTax.Form10423.Declaration {
    using System;
    using System.Xml.Serialization;
    
    
    [global::System.Serializable()]
    [System.Xml.Serialization.XmlRootAttribute("zcsszxytsqkcjnstzmxbFrom")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PropertyLossDetailForm : taxDoc {

        private CapitalInvestmentDeductionVO zcsszxytsqkcjnstzMxbVOField;

        private PropertyLossDetailCurrentGrid hbzcssGridField;

        private PropertyLossDetailNonCurrentGrid fhbzcssGridField;

        private PropertyLossDetailInvestmentGrid tzssGridField;

        private PropertyLossDetailOtherGrid qtGridField;

        [global::System.Xml.Serialization.XmlElementAttribute("zcsszxytsqkcjnstzMxbVO")]
        public CapitalInvestmentDeductionVO Header {
            get {
                return this.zcsszxytsqkcjnstzMxbVOField;
            }
            set {
                this.zcsszxytsqkcjnstzMxbVOField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute("hbzcssGrid")]
        public PropertyLossDetailCurrentGrid CurrentGrid {
            get {
                return this.hbzcssGridField;
            }
            set {
                this.hbzcssGridField = value;
            }
        }

        [global::System.Xml.Serialization.XmlElementAttribute("fhbzcssGrid")]
        public PropertyLossDetailNonCurrentGrid NonCurrentGrid {
            get {
                return this.fhbzcssGridField;
            }
            set {
                this.fhbzcssGridField = value;
            }
        }

        public PropertyLossDetailInvestmentGrid tzssGrid {
            get {
                return this.tzssGridField;
            }
            set {
                this.tzssGridField = value;
            }
        }

        public PropertyLossDetailOtherGrid qtGrid {
            get {
                return this.qtGridField;
            }
            set {
                this.qtGridField = value;
            }
        }
    }
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("zcsszxytsqkcjnstzmxbFromHbzcssGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PropertyLossDetailCurrentGrid {

        private HbzcssGridItem[] hbzcssgridmxField;

        [global::System.Xml.Serialization.XmlElementAttribute("hbzcssgridmx")]
        public HbzcssGridItem[] Items {
            get {
                return this.hbzcssgridmxField;
            }
            set {
                this.hbzcssgridmxField = value;
            }
        }
    }
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("zcsszxytsqkcjnstzmxbFromFhbzcssGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PropertyLossDetailNonCurrentGrid {

        private FhbzcssGridItem[] fhbzcssgridmxField;

        [global::System.Xml.Serialization.XmlElementAttribute("fhbzcssgridmx")]
        public FhbzcssGridItem[] Items {
            get {
                return this.fhbzcssgridmxField;
            }
            set {
                this.fhbzcssgridmxField = value;
            }
        }
    }
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("zcsszxytsqkcjnstzmxbFromTzssGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PropertyLossDetailInvestmentGrid {

        private TzssGridItem[] tzssgridmxField;

        [global::System.Xml.Serialization.XmlElementAttribute("tzssgridmx")]
        public TzssGridItem[] Items {
            get {
                return this.tzssgridmxField;
            }
            set {
                this.tzssgridmxField = value;
            }
        }
    }
    
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("zcsszxytsqkcjnstzmxbFromQtGrid")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    public class PropertyLossDetailOtherGrid {

        private QtGridItem[] qtgridmxField;

        [global::System.Xml.Serialization.XmlElementAttribute("qtgridmx")]
        public QtGridItem[] Items {
            get {
                return this.qtgridmxField;
            }
            set {
                this.qtgridmxField = value;
            }
        }
    }
}

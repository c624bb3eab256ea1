namespace belbelix._elrotix._004 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb2013ZqySyzqybdbMxxx {
        
        private string cwbb_fblc_dmField;
        
        private double bnje_sszbField;
        
        private bool bnje_sszbFieldSpecified;
        
        private double bnje_zbgjField;
        
        private bool bnje_zbgjFieldSpecified;
        
        private double bnje_kcgField;
        
        private bool bnje_kcgFieldSpecified;
        
        private double bnje_yygjField;
        
        private bool bnje_yygjFieldSpecified;
        
        private double bnje_ybfxzbField;
        
        private bool bnje_ybfxzbFieldSpecified;
        
        private double bnje_wfplrField;
        
        private bool bnje_wfplrFieldSpecified;
        
        private double bnje_qtField;
        
        private bool bnje_qtFieldSpecified;
        
        private double bnje_ssgdqyField;
        
        private bool bnje_ssgdqyFieldSpecified;
        
        private double bnje_syzqyhjField;
        
        private bool bnje_syzqyhjFieldSpecified;
        
        private double snje_sszbField;
        
        private bool snje_sszbFieldSpecified;
        
        private double snje_zbgjField;
        
        private bool snje_zbgjFieldSpecified;
        
        private double snje_kcgField;
        
        private bool snje_kcgFieldSpecified;
        
        private double snje_yygjField;
        
        private bool snje_yygjFieldSpecified;
        
        private double snje_ybfxzbField;
        
        private bool snje_ybfxzbFieldSpecified;
        
        private double snje_wfplrField;
        
        private bool snje_wfplrFieldSpecified;
        
        private double snje_qtField;
        
        private bool snje_qtFieldSpecified;
        
        private double snje_ssgdqyField;
        
        private bool snje_ssgdqyFieldSpecified;
        
        private double snje_syzqyhjField;
        
        private bool snje_syzqyhjFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cwbb_fblc_dm")]
        public string cwbb_fblc_dm {
            get {
                return this.cwbb_fblc_dmField;
            }
            set {
                this.cwbb_fblc_dmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnje_sszb")]
        public double bnje_sszb {
            get {
                return this.bnje_sszbField;
            }
            set {
                this.bnje_sszbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_sszbSpecified {
            get {
                return this.bnje_sszbFieldSpecified;
            }
            set {
                this.bnje_sszbFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnje_zbgj")]
        public double bnje_zbgj {
            get {
                return this.bnje_zbgjField;
            }
            set {
                this.bnje_zbgjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_zbgjSpecified {
            get {
                return this.bnje_zbgjFieldSpecified;
            }
            set {
                this.bnje_zbgjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnje_kcg")]
        public double bnje_kcg {
            get {
                return this.bnje_kcgField;
            }
            set {
                this.bnje_kcgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_kcgSpecified {
            get {
                return this.bnje_kcgFieldSpecified;
            }
            set {
                this.bnje_kcgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnje_yygj")]
        public double bnje_yygj {
            get {
                return this.bnje_yygjField;
            }
            set {
                this.bnje_yygjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_yygjSpecified {
            get {
                return this.bnje_yygjFieldSpecified;
            }
            set {
                this.bnje_yygjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnje_ybfxzb")]
        public double bnje_ybfxzb {
            get {
                return this.bnje_ybfxzbField;
            }
            set {
                this.bnje_ybfxzbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_ybfxzbSpecified {
            get {
                return this.bnje_ybfxzbFieldSpecified;
            }
            set {
                this.bnje_ybfxzbFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnje_wfplr")]
        public double bnje_wfplr {
            get {
                return this.bnje_wfplrField;
            }
            set {
                this.bnje_wfplrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_wfplrSpecified {
            get {
                return this.bnje_wfplrFieldSpecified;
            }
            set {
                this.bnje_wfplrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnje_qt")]
        public double bnje_qt {
            get {
                return this.bnje_qtField;
            }
            set {
                this.bnje_qtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_qtSpecified {
            get {
                return this.bnje_qtFieldSpecified;
            }
            set {
                this.bnje_qtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnje_ssgdqy")]
        public double bnje_ssgdqy {
            get {
                return this.bnje_ssgdqyField;
            }
            set {
                this.bnje_ssgdqyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_ssgdqySpecified {
            get {
                return this.bnje_ssgdqyFieldSpecified;
            }
            set {
                this.bnje_ssgdqyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnje_syzqyhj")]
        public double bnje_syzqyhj {
            get {
                return this.bnje_syzqyhjField;
            }
            set {
                this.bnje_syzqyhjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bnje_syzqyhjSpecified {
            get {
                return this.bnje_syzqyhjFieldSpecified;
            }
            set {
                this.bnje_syzqyhjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double snje_sszb {
            get {
                return this.snje_sszbField;
            }
            set {
                this.snje_sszbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_sszbSpecified {
            get {
                return this.snje_sszbFieldSpecified;
            }
            set {
                this.snje_sszbFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snje_zbgj")]
        public double snje_zbgj {
            get {
                return this.snje_zbgjField;
            }
            set {
                this.snje_zbgjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_zbgjSpecified {
            get {
                return this.snje_zbgjFieldSpecified;
            }
            set {
                this.snje_zbgjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snje_kcg")]
        public double snje_kcg {
            get {
                return this.snje_kcgField;
            }
            set {
                this.snje_kcgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_kcgSpecified {
            get {
                return this.snje_kcgFieldSpecified;
            }
            set {
                this.snje_kcgFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snje_yygj")]
        public double snje_yygj {
            get {
                return this.snje_yygjField;
            }
            set {
                this.snje_yygjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_yygjSpecified {
            get {
                return this.snje_yygjFieldSpecified;
            }
            set {
                this.snje_yygjFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snje_ybfxzb")]
        public double snje_ybfxzb {
            get {
                return this.snje_ybfxzbField;
            }
            set {
                this.snje_ybfxzbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_ybfxzbSpecified {
            get {
                return this.snje_ybfxzbFieldSpecified;
            }
            set {
                this.snje_ybfxzbFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double snje_wfplr {
            get {
                return this.snje_wfplrField;
            }
            set {
                this.snje_wfplrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_wfplrSpecified {
            get {
                return this.snje_wfplrFieldSpecified;
            }
            set {
                this.snje_wfplrFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public double snje_qt {
            get {
                return this.snje_qtField;
            }
            set {
                this.snje_qtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_qtSpecified {
            get {
                return this.snje_qtFieldSpecified;
            }
            set {
                this.snje_qtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snje_ssgdqy")]
        public double snje_ssgdqy {
            get {
                return this.snje_ssgdqyField;
            }
            set {
                this.snje_ssgdqyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_ssgdqySpecified {
            get {
                return this.snje_ssgdqyFieldSpecified;
            }
            set {
                this.snje_ssgdqyFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snje_syzqyhj")]
        public double snje_syzqyhj {
            get {
                return this.snje_syzqyhjField;
            }
            set {
                this.snje_syzqyhjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool snje_syzqyhjSpecified {
            get {
                return this.snje_syzqyhjFieldSpecified;
            }
            set {
                this.snje_syzqyhjFieldSpecified = value;
            }
        }
    }
}

namespace belbelix._19840._004
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class xmmxType {
        
        private string xmmcField;
        
        private double nccbjzField;
        
        private bool nccbjzFieldSpecified;
        
        private double nccbjyField;
        
        private bool nccbjyFieldSpecified;
        
        private double tzjzjyField;
        
        private bool tzjzjyFieldSpecified;
        
        private double gjdrsjField;
        
        private bool gjdrsjFieldSpecified;
        
        private double tjjzField;
        
        private bool tjjzFieldSpecified;
        
        private double tjjyField;
        
        private bool tjjyFieldSpecified;
        
        private double bncbsrField;
        
        private bool bncbsrFieldSpecified;
        
        private double bncbzcField;
        
        private bool bncbzcFieldSpecified;
        
        private double nmcbjzField;
        
        private bool nmcbjzFieldSpecified;
        
        private double nmcbjyField;
        
        private bool nmcbjyFieldSpecified;

        public string xmmc {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        public double nccbjz {
            get {
                return this.nccbjzField;
            }
            set {
                this.nccbjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nccbjzSpecified {
            get {
                return this.nccbjzFieldSpecified;
            }
            set {
                this.nccbjzFieldSpecified = value;
            }
        }
        
        public double nccbjy {
            get {
                return this.nccbjyField;
            }
            set {
                this.nccbjyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nccbjySpecified {
            get {
                return this.nccbjyFieldSpecified;
            }
            set {
                this.nccbjyFieldSpecified = value;
            }
        }
        
        public double tzjzjy {
            get {
                return this.tzjzjyField;
            }
            set {
                this.tzjzjyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tzjzjySpecified {
            get {
                return this.tzjzjyFieldSpecified;
            }
            set {
                this.tzjzjyFieldSpecified = value;
            }
        }
        
        public double gjdrsj {
            get {
                return this.gjdrsjField;
            }
            set {
                this.gjdrsjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool gjdrsjSpecified {
            get {
                return this.gjdrsjFieldSpecified;
            }
            set {
                this.gjdrsjFieldSpecified = value;
            }
        }
        
        public double tjjz {
            get {
                return this.tjjzField;
            }
            set {
                this.tjjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tjjzSpecified {
            get {
                return this.tjjzFieldSpecified;
            }
            set {
                this.tjjzFieldSpecified = value;
            }
        }
        
        public double tjjy {
            get {
                return this.tjjyField;
            }
            set {
                this.tjjyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tjjySpecified {
            get {
                return this.tjjyFieldSpecified;
            }
            set {
                this.tjjyFieldSpecified = value;
            }
        }
        
        public double bncbsr {
            get {
                return this.bncbsrField;
            }
            set {
                this.bncbsrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bncbsrSpecified {
            get {
                return this.bncbsrFieldSpecified;
            }
            set {
                this.bncbsrFieldSpecified = value;
            }
        }
        
        public double bncbzc {
            get {
                return this.bncbzcField;
            }
            set {
                this.bncbzcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bncbzcSpecified {
            get {
                return this.bncbzcFieldSpecified;
            }
            set {
                this.bncbzcFieldSpecified = value;
            }
        }
        
        public double nmcbjz {
            get {
                return this.nmcbjzField;
            }
            set {
                this.nmcbjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nmcbjzSpecified {
            get {
                return this.nmcbjzFieldSpecified;
            }
            set {
                this.nmcbjzFieldSpecified = value;
            }
        }
        
        public double nmcbjy {
            get {
                return this.nmcbjyField;
            }
            set {
                this.nmcbjyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool nmcbjySpecified {
            get {
                return this.nmcbjyFieldSpecified;
            }
            set {
                this.nmcbjyFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbCwbb19840XzdwCzbksrzcbBody {
        
        private xmmxType[] czbkField;
        
        private xmmxType[] czxmField;
        
        private xmmxType[] jjxmField;

        [System.Xml.Serialization.XmlArrayItemAttribute("xmmx", IsNullable=false)]
        public xmmxType[] czbk {
            get {
                return this.czbkField;
            }
            set {
                this.czbkField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("xmmx", IsNullable=false)]
        public xmmxType[] czxm {
            get {
                return this.czxmField;
            }
            set {
                this.czxmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("xmmx", IsNullable=false)]
        public xmmxType[] jjxm {
            get {
                return this.jjxmField;
            }
            set {
                this.jjxmField = value;
            }
        }
    }
}

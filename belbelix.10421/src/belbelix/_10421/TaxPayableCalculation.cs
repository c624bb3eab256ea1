namespace belbelix._10421_HSQJ {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdAZbYnsejs", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxPayableCalculation {
        private double slField;

        private double ynsdseField;

        private double jJmsdseTfbwField;

        private double jDmsdseTfbwField;

        private double ynseField;

        private double jJwsdYnsdseTfblField;

        private double jJwsdDmsdseTfblField;

        private double sjynSdseField;

        private double jBnljSjyyjdSdseField;

        private double qzHznsZjgFtYjseField;

        private double hznsZjgCztkYjseField;

        private double hznsZjgSsfzjgFtYjseField;

        private double hbnsMztzCyqyJdYjblField;

        private double hbnsqyJdyjSdseField;

        private double bnybtSdseField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sl")]
        public double sl {
            get {
                return this.slField;
            }
            set {
                this.slField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsdse")]
        public double ynsdse {
            get {
                return this.ynsdseField;
            }
            set {
                this.ynsdseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jJmsdseTfbw")]
        public double jJmsdseTfbw {
            get {
                return this.jJmsdseTfbwField;
            }
            set {
                this.jJmsdseTfbwField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jDmsdseTfbw")]
        public double jDmsdseTfbw {
            get {
                return this.jDmsdseTfbwField;
            }
            set {
                this.jDmsdseTfbwField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynse")]
        public double ynse {
            get {
                return this.ynseField;
            }
            set {
                this.ynseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jJwsdYnsdseTfbl")]
        public double jJwsdYnsdseTfbl {
            get {
                return this.jJwsdYnsdseTfblField;
            }
            set {
                this.jJwsdYnsdseTfblField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jJwsdDmsdseTfbl")]
        public double jJwsdDmsdseTfbl {
            get {
                return this.jJwsdDmsdseTfblField;
            }
            set {
                this.jJwsdDmsdseTfblField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sjynSdse")]
        public double sjynSdse {
            get {
                return this.sjynSdseField;
            }
            set {
                this.sjynSdseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jBnljSjyyjdSdse")]
        public double jBnljSjyyjdSdse {
            get {
                return this.jBnljSjyyjdSdseField;
            }
            set {
                this.jBnljSjyyjdSdseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qzHznsZjgFtYjse")]
        public double qzHznsZjgFtYjse {
            get {
                return this.qzHznsZjgFtYjseField;
            }
            set {
                this.qzHznsZjgFtYjseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hznsZjgCztkYjse")]
        public double hznsZjgCztkYjse {
            get {
                return this.hznsZjgCztkYjseField;
            }
            set {
                this.hznsZjgCztkYjseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hznsZjgSsfzjgFtYjse")]
        public double hznsZjgSsfzjgFtYjse {
            get {
                return this.hznsZjgSsfzjgFtYjseField;
            }
            set {
                this.hznsZjgSsfzjgFtYjseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hbnsMztzCyqyJdYjbl")]
        public double hbnsMztzCyqyJdYjbl {
            get {
                return this.hbnsMztzCyqyJdYjblField;
            }
            set {
                this.hbnsMztzCyqyJdYjblField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hbnsqyJdyjSdse")]
        public double hbnsqyJdyjSdse {
            get {
                return this.hbnsqyJdyjSdseField;
            }
            set {
                this.hbnsqyJdyjSdseField = value;
            }
        }

        /// <remarks/>
        public double bnybtSdse {
            get {
                return this.bnybtSdseField;
            }
            set {
                this.bnybtSdseField = value;
            }
        }
    }
}

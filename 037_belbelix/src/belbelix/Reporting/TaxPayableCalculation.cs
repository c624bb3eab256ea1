namespace belbelix.Reporting {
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
        public double TaxRate {
            get {
                return this.slField;
            }
            set {
                this.slField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsdse")]
        public double TaxableAmount {
            get {
                return this.ynsdseField;
            }
            set {
                this.ynsdseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jJmsdseTfbw")]
        public double ReductionExemptionAmount {
            get {
                return this.jJmsdseTfbwField;
            }
            set {
                this.jJmsdseTfbwField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jDmsdseTfbw")]
        public double ReductionExemptionOffset {
            get {
                return this.jDmsdseTfbwField;
            }
            set {
                this.jDmsdseTfbwField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynse")]
        public double TaxPayable {
            get {
                return this.ynseField;
            }
            set {
                this.ynseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jJwsdYnsdseTfbl")]
        public double ReductionTaxableRatio {
            get {
                return this.jJwsdYnsdseTfblField;
            }
            set {
                this.jJwsdYnsdseTfblField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jJwsdDmsdseTfbl")]
        public double ReductionDeductionRatio {
            get {
                return this.jJwsdDmsdseTfblField;
            }
            set {
                this.jJwsdDmsdseTfblField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sjynSdse")]
        public double ActualTaxableAmount {
            get {
                return this.sjynSdseField;
            }
            set {
                this.sjynSdseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jBnljSjyyjdSdse")]
        public double CumulativeTaxableAmount {
            get {
                return this.jBnljSjyyjdSdseField;
            }
            set {
                this.jBnljSjyyjdSdseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qzHznsZjgFtYjse")]
        public double JointEntityTaxDue {
            get {
                return this.qzHznsZjgFtYjseField;
            }
            set {
                this.qzHznsZjgFtYjseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hznsZjgCztkYjse")]
        public double EntityTaxDeductionDue {
            get {
                return this.hznsZjgCztkYjseField;
            }
            set {
                this.hznsZjgCztkYjseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hznsZjgSsfzjgFtYjse")]
        public double EntityTaxSharedDue {
            get {
                return this.hznsZjgSsfzjgFtYjseField;
            }
            set {
                this.hznsZjgSsfzjgFtYjseField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hbnsMztzCyqyJdYjbl")]
        public double ProvisionalTaxRatio {
            get {
                return this.hbnsMztzCyqyJdYjblField;
            }
            set {
                this.hbnsMztzCyqyJdYjblField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hbnsqyJdyjSdse")]
        public double ProvisionalTaxAmount {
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

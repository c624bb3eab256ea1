namespace Tax.VatReturnData
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zzsfjssb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SurtaxReturn
    {

        private SurtaxInfoGrid surtaxInfoField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fjsxxGrid")]
        public SurtaxInfoGrid SurtaxInfo
        {
            get
            {
                return this.surtaxInfoField;
            }
            set
            {
                this.surtaxInfoField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "fjsxxGrid", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SurtaxInfoGrid
    {

        private SurtaxInfoItem[] surtaxItemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fjsxxGridlb")]
        public SurtaxInfoItem[] SurtaxItems
        {
            get
            {
                return this.surtaxItemsField;
            }
            set
            {
                this.surtaxItemsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "fjsxxGridlb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class SurtaxInfoItem
    {

        private string sourceNoField;

        private string recordUuidField;

        private string taxItemCodeField;

        private string taxProductCodeField;

        private double taxBasisField;

        private double rateField;

        private double payableTaxField;

        private string reliefTypeCodeField;

        private double reliefAmountField;

        private double dueTaxAmountField;

        private double supplementaryTaxField;

        private string validFromField;

        private string validToField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sybh")]
        public string SourceNo
        {
            get
            {
                return this.sourceNoField;
            }
            set
            {
                this.sourceNoField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rdpzuuid")]
        public string RecordUuid
        {
            get
            {
                return this.recordUuidField;
            }
            set
            {
                this.recordUuidField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zsxmDm")]
        public string TaxItemCode
        {
            get
            {
                return this.taxItemCodeField;
            }
            set
            {
                this.taxItemCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zspmDm")]
        public string TaxProductCode
        {
            get
            {
                return this.taxProductCodeField;
            }
            set
            {
                this.taxProductCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jsyj")]
        public double TaxBasis
        {
            get
            {
                return this.taxBasisField;
            }
            set
            {
                this.taxBasisField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sl1")]
        public double Rate
        {
            get
            {
                return this.rateField;
            }
            set
            {
                this.rateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynse")]
        public double PayableTax
        {
            get
            {
                return this.payableTaxField;
            }
            set
            {
                this.payableTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ssjmxzDm")]
        public string ReliefTypeCode
        {
            get
            {
                return this.reliefTypeCodeField;
            }
            set
            {
                this.reliefTypeCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jmse")]
        public double ReliefAmount
        {
            get
            {
                return this.reliefAmountField;
            }
            set
            {
                this.reliefAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjse1")]
        public double DueTaxAmount
        {
            get
            {
                return this.dueTaxAmountField;
            }
            set
            {
                this.dueTaxAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ybtse")]
        public double SupplementaryTax
        {
            get
            {
                return this.supplementaryTaxField;
            }
            set
            {
                this.supplementaryTaxField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rdyxqq")]
        public string ValidFrom
        {
            get
            {
                return this.validFromField;
            }
            set
            {
                this.validFromField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rdyxqz")]
        public string ValidTo
        {
            get
            {
                return this.validToField;
            }
            set
            {
                this.validToField = value;
            }
        }
    }
}

namespace belbelix.Model
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ProductOutboundHeader
    {

        private string taxpayerNameField;

        private string taxPeriodField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_NSRMC", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_NSRMC
        {
            get
            {
                return this.taxpayerNameField;
            }
            set
            {
                this.taxpayerNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_SKSSQ", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_SKSSQ
        {
            get
            {
                return this.taxPeriodField;
            }
            set
            {
                this.taxPeriodField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class ProductInventoryDetail
    {
        private string productModelField;

        private string openingStockTaxableQuantityField;

        private string openingStockUntaxedQuantityField;

        private string openingStockTaxableAmountField;

        private string openingStockUntaxedAmountField;

        private string currentInboundTaxableQuantityField;

        private string currentInboundUntaxedQuantityField;

        private string currentInboundTaxableAmountField;

        private string currentInboundUntaxedAmountField;

        private string currentOutboundQuantityField;

        private string currentOutboundAmountField;

        private string currentOutboundOtherTaxableQuantityField;

        private string currentOutboundOtherUntaxedQuantityField;

        private string currentOutboundOtherTaxableAmountField;

        private string currentOutboundOtherUntaxedAmountField;

        private string closingStockTaxableQuantityField;

        private string closingStockUntaxedQuantityField;

        private string closingStockTaxableAmountField;

        private string closingStockUntaxedAmountField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_YPXH", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_YPXH
        {
            get
            {
                return this.productModelField;
            }
            set
            {
                this.productModelField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_QCKCZGSL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_QCKCZGSL
        {
            get
            {
                return this.openingStockTaxableQuantityField;
            }
            set
            {
                this.openingStockTaxableQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_QCKCDCSL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_QCKCDCSL
        {
            get
            {
                return this.openingStockUntaxedQuantityField;
            }
            set
            {
                this.openingStockUntaxedQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_QCKCZGJE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_QCKCZGJE
        {
            get
            {
                return this.openingStockTaxableAmountField;
            }
            set
            {
                this.openingStockTaxableAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_QCKCDCJE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_QCKCDCJE
        {
            get
            {
                return this.openingStockUntaxedAmountField;
            }
            set
            {
                this.openingStockUntaxedAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_BQRKZGSL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_BQRKZGSL
        {
            get
            {
                return this.currentInboundTaxableQuantityField;
            }
            set
            {
                this.currentInboundTaxableQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_BQRKDCSL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_BQRKDCSL
        {
            get
            {
                return this.currentInboundUntaxedQuantityField;
            }
            set
            {
                this.currentInboundUntaxedQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_BQRKZGJE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_BQRKZGJE
        {
            get
            {
                return this.currentInboundTaxableAmountField;
            }
            set
            {
                this.currentInboundTaxableAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_BQRKDCJE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_BQRKDCJE
        {
            get
            {
                return this.currentInboundUntaxedAmountField;
            }
            set
            {
                this.currentInboundUntaxedAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_BQCKYSSL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_BQCKYSSL
        {
            get
            {
                return this.currentOutboundQuantityField;
            }
            set
            {
                this.currentOutboundQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_BQCKYSJE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_BQCKYSJE
        {
            get
            {
                return this.currentOutboundAmountField;
            }
            set
            {
                this.currentOutboundAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_BQCKFYSZYSL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_BQCKFYSZYSL
        {
            get
            {
                return this.currentOutboundOtherTaxableQuantityField;
            }
            set
            {
                this.currentOutboundOtherTaxableQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_BQCKFYSDCSL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_BQCKFYSDCSL
        {
            get
            {
                return this.currentOutboundOtherUntaxedQuantityField;
            }
            set
            {
                this.currentOutboundOtherUntaxedQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_BQCKFYSZYJE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_BQCKFYSZYJE
        {
            get
            {
                return this.currentOutboundOtherTaxableAmountField;
            }
            set
            {
                this.currentOutboundOtherTaxableAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_BQCKFYSDCJE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_BQCKFYSDCJE
        {
            get
            {
                return this.currentOutboundOtherUntaxedAmountField;
            }
            set
            {
                this.currentOutboundOtherUntaxedAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_QMKCZGSL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_QMKCZGSL
        {
            get
            {
                return this.closingStockTaxableQuantityField;
            }
            set
            {
                this.closingStockTaxableQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_QMKCDCSL", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_QMKCDCSL
        {
            get
            {
                return this.closingStockUntaxedQuantityField;
            }
            set
            {
                this.closingStockUntaxedQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_QMKCZGJE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_QMKCZGJE
        {
            get
            {
                return this.closingStockTaxableAmountField;
            }
            set
            {
                this.closingStockTaxableAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX_QMKCDCJE", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SB_CPYGXCMX_QMKCDCJE
        {
            get
            {
                return this.closingStockUntaxedAmountField;
            }
            set
            {
                this.closingStockUntaxedAmountField = value;
            }
        }
    }
}

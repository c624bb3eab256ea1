namespace belbelix._10409._008
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("spbtxx")]
    public partial class InvoiceItem
    {

        private string itemNameField;

        private string taxpayerIdField;

        private string taxpayerNameField;

        private string taxpayerAuthorityCodeField;

        private string supervisorCodeField;

        private string registrationTypeCodeField;

        private string registrationTypeNameField;

        private string collectionAuthorityCodeField;

        private string collectionAuthorityShortNameField;

        private string enteredByCodeField;

        private string taxPeriodAuthorityCodeField;

        private BankAccountDetail bankAccountField;

        private string voucherSerialNumberField;

        private ReturnPeriod taxPeriodField;

        private string goodsCategoryCodeField;

        private string paymentCodeField;

        private string paymentNameField;

        private string relationshipCodeField;

        private string relationshipShortNameField;

        private string importTermField;

        private double invoiceAmountField;

        private string remark1Field;

        private string remark2Field;

        public InvoiceItem()
        {
            this.invoiceAmountField = 0D;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xtsphm")]
        public string ItemName
        {
            get
            {
                return this.itemNameField;
            }
            set
            {
                this.itemNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId
        {
            get
            {
                return this.taxpayerIdField;
            }
            set
            {
                this.taxpayerIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName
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
        [System.Xml.Serialization.XmlElementAttribute("nsrSwjgDm")]
        public string TaxpayerAuthorityCode
        {
            get
            {
                return this.taxpayerAuthorityCodeField;
            }
            set
            {
                this.taxpayerAuthorityCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zgswryDm")]
        public string SupervisorCode
        {
            get
            {
                return this.supervisorCodeField;
            }
            set
            {
                this.supervisorCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("djzclxDm")]
        public string RegistrationTypeCode
        {
            get
            {
                return this.registrationTypeCodeField;
            }
            set
            {
                this.registrationTypeCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("djzclxMc")]
        public string RegistrationTypeName
        {
            get
            {
                return this.registrationTypeNameField;
            }
            set
            {
                this.registrationTypeNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zsjgDm")]
        public string CollectionAuthorityCode
        {
            get
            {
                return this.collectionAuthorityCodeField;
            }
            set
            {
                this.collectionAuthorityCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zsjgJc")]
        public string CollectionAuthorityShortName
        {
            get
            {
                return this.collectionAuthorityShortNameField;
            }
            set
            {
                this.collectionAuthorityShortNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lrrDm")]
        public string EnteredByCode
        {
            get
            {
                return this.enteredByCodeField;
            }
            set
            {
                this.enteredByCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("skssSwjgDm")]
        public string TaxPeriodAuthorityCode
        {
            get
            {
                return this.taxPeriodAuthorityCodeField;
            }
            set
            {
                this.taxPeriodAuthorityCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhzhxx")]
        public BankAccountDetail BankAccount
        {
            get
            {
                return this.bankAccountField;
            }
            set
            {
                this.bankAccountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzpzxh")]
        public string VoucherSerialNumber
        {
            get
            {
                return this.voucherSerialNumberField;
            }
            set
            {
                this.voucherSerialNumberField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sssq")]
        public ReturnPeriod TaxPeriod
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("spzlDm")]
        public string GoodsCategoryCode
        {
            get
            {
                return this.goodsCategoryCodeField;
            }
            set
            {
                this.goodsCategoryCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("skgkDm")]
        public string PaymentCode
        {
            get
            {
                return this.paymentCodeField;
            }
            set
            {
                this.paymentCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("skgkMc")]
        public string PaymentName
        {
            get
            {
                return this.paymentNameField;
            }
            set
            {
                this.paymentNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lsgxDm")]
        public string RelationshipCode
        {
            get
            {
                return this.relationshipCodeField;
            }
            set
            {
                this.relationshipCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lsgxJc")]
        public string RelationshipShortName
        {
            get
            {
                return this.relationshipShortNameField;
            }
            set
            {
                this.relationshipShortNameField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("spjkqx")]
        public string ImportTerm
        {
            get
            {
                return this.importTermField;
            }
            set
            {
                this.importTermField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kpje")]
        public double InvoiceAmount
        {
            get
            {
                return this.invoiceAmountField;
            }
            set
            {
                this.invoiceAmountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bz1")]
        public string Remark1
        {
            get
            {
                return this.remark1Field;
            }
            set
            {
                this.remark1Field = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bz2")]
        public string Remark2
        {
            get
            {
                return this.remark2Field;
            }
            set
            {
                this.remark2Field = value;
            }
        }
    }
}

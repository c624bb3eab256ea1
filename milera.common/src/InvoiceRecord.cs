using System;
using System.Xml.Serialization;

namespace milera.common
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class InvoiceRecord
    {

        private string productCodeField;

        private string taxpayerIdField;

        private string taxpayerNameField;

        private string taxpayerTaxOfficeCodeField;

        private string taxOfficerCodeField;

        private string registrationTypeCodeField;

        private string registrationTypeNameField;

        private string taxCollectorCodeField;

        private string taxCollectorShortNameField;

        private string enteredByCodeField;

        private string taxPaymentOfficeCodeField;

        private UserInfo2 userAccountField;

        private string voucherSerialNoField;

        private DateRange taxPeriodField;

        private string goodsTypeCodeField;

        private string taxBureauCodeField;

        private string taxBureauNameField;

        private string relationCodeField;

        private string relationShortNameField;

        private string itemMonitorPeriodField;

        private double invoiceAmountField;

        private string remark1Field;

        private string remark2Field;

        public InvoiceRecord()
        {
            this.invoiceAmountField = 0D;
        }

        [XmlElement("xtsphm")]
        public string ProductCode
        {
            get
            {
                return this.productCodeField;
            }
            set
            {
                this.productCodeField = value;
            }
        }

        [XmlElement("nsrsbh")]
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

        [XmlElement("nsrmc")]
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

        [XmlElement("nsrSwjgDm")]
        public string TaxpayerTaxOfficeCode
        {
            get
            {
                return this.taxpayerTaxOfficeCodeField;
            }
            set
            {
                this.taxpayerTaxOfficeCodeField = value;
            }
        }

        [XmlElement("zgswryDm")]
        public string TaxOfficerCode
        {
            get
            {
                return this.taxOfficerCodeField;
            }
            set
            {
                this.taxOfficerCodeField = value;
            }
        }

        [XmlElement("djzclxDm")]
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

        [XmlElement("djzclxMc")]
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

        [XmlElement("zsjgDm")]
        public string TaxCollectorCode
        {
            get
            {
                return this.taxCollectorCodeField;
            }
            set
            {
                this.taxCollectorCodeField = value;
            }
        }

        [XmlElement("zsjgJc")]
        public string TaxCollectorShortName
        {
            get
            {
                return this.taxCollectorShortNameField;
            }
            set
            {
                this.taxCollectorShortNameField = value;
            }
        }

        [XmlElement("lrrDm")]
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

        [XmlElement("skssSwjgDm")]
        public string TaxPaymentOfficeCode
        {
            get
            {
                return this.taxPaymentOfficeCodeField;
            }
            set
            {
                this.taxPaymentOfficeCodeField = value;
            }
        }

        [XmlElement("yhzhxx")]
        public UserInfo2 UserAccount
        {
            get
            {
                return this.userAccountField;
            }
            set
            {
                this.userAccountField = value;
            }
        }

        [XmlElement("yzpzxh")]
        public string VoucherSerialNo
        {
            get
            {
                return this.voucherSerialNoField;
            }
            set
            {
                this.voucherSerialNoField = value;
            }
        }

        [XmlElement("sssq")]
        public DateRange TaxPeriod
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

        [XmlElement("spzlDm")]
        public string GoodsTypeCode
        {
            get
            {
                return this.goodsTypeCodeField;
            }
            set
            {
                this.goodsTypeCodeField = value;
            }
        }

        [XmlElement("skgkDm")]
        public string TaxBureauCode
        {
            get
            {
                return this.taxBureauCodeField;
            }
            set
            {
                this.taxBureauCodeField = value;
            }
        }

        [XmlElement("skgkMc")]
        public string TaxBureauName
        {
            get
            {
                return this.taxBureauNameField;
            }
            set
            {
                this.taxBureauNameField = value;
            }
        }

        [XmlElement("lsgxDm")]
        public string RelationCode
        {
            get
            {
                return this.relationCodeField;
            }
            set
            {
                this.relationCodeField = value;
            }
        }

        [XmlElement("lsgxJc")]
        public string RelationShortName
        {
            get
            {
                return this.relationShortNameField;
            }
            set
            {
                this.relationShortNameField = value;
            }
        }

        [XmlElement("spjkqx")]
        public string ItemMonitorPeriod
        {
            get
            {
                return this.itemMonitorPeriodField;
            }
            set
            {
                this.itemMonitorPeriodField = value;
            }
        }

        [XmlElement("kpje")]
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

        [XmlElement("bz1")]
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

        [XmlElement("bz2")]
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

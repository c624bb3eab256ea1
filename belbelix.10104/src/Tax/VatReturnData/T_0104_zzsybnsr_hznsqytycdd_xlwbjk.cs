namespace Tax.VatReturnData {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzssyyybnsr_hznsqytycdd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GeneralTaxReturn {
        
        private sbbheadVO sbbheadField;

        private GeneralTaxReturnDetailGrid detailGridField;

        private GeneralTaxReturnCreditGrid creditGridField;

        private GeneralTaxReturnFormVO returnFormField;

        private DeclarationAcceptanceInfo taxInfoField;
        
        /// <remarks/>
        public sbbheadVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hznsqytycddxxGrid")]
        public GeneralTaxReturnDetailGrid DetailGrid {
            get {
                return this.detailGridField;
            }
            set {
                this.detailGridField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hznsqytycddjxGrid")]
        public GeneralTaxReturnCreditGrid CreditGrid {
            get {
                return this.creditGridField;
            }
            set {
                this.creditGridField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hznsqytycddForm")]
        public GeneralTaxReturnFormVO ReturnForm {
            get {
                return this.returnFormField;
            }
            set {
                this.returnFormField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slxx")]
        public DeclarationAcceptanceInfo TaxInfo {
            get {
                return this.taxInfoField;
            }
            set {
                this.taxInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class GeneralTaxReturnDetailGrid {
        
        private GeneralTaxReturnDetailItem[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hznsqytycddxxGridlbVO")]
        public GeneralTaxReturnDetailItem[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="hznsqytycddxxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class GeneralTaxReturnDetailItem {
        
        private long serialNoField;
        
        private double payableSalesField;
        
        private double invoicedSalesField;
        
        private double payableTaxField;
        
        private double originalValueField;
        
        private double taxableSalesIncomeField;
        
        private string itemNameField;
        
        private string itemCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yjsk")]
        public double PayableSales {
            get {
                return this.payableSalesField;
            }
            set {
                this.payableSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fpsk")]
        public double InvoicedSales {
            get {
                return this.invoicedSalesField;
            }
            set {
                this.invoicedSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynse")]
        public double PayableTax {
            get {
                return this.payableTaxField;
            }
            set {
                this.payableTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzl")]
        public double OriginalValue {
            get {
                return this.originalValueField;
            }
            set {
                this.originalValueField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ysxssr")]
        public double TaxableSalesIncome {
            get {
                return this.taxableSalesIncomeField;
            }
            set {
                this.taxableSalesIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ysxmmc")]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ysxmDm")]
        public string ItemCode {
            get {
                return this.itemCodeField;
            }
            set {
                this.itemCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class GeneralTaxReturnCreditGrid {
        
        private GeneralTaxReturnCreditItem[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hznsqytycddjxGridlbVO")]
        public GeneralTaxReturnCreditItem[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="hznsqytycddjxGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class GeneralTaxReturnCreditItem {
        
        private long serialNoField;
        
        private double currentSupplyField;
        
        private double goodsInputTaxCreditField;
        
        private double nonTaxInputCreditField;
        
        private double otherInputCreditField;
        
        private double totalInputCreditField;
        
        private double currentDeductibleAmountField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqfsjx")]
        public double CurrentSupply {
            get {
                return this.currentSupplyField;
            }
            set {
                this.currentSupplyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mshwyJxsezc")]
        public double GoodsInputTaxCredit {
            get {
                return this.goodsInputTaxCreditField;
            }
            set {
                this.goodsInputTaxCreditField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzcssJxsezc")]
        public double NonTaxInputCredit {
            get {
                return this.nonTaxInputCreditField;
            }
            set {
                this.nonTaxInputCreditField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtJxsezc")]
        public double OtherInputCredit {
            get {
                return this.otherInputCreditField;
            }
            set {
                this.otherInputCreditField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xjJxsezc")]
        public double TotalInputCredit {
            get {
                return this.totalInputCreditField;
            }
            set {
                this.totalInputCreditField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bqsjkce")]
        public double CurrentDeductibleAmount {
            get {
                return this.currentDeductibleAmountField;
            }
            set {
                this.currentDeductibleAmountField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="hznsqytycddFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class GeneralTaxReturnFormVO {
        
        private string legalRepNameField;
        
        private string contactPhoneField;
        
        private string businessAddressField;
        
        private string bankNameField;
        
        private string bankAccountField;
        
        private string telephoneNoField;
        
        private string taxBureauOpinionField;
        
        private string taxOfficerNameField;
        
        private string shswryField;
        
        private string processingUnitField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fddbrxm")]
        public string LegalRepName {
            get {
                return this.legalRepNameField;
            }
            set {
                this.legalRepNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("lxdh")]
        public string ContactPhone {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yydz")]
        public string BusinessAddress {
            get {
                return this.businessAddressField;
            }
            set {
                this.businessAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("khyh")]
        public string BankName {
            get {
                return this.bankNameField;
            }
            set {
                this.bankNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yhzh")]
        public string BankAccount {
            get {
                return this.bankAccountField;
            }
            set {
                this.bankAccountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dhhm")]
        public string TelephoneNo {
            get {
                return this.telephoneNoField;
            }
            set {
                this.telephoneNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zgswjgshyj")]
        public string TaxBureauOpinion {
            get {
                return this.taxBureauOpinionField;
            }
            set {
                this.taxBureauOpinionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zgswry")]
        public string TaxOfficerName {
            get {
                return this.taxOfficerNameField;
            }
            set {
                this.taxOfficerNameField = value;
            }
        }
        
        /// <remarks/>
        public string shswry {
            get {
                return this.shswryField;
            }
            set {
                this.shswryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bsdw")]
        public string ProcessingUnit {
            get {
                return this.processingUnitField;
            }
            set {
                this.processingUnitField = value;
            }
        }
    }
}

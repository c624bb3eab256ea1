namespace Tax.VatReturnData {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzssyyybnsr_hznsqyzzsfpb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class GeneralVatInvoiceReturn {
        
        private sbbheadVO sbbheadField;

        private GeneralVatInvoiceGrid invoiceGridField;

        private GeneralVatInvoiceFormVO invoiceFormField;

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
        [System.Xml.Serialization.XmlElementAttribute("hznsqyzzsfpbGrid")]
        public GeneralVatInvoiceGrid InvoiceGrid {
            get {
                return this.invoiceGridField;
            }
            set {
                this.invoiceGridField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hznsqyzzsfpbForm")]
        public GeneralVatInvoiceFormVO InvoiceForm {
            get {
                return this.invoiceFormField;
            }
            set {
                this.invoiceFormField = value;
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
    public class GeneralVatInvoiceGrid {
        
        private GeneralVatInvoiceItem[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hznsqyzzsfpbGridlbVO")]
        public GeneralVatInvoiceItem[] Items {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="hznsqyzzsfpbGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class GeneralVatInvoiceItem {
        
        private string branchTaxIdField;
        
        private string branchNameField;
        
        private double branchSalesIncomeField;
        
        private double branchGeneralGoodsSalesField;
        
        private double branchGeneralGoodsRefundSalesField;
        
        private double branchServiceSalesField;
        
        private double branchServiceRefundSalesField;
        
        private double branchInvoiceRatioField;
        
        private double branchGeneralGoodsInvoiceRatioField;
        
        private double branchGeneralGoodsRefundInvoiceRatioField;
        
        private double branchServiceInvoiceRatioField;
        
        private double branchServiceRefundInvoiceRatioField;
        
        private double branchInvoiceTaxField;
        
        private double branchGeneralGoodsInvoiceTaxField;
        
        private double branchGeneralGoodsRefundInvoiceTaxField;
        
        private double branchServiceInvoiceTaxField;
        
        private double branchServiceRefundInvoiceTaxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgnsrsbh")]
        public string BranchTaxId {
            get {
                return this.branchTaxIdField;
            }
            set {
                this.branchTaxIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgmc")]
        public string BranchName {
            get {
                return this.branchNameField;
            }
            set {
                this.branchNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgxssr")]
        public double BranchSalesIncome {
            get {
                return this.branchSalesIncomeField;
            }
            set {
                this.branchSalesIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwxssr")]
        public double BranchGeneralGoodsSales {
            get {
                return this.branchGeneralGoodsSalesField;
            }
            set {
                this.branchGeneralGoodsSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwjzjtxssr")]
        public double BranchGeneralGoodsRefundSales {
            get {
                return this.branchGeneralGoodsRefundSalesField;
            }
            set {
                this.branchGeneralGoodsRefundSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwxssr")]
        public double BranchServiceSales {
            get {
                return this.branchServiceSalesField;
            }
            set {
                this.branchServiceSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwjzjtxssr")]
        public double BranchServiceRefundSales {
            get {
                return this.branchServiceRefundSalesField;
            }
            set {
                this.branchServiceRefundSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgFpbl")]
        public double BranchInvoiceRatio {
            get {
                return this.branchInvoiceRatioField;
            }
            set {
                this.branchInvoiceRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwfpbl")]
        public double BranchGeneralGoodsInvoiceRatio {
            get {
                return this.branchGeneralGoodsInvoiceRatioField;
            }
            set {
                this.branchGeneralGoodsInvoiceRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwjzjtfpbl")]
        public double BranchGeneralGoodsRefundInvoiceRatio {
            get {
                return this.branchGeneralGoodsRefundInvoiceRatioField;
            }
            set {
                this.branchGeneralGoodsRefundInvoiceRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwfpbl")]
        public double BranchServiceInvoiceRatio {
            get {
                return this.branchServiceInvoiceRatioField;
            }
            set {
                this.branchServiceInvoiceRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwjzjtfpbl")]
        public double BranchServiceRefundInvoiceRatio {
            get {
                return this.branchServiceRefundInvoiceRatioField;
            }
            set {
                this.branchServiceRefundInvoiceRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgfpse")]
        public double BranchInvoiceTax {
            get {
                return this.branchInvoiceTaxField;
            }
            set {
                this.branchInvoiceTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwfpse")]
        public double BranchGeneralGoodsInvoiceTax {
            get {
                return this.branchGeneralGoodsInvoiceTaxField;
            }
            set {
                this.branchGeneralGoodsInvoiceTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgybhwjlwjzjtfpse")]
        public double BranchGeneralGoodsRefundInvoiceTax {
            get {
                return this.branchGeneralGoodsRefundInvoiceTaxField;
            }
            set {
                this.branchGeneralGoodsRefundInvoiceTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwfpse")]
        public double BranchServiceInvoiceTax {
            get {
                return this.branchServiceInvoiceTaxField;
            }
            set {
                this.branchServiceInvoiceTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fzjgysfwjzjtfpse")]
        public double BranchServiceRefundInvoiceTax {
            get {
                return this.branchServiceRefundInvoiceTaxField;
            }
            set {
                this.branchServiceRefundInvoiceTaxField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="hznsqyzzsfpbFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class GeneralVatInvoiceFormVO {
        
        private string branchTaxpayerNameField;
        
        private string legalRepNameField;
        
        private string businessAddressField;
        
        private string bankNameField;
        
        private string bankAccountField;
        
        private string contactPhoneField;
        
        private string taxpayerIdField;
        
        private double payableTaxAmountField;
        
        private double branchTaxTotalField;
        
        private double branchSalesTotalField;
        
        private double generalGoodsSalesField;
        
        private double generalGoodsRefundSalesField;
        
        private double serviceSalesField;
        
        private double serviceRefundSalesField;
        
        private double invoiceRatioField;
        
        private double generalGoodsInvoiceRatioField;
        
        private double generalGoodsRefundInvoiceRatioField;
        
        private double serviceInvoiceRatioField;
        
        private double serviceRefundInvoiceRatioField;
        
        private double invoiceTaxField;
        
        private double generalGoodsInvoiceTaxField;
        
        private double generalGoodsRefundInvoiceTaxField;
        
        private double serviceInvoiceTaxField;
        
        private double serviceRefundInvoiceTaxField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgnsrmc")]
        public string BranchTaxpayerName {
            get {
                return this.branchTaxpayerNameField;
            }
            set {
                this.branchTaxpayerNameField = value;
            }
        }
        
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
        [System.Xml.Serialization.XmlElementAttribute("zjgnsrsbh")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ybtse")]
        public double PayableTaxAmount {
            get {
                return this.payableTaxAmountField;
            }
            set {
                this.payableTaxAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfjgxsehj")]
        public double BranchTaxTotal {
            get {
                return this.branchTaxTotalField;
            }
            set {
                this.branchTaxTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zfjgxssr")]
        public double BranchSalesTotal {
            get {
                return this.branchSalesTotalField;
            }
            set {
                this.branchSalesTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwxssr")]
        public double GeneralGoodsSales {
            get {
                return this.generalGoodsSalesField;
            }
            set {
                this.generalGoodsSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwjzjtxssr")]
        public double GeneralGoodsRefundSales {
            get {
                return this.generalGoodsRefundSalesField;
            }
            set {
                this.generalGoodsRefundSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgysfwxssr")]
        public double ServiceSales {
            get {
                return this.serviceSalesField;
            }
            set {
                this.serviceSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgysfwjzjtxssr")]
        public double ServiceRefundSales {
            get {
                return this.serviceRefundSalesField;
            }
            set {
                this.serviceRefundSalesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fpbl")]
        public double InvoiceRatio {
            get {
                return this.invoiceRatioField;
            }
            set {
                this.invoiceRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwfpbl")]
        public double GeneralGoodsInvoiceRatio {
            get {
                return this.generalGoodsInvoiceRatioField;
            }
            set {
                this.generalGoodsInvoiceRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwjzjtfpbl")]
        public double GeneralGoodsRefundInvoiceRatio {
            get {
                return this.generalGoodsRefundInvoiceRatioField;
            }
            set {
                this.generalGoodsRefundInvoiceRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgysfwfpbl")]
        public double ServiceInvoiceRatio {
            get {
                return this.serviceInvoiceRatioField;
            }
            set {
                this.serviceInvoiceRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgysfwjzjtfpbl")]
        public double ServiceRefundInvoiceRatio {
            get {
                return this.serviceRefundInvoiceRatioField;
            }
            set {
                this.serviceRefundInvoiceRatioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgfpse")]
        public double InvoiceTax {
            get {
                return this.invoiceTaxField;
            }
            set {
                this.invoiceTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwfpse")]
        public double GeneralGoodsInvoiceTax {
            get {
                return this.generalGoodsInvoiceTaxField;
            }
            set {
                this.generalGoodsInvoiceTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgybhwjlwjzjtfpse")]
        public double GeneralGoodsRefundInvoiceTax {
            get {
                return this.generalGoodsRefundInvoiceTaxField;
            }
            set {
                this.generalGoodsRefundInvoiceTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgysfwfpse")]
        public double ServiceInvoiceTax {
            get {
                return this.serviceInvoiceTaxField;
            }
            set {
                this.serviceInvoiceTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zjgysfwjzjtfpse")]
        public double ServiceRefundInvoiceTax {
            get {
                return this.serviceRefundInvoiceTaxField;
            }
            set {
                this.serviceRefundInvoiceTaxField = value;
            }
        }
    }
}

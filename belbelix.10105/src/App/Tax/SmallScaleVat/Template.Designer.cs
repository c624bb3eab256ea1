namespace App.Tax.SmallScaleVat {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="skzsFormVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxPaymentFormVo {
        
        private string taxpayerTypeCodeField;
        
        private string processingAgencyField;
        
        private double currentPeriodVatDueFirstField;
        
        private double currentPeriodVatDueAdjustedField;
        
        private double priorPeriodVatDueField;
        
        private double yearToDateVatPaidField;
        
        private string shswryField;

        [System.Xml.Serialization.XmlElementAttribute("qylxbz")]
        public string TaxpayerTypeCode {
            get {
                return this.taxpayerTypeCodeField;
            }
            set {
                this.taxpayerTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slsdljt")]
        public string ProcessingAgency {
            get {
                return this.processingAgencyField;
            }
            set {
                this.processingAgencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqyjzzs1")]
        public double CurrentPeriodVatDueFirst {
            get {
                return this.currentPeriodVatDueFirstField;
            }
            set {
                this.currentPeriodVatDueFirstField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqyjzzshcbsk")]
        public double CurrentPeriodVatDueAdjusted {
            get {
                return this.currentPeriodVatDueAdjustedField;
            }
            set {
                this.currentPeriodVatDueAdjustedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqqjzzs")]
        public double PriorPeriodVatDue {
            get {
                return this.priorPeriodVatDueField;
            }
            set {
                this.priorPeriodVatDueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnljjnzzs")]
        public double YearToDateVatPaid {
            get {
                return this.yearToDateVatPaidField;
            }
            set {
                this.yearToDateVatPaidField = value;
            }
        }
        
        public string shswry {
            get {
                return this.shswryField;
            }
            set {
                this.shswryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="dlqyzzsxxsehjxsecdd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class InvoiceSummaryForm {
        
        private InvoiceSummaryOutputGrid xxGridField;
        
        private InvoiceSummaryInputGrid jxGridField;
        
        private TaxPaymentFormVo taxPaymentFormField;

        public InvoiceSummaryOutputGrid xxGrid {
            get {
                return this.xxGridField;
            }
            set {
                this.xxGridField = value;
            }
        }
        
        public InvoiceSummaryInputGrid jxGrid {
            get {
                return this.jxGridField;
            }
            set {
                this.jxGridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skzsForm")]
        public TaxPaymentFormVo TaxPaymentForm {
            get {
                return this.taxPaymentFormField;
            }
            set {
                this.taxPaymentFormField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class InvoiceSummaryOutputGrid {
        
        private SalesRow[] xxGridlbField;

        [System.Xml.Serialization.XmlElementAttribute("xxGridlb")]
        public SalesRow[] xxGridlb {
            get {
                return this.xxGridlbField;
            }
            set {
                this.xxGridlbField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class InvoiceSummaryInputGrid {
        
        private jxGridlbVO[] jxGridlbField;

        [System.Xml.Serialization.XmlElementAttribute("jxGridlb")]
        public jxGridlbVO[] jxGridlb {
            get {
                return this.jxGridlbField;
            }
            set {
                this.jxGridlbField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="jdcxstyfpqd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class MotorVehicleInvoiceList {
        
        private MotorVehicleInvoiceGridData motorVehicleInvoiceGridField;

        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfpqdGrid")]
        public MotorVehicleInvoiceGridData MotorVehicleInvoiceGrid {
            get {
                return this.motorVehicleInvoiceGridField;
            }
            set {
                this.motorVehicleInvoiceGridField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class MotorVehicleInvoiceGridData {
        
        private AutoInvoiceRow[] motorVehicleInvoiceItemsField;

        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfpqdGridlb")]
        public AutoInvoiceRow[] MotorVehicleInvoiceItems {
            get {
                return this.motorVehicleInvoiceItemsField;
            }
            set {
                this.motorVehicleInvoiceItemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="jdclscqyxsmxb", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class MotorVehicleSalesDetail {
        
        private MotorVehicleSalesGridData motorVehicleSalesGridField;

        [System.Xml.Serialization.XmlElementAttribute("jdcljxqyxsmxbGrid")]
        public MotorVehicleSalesGridData MotorVehicleSalesGrid {
            get {
                return this.motorVehicleSalesGridField;
            }
            set {
                this.motorVehicleSalesGridField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class MotorVehicleSalesGridData {
        
        private AutoSalesDetailRow[] motorVehicleSalesItemsField;

        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsmxbGridlb")]
        public AutoSalesDetailRow[] MotorVehicleSalesItems {
            get {
                return this.motorVehicleSalesItemsField;
            }
            set {
                this.motorVehicleSalesItemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class flzlFormVO {
        
        private double openingBalanceField;
        
        private double currentPeriodAmountField;
        
        private double currentPeriodDeductionField;
        
        private double closingBalanceField;
        
        private double serviceRevenueExclTaxField;
        
        private double serviceRevenueInclTaxField;
        
        private double serviceSalesExclTaxField;
        
        private double openingBalanceAltField;
        
        private double currentPeriodAmountAltField;
        
        private double currentPeriodDeductionAltField;
        
        private double closingBalanceAltField;
        
        private double serviceRevenueExclTaxAltField;
        
        private double serviceRevenueInclTaxAltField;
        
        private double serviceSalesExclTaxAltField;

        [System.Xml.Serialization.XmlElementAttribute("qcye")]
        public double OpeningBalance {
            get {
                return this.openingBalanceField;
            }
            set {
                this.openingBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqfse")]
        public double CurrentPeriodAmount {
            get {
                return this.currentPeriodAmountField;
            }
            set {
                this.currentPeriodAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqkce")]
        public double CurrentPeriodDeduction {
            get {
                return this.currentPeriodDeductionField;
            }
            set {
                this.currentPeriodDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmye")]
        public double ClosingBalance {
            get {
                return this.closingBalanceField;
            }
            set {
                this.closingBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysfwxsqbhssr")]
        public double ServiceRevenueExclTax {
            get {
                return this.serviceRevenueExclTaxField;
            }
            set {
                this.serviceRevenueExclTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysfwxshsxse")]
        public double ServiceRevenueInclTax {
            get {
                return this.serviceRevenueInclTaxField;
            }
            set {
                this.serviceRevenueInclTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysfwxsbhsxse")]
        public double ServiceSalesExclTax {
            get {
                return this.serviceSalesExclTaxField;
            }
            set {
                this.serviceSalesExclTaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qcye5")]
        public double OpeningBalanceAlt {
            get {
                return this.openingBalanceAltField;
            }
            set {
                this.openingBalanceAltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqfse5")]
        public double CurrentPeriodAmountAlt {
            get {
                return this.currentPeriodAmountAltField;
            }
            set {
                this.currentPeriodAmountAltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqkce5")]
        public double CurrentPeriodDeductionAlt {
            get {
                return this.currentPeriodDeductionAltField;
            }
            set {
                this.currentPeriodDeductionAltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmye5")]
        public double ClosingBalanceAlt {
            get {
                return this.closingBalanceAltField;
            }
            set {
                this.closingBalanceAltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysfwxsqbhssr5")]
        public double ServiceRevenueExclTaxAlt {
            get {
                return this.serviceRevenueExclTaxAltField;
            }
            set {
                this.serviceRevenueExclTaxAltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysfwxshsxse5")]
        public double ServiceRevenueInclTaxAlt {
            get {
                return this.serviceRevenueInclTaxAltField;
            }
            set {
                this.serviceRevenueInclTaxAltField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ysfwxsbhsxse5")]
        public double ServiceSalesExclTaxAlt {
            get {
                return this.serviceSalesExclTaxAltField;
            }
            set {
                this.serviceSalesExclTaxAltField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzsxgmflzl", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SmallScaleAttachedData {
        
        private flzlFormVO flzlFormField;

        public flzlFormVO flzlForm {
            get {
                return this.flzlFormField;
            }
            set {
                this.flzlFormField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class slxxForm {
        
        private string isSelfDeclaredField;
        
        private string declarantNameField;
        
        private string financeManagerNameField;
        
        private string legalRepNameField;
        
        private string declarantContactField;
        
        private string agentNameField;
        
        private string handlerNameField;
        
        private string acceptingOfficeCodeField;
        
        private string acceptingOfficeNameField;
        
        private string handlerContactField;
        
        private string acceptorCodeField;
        
        private string acceptorNameField;
        
        private string acceptanceDateField;

        [System.Xml.Serialization.XmlElementAttribute("sfzxsb")]
        public string IsSelfDeclared {
            get {
                return this.isSelfDeclaredField;
            }
            set {
                this.isSelfDeclaredField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bsrxm")]
        public string DeclarantName {
            get {
                return this.declarantNameField;
            }
            set {
                this.declarantNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cwfzrxm")]
        public string FinanceManagerName {
            get {
                return this.financeManagerNameField;
            }
            set {
                this.financeManagerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbrxm")]
        public string LegalRepName {
            get {
                return this.legalRepNameField;
            }
            set {
                this.legalRepNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bsrlxdh")]
        public string DeclarantContact {
            get {
                return this.declarantContactField;
            }
            set {
                this.declarantContactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dlrmc")]
        public string AgentName {
            get {
                return this.agentNameField;
            }
            set {
                this.agentNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jbrxm")]
        public string HandlerName {
            get {
                return this.handlerNameField;
            }
            set {
                this.handlerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("slswjgDm")]
        public string AcceptingOfficeCode {
            get {
                return this.acceptingOfficeCodeField;
            }
            set {
                this.acceptingOfficeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slswjgMc")]
        public string AcceptingOfficeName {
            get {
                return this.acceptingOfficeNameField;
            }
            set {
                this.acceptingOfficeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jbrlxdh")]
        public string HandlerContact {
            get {
                return this.handlerContactField;
            }
            set {
                this.handlerContactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slrDm")]
        public string AcceptorCode {
            get {
                return this.acceptorCodeField;
            }
            set {
                this.acceptorCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slrxm")]
        public string AcceptorName {
            get {
                return this.acceptorNameField;
            }
            set {
                this.acceptorNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string AcceptanceDate {
            get {
                return this.acceptanceDateField;
            }
            set {
                this.acceptanceDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzsxgmGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SmallScaleVatItem {
        
        private long itemSerialNoField;
        
        private string itemNameField;
        
        private double generalVatSalesExclField;
        
        private double taxBureauDeductibleSalesExclField;
        
        private double periodInvoiceSalesExclField;
        
        private double newMarketSalesExclField;
        
        private double taxBureauDeductibleSalesExclBField;
        
        private double periodInvoiceSalesExclCField;
        
        private double fixedAssetSalesExclField;
        
        private double periodInvoiceSalesExclBField;
        
        private double exemptSalesField;
        
        private double newEnterpriseExemptSalesField;
        
        private double uncollectedSalesField;
        
        private double otherExemptSalesField;
        
        private double exportExemptSalesField;
        
        private double periodInvoiceSalesField;
        
        private double combinedSalesField;
        
        private double currentPeriodVatPayableField;
        
        private double hdynseField;
        
        private double currentPeriodVatPayableDeductedField;
        
        private double currentPeriodExemptAmountField;
        
        private double newEnterpriseExemptAmountField;
        
        private double uncollectedExemptAmountField;
        
        private double payableTotalField;
        
        private double currentPeriodTaxDueField;
        
        private double currentPeriodSupplementalTaxField;

        [System.Xml.Serialization.XmlElementAttribute("ewblxh")]
        public long ItemSerialNo {
            get {
                return this.itemSerialNoField;
            }
            set {
                this.itemSerialNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lmc")]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yzzzsbhsxse")]
        public double GeneralVatSalesExcl {
            get {
                return this.generalVatSalesExclField;
            }
            set {
                this.generalVatSalesExclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swjgdkdzzszyfpbhsxse")]
        public double TaxBureauDeductibleSalesExcl {
            get {
                return this.taxBureauDeductibleSalesExclField;
            }
            set {
                this.taxBureauDeductibleSalesExclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skqjkjdptfpbhsxse")]
        public double PeriodInvoiceSalesExcl {
            get {
                return this.periodInvoiceSalesExclField;
            }
            set {
                this.periodInvoiceSalesExclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsczbdcbhsxse")]
        public double NewMarketSalesExcl {
            get {
                return this.newMarketSalesExclField;
            }
            set {
                this.newMarketSalesExclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swjgdkdzzszyfpbhsxse1")]
        public double TaxBureauDeductibleSalesExclB {
            get {
                return this.taxBureauDeductibleSalesExclBField;
            }
            set {
                this.taxBureauDeductibleSalesExclBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skqjkjdptfpbhsxse2")]
        public double PeriodInvoiceSalesExclC {
            get {
                return this.periodInvoiceSalesExclCField;
            }
            set {
                this.periodInvoiceSalesExclCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xssygdysgdzcbhsxse")]
        public double FixedAssetSalesExcl {
            get {
                return this.fixedAssetSalesExclField;
            }
            set {
                this.fixedAssetSalesExclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skqjkjdptfpbhsxse1")]
        public double PeriodInvoiceSalesExclB {
            get {
                return this.periodInvoiceSalesExclBField;
            }
            set {
                this.periodInvoiceSalesExclBField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("msxse")]
        public double ExemptSales {
            get {
                return this.exemptSalesField;
            }
            set {
                this.exemptSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xwqymsxse")]
        public double NewEnterpriseExemptSales {
            get {
                return this.newEnterpriseExemptSalesField;
            }
            set {
                this.newEnterpriseExemptSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wdqzdxse")]
        public double UncollectedSales {
            get {
                return this.uncollectedSalesField;
            }
            set {
                this.uncollectedSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtmsxse")]
        public double OtherExemptSales {
            get {
                return this.otherExemptSalesField;
            }
            set {
                this.otherExemptSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ckmsxse")]
        public double ExportExemptSales {
            get {
                return this.exportExemptSalesField;
            }
            set {
                this.exportExemptSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skqjkjdptfpxse1")]
        public double PeriodInvoiceSales {
            get {
                return this.periodInvoiceSalesField;
            }
            set {
                this.periodInvoiceSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hdxse")]
        public double CombinedSales {
            get {
                return this.combinedSalesField;
            }
            set {
                this.combinedSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqynse")]
        public double CurrentPeriodVatPayable {
            get {
                return this.currentPeriodVatPayableField;
            }
            set {
                this.currentPeriodVatPayableField = value;
            }
        }
        
        public double hdynse {
            get {
                return this.hdynseField;
            }
            set {
                this.hdynseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqynsejze")]
        public double CurrentPeriodVatPayableDeducted {
            get {
                return this.currentPeriodVatPayableDeductedField;
            }
            set {
                this.currentPeriodVatPayableDeductedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqmse")]
        public double CurrentPeriodExemptAmount {
            get {
                return this.currentPeriodExemptAmountField;
            }
            set {
                this.currentPeriodExemptAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xwqymse")]
        public double NewEnterpriseExemptAmount {
            get {
                return this.newEnterpriseExemptAmountField;
            }
            set {
                this.newEnterpriseExemptAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wdqzdmse")]
        public double UncollectedExemptAmount {
            get {
                return this.uncollectedExemptAmountField;
            }
            set {
                this.uncollectedExemptAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ynsehj")]
        public double PayableTotal {
            get {
                return this.payableTotalField;
            }
            set {
                this.payableTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqyjse1")]
        public double CurrentPeriodTaxDue {
            get {
                return this.currentPeriodTaxDueField;
            }
            set {
                this.currentPeriodTaxDueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqybtse")]
        public double CurrentPeriodSupplementalTax {
            get {
                return this.currentPeriodSupplementalTaxField;
            }
            set {
                this.currentPeriodSupplementalTaxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeclarationHeaderExt2Vo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeclarationHeaderExt1Vo))]
    public class sbbheadVO {
        
        private string taxpayerIdField;
        
        private string taxpayerNameField;
        
        private string taxPeriodStartField;
        
        private string taxPeriodEndField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skssqq")]
        public string TaxPeriodStart {
            get {
                return this.taxPeriodStartField;
            }
            set {
                this.taxPeriodStartField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skssqz")]
        public string TaxPeriodEnd {
            get {
                return this.taxPeriodEndField;
            }
            set {
                this.taxPeriodEndField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbheadkz2VO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DeclarationHeaderExt2Vo : sbbheadVO {
        
        private string filingDateField;

        [System.Xml.Serialization.XmlElementAttribute("sbrq")]
        public string FilingDate {
            get {
                return this.filingDateField;
            }
            set {
                this.filingDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbheadkz1VO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DeclarationHeaderExt1Vo : sbbheadVO {
        
        private string filingTypeCodeField;
        
        private string filingDateAltField;

        [System.Xml.Serialization.XmlElementAttribute("sbsxDm1")]
        public string FilingTypeCode {
            get {
                return this.filingTypeCodeField;
            }
            set {
                this.filingTypeCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbrq1")]
        public string FilingDateAlt {
            get {
                return this.filingDateAltField;
            }
            set {
                this.filingDateAltField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzssyyxgmnsr", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SmallScaleVatReturn {
        
        private DeclarationHeaderExt1Vo sbbheadField;
        
        private SmallScaleVatReturnGrid smallScaleVatGridField;
        
        private slxxForm slxxFormField;

        public DeclarationHeaderExt1Vo sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzsxgmGrid")]
        public SmallScaleVatReturnGrid SmallScaleVatGrid {
            get {
                return this.smallScaleVatGridField;
            }
            set {
                this.smallScaleVatGridField = value;
            }
        }
        
        public slxxForm slxxForm {
            get {
                return this.slxxFormField;
            }
            set {
                this.slxxFormField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SmallScaleVatReturnGrid {
        
        private SmallScaleVatItem[] smallScaleVatItemsField;

        [System.Xml.Serialization.XmlElementAttribute("zzsxgmGridlb")]
        public SmallScaleVatItem[] SmallScaleVatItems {
            get {
                return this.smallScaleVatItemsField;
            }
            set {
                this.smallScaleVatItemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzssyyxgmnsrywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SmallScaleVatReturnDocument : taxDoc {
        
        private SmallScaleVatReturn vatReturnBodyField;
        
        private SmallScaleAttachedData smallScaleAttachedDataBodyField;
        
        private MotorVehicleSalesDetail motorVehicleSalesBodyField;
        
        private MotorVehicleInvoiceList motorVehicleInvoiceBodyField;
        
        private InvoiceSummaryForm invoiceSummaryBodyField;
        
        private VatReliefDeclaration smallScaleSurchargeBodyField;
        
        private VatReliefReturn vatExemptionBodyField;

        [System.Xml.Serialization.XmlElementAttribute("zzssyyxgmnsr")]
        public SmallScaleVatReturn VatReturnBody {
            get {
                return this.vatReturnBodyField;
            }
            set {
                this.vatReturnBodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzsxgmflzl")]
        public SmallScaleAttachedData SmallScaleAttachedDataBody {
            get {
                return this.smallScaleAttachedDataBodyField;
            }
            set {
                this.smallScaleAttachedDataBodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsmxb")]
        public MotorVehicleSalesDetail MotorVehicleSalesBody {
            get {
                return this.motorVehicleSalesBodyField;
            }
            set {
                this.motorVehicleSalesBodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfpqdb")]
        public MotorVehicleInvoiceList MotorVehicleInvoiceBody {
            get {
                return this.motorVehicleInvoiceBodyField;
            }
            set {
                this.motorVehicleInvoiceBodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dlqyzzsxxsehjxsecdd")]
        public InvoiceSummaryForm InvoiceSummaryBody {
            get {
                return this.invoiceSummaryBodyField;
            }
            set {
                this.invoiceSummaryBodyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzsxgmfjssb")]
        public VatReliefDeclaration SmallScaleSurchargeBody {
            get {
                return this.smallScaleSurchargeBodyField;
            }
            set {
                this.smallScaleSurchargeBodyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxb")]
        public VatReliefReturn VatExemptionBody {
            get {
                return this.vatExemptionBodyField;
            }
            set {
                this.vatExemptionBodyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzsjmssbmxbywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatExemptionDocument : taxDoc {
        
        private VatExemptionDocumentDetail vatExemptionPayloadField;

        [System.Xml.Serialization.XmlElementAttribute("zzsjmssbmxb")]
        public VatExemptionDocumentDetail VatExemptionPayload {
            get {
                return this.vatExemptionPayloadField;
            }
            set {
                this.vatExemptionPayloadField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class VatExemptionDocumentDetail : VatReliefReturn {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="xgmfjssbywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SmallScaleSurchargeDocument : taxDoc {
        
        private VatReliefDeclaration surchargeReturnField;

        [System.Xml.Serialization.XmlElementAttribute("fjssb")]
        public VatReliefDeclaration SurchargeReturn {
            get {
                return this.surchargeReturnField;
            }
            set {
                this.surchargeReturnField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="dlqyzzsxxsehjxsecddywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class InvoiceSummaryDocument : taxDoc {
        
        private InvoiceSummaryForm summaryField;

        [System.Xml.Serialization.XmlElementAttribute("dlqyzzsxxsehjxsecdd")]
        public InvoiceSummaryForm Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="jdcxstyfpqdywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class MotorVehicleInvoiceDocument : taxDoc {
        
        private MotorVehicleInvoiceList invoiceListBodyField;

        [System.Xml.Serialization.XmlElementAttribute("jdcxstyfpqd")]
        public MotorVehicleInvoiceList InvoiceListBody {
            get {
                return this.invoiceListBodyField;
            }
            set {
                this.invoiceListBodyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="jdclscqyxsmxbywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class MotorVehicleSalesDocument : taxDoc {
        
        private MotorVehicleSalesDetail salesListBodyField;

        [System.Xml.Serialization.XmlElementAttribute("jdclscqyxsmxb")]
        public MotorVehicleSalesDetail SalesListBody {
            get {
                return this.salesListBodyField;
            }
            set {
                this.salesListBodyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzsxgmflzlywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SmallScaleAttachedDataDocument : taxDoc {
        
        private SmallScaleAttachedData attachedDataBodyField;

        [System.Xml.Serialization.XmlElementAttribute("zzsxgmflzl")]
        public SmallScaleAttachedData AttachedDataBody {
            get {
                return this.attachedDataBodyField;
            }
            set {
                this.attachedDataBodyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzssyyxgmnsrzbywbw", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SmallScaleVatReturnEnvelope : taxDoc {
        
        private SmallScaleVatReturn returnBodyField;

        [System.Xml.Serialization.XmlElementAttribute("zzssyyxgmnsr")]
        public SmallScaleVatReturn ReturnBody {
            get {
                return this.returnBodyField;
            }
            set {
                this.returnBodyField = value;
            }
        }
    }
}

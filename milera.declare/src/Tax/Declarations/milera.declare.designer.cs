namespace Tax.Declarations {
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Xml;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("zzssyyybnsr02_bqjxsemxb")]
    public class InputVatDetailForm {
        private sbbheadVO sbbheadField;
        
        private InputVatDetailGrid detailsField;

        public sbbheadVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqjxsemxbGrid")]
        public InputVatDetailGrid Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class InputVatDetailGrid {
        private InputVatDetailRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("bqjxsemxbGridlbVO")]
        public InputVatDetailRow[] bqjxsemxbGridlbVO {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class InputVatDetailRow {
        private long serialNoField;

        private string categoryField;
        
        private string projectNameField;

        private double baseAmountField;

        private double incurredAmountField;

        private double amountField;

        private double taxAmountField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
        public string ProjectName {
            get {
                return this.projectNameField;
            }
            set {
                this.projectNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("lc")]
        public double BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fs")]
        public double IncurredAmount {
            get {
                return this.incurredAmountField;
            }
            set {
                this.incurredAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("je")]
        public double Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("se")]
        public double TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("zzssyyybnsr03_ysfwkcxmmx")]
    public class ServiceDeductionForm {
        private sbbheadVO sbbheadField;
        
        private ServiceDeductionGrid detailsField;

        public sbbheadVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysfwkcxmmxGrid")]
        public ServiceDeductionGrid Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ServiceDeductionGrid {
        private ServiceDeductionRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("ysfwkcxmmxGridlbVO")]
        public ServiceDeductionRow[] ysfwkcxmmxGridlbVO {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ServiceDeductionRow {
        private long serialNoField;
        
        private string categoryField;

        private double openingBalanceField;

        private double closingBalanceField;

        private double deductionTaxAmountField;

        private double currentDeductionAmountField;

        private double actualDeductionAmountField;

        private double currentTaxAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }

        /// <summary>
        /// 期初余额
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qcye")]
        public double OpeningBalance {
            get {
                return this.openingBalanceField;
            }
            set {
                this.openingBalanceField = value;
            }
        }

        /// <summary>
        /// 期末余额
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qmye")]
        public double ClosingBalance {
            get {
                return this.closingBalanceField;
            }
            set {
                this.closingBalanceField = value;
            }
        }

        /// <summary>
        /// 免税销售额
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("msxse")]
        public double DeductionTaxAmount {
            get {
                return this.deductionTaxAmountField;
            }
            set {
                this.deductionTaxAmountField = value;
            }
        }

        /// <summary>
        /// 本期应扣除金额
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bqykcje")]
        public double CurrentDeductionAmount {
            get {
                return this.currentDeductionAmountField;
            }
            set {
                this.currentDeductionAmountField = value;
            }
        }

        /// <summary>
        /// 本期实际扣除金额
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bqsjkcje")]
        public double ActualDeductionAmount {
            get {
                return this.actualDeductionAmountField;
            }
            set {
                this.actualDeductionAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqfse")]
        public double CurrentTaxAmount {
            get {
                return this.currentTaxAmountField;
            }
            set {
                this.currentTaxAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("zzssyyybnsr04_bqjxsemxb")]
    public class InputVatSummaryForm {
        private sbbheadVO sbbheadField;
        
        private InputVatSummaryGrid detailsField;

        public sbbheadVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqjxsemxbGrid")]
        public InputVatSummaryGrid Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class InputVatSummaryGrid {
        private InputVatSummaryRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("bqjxsemxbGridlbVO")]
        public InputVatSummaryRow[] bqjxsemxbGridlbVO {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class InputVatSummaryRow {
        private long serialNoField;

        private string categoryField;

        private double openingBalanceField;

        private double currentPaidDueTaxField;

        private double actualDeductedTaxField;

        private double currentTaxAmountField;

        private double closingBalanceField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qcye")]
        public double OpeningBalance {
            get {
                return this.openingBalanceField;
            }
            set {
                this.openingBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqydjse")]
        public double CurrentPaidDueTax {
            get {
                return this.currentPaidDueTaxField;
            }
            set {
                this.currentPaidDueTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqsjdjse")]
        public double ActualDeductedTax {
            get {
                return this.actualDeductedTaxField;
            }
            set {
                this.actualDeductedTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqfse")]
        public double CurrentTaxAmount {
            get {
                return this.currentTaxAmountField;
            }
            set {
                this.currentTaxAmountField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("zzssyyybnsr05_bdcfqdkjsb")]
    public class RealEstateDeductionForm {
        private sbbheadVO sbbheadField;
        
        private RealEstateDeductionGrid detailsField;

        public sbbheadVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bdcfqdkjsbGrid")]
        public RealEstateDeductionGrid bdcfqdkjsbGrid {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class RealEstateDeductionGrid {
        private RealEstateDeductionRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("bdcfqdkjsbGridlbVO")]
        public RealEstateDeductionRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class RealEstateDeductionRow {
        private long serialNoField;

        private string categoryField;
        
        private double openingBalanceField;

        private double currentPaidDueTaxField;

        private double actualDeductedTaxField;

        private double actualDeductedTaxSecondField;

        private double currentTaxAmountField;

        private double closingBalanceField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qcye")]
        public double OpeningBalance {
            get {
                return this.openingBalanceField;
            }
            set {
                this.openingBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqydjse")]
        public double CurrentPaidDueTax {
            get {
                return this.currentPaidDueTaxField;
            }
            set {
                this.currentPaidDueTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqsjdjse")]
        public double bqsjdjse {
            get {
                return this.actualDeductedTaxField;
            }
            set {
                this.actualDeductedTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqsjdjse1")]
        public double bqsjdjse1 {
            get {
                return this.actualDeductedTaxSecondField;
            }
            set {
                this.actualDeductedTaxSecondField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqfse")]
        public double CurrentTaxAmount {
            get {
                return this.currentTaxAmountField;
            }
            set {
                this.currentTaxAmountField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("zzssyyybnsr_zzsybnsrbqynseayskmfjb")]
    public class VatPayableForm {
        private VatPayableData vatPayableField;

        [System.Xml.Serialization.XmlElementAttribute("zzsybnsrbqynseayskmfjbFormVO")]
        public VatPayableData VatPayable {
            get {
                return this.vatPayableField;
            }
            set {
                this.vatPayableField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class VatPayableData {
        private double generalTaxDueField;
        
        private double generalVatShareRatioField;

        private double generalVatDueField;

        private double generalCorrectedVatRatioField;

        private double generalCorrectedVatDueField;

        private double immediateRefundTaxDueField;

        private double immediateRefundVatShareRatioField;

        private double immediateRefundVatDueField;

        private double immediateRefundCorrectedVatRatioField;

        private double immediateRefundCorrectedVatDueField;

        [System.Xml.Serialization.XmlElementAttribute("ybzsxmBqybtse")]
        public double GeneralTaxDue {
            get {
                return this.generalTaxDueField;
            }
            set {
                this.generalTaxDueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybzsxmZzsFjbl")]
        public double GeneralVatShareRatio {
            get {
                return this.generalVatShareRatioField;
            }
            set {
                this.generalVatShareRatioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybzsxmZzsBqybtse")]
        public double GeneralVatDue {
            get {
                return this.generalVatDueField;
            }
            set {
                this.generalVatDueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybzsxmGzzzsFjbl")]
        public double GeneralCorrectedVatRatio {
            get {
                return this.generalCorrectedVatRatioField;
            }
            set {
                this.generalCorrectedVatRatioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybzsxmGzzzsBqybtse")]
        public double GeneralCorrectedVatDue {
            get {
                return this.generalCorrectedVatDueField;
            }
            set {
                this.generalCorrectedVatDueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzjtzsxmBqybtse")]
        public double ImmediateRefundTaxDue {
            get {
                return this.immediateRefundTaxDueField;
            }
            set {
                this.immediateRefundTaxDueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzjtzsxmZzsFjbl")]
        public double ImmediateRefundVatShareRatio {
            get {
                return this.immediateRefundVatShareRatioField;
            }
            set {
                this.immediateRefundVatShareRatioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzjtzsxmZzsBqybtse")]
        public double ImmediateRefundVatDue {
            get {
                return this.immediateRefundVatDueField;
            }
            set {
                this.immediateRefundVatDueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzjtzsxmGzzzsFjbl")]
        public double ImmediateRefundCorrectedVatRatio {
            get {
                return this.immediateRefundCorrectedVatRatioField;
            }
            set {
                this.immediateRefundCorrectedVatRatioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jzjtzsxmGzzzsBqybtse")]
        public double ImmediateRefundCorrectedVatDue {
            get {
                return this.immediateRefundCorrectedVatDueField;
            }
            set {
                this.immediateRefundCorrectedVatDueField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("zzsybnsrsb_gdzcjxsedkqkb")]
    public class FixedAssetDeductionForm {
        private sbbheadVO sbbheadVOField;
        private FixedAssetDeductionDetail detailField;

        public sbbheadVO sbbheadVO {
            get {
                return this.sbbheadVOField;
            }
            set {
                this.sbbheadVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gdzcjxsedkqkbformVO")]
        public FixedAssetDeductionDetail gdzcjxsedkqkbformVO {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class FixedAssetDeductionData {
        private double customsPaymentCumulativeField;
        private double specialInvoiceCumulativeField;
        private double customsPaymentInputTaxField;
        private double specialInvoiceInputTaxField;

        [System.Xml.Serialization.XmlElementAttribute("hgjkzzszyjksJxselj")]
        public double hgjkzzszyjksJxselj {
            get {
                return this.customsPaymentCumulativeField;
            }
            set {
                this.customsPaymentCumulativeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzszyfpJxselj")]
        public double zzszyfpJxselj {
            get {
                return this.specialInvoiceCumulativeField;
            }
            set {
                this.specialInvoiceCumulativeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hgjkzzszyjksJxse")]
        public double hgjkzzszyjksJxse {
            get {
                return this.customsPaymentInputTaxField;
            }
            set {
                this.customsPaymentInputTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzszyfpJxse")]
        public double zzszyfpJxse {
            get {
                return this.specialInvoiceInputTaxField;
            }
            set {
                this.specialInvoiceInputTaxField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class FixedAssetDeductionDetail : FixedAssetDeductionData {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("hqysqyfzjgcdd")]
    public class BranchAllocationForm {
        private sbbheadVO sbbheadField;
        
        private BranchAllocationPaidVatGrid paidVatField;
        
        private BranchInvoiceInputVatGrid invoiceInputVatField;

        public sbbheadVO sbbhead {
            get {
                return this.sbbheadField;
            }
            set {
                this.sbbheadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yjnzzsqkGrid")]
        public BranchAllocationPaidVatGrid PaidVat {
            get {
                return this.paidVatField;
            }
            set {
                this.paidVatField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qdjxseqkGrid")]
        public BranchInvoiceInputVatGrid InvoiceInputVat {
            get {
                return this.invoiceInputVatField;
            }
            set {
                this.invoiceInputVatField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class BranchAllocationPaidVatGrid {
        
        private BranchPaidVatRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("yjnzzsqkGridlbVO")]
        public BranchPaidVatRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class BranchPaidVatRow {
        private string taxItemNameField;

        private double salesAmountField;

        private double rateField;

        private double paidTaxField;

        private double supplementaryTaxField;

        private string remarkField;

        [System.Xml.Serialization.XmlElementAttribute("zsxm")]
        public string TaxItemName {
            get {
                return this.taxItemNameField;
            }
            set {
                this.taxItemNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("xse")]
        public double SalesAmount {
            get {
                return this.salesAmountField;
            }
            set {
                this.salesAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yzl")]
        public double Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yjse1")]
        public double PaidTax {
            get {
                return this.paidTaxField;
            }
            set {
                this.paidTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bjse")]
        public double SupplementaryTax {
            get {
                return this.supplementaryTaxField;
            }
            set {
                this.supplementaryTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bz")]
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class BranchInvoiceInputVatGrid {
        
        private BranchInvoiceInputVatRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("qdjxseqkGridlbVO")]
        public BranchInvoiceInputVatRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class BranchInvoiceInputVatRow {
        private string branchNameField;

        private string invoiceCodeAndNumberField;

        private double amountField;

        private double inputTaxField;

        private string certificationMonthField;

        private string remarkField;

        [System.Xml.Serialization.XmlElementAttribute("fzjgmc")]
        public string BranchName {
            get {
                return this.branchNameField;
            }
            set {
                this.branchNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fpdmjhmhjkshm")]
        public string InvoiceCodeAndNumber {
            get {
                return this.invoiceCodeAndNumberField;
            }
            set {
                this.invoiceCodeAndNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("je")]
        public double Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jxse")]
        public double InputTax {
            get {
                return this.inputTaxField;
            }
            set {
                this.inputTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("rzhjhyf")]
        public string CertificationMonth {
            get {
                return this.certificationMonthField;
            }
            set {
                this.certificationMonthField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bz")]
        public string Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("zzsybnsrsb_ndhkysqyqsb")]
    public class CrossRegionPaymentForm {
        private TaxpayerSummary sbbheadVOField;
        
        private CrossRegionPaymentGrid paymentsField;

        public TaxpayerSummary sbbheadVO {
            get {
                return this.sbbheadVOField;
            }
            set {
                this.sbbheadVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ndhkysqyqsbGrid")]
        public CrossRegionPaymentGrid Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class TaxpayerSummary {
        private string taxpayerIdField;

        private string withholdingCompanyNameField;

        private double totalSalesAmountField;

        private double totalPayableTaxField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hkysqymc")]
        public string WithholdingCompanyName {
            get {
                return this.withholdingCompanyNameField;
            }
            set {
                this.withholdingCompanyNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjghzdndxse")]
        public double TotalSalesAmount {
            get {
                return this.totalSalesAmountField;
            }
            set {
                this.totalSalesAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zjghzdndynse")]
        public double TotalPayableTax {
            get {
                return this.totalPayableTaxField;
            }
            set {
                this.totalPayableTaxField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class CrossRegionPaymentGrid {
        private CrossRegionPaymentGridItem[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("ndhkysqyqsbGridlb")]
        public CrossRegionPaymentGridItem[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class CrossRegionPaymentRow {
        private double differenceField;

        private double annualPayableTaxField;

        private double annualCumulativeTaxField;

        private double ndxseField;

        private string localRegionField;

        private string branchNameField;

        private string branchTaxIdField;

        private string withholdingCompanyNameField;
        
        /// 差额
        [System.Xml.Serialization.XmlElementAttribute("ce")]
        public double Difference {
            get {
                return this.differenceField;
            }
            set {
                this.differenceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ndyjse")]
        public double AnnualPayableTax {
            get {
                return this.annualPayableTaxField;
            }
            set {
                this.annualPayableTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ndqsdynse")]
        public double AnnualCumulativeTax {
            get {
                return this.annualCumulativeTaxField;
            }
            set {
                this.annualCumulativeTaxField = value;
            }
        }

        /// 销售(营业)额
        public double ndxse {
            get {
                return this.ndxseField;
            }
            set {
                this.ndxseField = value;
            }
        }

        /// 所在地
        [System.Xml.Serialization.XmlElementAttribute("szd")]
        public string LocalRegion {
            get {
                return this.localRegionField;
            }
            set {
                this.localRegionField = value;
            }
        }

        /// 分支机构名称
        [System.Xml.Serialization.XmlElementAttribute("fzjgmc")]
        public string BranchName {
            get {
                return this.branchNameField;
            }
            set {
                this.branchNameField = value;
            }
        }

        /// 分支机构纳税人识别号
        [System.Xml.Serialization.XmlElementAttribute("fzjgsbh")]
        public string BranchTaxId {
            get {
                return this.branchTaxIdField;
            }
            set {
                this.branchTaxIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hkysqymc")]
        public string WithholdingCompanyName {
            get {
                return this.withholdingCompanyNameField;
            }
            set {
                this.withholdingCompanyNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class CrossRegionPaymentGridItem : CrossRegionPaymentRow {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("zzssyyybnsr_cpygxcqkmxb")]
    public class ProductStockForm {
        private sbbheadVO sbbheadVOField;
        
        private ProductStockGrid detailsField;

        public sbbheadVO sbbheadVO {
            get {
                return this.sbbheadVOField;
            }
            set {
                this.sbbheadVOField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cpygxcqkmxbGrid")]
        public ProductStockGrid Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ProductStockGrid {
        private ProductStockRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("cpygxcqkmxbGridlbVO")]
        public ProductStockRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ProductStockRow {
        private long serialNoField;
        
        private double closingStockDebitAmountField;

        private double closingStockCreditAmountField;

        private double closingStockDebitQuantityField;

        private double closingStockCreditQuantityField;

        private double currentOutboundOtherDebitAmountField;

        private double currentOutboundOtherTransferAmountField;

        private double currentOutboundOtherDebitQuantityField;

        private double currentOutboundOtherTransferQuantityField;

        private double currentOutboundReceivableAmountField;

        private double currentOutboundReceivableQuantityField;

        private double currentInboundDebitAmountField;

        private double currentInboundCreditAmountField;

        private double currentInboundDebitQuantityField;

        private double currentInboundCreditQuantityField;

        private double openingStockDebitAmountField;

        private double openingStockCreditAmountField;

        private double openingStockDebitQuantityField;

        private double openingStockCreditQuantityField;

        private string productModelField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long SerialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qmkcDcje")]
        public double ClosingStockDebitAmount {
            get {
                return this.closingStockDebitAmountField;
            }
            set {
                this.closingStockDebitAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qmkcZgje")]
        public double ClosingStockCreditAmount {
            get {
                return this.closingStockCreditAmountField;
            }
            set {
                this.closingStockCreditAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qmkcDcsl")]
        public double ClosingStockDebitQuantity {
            get {
                return this.closingStockDebitQuantityField;
            }
            set {
                this.closingStockDebitQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qmkcZgsl")]
        public double ClosingStockCreditQuantity {
            get {
                return this.closingStockCreditQuantityField;
            }
            set {
                this.closingStockCreditQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqckFysbfDcje")]
        public double CurrentOutboundOtherDebitAmount {
            get {
                return this.currentOutboundOtherDebitAmountField;
            }
            set {
                this.currentOutboundOtherDebitAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqckFysbfZyje")]
        public double CurrentOutboundOtherTransferAmount {
            get {
                return this.currentOutboundOtherTransferAmountField;
            }
            set {
                this.currentOutboundOtherTransferAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqckFysbfDcsl")]
        public double CurrentOutboundOtherDebitQuantity {
            get {
                return this.currentOutboundOtherDebitQuantityField;
            }
            set {
                this.currentOutboundOtherDebitQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqckFysbfZysl")]
        public double CurrentOutboundOtherTransferQuantity {
            get {
                return this.currentOutboundOtherTransferQuantityField;
            }
            set {
                this.currentOutboundOtherTransferQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqckYsbfje")]
        public double CurrentOutboundReceivableAmount {
            get {
                return this.currentOutboundReceivableAmountField;
            }
            set {
                this.currentOutboundReceivableAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqckYsbfsl")]
        public double CurrentOutboundReceivableQuantity {
            get {
                return this.currentOutboundReceivableQuantityField;
            }
            set {
                this.currentOutboundReceivableQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqrkDcje")]
        public double CurrentInboundDebitAmount {
            get {
                return this.currentInboundDebitAmountField;
            }
            set {
                this.currentInboundDebitAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqrkZgje")]
        public double CurrentInboundCreditAmount {
            get {
                return this.currentInboundCreditAmountField;
            }
            set {
                this.currentInboundCreditAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqrkDcsl")]
        public double CurrentInboundDebitQuantity {
            get {
                return this.currentInboundDebitQuantityField;
            }
            set {
                this.currentInboundDebitQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqrkZgsl")]
        public double CurrentInboundCreditQuantity {
            get {
                return this.currentInboundCreditQuantityField;
            }
            set {
                this.currentInboundCreditQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qckcDcje")]
        public double OpeningStockDebitAmount {
            get {
                return this.openingStockDebitAmountField;
            }
            set {
                this.openingStockDebitAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qckcZgje")]
        public double OpeningStockCreditAmount {
            get {
                return this.openingStockCreditAmountField;
            }
            set {
                this.openingStockCreditAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qckcDcsl")]
        public double OpeningStockDebitQuantity {
            get {
                return this.openingStockDebitQuantityField;
            }
            set {
                this.openingStockDebitQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qckcZgsl")]
        public double OpeningStockCreditQuantity {
            get {
                return this.openingStockCreditQuantityField;
            }
            set {
                this.openingStockCreditQuantityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ypxh")]
        public string ProductModel {
            get {
                return this.productModelField;
            }
            set {
                this.productModelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("zzssyyybnsr_cpygxcslmxb")]
    public class ProductQuantityForm {
        private sbbheadVO sbbHeadField;
        
        private ProductQuantityGrid detailsField;

        public sbbheadVO sbbHead {
            get {
                return this.sbbHeadField;
            }
            set {
                this.sbbHeadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cpygxcslmxbGrid")]
        public ProductQuantityGrid Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class ProductQuantityGrid {
        private InventoryGridRow[] rowsField;

        [System.Xml.Serialization.XmlElementAttribute("cpygxcslmxbGridlbVO")]
        public InventoryGridRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }
}

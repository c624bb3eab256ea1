namespace Tax.Declarations
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("tljsjjnssbbGridlbVO")]
    public class LandTaxDeductionLine
    {
        private long rowNoField;

        private string itemNameField;

        private double taxableBaseField;

        private double yearToDateField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowNo
        {
            get
            {
                return this.rowNoField;
            }
            set
            {
                this.rowNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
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

        [System.Xml.Serialization.XmlElementAttribute("bys")]
        public double TaxableBase
        {
            get
            {
                return this.taxableBaseField;
            }
            set
            {
                this.taxableBaseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bnlj")]
        public double YearToDate
        {
            get
            {
                return this.yearToDateField;
            }
            set
            {
                this.yearToDateField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_ygzsffxcsmxb")]
    public class PrepaymentDetailReport
    {

        private sbbheadVO sbbheadField;

        private PrepaymentDetailGrid detailsField;

        public sbbheadVO sbbhead
        {
            get
            {
                return this.sbbheadField;
            }
            set
            {
                this.sbbheadField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ygzsffxcsmxbGrid")]
        public PrepaymentDetailGrid Details
        {
            get
            {
                return this.detailsField;
            }
            set
            {
                this.detailsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_ygzsffxcsmxbYgzsffxcsmxbGrid")]
    public class PrepaymentDetailGrid
    {
        private PrepaymentDetailLine[] ygzsffxcsmxbGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("ygzsffxcsmxbGridlbVO")]
        public PrepaymentDetailLine[] ygzsffxcsmxbGridlbVO
        {
            get
            {
                return this.ygzsffxcsmxbGridlbVOField;
            }
            set
            {
                this.ygzsffxcsmxbGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ygzsffxcsmxbGridlbVO")]
    public class PrepaymentDetailLine
    {

        private long rowNoField;

        private string itemNameField;

        private string projectNameField;

        private double taxRateOrLevyField;

        private double businessTaxRateField;

        private double salesExclTaxField;

        private double outputTaxField;

        private double taxInclusiveTotalField;

        private double deductibleThisPeriodField;

        private double deductionExclTaxField;

        private double deductionOutputTaxField;

        private double vatPayableField;

        private double priorBalanceField;

        private double thisPeriodAccrualField;

        private double thisPeriodAvailableField;

        private double thisPeriodActualField;

        private double endingBalanceField;

        private double paidBalanceField;

        private double businessTaxPayableField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowNo
        {
            get
            {
                return this.rowNoField;
            }
            set
            {
                this.rowNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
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

        [System.Xml.Serialization.XmlElementAttribute("ysxmdmjmc")]
        public string ProjectName
        {
            get
            {
                return this.projectNameField;
            }
            set
            {
                this.projectNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsslhzsl")]
        public double TaxRateOrLevy
        {
            get
            {
                return this.taxRateOrLevyField;
            }
            set
            {
                this.taxRateOrLevyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yyssl")]
        public double BusinessTaxRate
        {
            get
            {
                return this.businessTaxRateField;
            }
            set
            {
                this.businessTaxRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsbhsxse")]
        public double SalesExclTax
        {
            get
            {
                return this.salesExclTaxField;
            }
            set
            {
                this.salesExclTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsxxynse")]
        public double OutputTax
        {
            get
            {
                return this.outputTaxField;
            }
            set
            {
                this.outputTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsjshj")]
        public double TaxInclusiveTotal
        {
            get
            {
                return this.taxInclusiveTotalField;
            }
            set
            {
                this.taxInclusiveTotalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsbqsjkcje")]
        public double DeductibleThisPeriod
        {
            get
            {
                return this.deductibleThisPeriodField;
            }
            set
            {
                this.deductibleThisPeriodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzskchhsxse")]
        public double DeductionExclTax
        {
            get
            {
                return this.deductionExclTaxField;
            }
            set
            {
                this.deductionExclTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzskchxxynse")]
        public double DeductionOutputTax
        {
            get
            {
                return this.deductionOutputTaxField;
            }
            set
            {
                this.deductionOutputTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsynse")]
        public double VatPayable
        {
            get
            {
                return this.vatPayableField;
            }
            set
            {
                this.vatPayableField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysqcye")]
        public double PriorBalance
        {
            get
            {
                return this.priorBalanceField;
            }
            set
            {
                this.priorBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysbqfse")]
        public double ThisPeriodAccrual
        {
            get
            {
                return this.thisPeriodAccrualField;
            }
            set
            {
                this.thisPeriodAccrualField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysbqykcje")]
        public double ThisPeriodAvailable
        {
            get
            {
                return this.thisPeriodAvailableField;
            }
            set
            {
                this.thisPeriodAvailableField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysbqsjkcje")]
        public double ThisPeriodActual
        {
            get
            {
                return this.thisPeriodActualField;
            }
            set
            {
                this.thisPeriodActualField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysqmye")]
        public double EndingBalance
        {
            get
            {
                return this.endingBalanceField;
            }
            set
            {
                this.endingBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysysyye")]
        public double PaidBalance
        {
            get
            {
                return this.paidBalanceField;
            }
            set
            {
                this.paidBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysynse")]
        public double BusinessTaxPayable
        {
            get
            {
                return this.businessTaxPayableField;
            }
            set
            {
                this.businessTaxPayableField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ygzsffxcsmxbGrid")]
    public class PrepaymentDetailTable
    {

        private long rowNoField;

        private string itemNameField;

        private string projectNameField;

        private double taxRateOrLevyField;

        private double businessTaxRateField;

        private double salesExclTaxField;

        private double outputTaxField;

        private double taxInclusiveTotalField;

        private double deductibleThisPeriodField;

        private double deductionExclTaxField;

        private double deductionOutputTaxField;

        private double vatPayableField;

        private double priorBalanceField;

        private double thisPeriodAccrualField;

        private double thisPeriodAvailableField;

        private double thisPeriodActualField;

        private double endingBalanceField;

        private double paidBalanceField;

        private double businessTaxPayableField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowNo
        {
            get
            {
                return this.rowNoField;
            }
            set
            {
                this.rowNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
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

        [System.Xml.Serialization.XmlElementAttribute("ysxmdmjmc")]
        public string ProjectName
        {
            get
            {
                return this.projectNameField;
            }
            set
            {
                this.projectNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsslhzsl")]
        public double TaxRateOrLevy
        {
            get
            {
                return this.taxRateOrLevyField;
            }
            set
            {
                this.taxRateOrLevyField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yyssl")]
        public double BusinessTaxRate
        {
            get
            {
                return this.businessTaxRateField;
            }
            set
            {
                this.businessTaxRateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsbhsxse")]
        public double SalesExclTax
        {
            get
            {
                return this.salesExclTaxField;
            }
            set
            {
                this.salesExclTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsxxynse")]
        public double OutputTax
        {
            get
            {
                return this.outputTaxField;
            }
            set
            {
                this.outputTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsjshj")]
        public double TaxInclusiveTotal
        {
            get
            {
                return this.taxInclusiveTotalField;
            }
            set
            {
                this.taxInclusiveTotalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsbqsjkcje")]
        public double DeductibleThisPeriod
        {
            get
            {
                return this.deductibleThisPeriodField;
            }
            set
            {
                this.deductibleThisPeriodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzskchhsxse")]
        public double DeductionExclTax
        {
            get
            {
                return this.deductionExclTaxField;
            }
            set
            {
                this.deductionExclTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzskchxxynse")]
        public double DeductionOutputTax
        {
            get
            {
                return this.deductionOutputTaxField;
            }
            set
            {
                this.deductionOutputTaxField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zzsynse")]
        public double VatPayable
        {
            get
            {
                return this.vatPayableField;
            }
            set
            {
                this.vatPayableField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysqcye")]
        public double PriorBalance
        {
            get
            {
                return this.priorBalanceField;
            }
            set
            {
                this.priorBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysbqfse")]
        public double ThisPeriodAccrual
        {
            get
            {
                return this.thisPeriodAccrualField;
            }
            set
            {
                this.thisPeriodAccrualField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysbqykcje")]
        public double ThisPeriodAvailable
        {
            get
            {
                return this.thisPeriodAvailableField;
            }
            set
            {
                this.thisPeriodAvailableField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysbqsjkcje")]
        public double ThisPeriodActual
        {
            get
            {
                return this.thisPeriodActualField;
            }
            set
            {
                this.thisPeriodActualField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysqmye")]
        public double EndingBalance
        {
            get
            {
                return this.endingBalanceField;
            }
            set
            {
                this.endingBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysysyye")]
        public double PaidBalance
        {
            get
            {
                return this.paidBalanceField;
            }
            set
            {
                this.paidBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yysynse")]
        public double BusinessTaxPayable
        {
            get
            {
                return this.businessTaxPayableField;
            }
            set
            {
                this.businessTaxPayableField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("tljsjjnssbbGrid")]
    public class LandTaxDeductionTable
    {

        private long rowNoField;

        private double taxableBaseField;

        private double yearToDateField;

        private string itemNameField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowNo
        {
            get
            {
                return this.rowNoField;
            }
            set
            {
                this.rowNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bys")]
        public double TaxableBase
        {
            get
            {
                return this.taxableBaseField;
            }
            set
            {
                this.taxableBaseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bnlj")]
        public double YearToDate
        {
            get
            {
                return this.yearToDateField;
            }
            set
            {
                this.yearToDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("bqdkjxsejgmxbGrid")]
    public class PeriodDeductionDetailTable
    {

        private long rowNoField;
        private double amountField;
        private double taxAmountField;
        private string itemNameField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowNo
        {
            get
            {
                return this.rowNoField;
            }
            set
            {
                this.rowNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("je")]
        public double Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("se")]
        public double TaxAmount
        {
            get
            {
                return this.taxAmountField;
            }
            set
            {
                this.taxAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("bdcfqdkjsbGrid")]
    public class RealEstateDeductionTable
    {

        private long rowNoField;
        private double countField;
        private double amountField;
        private double taxAmountField;
        private string itemNameField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowNo
        {
            get
            {
                return this.rowNoField;
            }
            set
            {
                this.rowNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fs")]
        public double Count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("je")]
        public double Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("se")]
        public double TaxAmount
        {
            get
            {
                return this.taxAmountField;
            }
            set
            {
                this.taxAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("yqtqyzzsfpbGrid")]
    public class OtherVatInvoiceTable
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbmsxmGrid")]
    public class VatExemptSalesTable
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsjmssbmxbjsxmGrid")]
    public class VatExemptDeductionTable
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("dkqdGrid")]
    public class DeductionListTable
    {
        private VatInvoiceDeductionRow[] dkqdGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("dkqdGridlbVO")]
        public VatInvoiceDeductionRow[] dkqdGridlbVO
        {
            get
            {
                return this.dkqdGridlbVOField;
            }
            set
            {
                this.dkqdGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class glysGridlbVO
    {
        private int seqNoField;
        private string invoiceNoField;
        private string issueDateField;
        private string payeeNameField;
        private string payeeTaxIdField;
        private string payeeTaxOfficeNameField;
        private string payeeTaxOfficeCodeField;
        private double payableAmountField;
        private double deductibleAmountField;
        private double deductionRegisteredSalesField;

        [System.Xml.Serialization.XmlElementAttribute("xh")]
        public int SeqNo
        {
            get
            {
                return this.seqNoField;
            }
            set
            {
                this.seqNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fphm_gl")]
        public string InvoiceNo
        {
            get
            {
                return this.invoiceNoField;
            }
            set
            {
                this.invoiceNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kprq_gl")]
        public string IssueDate
        {
            get
            {
                return this.issueDateField;
            }
            set
            {
                this.issueDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysdwmc_gl")]
        public string PayeeName
        {
            get
            {
                return this.payeeNameField;
            }
            set
            {
                this.payeeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysdwnsrsbh_gl")]
        public string PayeeTaxId
        {
            get
            {
                return this.payeeTaxIdField;
            }
            set
            {
                this.payeeTaxIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysdwzgdfswjmc_gl")]
        public string PayeeTaxOfficeName
        {
            get
            {
                return this.payeeTaxOfficeNameField;
            }
            set
            {
                this.payeeTaxOfficeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysdwzgdfswjdm_gl")]
        public string PayeeTaxOfficeCode
        {
            get
            {
                return this.payeeTaxOfficeCodeField;
            }
            set
            {
                this.payeeTaxOfficeCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yfje_gl")]
        public double PayableAmount
        {
            get
            {
                return this.payableAmountField;
            }
            set
            {
                this.payableAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yxjsdkyfje_gl")]
        public double DeductibleAmount
        {
            get
            {
                return this.deductibleAmountField;
            }
            set
            {
                this.deductibleAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsdkdjxse_gl")]
        public double DeductionRegisteredSales
        {
            get
            {
                return this.deductionRegisteredSalesField;
            }
            set
            {
                this.deductionRegisteredSalesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class glysGrid
    {
        private glysGridlbVO[] glysGridlbField;

        [System.Xml.Serialization.XmlElementAttribute("glysGridlb")]
        public glysGridlbVO[] glysGridlb
        {
            get
            {
                return this.glysGridlbField;
            }
            set
            {
                this.glysGridlbField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsysfpdkqdFormVO")]
    public class VatInvoiceDeductionForm
    {
        private double payableAmountLandField;
        private double deductibleAmountLandField;
        private double deductionRegisteredSalesLandField;
        private double payableAmountCustomsField;
        private double deductibleAmountCustomsField;
        private double deductionRegisteredSalesCustomsField;
        private double payableAmountFixedField;
        private double deductibleAmountFixedField;
        private double deductionRegisteredSalesFixedField;
        private double payableAmountOtherField;
        private double deductibleAmountOtherField;
        private double deductionRegisteredSalesOtherField;

        [System.Xml.Serialization.XmlElementAttribute("yfje_tl")]
        public double PayableAmountLand
        {
            get
            {
                return this.payableAmountLandField;
            }
            set
            {
                this.payableAmountLandField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yxjsdkyfje_tl")]
        public double DeductibleAmountLand
        {
            get
            {
                return this.deductibleAmountLandField;
            }
            set
            {
                this.deductibleAmountLandField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsdkdjxse_tl")]
        public double DeductionRegisteredSalesLand
        {
            get
            {
                return this.deductionRegisteredSalesLandField;
            }
            set
            {
                this.deductionRegisteredSalesLandField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yfje_hk")]
        public double PayableAmountCustoms
        {
            get
            {
                return this.payableAmountCustomsField;
            }
            set
            {
                this.payableAmountCustomsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yxjsdkyfje_hk")]
        public double DeductibleAmountCustoms
        {
            get
            {
                return this.deductibleAmountCustomsField;
            }
            set
            {
                this.deductibleAmountCustomsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsdkdjxse_hk")]
        public double DeductionRegisteredSalesCustoms
        {
            get
            {
                return this.deductionRegisteredSalesCustomsField;
            }
            set
            {
                this.deductionRegisteredSalesCustomsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yfje_gd")]
        public double PayableAmountFixed
        {
            get
            {
                return this.payableAmountFixedField;
            }
            set
            {
                this.payableAmountFixedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yxjsdkyfje_gd")]
        public double DeductibleAmountFixed
        {
            get
            {
                return this.deductibleAmountFixedField;
            }
            set
            {
                this.deductibleAmountFixedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsdkdjxse_gd")]
        public double DeductionRegisteredSalesFixed
        {
            get
            {
                return this.deductionRegisteredSalesFixedField;
            }
            set
            {
                this.deductionRegisteredSalesFixedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yfje_hy")]
        public double PayableAmountOther
        {
            get
            {
                return this.payableAmountOtherField;
            }
            set
            {
                this.payableAmountOtherField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yxjsdkyfje_hy")]
        public double DeductibleAmountOther
        {
            get
            {
                return this.deductibleAmountOtherField;
            }
            set
            {
                this.deductibleAmountOtherField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsdkdjxse_hy")]
        public double DeductionRegisteredSalesOther
        {
            get
            {
                return this.deductionRegisteredSalesOtherField;
            }
            set
            {
                this.deductionRegisteredSalesOtherField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzssyyybnsr_jdcljxqyxsmxb1")]
    public class VehicleSalesDetailReport
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("jdcljxqyxsmxbGrid")]
    public class VehicleSalesDetailTable
    {
        private VehicleInputCreditRow[] jdcljxqyxsmxbGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("jdcljxqyxsmxbGridlbVO")]
        public VehicleInputCreditRow[] jdcljxqyxsmxbGridlbVO
        {
            get
            {
                return this.jdcljxqyxsmxbGridlbVOField;
            }
            set
            {
                this.jdcljxqyxsmxbGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class qdjxseGrid
    {
        private DeductibleLimitLine limitLineField;

        [System.Xml.Serialization.XmlElementAttribute("qdjxseqkGridlbVO")]
        public DeductibleLimitLine LimitLine
        {
            get
            {
                return this.limitLineField;
            }
            set
            {
                this.limitLineField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ndhkysqyqsbGrid")]
    public class AnnualRefundApplicationTable
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("qdjxseqkGrid")]
    public class DeductibleLimitDetailTable
    {
        private BranchInvoiceInputVatRow[] qdjxseqkGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("qdjxseqkGridlbVO")]
        public BranchInvoiceInputVatRow[] qdjxseqkGridlbVO
        {
            get
            {
                return this.qdjxseqkGridlbVOField;
            }
            set
            {
                this.qdjxseqkGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("yjnzzsqkGrid")]
    public class AdvanceVatPaymentTable
    {
        private BranchPaidVatRow[] yjnzzsqkGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("yjnzzsqkGridlbVO")]
        public BranchPaidVatRow[] yjnzzsqkGridlbVO
        {
            get
            {
                return this.yjnzzsqkGridlbVOField;
            }
            set
            {
                this.yjnzzsqkGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("kstlqyzzsfpbGrid")]
    public class RentalVatInvoiceTable
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("hznsqyzzsfpbGrid")]
    public class SmallTaxpayerVatInvoiceTable
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("hznsqytycddjxGrid")]
    public class SmallTaxpayerUniformInvoiceTable
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("hznsqytycddxxGrid")]
    public class SmallTaxpayerUniformDetailTable
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class zbGrid
    {
        private MainFormRow[] zbGridlbField;

        [System.Xml.Serialization.XmlElementAttribute("zbGridlb")]
        public MainFormRow[] zbGridlb
        {
            get
            {
                return this.zbGridlbField;
            }
            set
            {
                this.zbGridlbField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("dkdjsstyjksdkqdGrid")]
    public class TaxDeductionRegistrationTable
    {
        private WithholdingDeductionRow lineField;

        [System.Xml.Serialization.XmlElementAttribute("dkdjsstyjksdkqdGridlb")]
        public WithholdingDeductionRow Line
        {
            get
            {
                return this.lineField;
            }
            set
            {
                this.lineField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("jyzyxsyphzbGrid")]
    public class BusinessSalesTicketTable
    {
        private SalesTaxRow lineField;

        [System.Xml.Serialization.XmlElementAttribute("jyzyxsyphzbGridlbVO")]
        public SalesTaxRow Line
        {
            get
            {
                return this.lineField;
            }
            set
            {
                this.lineField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class bqjxsebGrid
    {

        private long rowNoField;
        private double countField;
        private double amountField;
        private double taxAmountField;
        private string itemNameField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowNo
        {
            get
            {
                return this.rowNoField;
            }
            set
            {
                this.rowNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fs")]
        public double Count
        {
            get
            {
                return this.countField;
            }
            set
            {
                this.countField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("je")]
        public double Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("se")]
        public double TaxAmount
        {
            get
            {
                return this.taxAmountField;
            }
            set
            {
                this.taxAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("jyzyfjyxxmxGrid")]
    public class BusinessNonInvoiceDetailTable
    {
        private SimplifiedTaxRow[] jyzyfjyxxmxGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("jyzyfjyxxmxGridlbVO")]
        public SimplifiedTaxRow[] jyzyfjyxxmxGridlbVO
        {
            get
            {
                return this.jyzyfjyxxmxGridlbVOField;
            }
            set
            {
                this.jyzyfjyxxmxGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class shxxFormVO
    {
        private string shswryField;

        public string shswry
        {
            get
            {
                return this.shswryField;
            }
            set
            {
                this.shswryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class jxGrid
    {
        private jxGridlbVO[] jxGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("jxGridlbVO")]
        public jxGridlbVO[] jxGridlbVO
        {
            get
            {
                return this.jxGridlbVOField;
            }
            set
            {
                this.jxGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class xxGrid
    {
        private AgentVatSalesRow[] xxGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("xxGridlbVO")]
        public AgentVatSalesRow[] xxGridlbVO
        {
            get
            {
                return this.xxGridlbVOField;
            }
            set
            {
                this.xxGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("qylxFormVO")]
    public class EnterpriseTypeForm
    {
        private string enterpriseTypeCodeField;

        private string acceptingAuthorityField;

        [System.Xml.Serialization.XmlElementAttribute("qylxDm")]
        public string EnterpriseTypeCode
        {
            get
            {
                return this.enterpriseTypeCodeField;
            }
            set
            {
                this.enterpriseTypeCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("slsdljt")]
        public string AcceptingAuthority
        {
            get
            {
                return this.acceptingAuthorityField;
            }
            set
            {
                this.acceptingAuthorityField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("trccfhdncpzzsjxseGrid")]
    public class ProductDeductionSalesTable
    {
        private CostAllocationRow[] trccfhdncpzzsjxseGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("trccfhdncpzzsjxseGridlbVO")]
        public CostAllocationRow[] trccfhdncpzzsjxseGridlbVO
        {
            get
            {
                return this.trccfhdncpzzsjxseGridlbVOField;
            }
            set
            {
                this.trccfhdncpzzsjxseGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ncphdkczzsjxsejsbGrid")]
    public class AgriculturalProductDeductionTable
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("gjncpzjxshdncpzzsjxseGrid")]
    public class PurchasedAgriProductSalesTable
    {
        private ProcurementDeductionRow[] gjncpzjxshdncpzzsjxseGridlbVOField;

        [System.Xml.Serialization.XmlElementAttribute("gjncpzjxshdncpzzsjxseGridlbVO")]
        public ProcurementDeductionRow[] gjncpzjxshdncpzzsjxseGridlbVO
        {
            get
            {
                return this.gjncpzjxshdncpzzsjxseGridlbVOField;
            }
            set
            {
                this.gjncpzjxshdncpzzsjxseGridlbVOField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("gjncpyyscjyqbgchwsthdncpzzsjxsejsbGrid")]
    public class AgriProductCalcTable
    {
        private ProductionTransferRow lineField;

        [System.Xml.Serialization.XmlElementAttribute("gjncpyyscjyqbgchwsthdncpzzsjxsejsbGridlbVO")]
        public ProductionTransferRow Line
        {
            get
            {
                return this.lineField;
            }
            set
            {
                this.lineField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("zzsybnsrsb_cbfhdccpzzsjxsejsbbwGrid")]
    public class VatReturnDeductionTable
    {
        private CostSharingDeductionRow lineField;

        [System.Xml.Serialization.XmlElementAttribute("zzsybnsrsb_cbfhdccpzzsjxsejsbbwGridlbVO")]
        public CostSharingDeductionRow Line
        {
            get
            {
                return this.lineField;
            }
            set
            {
                this.lineField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("bqxsqkmxbGrid")]
    public class PeriodSalesDetailTable
    {

        private long rowNoField;

        private double vatSpecialInvoiceSalesField;

        private double vatSpecialInvoiceOutputField;

        private double otherInvoiceSalesField;

        private double otherInvoiceOutputField;

        private double nonDeductibleInvoiceSalesField;

        private double nonDeductibleInvoiceOutputField;

        private double taxAdjustmentSalesField;

        private double nsjctzXxynseField;

        private double salesField;

        private double hjXxynseField;

        private double taxInclusiveTotalField;

        private double serviceDeductionThisPeriodField;

        private double deductionExclTaxField;

        private double kchXxynseField;

        private string itemNameField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public long RowNo
        {
            get
            {
                return this.rowNoField;
            }
            set
            {
                this.rowNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kjskzzszyfpXse")]
        public double VatSpecialInvoiceSales
        {
            get
            {
                return this.vatSpecialInvoiceSalesField;
            }
            set
            {
                this.vatSpecialInvoiceSalesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kjskzzszyfpXxynse")]
        public double VatSpecialInvoiceOutput
        {
            get
            {
                return this.vatSpecialInvoiceOutputField;
            }
            set
            {
                this.vatSpecialInvoiceOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kjqtfpXse")]
        public double OtherInvoiceSales
        {
            get
            {
                return this.otherInvoiceSalesField;
            }
            set
            {
                this.otherInvoiceSalesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kjqtfpXxynse")]
        public double OtherInvoiceOutput
        {
            get
            {
                return this.otherInvoiceOutputField;
            }
            set
            {
                this.otherInvoiceOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wkjfpXse")]
        public double NonDeductibleInvoiceSales
        {
            get
            {
                return this.nonDeductibleInvoiceSalesField;
            }
            set
            {
                this.nonDeductibleInvoiceSalesField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("wkjfpXxynse")]
        public double NonDeductibleInvoiceOutput
        {
            get
            {
                return this.nonDeductibleInvoiceOutputField;
            }
            set
            {
                this.nonDeductibleInvoiceOutputField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("nsjctzdxse")]
        public double TaxAdjustmentSales
        {
            get
            {
                return this.taxAdjustmentSalesField;
            }
            set
            {
                this.taxAdjustmentSalesField = value;
            }
        }

        public double nsjctzXxynse
        {
            get
            {
                return this.nsjctzXxynseField;
            }
            set
            {
                this.nsjctzXxynseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("xse")]
        public double Sales
        {
            get
            {
                return this.salesField;
            }
            set
            {
                this.salesField = value;
            }
        }

        public double hjXxynse
        {
            get
            {
                return this.hjXxynseField;
            }
            set
            {
                this.hjXxynseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jshj")]
        public double TaxInclusiveTotal
        {
            get
            {
                return this.taxInclusiveTotalField;
            }
            set
            {
                this.taxInclusiveTotalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ysfwkcxmbqsjkcje")]
        public double ServiceDeductionThisPeriod
        {
            get
            {
                return this.serviceDeductionThisPeriodField;
            }
            set
            {
                this.serviceDeductionThisPeriodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("kchHsmsxse")]
        public double DeductionExclTax
        {
            get
            {
                return this.deductionExclTaxField;
            }
            set
            {
                this.deductionExclTaxField = value;
            }
        }

        public double kchXxynse
        {
            get
            {
                return this.kchXxynseField;
            }
            set
            {
                this.kchXxynseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute("ysfwkcxmmxGrid")]
    public class ServiceDeductionDetailTable
    {
        private ServiceDeductionRow lineField;

        [System.Xml.Serialization.XmlElementAttribute("ysfwkcxmmxGridlbVO")]
        public ServiceDeductionRow Line
        {
            get
            {
                return this.lineField;
            }
            set
            {
                this.lineField = value;
            }
        }
    }
}

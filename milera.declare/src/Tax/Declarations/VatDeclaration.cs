using DevComponents.DotNetBar;
using System.Windows.Forms;
namespace Tax.Declarations {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("zzsybsbSbbdxxVO")]
    public class VatDeclaration {
        public DeclarationBundle MainForm { get; set; }
        public CurrentSalesDetail SalesStatement { get; set; }
        public InputVatDetailForm InputTaxStatement { get; set; }
        public ServiceDeductionForm PrepaidDeductions { get; set; }
        public InputVatSummaryForm InputTaxTransfers { get; set; }
        public RealEstateDeductionForm ImmovablePropertyDeductions { get; set; }
        public VatPayableForm TaxPayableStatement { get; set; }
        public FixedAssetDeductionForm FixedAssetDeductions { get; set; }
        public BranchAllocationForm BranchAllocation { get; set; }
        public CrossRegionPaymentForm AnnualTaxCredits { get; set; }
        public ProductStockForm FuelSales { get; set; }
        public ProductQuantityForm FuelVolumes { get; set; }
        public VehicleManufacturerSalesDetail AutomobileSalesStatement { get; set; }
        public VehicleSalesSummaryReport AutomobileSalesTotals { get; set; }
        public VehicleInvoiceUsageReport AutoRetailInvoices { get; set; }
        public VehicleInvoiceListingReport AutoRetailInvoiceRecords { get; set; }
        public VehicleInputCreditReport AutoDealerSales { get; set; }
        public AgentVatDeclaration AgencyVatPayments { get; set; }
        public VatInvoiceDeductionReport VatInvoiceDeductions { get; set; }
        public GoodsCertificateRecord GoodsDeductions { get; set; }
        public AgriDeductionReturn AgriculturalDeductions { get; set; }
        public CostAllocationReturn BranchCompanies { get; set; }
        public CostSharingDeductionReturn SubcontractedDeductions { get; set; }
        public ProcurementDeductionReturn PurchasedAgriDeductions { get; set; }
        public ProductionTransferReturn PurchasedAgriProcessingDeductions { get; set; }
        public SalesTaxReturn SimplifiedSalesTotals { get; set; }
        public SimplifiedTaxReturn SimplifiedSalesDetails { get; set; }
        public WithholdingDeductionReturn WithholdingCredits { get; set; }
        public CompositeTaxReturn ConsolidatedTaxpayers { get; set; }
        public VatInvoiceReturn ConsolidatedVatInvoices { get; set; }
        public SmallEnterpriseVatReturn CrossRegionVatInvoices { get; set; }
        public EnterpriseVatDeclaration GeneralBranchTransfers { get; set; }
        public OtherBranchTransferDetail OtherBranchTransfers { get; set; }
        public DirectBranchTransferDetail DirectBranchTransfers { get; set; }
        public SurchargeDetail VatReliefs { get; set; }
        public DisposedGoodsSummary DisposedGoods { get; set; }
        public zzsjmssbmxb TaxExemptions { get; set; }
        public OtherTaxInvoiceBase OtherVatInvoices { get; set; }
        public zzssyyybnsr_bqdkjxsejgmxb CurrentDeductions { get; set; }
        public DeductionAdjustmentDeclaration DeductionAdjustments { get; set; }
        public PrepaymentDetailReport PrepaymentCollections { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class DeclarationBundle {
        public HeaderExtensionOne sbbhead { get; set; }
        public MainFormGrid zbGrid { get; set; }
        public slxxForm slxxForm { get; set; }
    }

    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderExtensionOne))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderExtensionThree))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HeaderExtensionTwo))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class sbbheadVO {
        public string TaxpayerId { get; set; }
        public string TaxpayerNameHeader { get; set; }
        public string TaxPeriodStart { get; set; }
        public string TaxPeriodEnd { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class HeaderExtensionOne : sbbheadVO{
        public string ItemTypeCode { get; set; }
        public string DeclarationDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class HeaderExtensionThree : sbbheadVO{
        public string ItemTypeCodeThree { get; set; }
        public string DeclarationDateThree { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class HeaderExtensionTwo : sbbheadVO{
        public string FilingDate { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class MainFormGrid {
        [System.Xml.Serialization.XmlElementAttribute("zbGridlbVO")]
        public MainFormRow[] zbGridlbVO { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class MainFormRow {
        public long RecordSerial { get; set; }
        public string ItemName { get; set; }
        public double TaxableSalesAmount { get; set; }
        public double GoodsSalesAmount { get; set; }
        public double ServiceSalesAmount { get; set; }
        public double ReducedRateSalesAmount { get; set; }
        public double ImmediateSalesAmount { get; set; }
        public double DeferredSalesAmount { get; set; }
        public double ExportSalesAmount { get; set; }
        public double FreeSalesAmount { get; set; }
        public double FreeGoodsAmount { get; set; }
        public double FreeServiceAmount { get; set; }
        public double SalesAmount { get; set; }
        public double InputTaxAmount { get; set; }
        public double sqldse { get; set; }
        public double InputTaxRefund { get; set; }
        public double ExportTaxAmount { get; set; }
        public double ReducedRatePayableTax { get; set; }
        public double TotalDeductibleTax { get; set; }
        public double ActualDeductedTax { get; set; }
        public double TaxPayable { get; set; }
        public double EndingCredit { get; set; }
        public double DeferredTaxPayable { get; set; }
        public double DeferredNonPayableTax { get; set; }
        public double TaxPayableLimit { get; set; }
        public double TotalTaxPayable { get; set; }
        public double OpeningUnpaidTax { get; set; }
        public double RefundableDeduction { get; set; }
        public double CurrentPrepaidTax { get; set; }
        public double ProvisionalTax { get; set; }
        public double DeductionPayableAdjustment { get; set; }
        public double CurrentPayableTax { get; set; }
        public double CurrentExemptTax { get; set; }
        public double EndingUnpaidTax { get; set; }
        public double EndingUnpaidReturn { get; set; }
        public double CurrentSupplementaryTax { get; set; }
        public double ReliefTaxRefund { get; set; }
        public double OpeningUnpaidCost { get; set; }
        public double CurrentEntryCost { get; set; }
        public double EndingUnpaidCost { get; set; }
        public string Applicant { get; set; }
        public string TaxpayerName { get; set; }
        public string Acceptor { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class slxxForm {
        public object AgentName { get; set; }
        public object AgentAddress { get; set; }
        public object ApplicantName { get; set; }
        public object TaxpayerSignatory { get; set; }
        public object AcceptDate { get; set; }
        public object AcceptorName { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class CurrentSalesDetail {
        public sbbheadVO sbbhead { get; set; }
        public SalesDetailGrid SalesGrid { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class SalesDetailGrid {
        [System.Xml.Serialization.XmlElementAttribute("bqxsqkmxbGridlbVO")]
        public SalesDetailRow[] bqxsqkmxbGridlbVO { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    public class SalesDetailRow {
        public long RecordNumber { get; set; }
        public string ItemTitle { get; set; }
        public double VatSpecialInvoiceTax { get; set; }
        public double VatSpecialInvoiceDue { get; set; }
        public double OtherInvoiceTax { get; set; }
        public double OtherInvoiceDue { get; set; }
        public double UnissuedInvoiceTax { get; set; }
        public double UnissuedInvoiceDue { get; set; }
        public double TaxExcludedAmount { get; set; }
        public double nsjctzXxynse { get; set; }
        public double SalesAmountTotal { get; set; }
        public double hjXxynse { get; set; }
        public double TotalTax { get; set; }
        public double PrepaidDeductionAmount { get; set; }
        public double StorageTaxAmount { get; set; }
        public double kchXxynse { get; set; }

    }
}

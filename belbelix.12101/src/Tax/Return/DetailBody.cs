/*
 * Maps the 12101_002 taxML document for XmlSerializer. The root holds sbbZdsyQySsybb, which holds
 * the shared head from belbelix._12101._000 and a body of repeated sbbZdsySsyb elements, one
 * TaxReturnDetailBody per value column. Constructors create the head and the body, but the body's
 * array starts null, so a new document writes no column until an array is assigned. Within a
 * column every member is a double written in declaration order, which ties each member to one
 * sheet row; moving, adding or removing a member shifts every row after it.
 */
namespace Tax.Return.DetailBody {

    /// <summary>12101_002 重点税源企业税收信息(月报)表: the taxML file that GetXmlBySheet writes from sheet 1.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        /// <summary>
        /// Building the child here means writing a new root always emits sbbZdsyQySsybb unless a
        /// caller sets it to null.
        /// </summary>
        public T_taxML() {
            this.sbbZdsyQySsybb = new T_taxMLSbbZdsyQySsybb();
        }

        public T_taxMLSbbZdsyQySsybb sbbZdsyQySsybb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQySsybb {

        /// <summary>
        /// head's type is declared in another namespace and shared; body is created so
        /// body.sbbZdsySsyb can be assigned at once.
        /// </summary>
        public T_taxMLSbbZdsyQySsybb() {
            this.head = new belbelix._12101._000.sbbZdsyHead();
            this.body = new T_taxMLSbbZdsyQySsybbBody();
        }

        public belbelix._12101._000.sbbZdsyHead head { get; set; }

        public T_taxMLSbbZdsyQySsybbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQySsybbBody {

        /// <summary>
        /// There is no wrapper: each array entry becomes its own sbbZdsySsyb element inside body,
        /// in array order. Four filled columns give four sibling elements, and a null array writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sbbZdsySsyb")]
        public TaxReturnDetailBody[] sbbZdsySsyb { get; set; }
    }

    /// <summary>
    /// One value column of sheet 1 (columns D to G, this year's month and total, last year's month and total):
    /// DeclarationRatio is the column's place, 1 to 4, by which SetPrevData picks the column to carry over;
    /// the figures follow rows 7-117 in order.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class TaxReturnDetailBody {

        /// <summary>
        /// A double holding the whole numbers 1 to 4, which compare exactly; it is written first in
        /// each column, before the row figures.
        /// </summary>
        public double DeclarationRatio { get; set; }

        /// <summary>
        /// First of the 111 row members declared one after another, so the member at index k,
        /// counting from 0 here, is row 7 + k; this one is row 7.
        /// </summary>
        public double DomesticVatApplicableRateSales { get; set; }

        public double DomesticVatSimpleTaxSales { get; set; }

        public double DomesticVatRetailDeductionSales { get; set; }

        public double DomesticVatExemptSales { get; set; }

        public double DomesticVatExportDeductionAmount { get; set; }

        public double DomesticVatInvoiceSales { get; set; }

        public double DomesticVatInputSales { get; set; }

        public double DomesticVatFixedAssetSales { get; set; }

        public double DomesticVatPriorPeriodDeduction { get; set; }

        public double DomesticVatCurrentPeriodDeduction { get; set; }

        public double DomesticVatInputTaxRefund { get; set; }

        public double DomesticVatRetailTaxPayable { get; set; }

        public double DomesticVatApplicableRateDifference { get; set; }

        public double DomesticVatTaxPayableTotal { get; set; }

        public double DomesticVatActualDeduction { get; set; }

        public double DomesticVatTaxPayable { get; set; }

        public double DomesticVatEndingDeduction { get; set; }

        public double DomesticVatSimpleTaxPayable { get; set; }

        public double DomesticVatSimpleTaxDue { get; set; }

        public double DomesticVatTaxPaidTotal { get; set; }

        public double DomesticVatTaxPaidCurrent { get; set; }

        public double DomesticVatTaxPaidSubtotal { get; set; }

        public double DomesticVatOpeningUnpaid { get; set; }

        public double DomesticVatCurrentPayable { get; set; }

        public double DomesticVatAccruedPayable { get; set; }

        public double DomesticVatPaidInAdvance { get; set; }

        public double DomesticVatEndingUnpaid { get; set; }

        public double DomesticVatEndingBalance { get; set; }

        public double DomesticVatCurrentRefund { get; set; }

        public double DomesticVatRefundToEnterprise { get; set; }

        public double DomesticVatArrearsPayable { get; set; }

        /// <summary>
        /// Index 31, so row 38; the consumption tax members run from here to row 51.
        /// </summary>
        public double ConsumptionTaxTaxableSales { get; set; }

        public double ConsumptionTaxPayable { get; set; }

        public double ConsumptionTaxRetailPayable { get; set; }

        public double ConsumptionTaxExempt { get; set; }

        public double ConsumptionTaxDeductibleInvoicePayable { get; set; }

        public double ConsumptionTaxPaidCurrent { get; set; }

        public double ConsumptionTaxPaidSubtotal { get; set; }

        public double ConsumptionTaxOpeningUnpaid { get; set; }

        public double ConsumptionTaxCurrentPayable { get; set; }

        public double ConsumptionTaxAccruedPayable { get; set; }

        public double ConsumptionTaxPaidInAdvance { get; set; }

        public double ConsumptionTaxEndingUnpaid { get; set; }

        public double ConsumptionTaxEndingBalance { get; set; }

        public double ConsumptionTaxArrearsPayable { get; set; }

        /// <summary>
        /// Index 45, so row 52; the business tax members run from here to row 66.
        /// </summary>
        public double BusinessTaxRevenue { get; set; }

        public double BusinessTaxDeductibleItems { get; set; }

        public double BusinessTaxTaxableTurnover { get; set; }

        public double BusinessTaxExemptRevenue { get; set; }

        public double BusinessTaxPayable { get; set; }

        public double BusinessTaxExemptAmount { get; set; }

        public double BusinessTaxPaidCurrent { get; set; }

        public double BusinessTaxPaidSubtotal { get; set; }

        public double BusinessTaxOpeningUnpaid { get; set; }

        public double BusinessTaxCurrentPayable { get; set; }

        public double BusinessTaxAccruedPayable { get; set; }

        public double BusinessTaxPaidInAdvance { get; set; }

        public double BusinessTaxEndingUnpaid { get; set; }

        public double BusinessTaxEndingBalance { get; set; }

        public double BusinessTaxArrearsPayable { get; set; }

        /// <summary>
        /// Index 60, so row 67; the enterprise tax members run from here to row 75.
        /// </summary>
        public double EnterpriseTaxProfitTotal { get; set; }

        public double EnterpriseTaxPayableAmount { get; set; }

        public double EnterpriseTaxExemptAmount { get; set; }

        public double EnterpriseTaxPaidCurrent { get; set; }

        public double EnterpriseTaxPreliminaryPaid { get; set; }

        public double EnterpriseTaxPreliminaryAnnual { get; set; }

        public double EnterpriseTaxAdjustedDue { get; set; }

        public double EnterpriseTaxEndingBalance { get; set; }

        public double EnterpriseTaxArrearsPayable { get; set; }

        /// <summary>
        /// Index 69, so row 76; the four surtax members cover rows 76 to 79.
        /// </summary>
        public double SurtaxVatBasedPayable { get; set; }

        public double SurtaxConsumptionBasedPayable { get; set; }

        public double SurtaxSharedPayable { get; set; }

        public double SurtaxPayrollDeductible { get; set; }

        /// <summary>
        /// Index 73, so row 80; the OtherTax members run from here to row 98.
        /// </summary>
        public double OtherTaxUrbanMaintenancePayable { get; set; }

        public double OtherTaxUrbanMaintenanceArrears { get; set; }

        public double OtherTaxResourcePayable { get; set; }

        public double OtherTaxResourceArrears { get; set; }

        public double OtherTaxLandUsePayable { get; set; }

        public double OtherTaxLandUseArrears { get; set; }

        public double OtherTaxPropertyPayable { get; set; }

        public double OtherTaxPropertyArrears { get; set; }

        public double OtherTaxVehiclePayable { get; set; }

        public double OtherTaxVehicleArrears { get; set; }

        public double OtherTaxLandOccupancyPayable { get; set; }

        public double OtherTaxLandOccupancyArrears { get; set; }

        public double OtherTaxPersonalIncomeArrears { get; set; }

        public double OtherTaxWagesArrears { get; set; }

        public double OtherTaxStampArrears { get; set; }

        public double OtherTaxLevyArrears { get; set; }

        public double OtherTaxFixedAssetArrears { get; set; }

        public double OtherTaxOperatingArrears { get; set; }

        public double OtherTaxOtherArrears { get; set; }

        /// <summary>
        /// Index 92, so row 99; the eight withholding members cover rows 99 to 106.
        /// </summary>
        public double WithholdingVat { get; set; }

        public double WithholdingConsumption { get; set; }

        public double WithholdingBusiness { get; set; }

        public double WithholdingIncome { get; set; }

        public double WithholdingCurrentAdjust { get; set; }

        public double WithholdingInterestIncome { get; set; }

        public double WithholdingPersonalIncome { get; set; }

        public double WithholdingOtherTax { get; set; }

        /// <summary>
        /// Index 100, so row 107.
        /// </summary>
        public double CapitalAccrualFee { get; set; }

        public double CulturalSurchargeArrears { get; set; }

        public double SocialInsuranceFundArrears { get; set; }

        public double OtherLocalFeeArrears { get; set; }

        public double OtherFeeArrears { get; set; }

        /// <summary>
        /// Index 105, so row 112; the remaining members run on to row 117.
        /// </summary>
        public double OtherAdjustmentGy { get; set; }

        public double OtherEnterpriseFunds { get; set; }

        public double OtherDirectLevyRate { get; set; }

        public double OtherMiningLevyRate { get; set; }

        public double OtherUsageLevyRate { get; set; }

        /// <summary>
        /// Last member, at index 110, so row 117, closing the 111 rows.
        /// </summary>
        public double OtherLossLevyRate { get; set; }
    }
}

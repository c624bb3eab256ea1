namespace Belbelix.Returns.Forms {
using System.Xml.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute("qysdsyjdyjnssbbalFrom", Namespace="http://www.chinatax.gov.cn/dataspec/")]
public class CorporateIncomeTaxPrepaymentForm {
    
    private double revenueCurrentField;
    
    private bool revenueCurrentFieldSpecified;
    
    private double revenueCumulativeField;
    
    private bool revenueCumulativeFieldSpecified;
    
    private double operatingCostCurrentField;
    
    private bool operatingCostCurrentFieldSpecified;
    
    private double operatingCostCumulativeField;
    
    private bool operatingCostCumulativeFieldSpecified;
    
    private double totalProfitCurrentField;
    
    private bool totalProfitCurrentFieldSpecified;
    
    private double totalProfitCumulativeField;
    
    private bool totalProfitCumulativeFieldSpecified;
    
    private double specialBusinessTaxableIncomeCurrentField;
    
    private bool specialBusinessTaxableIncomeCurrentFieldSpecified;
    
    private double specialBusinessTaxableIncomeCumulativeField;
    
    private bool specialBusinessTaxableIncomeCumulativeFieldSpecified;
    
    private double nonTaxableIncomeCurrentField;
    
    private bool nonTaxableIncomeCurrentFieldSpecified;
    
    private double nonTaxableIncomeCumulativeField;
    
    private bool nonTaxableIncomeCumulativeFieldSpecified;
    
    private double exemptIncomeCurrentField;
    
    private bool exemptIncomeCurrentFieldSpecified;
    
    private double exemptIncomeCumulativeField;
    
    private bool exemptIncomeCumulativeFieldSpecified;
    
    private double reducedTaxableIncomeCurrentField;
    
    private bool reducedTaxableIncomeCurrentFieldSpecified;
    
    private double reducedTaxableIncomeCumulativeField;
    
    private bool reducedTaxableIncomeCumulativeFieldSpecified;
    
    private double priorLossDeductionCurrentField;
    
    private bool priorLossDeductionCurrentFieldSpecified;
    
    private double priorLossDeductionCumulativeField;
    
    private bool priorLossDeductionCumulativeFieldSpecified;
    
    private double actualProfitCurrentField;
    
    private bool actualProfitCurrentFieldSpecified;
    
    private double actualProfitCumulativeField;
    
    private bool actualProfitCumulativeFieldSpecified;
    
    private double taxRateField;
    
    private bool taxRateFieldSpecified;
    
    private double taxRateCumulativeField;
    
    private bool taxRateCumulativeFieldSpecified;
    
    private double taxPayableCurrentField;
    
    private bool taxPayableCurrentFieldSpecified;
    
    private double taxPayableCumulativeField;
    
    private bool taxPayableCumulativeFieldSpecified;
    
    private double smallProfitReductionCurrentField;
    
    private bool smallProfitReductionCurrentFieldSpecified;
    
    private double smallProfitReductionCumulativeField;
    
    private bool smallProfitReductionCumulativeFieldSpecified;
    
    private double taxReductionCurrentField;
    
    private bool taxReductionCurrentFieldSpecified;
    
    private double taxReductionCumulativeField;
    
    private bool taxReductionCumulativeFieldSpecified;
    
    private double alreadyPrepaidTaxCumulativeField;
    
    private bool alreadyPrepaidTaxCumulativeFieldSpecified;
    
    private double specialBusinessPrepaidTaxCurrentField;
    
    private bool specialBusinessPrepaidTaxCurrentFieldSpecified;
    
    private double specialBusinessPrepaidTaxCumulativeField;
    
    private bool specialBusinessPrepaidTaxCumulativeFieldSpecified;
    
    private double taxDueOrRefundCumulativeField;
    
    private bool taxDueOrRefundCumulativeFieldSpecified;
    
    private double priorYearOverpaidOffsetCurrentField;
    
    private bool priorYearOverpaidOffsetCurrentFieldSpecified;
    
    private double priorYearOverpaidOffsetCumulativeField;
    
    private bool priorYearOverpaidOffsetCumulativeFieldSpecified;
    
    private double currentReducedPayableCumulativeField;
    
    private bool currentReducedPayableCumulativeFieldSpecified;
    
    private double synsndynssdeLjField;
    
    private bool synsndynssdeLjFieldSpecified;
    
    private double currentTaxableIncomeCurrentField;
    
    private bool currentTaxableIncomeCurrentFieldSpecified;
    
    private double currentTaxableIncomeCumulativeField;
    
    private bool currentTaxableIncomeCumulativeFieldSpecified;
    
    private double annualSettlementRateCurrentField;
    
    private bool annualSettlementRateCurrentFieldSpecified;
    
    private double annualSettlementRateCumulativeField;
    
    private bool annualSettlementRateCumulativeFieldSpecified;
    
    private double currentTaxPayableCurrentField;
    
    private bool currentTaxPayableCurrentFieldSpecified;
    
    private double currentTaxPayableCumulativeField;
    
    private bool currentTaxPayableCumulativeFieldSpecified;
    
    private double annualSmallProfitReductionCurrentField;
    
    private bool annualSmallProfitReductionCurrentFieldSpecified;
    
    private double annualSmallProfitReductionCumulativeField;
    
    private bool annualSmallProfitReductionCumulativeFieldSpecified;
    
    private double currentReducedTaxPayableCurrentField;
    
    private bool currentReducedTaxPayableCurrentFieldSpecified;
    
    private double currentReducedTaxPayableCumulativeField;
    
    private bool currentReducedTaxPayableCumulativeFieldSpecified;
    
    private double currentReducedPrepaymentCurrentField;
    
    private bool currentReducedPrepaymentCurrentFieldSpecified;
    
    private double currentReducedPrepaymentCumulativeField;
    
    private bool currentReducedPrepaymentCumulativeFieldSpecified;
    
    private double headOfficeAllocatedTaxField;
    
    private bool headOfficeAllocatedTaxFieldSpecified;
    
    private double headOfficeLiquidityAllocationField;
    
    private bool headOfficeLiquidityAllocationFieldSpecified;
    
    private double centralAllocatedTaxCurrentField;
    
    private bool centralAllocatedTaxCurrentFieldSpecified;
    
    private double centralAllocatedTaxCumulativeField;
    
    private bool centralAllocatedTaxCumulativeFieldSpecified;
    
    private double branchAllocatedTaxCurrentField;
    
    private bool branchAllocatedTaxCurrentFieldSpecified;
    
    private double branchAllocatedTaxCumulativeField;
    
    private bool branchAllocatedTaxCumulativeFieldSpecified;
    
    private double headOfficeSeparateAllocationCurrentField;
    
    private bool headOfficeSeparateAllocationCurrentFieldSpecified;
    
    private double headOfficeSeparateAllocationCumulativeField;
    
    private bool headOfficeSeparateAllocationCumulativeFieldSpecified;
    
    private double headOfficeFixedAllocationCurrentField;
    
    private bool headOfficeFixedAllocationCurrentFieldSpecified;
    
    private double headOfficeFixedAllocationCumulativeField;
    
    private bool headOfficeFixedAllocationCumulativeFieldSpecified;
    
    private double allocationRatioField;
    
    private bool allocationRatioFieldSpecified;
    
    private double branchAllocationRatioCumulativeField;
    
    private bool branchAllocationRatioCumulativeFieldSpecified;
    
    private double branchAllocationAmountCurrentField;
    
    private bool branchAllocationAmountCurrentFieldSpecified;
    
    private double branchAllocationAmountCumulativeField;
    
    private bool branchAllocationAmountCumulativeFieldSpecified;
    
    [System.Xml.Serialization.XmlElementAttribute("yysrBq")]
    public double RevenueCurrent {
        get {
            return this.revenueCurrentField;
        }
        set {
            this.revenueCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RevenueCurrentSpecified {
        get {
            return this.revenueCurrentFieldSpecified;
        }
        set {
            this.revenueCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yysrLj")]
    public double RevenueCumulative {
        get {
            return this.revenueCumulativeField;
        }
        set {
            this.revenueCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RevenueCumulativeSpecified {
        get {
            return this.revenueCumulativeFieldSpecified;
        }
        set {
            this.revenueCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yycbBq")]
    public double OperatingCostCurrent {
        get {
            return this.operatingCostCurrentField;
        }
        set {
            this.operatingCostCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OperatingCostCurrentSpecified {
        get {
            return this.operatingCostCurrentFieldSpecified;
        }
        set {
            this.operatingCostCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yycbLj")]
    public double OperatingCostCumulative {
        get {
            return this.operatingCostCumulativeField;
        }
        set {
            this.operatingCostCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OperatingCostCumulativeSpecified {
        get {
            return this.operatingCostCumulativeFieldSpecified;
        }
        set {
            this.operatingCostCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("lrzeBq")]
    public double TotalProfitCurrent {
        get {
            return this.totalProfitCurrentField;
        }
        set {
            this.totalProfitCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalProfitCurrentSpecified {
        get {
            return this.totalProfitCurrentFieldSpecified;
        }
        set {
            this.totalProfitCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("lrzeLj")]
    public double TotalProfitCumulative {
        get {
            return this.totalProfitCumulativeField;
        }
        set {
            this.totalProfitCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalProfitCumulativeSpecified {
        get {
            return this.totalProfitCumulativeFieldSpecified;
        }
        set {
            this.totalProfitCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tdywjsdynssdeBq")]
    public double SpecialBusinessTaxableIncomeCurrent {
        get {
            return this.specialBusinessTaxableIncomeCurrentField;
        }
        set {
            this.specialBusinessTaxableIncomeCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpecialBusinessTaxableIncomeCurrentSpecified {
        get {
            return this.specialBusinessTaxableIncomeCurrentFieldSpecified;
        }
        set {
            this.specialBusinessTaxableIncomeCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tdywjsdynssdeLj")]
    public double SpecialBusinessTaxableIncomeCumulative {
        get {
            return this.specialBusinessTaxableIncomeCumulativeField;
        }
        set {
            this.specialBusinessTaxableIncomeCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpecialBusinessTaxableIncomeCumulativeSpecified {
        get {
            return this.specialBusinessTaxableIncomeCumulativeFieldSpecified;
        }
        set {
            this.specialBusinessTaxableIncomeCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bzssrBq")]
    public double NonTaxableIncomeCurrent {
        get {
            return this.nonTaxableIncomeCurrentField;
        }
        set {
            this.nonTaxableIncomeCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonTaxableIncomeCurrentSpecified {
        get {
            return this.nonTaxableIncomeCurrentFieldSpecified;
        }
        set {
            this.nonTaxableIncomeCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("bzssrLj")]
    public double NonTaxableIncomeCumulative {
        get {
            return this.nonTaxableIncomeCumulativeField;
        }
        set {
            this.nonTaxableIncomeCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NonTaxableIncomeCumulativeSpecified {
        get {
            return this.nonTaxableIncomeCumulativeFieldSpecified;
        }
        set {
            this.nonTaxableIncomeCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("mssrBq")]
    public double ExemptIncomeCurrent {
        get {
            return this.exemptIncomeCurrentField;
        }
        set {
            this.exemptIncomeCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExemptIncomeCurrentSpecified {
        get {
            return this.exemptIncomeCurrentFieldSpecified;
        }
        set {
            this.exemptIncomeCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("mssrLj")]
    public double ExemptIncomeCumulative {
        get {
            return this.exemptIncomeCumulativeField;
        }
        set {
            this.exemptIncomeCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ExemptIncomeCumulativeSpecified {
        get {
            return this.exemptIncomeCumulativeFieldSpecified;
        }
        set {
            this.exemptIncomeCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jzmzynssdeBq")]
    public double ReducedTaxableIncomeCurrent {
        get {
            return this.reducedTaxableIncomeCurrentField;
        }
        set {
            this.reducedTaxableIncomeCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReducedTaxableIncomeCurrentSpecified {
        get {
            return this.reducedTaxableIncomeCurrentFieldSpecified;
        }
        set {
            this.reducedTaxableIncomeCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jzmzynssdeLj")]
    public double ReducedTaxableIncomeCumulative {
        get {
            return this.reducedTaxableIncomeCumulativeField;
        }
        set {
            this.reducedTaxableIncomeCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReducedTaxableIncomeCumulativeSpecified {
        get {
            return this.reducedTaxableIncomeCumulativeFieldSpecified;
        }
        set {
            this.reducedTaxableIncomeCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("mbyqndksBq")]
    public double PriorLossDeductionCurrent {
        get {
            return this.priorLossDeductionCurrentField;
        }
        set {
            this.priorLossDeductionCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriorLossDeductionCurrentSpecified {
        get {
            return this.priorLossDeductionCurrentFieldSpecified;
        }
        set {
            this.priorLossDeductionCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("mbyqndksLj")]
    public double PriorLossDeductionCumulative {
        get {
            return this.priorLossDeductionCumulativeField;
        }
        set {
            this.priorLossDeductionCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriorLossDeductionCumulativeSpecified {
        get {
            return this.priorLossDeductionCumulativeFieldSpecified;
        }
        set {
            this.priorLossDeductionCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sjlreBq")]
    public double ActualProfitCurrent {
        get {
            return this.actualProfitCurrentField;
        }
        set {
            this.actualProfitCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualProfitCurrentSpecified {
        get {
            return this.actualProfitCurrentFieldSpecified;
        }
        set {
            this.actualProfitCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sjlreLj")]
    public double ActualProfitCumulative {
        get {
            return this.actualProfitCumulativeField;
        }
        set {
            this.actualProfitCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ActualProfitCumulativeSpecified {
        get {
            return this.actualProfitCumulativeFieldSpecified;
        }
        set {
            this.actualProfitCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sl1")]
    public double TaxRate {
        get {
            return this.taxRateField;
        }
        set {
            this.taxRateField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxRateSpecified {
        get {
            return this.taxRateFieldSpecified;
        }
        set {
            this.taxRateFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("slLj")]
    public double TaxRateCumulative {
        get {
            return this.taxRateCumulativeField;
        }
        set {
            this.taxRateCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxRateCumulativeSpecified {
        get {
            return this.taxRateCumulativeFieldSpecified;
        }
        set {
            this.taxRateCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ynsdseBq")]
    public double TaxPayableCurrent {
        get {
            return this.taxPayableCurrentField;
        }
        set {
            this.taxPayableCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxPayableCurrentSpecified {
        get {
            return this.taxPayableCurrentFieldSpecified;
        }
        set {
            this.taxPayableCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ynsdseLj")]
    public double TaxPayableCumulative {
        get {
            return this.taxPayableCumulativeField;
        }
        set {
            this.taxPayableCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxPayableCumulativeSpecified {
        get {
            return this.taxPayableCumulativeFieldSpecified;
        }
        set {
            this.taxPayableCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xxwlqyjmsdseBq")]
    public double SmallProfitReductionCurrent {
        get {
            return this.smallProfitReductionCurrentField;
        }
        set {
            this.smallProfitReductionCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SmallProfitReductionCurrentSpecified {
        get {
            return this.smallProfitReductionCurrentFieldSpecified;
        }
        set {
            this.smallProfitReductionCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("xxwlqyjmsdseLj")]
    public double SmallProfitReductionCumulative {
        get {
            return this.smallProfitReductionCumulativeField;
        }
        set {
            this.smallProfitReductionCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SmallProfitReductionCumulativeSpecified {
        get {
            return this.smallProfitReductionCumulativeFieldSpecified;
        }
        set {
            this.smallProfitReductionCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jmsdseBq")]
    public double TaxReductionCurrent {
        get {
            return this.taxReductionCurrentField;
        }
        set {
            this.taxReductionCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxReductionCurrentSpecified {
        get {
            return this.taxReductionCurrentFieldSpecified;
        }
        set {
            this.taxReductionCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("jmsdseLj")]
    public double TaxReductionCumulative {
        get {
            return this.taxReductionCumulativeField;
        }
        set {
            this.taxReductionCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxReductionCumulativeSpecified {
        get {
            return this.taxReductionCumulativeFieldSpecified;
        }
        set {
            this.taxReductionCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("sjyyjsdseLj")]
    public double AlreadyPrepaidTaxCumulative {
        get {
            return this.alreadyPrepaidTaxCumulativeField;
        }
        set {
            this.alreadyPrepaidTaxCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AlreadyPrepaidTaxCumulativeSpecified {
        get {
            return this.alreadyPrepaidTaxCumulativeFieldSpecified;
        }
        set {
            this.alreadyPrepaidTaxCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tdywyjzsdseBq")]
    public double SpecialBusinessPrepaidTaxCurrent {
        get {
            return this.specialBusinessPrepaidTaxCurrentField;
        }
        set {
            this.specialBusinessPrepaidTaxCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpecialBusinessPrepaidTaxCurrentSpecified {
        get {
            return this.specialBusinessPrepaidTaxCurrentFieldSpecified;
        }
        set {
            this.specialBusinessPrepaidTaxCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("tdywyjzsdseLj")]
    public double SpecialBusinessPrepaidTaxCumulative {
        get {
            return this.specialBusinessPrepaidTaxCumulativeField;
        }
        set {
            this.specialBusinessPrepaidTaxCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SpecialBusinessPrepaidTaxCumulativeSpecified {
        get {
            return this.specialBusinessPrepaidTaxCumulativeFieldSpecified;
        }
        set {
            this.specialBusinessPrepaidTaxCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("ybtsdseLj")]
    public double TaxDueOrRefundCumulative {
        get {
            return this.taxDueOrRefundCumulativeField;
        }
        set {
            this.taxDueOrRefundCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TaxDueOrRefundCumulativeSpecified {
        get {
            return this.taxDueOrRefundCumulativeFieldSpecified;
        }
        set {
            this.taxDueOrRefundCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yqnddjzbqdjsdseBq")]
    public double PriorYearOverpaidOffsetCurrent {
        get {
            return this.priorYearOverpaidOffsetCurrentField;
        }
        set {
            this.priorYearOverpaidOffsetCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriorYearOverpaidOffsetCurrentSpecified {
        get {
            return this.priorYearOverpaidOffsetCurrentFieldSpecified;
        }
        set {
            this.priorYearOverpaidOffsetCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("yqnddjzbqdjsdseLj")]
    public double PriorYearOverpaidOffsetCumulative {
        get {
            return this.priorYearOverpaidOffsetCumulativeField;
        }
        set {
            this.priorYearOverpaidOffsetCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool PriorYearOverpaidOffsetCumulativeSpecified {
        get {
            return this.priorYearOverpaidOffsetCumulativeFieldSpecified;
        }
        set {
            this.priorYearOverpaidOffsetCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("byjsjybtsdseLj")]
    public double CurrentReducedPayableCumulative {
        get {
            return this.currentReducedPayableCumulativeField;
        }
        set {
            this.currentReducedPayableCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentReducedPayableCumulativeSpecified {
        get {
            return this.currentReducedPayableCumulativeFieldSpecified;
        }
        set {
            this.currentReducedPayableCumulativeFieldSpecified = value;
        }
    }
    
    public double synsndynssdeLj {
        get {
            return this.synsndynssdeLjField;
        }
        set {
            this.synsndynssdeLjField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool synsndynssdeLjSpecified {
        get {
            return this.synsndynssdeLjFieldSpecified;
        }
        set {
            this.synsndynssdeLjFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("byjynssdeBq")]
    public double CurrentTaxableIncomeCurrent {
        get {
            return this.currentTaxableIncomeCurrentField;
        }
        set {
            this.currentTaxableIncomeCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentTaxableIncomeCurrentSpecified {
        get {
            return this.currentTaxableIncomeCurrentFieldSpecified;
        }
        set {
            this.currentTaxableIncomeCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("byjynssdeLj")]
    public double CurrentTaxableIncomeCumulative {
        get {
            return this.currentTaxableIncomeCumulativeField;
        }
        set {
            this.currentTaxableIncomeCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentTaxableIncomeCumulativeSpecified {
        get {
            return this.currentTaxableIncomeCumulativeFieldSpecified;
        }
        set {
            this.currentTaxableIncomeCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("asnpjeyjSlBq")]
    public double AnnualSettlementRateCurrent {
        get {
            return this.annualSettlementRateCurrentField;
        }
        set {
            this.annualSettlementRateCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AnnualSettlementRateCurrentSpecified {
        get {
            return this.annualSettlementRateCurrentFieldSpecified;
        }
        set {
            this.annualSettlementRateCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("asnpjeyjSlLj")]
    public double AnnualSettlementRateCumulative {
        get {
            return this.annualSettlementRateCumulativeField;
        }
        set {
            this.annualSettlementRateCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AnnualSettlementRateCumulativeSpecified {
        get {
            return this.annualSettlementRateCumulativeFieldSpecified;
        }
        set {
            this.annualSettlementRateCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("byjynsdseBq")]
    public double CurrentTaxPayableCurrent {
        get {
            return this.currentTaxPayableCurrentField;
        }
        set {
            this.currentTaxPayableCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentTaxPayableCurrentSpecified {
        get {
            return this.currentTaxPayableCurrentFieldSpecified;
        }
        set {
            this.currentTaxPayableCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("byjynsdseLj")]
    public double CurrentTaxPayableCumulative {
        get {
            return this.currentTaxPayableCumulativeField;
        }
        set {
            this.currentTaxPayableCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentTaxPayableCumulativeSpecified {
        get {
            return this.currentTaxPayableCumulativeFieldSpecified;
        }
        set {
            this.currentTaxPayableCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("asnpjeXxwlqyjmsdseBq")]
    public double AnnualSmallProfitReductionCurrent {
        get {
            return this.annualSmallProfitReductionCurrentField;
        }
        set {
            this.annualSmallProfitReductionCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AnnualSmallProfitReductionCurrentSpecified {
        get {
            return this.annualSmallProfitReductionCurrentFieldSpecified;
        }
        set {
            this.annualSmallProfitReductionCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("asnpjeXxwlqyjmsdseLj")]
    public double AnnualSmallProfitReductionCumulative {
        get {
            return this.annualSmallProfitReductionCumulativeField;
        }
        set {
            this.annualSmallProfitReductionCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AnnualSmallProfitReductionCumulativeSpecified {
        get {
            return this.annualSmallProfitReductionCumulativeFieldSpecified;
        }
        set {
            this.annualSmallProfitReductionCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("byjsjynsdseBq")]
    public double CurrentReducedTaxPayableCurrent {
        get {
            return this.currentReducedTaxPayableCurrentField;
        }
        set {
            this.currentReducedTaxPayableCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentReducedTaxPayableCurrentSpecified {
        get {
            return this.currentReducedTaxPayableCurrentFieldSpecified;
        }
        set {
            this.currentReducedTaxPayableCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("byjsjynsdseLj")]
    public double CurrentReducedTaxPayableCumulative {
        get {
            return this.currentReducedTaxPayableCumulativeField;
        }
        set {
            this.currentReducedTaxPayableCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentReducedTaxPayableCumulativeSpecified {
        get {
            return this.currentReducedTaxPayableCumulativeFieldSpecified;
        }
        set {
            this.currentReducedTaxPayableCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("byjswjgqdyjsdseBq")]
    public double CurrentReducedPrepaymentCurrent {
        get {
            return this.currentReducedPrepaymentCurrentField;
        }
        set {
            this.currentReducedPrepaymentCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentReducedPrepaymentCurrentSpecified {
        get {
            return this.currentReducedPrepaymentCurrentFieldSpecified;
        }
        set {
            this.currentReducedPrepaymentCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("byjswjgqdyjsdseLj")]
    public double CurrentReducedPrepaymentCumulative {
        get {
            return this.currentReducedPrepaymentCumulativeField;
        }
        set {
            this.currentReducedPrepaymentCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CurrentReducedPrepaymentCumulativeSpecified {
        get {
            return this.currentReducedPrepaymentCumulativeFieldSpecified;
        }
        set {
            this.currentReducedPrepaymentCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjgyftsdseBq")]
    public double HeadOfficeAllocatedTax {
        get {
            return this.headOfficeAllocatedTaxField;
        }
        set {
            this.headOfficeAllocatedTaxField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeadOfficeAllocatedTaxSpecified {
        get {
            return this.headOfficeAllocatedTaxFieldSpecified;
        }
        set {
            this.headOfficeAllocatedTaxFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjgljyftdsdse")]
    public double HeadOfficeLiquidityAllocation {
        get {
            return this.headOfficeLiquidityAllocationField;
        }
        set {
            this.headOfficeLiquidityAllocationField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeadOfficeLiquidityAllocationSpecified {
        get {
            return this.headOfficeLiquidityAllocationFieldSpecified;
        }
        set {
            this.headOfficeLiquidityAllocationFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("czjzfpsdseBq")]
    public double CentralAllocatedTaxCurrent {
        get {
            return this.centralAllocatedTaxCurrentField;
        }
        set {
            this.centralAllocatedTaxCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CentralAllocatedTaxCurrentSpecified {
        get {
            return this.centralAllocatedTaxCurrentFieldSpecified;
        }
        set {
            this.centralAllocatedTaxCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("czjzfpsdseLj")]
    public double CentralAllocatedTaxCumulative {
        get {
            return this.centralAllocatedTaxCumulativeField;
        }
        set {
            this.centralAllocatedTaxCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CentralAllocatedTaxCumulativeSpecified {
        get {
            return this.centralAllocatedTaxCumulativeFieldSpecified;
        }
        set {
            this.centralAllocatedTaxCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fzjgyftsdseBq")]
    public double BranchAllocatedTaxCurrent {
        get {
            return this.branchAllocatedTaxCurrentField;
        }
        set {
            this.branchAllocatedTaxCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BranchAllocatedTaxCurrentSpecified {
        get {
            return this.branchAllocatedTaxCurrentFieldSpecified;
        }
        set {
            this.branchAllocatedTaxCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fzjgyftsdseLj")]
    public double BranchAllocatedTaxCumulative {
        get {
            return this.branchAllocatedTaxCumulativeField;
        }
        set {
            this.branchAllocatedTaxCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BranchAllocatedTaxCumulativeSpecified {
        get {
            return this.branchAllocatedTaxCumulativeFieldSpecified;
        }
        set {
            this.branchAllocatedTaxCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjgdlscjybmyftsdseBq")]
    public double HeadOfficeSeparateAllocationCurrent {
        get {
            return this.headOfficeSeparateAllocationCurrentField;
        }
        set {
            this.headOfficeSeparateAllocationCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeadOfficeSeparateAllocationCurrentSpecified {
        get {
            return this.headOfficeSeparateAllocationCurrentFieldSpecified;
        }
        set {
            this.headOfficeSeparateAllocationCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjgdlscjybmyftsdseLj")]
    public double HeadOfficeSeparateAllocationCumulative {
        get {
            return this.headOfficeSeparateAllocationCumulativeField;
        }
        set {
            this.headOfficeSeparateAllocationCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeadOfficeSeparateAllocationCumulativeSpecified {
        get {
            return this.headOfficeSeparateAllocationCumulativeFieldSpecified;
        }
        set {
            this.headOfficeSeparateAllocationCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjgycxfjjgyftsdsebqje")]
    public double HeadOfficeFixedAllocationCurrent {
        get {
            return this.headOfficeFixedAllocationCurrentField;
        }
        set {
            this.headOfficeFixedAllocationCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeadOfficeFixedAllocationCurrentSpecified {
        get {
            return this.headOfficeFixedAllocationCurrentFieldSpecified;
        }
        set {
            this.headOfficeFixedAllocationCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("zjgycxfjjgyftsdseljje")]
    public double HeadOfficeFixedAllocationCumulative {
        get {
            return this.headOfficeFixedAllocationCumulativeField;
        }
        set {
            this.headOfficeFixedAllocationCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeadOfficeFixedAllocationCumulativeSpecified {
        get {
            return this.headOfficeFixedAllocationCumulativeFieldSpecified;
        }
        set {
            this.headOfficeFixedAllocationCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fpbl")]
    public double AllocationRatio {
        get {
            return this.allocationRatioField;
        }
        set {
            this.allocationRatioField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool AllocationRatioSpecified {
        get {
            return this.allocationRatioFieldSpecified;
        }
        set {
            this.allocationRatioFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fzjgfpblLj")]
    public double BranchAllocationRatioCumulative {
        get {
            return this.branchAllocationRatioCumulativeField;
        }
        set {
            this.branchAllocationRatioCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BranchAllocationRatioCumulativeSpecified {
        get {
            return this.branchAllocationRatioCumulativeFieldSpecified;
        }
        set {
            this.branchAllocationRatioCumulativeFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fzjgfpsdseBq")]
    public double BranchAllocationAmountCurrent {
        get {
            return this.branchAllocationAmountCurrentField;
        }
        set {
            this.branchAllocationAmountCurrentField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BranchAllocationAmountCurrentSpecified {
        get {
            return this.branchAllocationAmountCurrentFieldSpecified;
        }
        set {
            this.branchAllocationAmountCurrentFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("fzjgfpsdseLj")]
    public double BranchAllocationAmountCumulative {
        get {
            return this.branchAllocationAmountCumulativeField;
        }
        set {
            this.branchAllocationAmountCumulativeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BranchAllocationAmountCumulativeSpecified {
        get {
            return this.branchAllocationAmountCumulativeFieldSpecified;
        }
        set {
            this.branchAllocationAmountCumulativeFieldSpecified = value;
        }
    }
}
}

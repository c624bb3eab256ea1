using System;
using System.Xml.Serialization;



namespace milera.common
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExportRebateInfo {
        
        private double exchangeRateRmbField;

        private double payableBaseRmbField;

        private double currentPeriodOffsetField;

        private double priorPeriodOffsetField;

        private double priorDeductionAppliedField;

        private double priorPeriodInputField;

        private double priorPeriodOffsetAmountField;

        private double offsetRatioField;

        private double directExportUsdField;

        private double directExportRmbField;

        private double allExportUsdField;

        private double allExportRmbField;

        private double monthlyExemptionRefundField;

        private double totalRebateBalanceField;

        private double applicableDeductionAmountField;

        private double monthlyDeductionAmountField;

        private double periodDeductionAmountField;

        private double payableBaseField;

        private double refundableBaseAmountField;

        private double exportRebateRateField;

        private double applyRefundAmountField;

        private double exemptionAmountField;

        private double mdtseField;

        private double netRefundAmountField;

        private double endPeriodBalanceField;

        private double computedEndBalanceField;

        private double currentPeriodPayableField;

        private double currentPeriodExemptionField;

        private string remarksField;

        private string reportFormIdField;

        private string biaoshiField;

        private string handlerReviewFlagField;

        private string finalReviewFlagField;

        private string reviewerField;

        private string reviewDateField;

        private string preparerField;

        private string preparedDateField;

        private string operatorNameField;

        private string operationDateField;

        private string systemFormFlagField;

        private string budgetLevelCodeField;

        private string budgetLevelNameField;

        private string revenueRelationCodeField;

        private string revenueRelationNameField;

        private string enterpriseTypeField;

        private string taxCalcMethodField;

        private string reportPeriodCodeField;

        private string collectionAuthorityCodeField;

        private string collectionAuthorityNameField;

        private string bankAccountFlagField;

        private string declarationMonthField;

        private double exchangeRateUsdField;

        public ExportRebateInfo()
        {
            this.exchangeRateRmbField = ((double)(0));
            this.payableBaseRmbField = ((double)(0));
            this.currentPeriodOffsetField = ((double)(0));
            this.priorPeriodOffsetField = ((double)(0));
            this.priorDeductionAppliedField = ((double)(0));
            this.priorPeriodInputField = ((double)(0));
            this.priorPeriodOffsetAmountField = ((double)(0));
            this.offsetRatioField = ((double)(0));
            this.directExportUsdField = ((double)(0));
            this.directExportRmbField = ((double)(0));
            this.allExportUsdField = ((double)(0));
            this.allExportRmbField = ((double)(0));
            this.monthlyExemptionRefundField = ((double)(0));
            this.totalRebateBalanceField = ((double)(0));
            this.applicableDeductionAmountField = ((double)(0));
            this.monthlyDeductionAmountField = ((double)(0));
            this.periodDeductionAmountField = ((double)(0));
            this.payableBaseField = ((double)(0));
            this.refundableBaseAmountField = ((double)(0));
            this.exportRebateRateField = ((double)(0));
            this.applyRefundAmountField = ((double)(0));
            this.exemptionAmountField = ((double)(0));
            this.mdtseField = ((double)(0));
            this.netRefundAmountField = ((double)(0));
            this.endPeriodBalanceField = ((double)(0));
            this.computedEndBalanceField = ((double)(0));
            this.currentPeriodPayableField = ((double)(0));
            this.currentPeriodExemptionField = ((double)(0));
            this.exchangeRateUsdField = ((double)(0));
        }
        
        public double ExchangeRateRmb {
            get {
                return this.exchangeRateRmbField;
            }
            set {
                this.exchangeRateRmbField = value;
            }
        }
        
        public double PayableBaseRmb {
            get {
                return this.payableBaseRmbField;
            }
            set {
                this.payableBaseRmbField = value;
            }
        }
        
        public double CurrentPeriodOffset {
            get {
                return this.currentPeriodOffsetField;
            }
            set {
                this.currentPeriodOffsetField = value;
            }
        }
        
        public double PriorPeriodOffset {
            get {
                return this.priorPeriodOffsetField;
            }
            set {
                this.priorPeriodOffsetField = value;
            }
        }
        
        public double PriorDeductionApplied {
            get {
                return this.priorDeductionAppliedField;
            }
            set {
                this.priorDeductionAppliedField = value;
            }
        }
        
        public double PriorPeriodInput {
            get {
                return this.priorPeriodInputField;
            }
            set {
                this.priorPeriodInputField = value;
            }
        }
        
        public double PriorPeriodOffsetAmount {
            get {
                return this.priorPeriodOffsetAmountField;
            }
            set {
                this.priorPeriodOffsetAmountField = value;
            }
        }
        
        public double OffsetRatio {
            get {
                return this.offsetRatioField;
            }
            set {
                this.offsetRatioField = value;
            }
        }
        
        public double DirectExportUsd {
            get {
                return this.directExportUsdField;
            }
            set {
                this.directExportUsdField = value;
            }
        }
        
        public double DirectExportRmb {
            get {
                return this.directExportRmbField;
            }
            set {
                this.directExportRmbField = value;
            }
        }
        
        public double AllExportUsd {
            get {
                return this.allExportUsdField;
            }
            set {
                this.allExportUsdField = value;
            }
        }
        
        public double AllExportRmb {
            get {
                return this.allExportRmbField;
            }
            set {
                this.allExportRmbField = value;
            }
        }
        
        public double MonthlyExemptionRefund {
            get {
                return this.monthlyExemptionRefundField;
            }
            set {
                this.monthlyExemptionRefundField = value;
            }
        }
        
        public double TotalRebateBalance {
            get {
                return this.totalRebateBalanceField;
            }
            set {
                this.totalRebateBalanceField = value;
            }
        }
        
        public double ApplicableDeductionAmount {
            get {
                return this.applicableDeductionAmountField;
            }
            set {
                this.applicableDeductionAmountField = value;
            }
        }
        
        public double MonthlyDeductionAmount {
            get {
                return this.monthlyDeductionAmountField;
            }
            set {
                this.monthlyDeductionAmountField = value;
            }
        }
        
        public double PeriodDeductionAmount {
            get {
                return this.periodDeductionAmountField;
            }
            set {
                this.periodDeductionAmountField = value;
            }
        }
        
        public double PayableBase {
            get {
                return this.payableBaseField;
            }
            set {
                this.payableBaseField = value;
            }
        }
        
        public double RefundableBaseAmount {
            get {
                return this.refundableBaseAmountField;
            }
            set {
                this.refundableBaseAmountField = value;
            }
        }
        
        public double ExportRebateRate {
            get {
                return this.exportRebateRateField;
            }
            set {
                this.exportRebateRateField = value;
            }
        }
        
        public double ApplyRefundAmount {
            get {
                return this.applyRefundAmountField;
            }
            set {
                this.applyRefundAmountField = value;
            }
        }
        
        public double ExemptionAmount {
            get {
                return this.exemptionAmountField;
            }
            set {
                this.exemptionAmountField = value;
            }
        }
        
        public double mdtse {
            get {
                return this.mdtseField;
            }
            set {
                this.mdtseField = value;
            }
        }
        
        public double NetRefundAmount {
            get {
                return this.netRefundAmountField;
            }
            set {
                this.netRefundAmountField = value;
            }
        }
        
        public double EndPeriodBalance {
            get {
                return this.endPeriodBalanceField;
            }
            set {
                this.endPeriodBalanceField = value;
            }
        }
        
        public double ComputedEndBalance {
            get {
                return this.computedEndBalanceField;
            }
            set {
                this.computedEndBalanceField = value;
            }
        }
        
        public double CurrentPeriodPayable {
            get {
                return this.currentPeriodPayableField;
            }
            set {
                this.currentPeriodPayableField = value;
            }
        }
        
        public double CurrentPeriodExemption {
            get {
                return this.currentPeriodExemptionField;
            }
            set {
                this.currentPeriodExemptionField = value;
            }
        }
        
        public string Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        public string ReportFormId {
            get {
                return this.reportFormIdField;
            }
            set {
                this.reportFormIdField = value;
            }
        }
        
        public string biaoshi {
            get {
                return this.biaoshiField;
            }
            set {
                this.biaoshiField = value;
            }
        }
        
        public string HandlerReviewFlag {
            get {
                return this.handlerReviewFlagField;
            }
            set {
                this.handlerReviewFlagField = value;
            }
        }
        
        public string FinalReviewFlag {
            get {
                return this.finalReviewFlagField;
            }
            set {
                this.finalReviewFlagField = value;
            }
        }
        
        public string Reviewer {
            get {
                return this.reviewerField;
            }
            set {
                this.reviewerField = value;
            }
        }
        
        public string ReviewDate {
            get {
                return this.reviewDateField;
            }
            set {
                this.reviewDateField = value;
            }
        }
        
        public string Preparer {
            get {
                return this.preparerField;
            }
            set {
                this.preparerField = value;
            }
        }
        
        public string PreparedDate {
            get {
                return this.preparedDateField;
            }
            set {
                this.preparedDateField = value;
            }
        }
        
        public string OperatorName {
            get {
                return this.operatorNameField;
            }
            set {
                this.operatorNameField = value;
            }
        }
        
        public string OperationDate {
            get {
                return this.operationDateField;
            }
            set {
                this.operationDateField = value;
            }
        }
        
        public string SystemFormFlag {
            get {
                return this.systemFormFlagField;
            }
            set {
                this.systemFormFlagField = value;
            }
        }
        
        public string BudgetLevelCode {
            get {
                return this.budgetLevelCodeField;
            }
            set {
                this.budgetLevelCodeField = value;
            }
        }
        
        public string BudgetLevelName {
            get {
                return this.budgetLevelNameField;
            }
            set {
                this.budgetLevelNameField = value;
            }
        }
        
        public string RevenueRelationCode {
            get {
                return this.revenueRelationCodeField;
            }
            set {
                this.revenueRelationCodeField = value;
            }
        }
        
        public string RevenueRelationName {
            get {
                return this.revenueRelationNameField;
            }
            set {
                this.revenueRelationNameField = value;
            }
        }
        
        public string EnterpriseType {
            get {
                return this.enterpriseTypeField;
            }
            set {
                this.enterpriseTypeField = value;
            }
        }
        
        public string TaxCalcMethod {
            get {
                return this.taxCalcMethodField;
            }
            set {
                this.taxCalcMethodField = value;
            }
        }
        
        public string ReportPeriodCode {
            get {
                return this.reportPeriodCodeField;
            }
            set {
                this.reportPeriodCodeField = value;
            }
        }
        
        public string CollectionAuthorityCode {
            get {
                return this.collectionAuthorityCodeField;
            }
            set {
                this.collectionAuthorityCodeField = value;
            }
        }
        
        public string CollectionAuthorityName {
            get {
                return this.collectionAuthorityNameField;
            }
            set {
                this.collectionAuthorityNameField = value;
            }
        }
        
        public string BankAccountFlag {
            get {
                return this.bankAccountFlagField;
            }
            set {
                this.bankAccountFlagField = value;
            }
        }
        
        public string DeclarationMonth {
            get {
                return this.declarationMonthField;
            }
            set {
                this.declarationMonthField = value;
            }
        }
        
        public double ExchangeRateUsd {
            get {
                return this.exchangeRateUsdField;
            }
            set {
                this.exchangeRateUsdField = value;
            }
        }
    }
}

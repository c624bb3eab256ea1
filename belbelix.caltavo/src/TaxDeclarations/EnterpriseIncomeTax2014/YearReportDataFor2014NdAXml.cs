namespace TaxDeclarations.EnterpriseIncomeTax2014 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FbA107041Mxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PreferentialIncomeDetails {
        
        private string certificateNumberField;
        
        private string certificateStartDateField;
        
        private string serviceItemNameField;
        
        private string isWithholdingTaxedField;
        
        private string isPreferentialServiceRelatedField;
        
        private string isTechnologyServiceTransferField;
        
        private double currentYearHighTechIncomeField;
        
        private double productServiceIncomeField;
        
        private double techServiceIncomeField;
        
        private double currentYearEnterpriseIncomeField;
        
        private double currentYearEnterpriseIncomeRatioField;
        
        private double currentYearRdStaffField;
        
        private double currentYearTotalStaffField;
        
        private double currentYearEmployeeCountField;
        
        private double rdStaffSalaryRatioField;
        
        private double totalStaffSalaryRatioField;
        
        private double currentYearEligibleExpenseField;
        
        private double internalRdContributionField;
        
        private double laborCostField;
        
        private double depreciationAllowanceField;
        
        private double rdFeeAmortizationField;
        
        private double actualExpenseField;
        
        private double directFeeField;
        
        private double intangibleAssetAmortizationField;
        
        private double otherExpenseField;
        
        private double rdPersonnelOtherExpenseField;
        
        private double entrustedOutsourcingExpenseField;
        
        private double domesticEntrustedExpenseField;
        
        private double overseasEntrustedExpenseField;
        
        private double currentYearFeeToIncomeRatioField;
        
        private double reductionAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute("zsbh")]
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zsqdsj")]
        public string CertificateStartDate {
            get {
                return this.certificateStartDateField;
            }
            set {
                this.certificateStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gdfwmc")]
        public string ServiceItemName {
            get {
                return this.serviceItemNameField;
            }
            set {
                this.serviceItemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sffszdsg")]
        public string IsWithholdingTaxed {
            get {
                return this.isWithholdingTaxedField;
            }
            set {
                this.isWithholdingTaxedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sfyhjdwfwgxw")]
        public string IsPreferentialServiceRelated {
            get {
                return this.isPreferentialServiceRelatedField;
            }
            set {
                this.isPreferentialServiceRelatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sffstpsxw")]
        public string IsTechnologyServiceTransfer {
            get {
                return this.isTechnologyServiceTransferField;
            }
            set {
                this.isTechnologyServiceTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bngxjssr")]
        public double CurrentYearHighTechIncome {
            get {
                return this.currentYearHighTechIncomeField;
            }
            set {
                this.currentYearHighTechIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cpfwsr")]
        public double ProductServiceIncome {
            get {
                return this.productServiceIncomeField;
            }
            set {
                this.productServiceIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsxsr")]
        public double TechServiceIncome {
            get {
                return this.techServiceIncomeField;
            }
            set {
                this.techServiceIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnqyzsr")]
        public double CurrentYearEnterpriseIncome {
            get {
                return this.currentYearEnterpriseIncomeField;
            }
            set {
                this.currentYearEnterpriseIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnzqyzsrbl")]
        public double CurrentYearEnterpriseIncomeRatio {
            get {
                return this.currentYearEnterpriseIncomeRatioField;
            }
            set {
                this.currentYearEnterpriseIncomeRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnkjrys")]
        public double CurrentYearRdStaff {
            get {
                return this.currentYearRdStaffField;
            }
            set {
                this.currentYearRdStaffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnyfrys")]
        public double CurrentYearTotalStaff {
            get {
                return this.currentYearTotalStaffField;
            }
            set {
                this.currentYearTotalStaffField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnzgzs")]
        public double CurrentYearEmployeeCount {
            get {
                return this.currentYearEmployeeCountField;
            }
            set {
                this.currentYearEmployeeCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnkjryzzgzsbl")]
        public double RdStaffSalaryRatio {
            get {
                return this.rdStaffSalaryRatioField;
            }
            set {
                this.rdStaffSalaryRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnyfryzzgzsbl")]
        public double TotalStaffSalaryRatio {
            get {
                return this.totalStaffSalaryRatioField;
            }
            set {
                this.totalStaffSalaryRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bngjdgxyffyje")]
        public double CurrentYearEligibleExpense {
            get {
                return this.currentYearEligibleExpenseField;
            }
            set {
                this.currentYearEligibleExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nbyjkftr")]
        public double InternalRdContribution {
            get {
                return this.internalRdContributionField;
            }
            set {
                this.internalRdContributionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ryrg")]
        public double LaborCost {
            get {
                return this.laborCostField;
            }
            set {
                this.laborCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zjtr")]
        public double DepreciationAllowance {
            get {
                return this.depreciationAllowanceField;
            }
            set {
                this.depreciationAllowanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zjfyyzqfytx")]
        public double RdFeeAmortization {
            get {
                return this.rdFeeAmortizationField;
            }
            set {
                this.rdFeeAmortizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sjfy")]
        public double ActualExpense {
            get {
                return this.actualExpenseField;
            }
            set {
                this.actualExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zbdsf")]
        public double DirectFee {
            get {
                return this.directFeeField;
            }
            set {
                this.directFeeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wxzctx")]
        public double IntangibleAssetAmortization {
            get {
                return this.intangibleAssetAmortizationField;
            }
            set {
                this.intangibleAssetAmortizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtfy")]
        public double OtherExpense {
            get {
                return this.otherExpenseField;
            }
            set {
                this.otherExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kjryffydqtfy")]
        public double RdPersonnelOtherExpense {
            get {
                return this.rdPersonnelOtherExpenseField;
            }
            set {
                this.rdPersonnelOtherExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wtwbyjkffy")]
        public double EntrustedOutsourcingExpense {
            get {
                return this.entrustedOutsourcingExpenseField;
            }
            set {
                this.entrustedOutsourcingExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jndwbyff")]
        public double DomesticEntrustedExpense {
            get {
                return this.domesticEntrustedExpenseField;
            }
            set {
                this.domesticEntrustedExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwdwbyff")]
        public double OverseasEntrustedExpense {
            get {
                return this.overseasEntrustedExpenseField;
            }
            set {
                this.overseasEntrustedExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnyffyzxssrbl")]
        public double CurrentYearFeeToIncomeRatio {
            get {
                return this.currentYearFeeToIncomeRatioField;
            }
            set {
                this.currentYearFeeToIncomeRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jmsje")]
        public double ReductionAmount {
            get {
                return this.reductionAmountField;
            }
            set {
                this.reductionAmountField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Qysds2014NdAFbA107041", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PreferentialIncomeForm {
        
        private PreferentialIncomeDetails detailsField;
        
        public PreferentialIncomeForm() {
            this.detailsField = new PreferentialIncomeDetails();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FbA107041Mxxx")]
        public PreferentialIncomeDetails Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FbA107040Mxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxableIncomeDetails {
        
        private double smallMicroEnterpriseIncomeField;
        
        private double highTechEnterpriseIncomeField;
        
        private double ethnicAutonomyIncomeField;
        
        private double otherTaxPreferentialField;
        
        private double collectiveRegionDevelopmentIncomeField;
        
        private double educationCulturalHealthIncomeField;
        
        private double publicInterestIncomeField;
        
        private double designatedRegionIncomeField;
        
        private double ruralSupportIncomeField;
        
        private double regionalInvestmentIncomeField;
        
        private double techServiceEnterpriseIncomeField;
        
        private double newEnterpriseBenefitIncomeField;
        
        private double specialDevelopmentIncomeField;
        
        private double policyEmploymentIncomeField;
        
        private double basicAgriculture8IncomeField;
        
        private double basicAgriculture25IncomeField;
        
        private double specialIncome80Field;
        
        private double westernBasicIncomeField;
        
        private double nationalPlanBasicIncomeField;
        
        private double protectedEnterpriseIncomeField;
        
        private double nationalPlanEncourageIncomeField;
        
        private double westernLogisticsIncomeField;
        
        private double productionEmploymentIncomeField;
        
        private double selfInnovationIncomeField;
        
        private double energySavingIncomeField;
        
        private double communicationServiceIncomeField;
        
        private double otherPreferentialIncomeField;
        
        private double reducedTaxPreferentialField;
        
        private double totalIncomeField;
        
        [System.Xml.Serialization.XmlElementAttribute("xxwlqy")]
        public double SmallMicroEnterpriseIncome {
            get {
                return this.smallMicroEnterpriseIncomeField;
            }
            set {
                this.smallMicroEnterpriseIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gxjsqy")]
        public double HighTechEnterpriseIncome {
            get {
                return this.highTechEnterpriseIncomeField;
            }
            set {
                this.highTechEnterpriseIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("mzzzdfqy")]
        public double EthnicAutonomyIncome {
            get {
                return this.ethnicAutonomyIncomeField;
            }
            set {
                this.ethnicAutonomyIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtzxyh")]
        public double OtherTaxPreferential {
            get {
                return this.otherTaxPreferentialField;
            }
            set {
                this.otherTaxPreferentialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jjtqgxjsqy")]
        public double CollectiveRegionDevelopmentIncome {
            get {
                return this.collectiveRegionDevelopmentIncomeField;
            }
            set {
                this.collectiveRegionDevelopmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jyxwhsydwzzqy")]
        public double EducationCulturalHealthIncome {
            get {
                return this.educationCulturalHealthIncomeField;
            }
            set {
                this.educationCulturalHealthIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dmqy")]
        public double PublicInterestIncome {
            get {
                return this.publicInterestIncomeField;
            }
            set {
                this.publicInterestIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("szdqssyzdqy")]
        public double DesignatedRegionIncome {
            get {
                return this.designatedRegionIncomeField;
            }
            set {
                this.designatedRegionIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("szdqncxys")]
        public double RuralSupportIncome {
            get {
                return this.ruralSupportIncomeField;
            }
            set {
                this.ruralSupportIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("szdqdcjjyqy")]
        public double RegionalInvestmentIncome {
            get {
                return this.regionalInvestmentIncomeField;
            }
            set {
                this.regionalInvestmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsxjxfwqy")]
        public double TechServiceEnterpriseIncome {
            get {
                return this.techServiceEnterpriseIncomeField;
            }
            set {
                this.techServiceEnterpriseIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xjkndqxbqy")]
        public double NewEnterpriseBenefitIncome {
            get {
                return this.newEnterpriseBenefitIncomeField;
            }
            set {
                this.newEnterpriseBenefitIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xjtsjjkfqxbqy")]
        public double SpecialDevelopmentIncome {
            get {
                return this.specialDevelopmentIncomeField;
            }
            set {
                this.specialDevelopmentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zczdqtcyjyqy")]
        public double PolicyEmploymentIncome {
            get {
                return this.policyEmploymentIncomeField;
            }
            set {
                this.policyEmploymentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jcdlscqy8")]
        public double BasicAgriculture8Income {
            get {
                return this.basicAgriculture8IncomeField;
            }
            set {
                this.basicAgriculture8IncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jcdlscqy25")]
        public double BasicAgriculture25Income {
            get {
                return this.basicAgriculture25IncomeField;
            }
            set {
                this.basicAgriculture25IncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jcdlscqytze80")]
        public double SpecialIncome80 {
            get {
                return this.specialIncome80Field;
            }
            set {
                this.specialIncome80Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xbjcdlsjqy")]
        public double WesternBasicIncome {
            get {
                return this.westernBasicIncomeField;
            }
            set {
                this.westernBasicIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjghjcdlsjqy")]
        public double NationalPlanBasicIncome {
            get {
                return this.nationalPlanBasicIncomeField;
            }
            set {
                this.nationalPlanBasicIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fhtjdrjqy")]
        public double ProtectedEnterpriseIncome {
            get {
                return this.protectedEnterpriseIncomeField;
            }
            set {
                this.protectedEnterpriseIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjghbjnzdrjqy")]
        public double NationalPlanEncourageIncome {
            get {
                return this.nationalPlanEncourageIncomeField;
            }
            set {
                this.nationalPlanEncourageIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xbdqgllcyqy")]
        public double WesternLogisticsIncome {
            get {
                return this.westernLogisticsIncomeField;
            }
            set {
                this.westernLogisticsIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sczpscryzypqy")]
        public double ProductionEmploymentIncome {
            get {
                return this.productionEmploymentIncomeField;
            }
            set {
                this.productionEmploymentIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzcxgxjsqy")]
        public double SelfInnovationIncome {
            get {
                return this.selfInnovationIncomeField;
            }
            set {
                this.selfInnovationIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xsgdqssyhqy")]
        public double EnergySavingIncome {
            get {
                return this.energySavingIncomeField;
            }
            set {
                this.energySavingIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hqxqdxdhfwyqy")]
        public double CommunicationServiceIncome {
            get {
                return this.communicationServiceIncomeField;
            }
            set {
                this.communicationServiceIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtzxyhQt")]
        public double OtherPreferentialIncome {
            get {
                return this.otherPreferentialIncomeField;
            }
            set {
                this.otherPreferentialIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("djxsjmsyh")]
        public double ReducedTaxPreferential {
            get {
                return this.reducedTaxPreferentialField;
            }
            set {
                this.reducedTaxPreferentialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public double TotalIncome {
            get {
                return this.totalIncomeField;
            }
            set {
                this.totalIncomeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Qysds2014NdAFbA107040", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxableIncomeForm {
        
        private TaxableIncomeDetails detailsField;
        
        public TaxableIncomeForm() {
            this.detailsField = new TaxableIncomeDetails();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FbA107040Mxxx")]
        public TaxableIncomeDetails Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FbA107030Mxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class LoanInterestDetails {
        
        private double currentYearNewLoanTotalField;
        
        private double listedLoanRateField;
        
        private double currentYearNewDeductibleLoanField;
        
        private double netUndeductedLoanBalanceField;
        
        private double currentYearDeductibleLoanField;
        
        private double currentYearDeductibleTaxableAmountField;
        
        private double actualDeductibleTaxableAmountField;
        
        private double yearEndDeductibleLoanBalanceField;
        
        [System.Xml.Serialization.XmlElementAttribute("bnxzgqtze")]
        public double CurrentYearNewLoanTotal {
            get {
                return this.currentYearNewLoanTotalField;
            }
            set {
                this.currentYearNewLoanTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssgddkl")]
        public double ListedLoanRate {
            get {
                return this.listedLoanRateField;
            }
            set {
                this.listedLoanRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnxzkdkgqtze")]
        public double CurrentYearNewDeductibleLoan {
            get {
                return this.currentYearNewDeductibleLoanField;
            }
            set {
                this.currentYearNewDeductibleLoanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzwdkgqtzye")]
        public double NetUndeductedLoanBalance {
            get {
                return this.netUndeductedLoanBalanceField;
            }
            set {
                this.netUndeductedLoanBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnkdkgqtze")]
        public double CurrentYearDeductibleLoan {
            get {
                return this.currentYearDeductibleLoanField;
            }
            set {
                this.currentYearDeductibleLoanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnkdkynssde")]
        public double CurrentYearDeductibleTaxableAmount {
            get {
                return this.currentYearDeductibleTaxableAmountField;
            }
            set {
                this.currentYearDeductibleTaxableAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnsjdkynssde")]
        public double ActualDeductibleTaxableAmount {
            get {
                return this.actualDeductibleTaxableAmountField;
            }
            set {
                this.actualDeductibleTaxableAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jzhnddkgqtzye")]
        public double YearEndDeductibleLoanBalance {
            get {
                return this.yearEndDeductibleLoanBalanceField;
            }
            set {
                this.yearEndDeductibleLoanBalanceField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Qysds2014NdAFbA107030", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class LoanInterestForm {
        
        private LoanInterestDetails detailsField;
        
        public LoanInterestForm() {
            this.detailsField = new LoanInterestDetails();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FbA107030Mxxx")]
        public LoanInterestDetails Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FbA107020Mxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class CostDeductionDetails {
        
        private string reportRatioField;
        
        private double agriculturalRawMaterialCostField;
        
        private double salesCostField;
        
        private double productionSubsidyCostField;
        
        private double externalPurchaseCostField;
        
        private double mainBusinessCostField;
        
        private double contractPurchaseCostField;
        
        private double productionEquipmentCostField;
        
        private double transportCostField;
        
        private double agriculturalServiceCostField;
        
        private double agriculturalProcessingCostField;
        
        private double operatingRatioField;
        
        private double otherSalesCostField;
        
        private double basicCertificateCostField;
        
        private double serviceOutsourcingCostField;
        
        private double researchDevelopmentCostField;
        
        private double otherBasicCertificateCostField;
        
        private double publicFacilityCostField;
        
        private double publicMediaCostField;
        
        private double basicProjectCostField;
        
        private double transportationCostField;
        
        private double managementCostField;
        
        private double urbanPublicTransportCostField;
        
        private double roadCostField;
        
        private double waterConservancyCostField;
        
        private double otherPublicFacilityCostField;
        
        private double energySavingCostField;
        
        private double publicHealthCostField;
        
        private double publicSanitationCostField;
        
        private double bondCompensationCostField;
        
        private double energyEquipmentCostField;
        
        private double constructionInterestCostField;
        
        private double otherEnergyCostField;
        
        private double techTransferCostField;
        
        private double techTransferRetainedCostField;
        
        private double techTransferDirectCostField;
        
        private double otherPreferentialCostField;
        
        private double listingSupportCostField;
        
        private double contractEnergyCostField;
        
        private double otherPreferentialOtherCostField;
        
        private double totalCostField;
        
        [System.Xml.Serialization.XmlElementAttribute("sbbl")]
        public string ReportRatio {
            get {
                return this.reportRatioField;
            }
            set {
                this.reportRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nlmyyxm")]
        public double AgriculturalRawMaterialCost {
            get {
                return this.agriculturalRawMaterialCostField;
            }
            set {
                this.agriculturalRawMaterialCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("msxm")]
        public double SalesCost {
            get {
                return this.salesCostField;
            }
            set {
                this.salesCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("scdzz")]
        public double ProductionSubsidyCost {
            get {
                return this.productionSubsidyCostField;
            }
            set {
                this.productionSubsidyCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nzwxpzdxy")]
        public double ExternalPurchaseCost {
            get {
                return this.externalPurchaseCostField;
            }
            set {
                this.externalPurchaseCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zycdzz")]
        public double MainBusinessCost {
            get {
                return this.mainBusinessCostField;
            }
            set {
                this.mainBusinessCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lmdpyhzz")]
        public double ContractPurchaseCost {
            get {
                return this.contractPurchaseCostField;
            }
            set {
                this.contractPurchaseCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("scjqdsy")]
        public double ProductionEquipmentCost {
            get {
                return this.productionEquipmentCostField;
            }
            set {
                this.productionEquipmentCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lcpdcj")]
        public double TransportCost {
            get {
                return this.transportCostField;
            }
            set {
                this.transportCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ncpcjgdfwyxm")]
        public double AgriculturalServiceCost {
            get {
                return this.agriculturalServiceCostField;
            }
            set {
                this.agriculturalServiceCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ncpcjg")]
        public double AgriculturalProcessingCost {
            get {
                return this.agriculturalProcessingCostField;
            }
            set {
                this.agriculturalProcessingCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yybl")]
        public double OperatingRatio {
            get {
                return this.operatingRatioField;
            }
            set {
                this.operatingRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("msxmQt")]
        public double OtherSalesCost {
            get {
                return this.otherSalesCostField;
            }
            set {
                this.otherSalesCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jbzsxm")]
        public double BasicCertificateCost {
            get {
                return this.basicCertificateCostField;
            }
            set {
                this.basicCertificateCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwzz")]
        public double ServiceOutsourcingCost {
            get {
                return this.serviceOutsourcingCostField;
            }
            set {
                this.serviceOutsourcingCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hsnlyz")]
        public double ResearchDevelopmentCost {
            get {
                return this.researchDevelopmentCostField;
            }
            set {
                this.researchDevelopmentCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jbzsxmQt")]
        public double OtherBasicCertificateCost {
            get {
                return this.otherBasicCertificateCostField;
            }
            set {
                this.otherBasicCertificateCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ggjcssxm")]
        public double PublicFacilityCost {
            get {
                return this.publicFacilityCostField;
            }
            set {
                this.publicFacilityCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gkmtxm")]
        public double PublicMediaCost {
            get {
                return this.publicMediaCostField;
            }
            set {
                this.publicMediaCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jcxm")]
        public double BasicProjectCost {
            get {
                return this.basicProjectCostField;
            }
            set {
                this.basicProjectCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tlxm")]
        public double TransportationCost {
            get {
                return this.transportationCostField;
            }
            set {
                this.transportationCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("glxm")]
        public double ManagementCost {
            get {
                return this.managementCostField;
            }
            set {
                this.managementCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("csggjtxm")]
        public double UrbanPublicTransportCost {
            get {
                return this.urbanPublicTransportCostField;
            }
            set {
                this.urbanPublicTransportCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dlxm")]
        public double RoadCost {
            get {
                return this.roadCostField;
            }
            set {
                this.roadCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slxm")]
        public double WaterConservancyCost {
            get {
                return this.waterConservancyCostField;
            }
            set {
                this.waterConservancyCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ggjcssxmQtxm")]
        public double OtherPublicFacilityCost {
            get {
                return this.otherPublicFacilityCostField;
            }
            set {
                this.otherPublicFacilityCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnjsxm")]
        public double EnergySavingCost {
            get {
                return this.energySavingCostField;
            }
            set {
                this.energySavingCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ggwsclxm")]
        public double PublicHealthCost {
            get {
                return this.publicHealthCostField;
            }
            set {
                this.publicHealthCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ggljclxm")]
        public double PublicSanitationCost {
            get {
                return this.publicSanitationCostField;
            }
            set {
                this.publicSanitationCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zqzhkflyxm")]
        public double BondCompensationCost {
            get {
                return this.bondCompensationCostField;
            }
            set {
                this.bondCompensationCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnjpjsgzxm")]
        public double EnergyEquipmentCost {
            get {
                return this.energyEquipmentCostField;
            }
            set {
                this.energyEquipmentCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hsdhxm")]
        public double ConstructionInterestCost {
            get {
                return this.constructionInterestCostField;
            }
            set {
                this.constructionInterestCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jnQtxm")]
        public double OtherEnergyCost {
            get {
                return this.otherEnergyCostField;
            }
            set {
                this.otherEnergyCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jszrxm")]
        public double TechTransferCost {
            get {
                return this.techTransferCostField;
            }
            set {
                this.techTransferCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jszrsdbcbf")]
        public double TechTransferRetainedCost {
            get {
                return this.techTransferRetainedCostField;
            }
            set {
                this.techTransferRetainedCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jszrsdcbf")]
        public double TechTransferDirectCost {
            get {
                return this.techTransferDirectCostField;
            }
            set {
                this.techTransferDirectCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtzxyhxm")]
        public double OtherPreferentialCost {
            get {
                return this.otherPreferentialCostField;
            }
            set {
                this.otherPreferentialCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssqjfzjzxm")]
        public double ListingSupportCost {
            get {
                return this.listingSupportCostField;
            }
            set {
                this.listingSupportCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("htnyglxm")]
        public double ContractEnergyCost {
            get {
                return this.contractEnergyCostField;
            }
            set {
                this.contractEnergyCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtzxyhxmQt")]
        public double OtherPreferentialOtherCost {
            get {
                return this.otherPreferentialOtherCostField;
            }
            set {
                this.otherPreferentialOtherCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public double TotalCost {
            get {
                return this.totalCostField;
            }
            set {
                this.totalCostField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FbA107014Mxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PrepaidExpenseDetails {
        
        private string prepaidItemNameField;
        
        private double prepaidCurrentExpenseField;
        
        private double prepaidPersonnelExpenseField;
        
        private double prepaidMaintenanceExpenseField;
        
        private double prepaidIntangibleAmortizationField;
        
        private double prepaidWageExpenseField;
        
        private double prepaidPurchaseExpenseField;
        
        private double prepaidUsageExpenseField;
        
        private double prepaidActualExpenseField;
        
        private double annualPrepaidTotalField;
        
        private double standardPrepaidShareField;
        
        private double deductibleCarryoverTotalField;
        
        private double currentYearUsedAmountField;
        
        private double currentYearDeductibleAmountField;
        
        private double currentYearNewAssetAmountField;
        
        private double currentYearNewAssetDepreciationField;
        
        private double priorYearAssetDepreciationField;
        
        private double intangibleAssetDepreciationField;
        
        private double currentYearDeductibleTotalField;
        
        [System.Xml.Serialization.XmlElementAttribute("yfxmmc")]
        public string PrepaidItemName {
            get {
                return this.prepaidItemNameField;
            }
            set {
                this.prepaidItemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yfxhfy")]
        public double PrepaidCurrentExpense {
            get {
                return this.prepaidCurrentExpenseField;
            }
            set {
                this.prepaidCurrentExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yfryfy")]
        public double PrepaidPersonnelExpense {
            get {
                return this.prepaidPersonnelExpenseField;
            }
            set {
                this.prepaidPersonnelExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yfwhf")]
        public double PrepaidMaintenanceExpense {
            get {
                return this.prepaidMaintenanceExpenseField;
            }
            set {
                this.prepaidMaintenanceExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yfwxzctxf")]
        public double PrepaidIntangibleAmortization {
            get {
                return this.prepaidIntangibleAmortizationField;
            }
            set {
                this.prepaidIntangibleAmortizationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yfgzf")]
        public double PrepaidWageExpense {
            get {
                return this.prepaidWageExpenseField;
            }
            set {
                this.prepaidWageExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yfcgjdfy")]
        public double PrepaidPurchaseExpense {
            get {
                return this.prepaidPurchaseExpenseField;
            }
            set {
                this.prepaidPurchaseExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yfsyf")]
        public double PrepaidUsageExpense {
            get {
                return this.prepaidUsageExpenseField;
            }
            set {
                this.prepaidUsageExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yfsjyfy")]
        public double PrepaidActualExpense {
            get {
                return this.prepaidActualExpenseField;
            }
            set {
                this.prepaidActualExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ndyffyhj")]
        public double AnnualPrepaidTotal {
            get {
                return this.annualPrepaidTotalField;
            }
            set {
                this.annualPrepaidTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bzsyfbf")]
        public double StandardPrepaidShare {
            get {
                return this.standardPrepaidShareField;
            }
            set {
                this.standardPrepaidShareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jjkcyffyhj")]
        public double DeductibleCarryoverTotal {
            get {
                return this.deductibleCarryoverTotalField;
            }
            set {
                this.deductibleCarryoverTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnsydje")]
        public double CurrentYearUsedAmount {
            get {
                return this.currentYearUsedAmountField;
            }
            set {
                this.currentYearUsedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnyffyjjkce")]
        public double CurrentYearDeductibleAmount {
            get {
                return this.currentYearDeductibleAmountField;
            }
            set {
                this.currentYearDeductibleAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnxcwxzcdje")]
        public double CurrentYearNewAssetAmount {
            get {
                return this.currentYearNewAssetAmountField;
            }
            set {
                this.currentYearNewAssetAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnxcwxzcjjtxe")]
        public double CurrentYearNewAssetDepreciation {
            get {
                return this.currentYearNewAssetDepreciationField;
            }
            set {
                this.currentYearNewAssetDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqndwxzcbnjjtxe")]
        public double PriorYearAssetDepreciation {
            get {
                return this.priorYearAssetDepreciationField;
            }
            set {
                this.priorYearAssetDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wxzcbnjjtxe")]
        public double IntangibleAssetDepreciation {
            get {
                return this.intangibleAssetDepreciationField;
            }
            set {
                this.intangibleAssetDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnyffyjjkcehj")]
        public double CurrentYearDeductibleTotal {
            get {
                return this.currentYearDeductibleTotalField;
            }
            set {
                this.currentYearDeductibleTotalField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="A107013Mxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class InterestIncomeDetails {
        
        private double loanInterestIncomeTotalField;
        
        private double loanInterestNetIncomeField;
        
        private double depositInterestTotalField;
        
        private double ordinaryDepositIncomeField;
        
        private double fixedDepositIncomeField;
        
        private double foreignDepositIncomeField;
        
        private double depositNetIncomeField;
        
        private double otherLoanInterestTotalField;
        
        private double otherLoanInterestNetIncomeField;
        
        private double totalInterestIncomeField;
        
        [System.Xml.Serialization.XmlElementAttribute("xedklxsrze")]
        public double LoanInterestIncomeTotal {
            get {
                return this.loanInterestIncomeTotalField;
            }
            set {
                this.loanInterestIncomeTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xedklxjjsr")]
        public double LoanInterestNetIncome {
            get {
                return this.loanInterestNetIncomeField;
            }
            set {
                this.loanInterestNetIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bfsrze")]
        public double DepositInterestTotal {
            get {
                return this.depositInterestTotalField;
            }
            set {
                this.depositInterestTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ybfsr")]
        public double OrdinaryDepositIncome {
            get {
                return this.ordinaryDepositIncomeField;
            }
            set {
                this.ordinaryDepositIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fbfsr")]
        public double FixedDepositIncome {
            get {
                return this.fixedDepositIncomeField;
            }
            set {
                this.fixedDepositIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fcbfsr")]
        public double ForeignDepositIncome {
            get {
                return this.foreignDepositIncomeField;
            }
            set {
                this.foreignDepositIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bfjjsr")]
        public double DepositNetIncome {
            get {
                return this.depositNetIncomeField;
            }
            set {
                this.depositNetIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtxedklxsrze")]
        public double OtherLoanInterestTotal {
            get {
                return this.otherLoanInterestTotalField;
            }
            set {
                this.otherLoanInterestTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtxedklxjjsr")]
        public double OtherLoanInterestNetIncome {
            get {
                return this.otherLoanInterestNetIncomeField;
            }
            set {
                this.otherLoanInterestNetIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public double TotalInterestIncome {
            get {
                return this.totalInterestIncomeField;
            }
            set {
                this.totalInterestIncomeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Qysds2014NdAFbA107013", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class InterestIncomeForm {
        
        private InterestIncomeDetails detailsField;
        
        public InterestIncomeForm() {
            this.detailsField = new InterestIncomeDetails();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("A107013Mxxx")]
        public InterestIncomeDetails Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="A107012Mxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ProductRevenueDetails {
        
        private string productNameField;
        
        private string certificateStartDateField;
        
        private long certificateValidUntilField;
        
        private string certificateNumberField;
        
        private string preferentialCategoryField;
        
        private string comprehensiveResourceNameField;
        
        private double mainBusinessRatioField;
        
        private string fixedAssetFlagField;
        
        private double totalRevenueField;
        
        private double netRevenueField;
        
        [System.Xml.Serialization.XmlElementAttribute("cpmc")]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zsqdsj")]
        public string CertificateStartDate {
            get {
                return this.certificateStartDateField;
            }
            set {
                this.certificateStartDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zsyxqZ")]
        public long CertificateValidUntil {
            get {
                return this.certificateValidUntilField;
            }
            set {
                this.certificateValidUntilField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zsbh")]
        public string CertificateNumber {
            get {
                return this.certificateNumberField;
            }
            set {
                this.certificateNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yhmlLb")]
        public string PreferentialCategory {
            get {
                return this.preferentialCategoryField;
            }
            set {
                this.preferentialCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zhlyzymc")]
        public string ComprehensiveResourceName {
            get {
                return this.comprehensiveResourceNameField;
            }
            set {
                this.comprehensiveResourceNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zybl")]
        public double MainBusinessRatio {
            get {
                return this.mainBusinessRatioField;
            }
            set {
                this.mainBusinessRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gdbz")]
        public string FixedAssetFlag {
            get {
                return this.fixedAssetFlagField;
            }
            set {
                this.fixedAssetFlagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("srze")]
        public double TotalRevenue {
            get {
                return this.totalRevenueField;
            }
            set {
                this.totalRevenueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jjsr")]
        public double NetRevenue {
            get {
                return this.netRevenueField;
            }
            set {
                this.netRevenueField = value;
            }
        }
    }
}

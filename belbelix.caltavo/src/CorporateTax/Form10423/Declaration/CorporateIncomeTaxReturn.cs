using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using belbelix;
using belbelix._caltavo;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [DebuggerStepThrough]
    [XmlRoot("QysdsCzzsNdnssbVO", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class CorporateIncomeTaxReturn : taxDoc
    {
        private AnnualReturnForm annualReturnFormField;

        [XmlElement("zhrmghgqysdsndnssbbVO")]
        public AnnualReturnForm AnnualReturnForm
        {
            get { return annualReturnFormField; }
            set { annualReturnFormField = value; }
        }
        private AdvancePaymentDetailForm advancePaymentDetailField;

        [XmlElement("ybqysrmxb")]
        public AdvancePaymentDetailForm AdvancePaymentDetail
        {
            get { return advancePaymentDetailField; }
            set { advancePaymentDetailField = value; }
        }
        private ExemptIncomeDetailForm exemptIncomeDetailField;

        [XmlElement("jrqysrmxb")]
        public ExemptIncomeDetailForm ExemptIncomeDetail
        {
            get { return exemptIncomeDetailField; }
            set { exemptIncomeDetailField = value; }
        }
        private NonDeductibleCostDetailForm nonDeductibleCostDetailField;

        [XmlElement("ybqycbzcmxb")]
        public NonDeductibleCostDetailForm NonDeductibleCostDetail
        {
            get { return nonDeductibleCostDetailField; }
            set { nonDeductibleCostDetailField = value; }
        }
        private AssetDetailForm assetDetailField;

        [XmlElement("jrqyzcmxb")]
        public AssetDetailForm AssetDetail
        {
            get { return assetDetailField; }
            set { assetDetailField = value; }
        }
        private UnitTaxCreditDetailForm unitTaxCreditDetailField;

        [XmlElement("sydwmjfykzzsrzcmxb")]
        public UnitTaxCreditDetailForm UnitTaxCreditDetail
        {
            get { return unitTaxCreditDetailField; }
            set { unitTaxCreditDetailField = value; }
        }
        private PeriodExpenseDetailForm periodExpenseDetailField;

        [XmlElement("qjfymxb")]
        public PeriodExpenseDetailForm PeriodExpenseDetail
        {
            get { return periodExpenseDetailField; }
            set { periodExpenseDetailField = value; }
        }
        private nstzxmmxbForm taxAdjustmentItemDetailField;

        [XmlElement("nstzxmmxb")]
        public nstzxmmxbForm TaxAdjustmentItemDetail
        {
            get { return taxAdjustmentItemDetailField; }
            set { taxAdjustmentItemDetailField = value; }
        }
        private ForeignDonationAdjustmentDetailForm foreignDonationAdjustmentDetailField;

        [XmlElement("stxshfdckfqytdywnstzmxb")]
        public ForeignDonationAdjustmentDetailForm ForeignDonationAdjustmentDetail
        {
            get { return foreignDonationAdjustmentDetailField; }
            set { foreignDonationAdjustmentDetailField = value; }
        }
        private ForeignPaidTaxAdjustmentDetailForm foreignPaidTaxAdjustmentDetailField;

        [XmlElement("waqzfszqrsrnstzmxb")]
        public ForeignPaidTaxAdjustmentDetailForm ForeignPaidTaxAdjustmentDetail
        {
            get { return foreignPaidTaxAdjustmentDetailField; }
            set { foreignPaidTaxAdjustmentDetailField = value; }
        }
        private InvestmentAdjustmentDetailForm investmentAdjustmentDetailField;

        [XmlElement("tzsynstzmxb")]
        public InvestmentAdjustmentDetailForm InvestmentAdjustmentDetail
        {
            get { return investmentAdjustmentDetailField; }
            set { investmentAdjustmentDetailField = value; }
        }
        private SpecialReserveAdjustmentDetailForm specialReserveAdjustmentDetailField;

        [XmlElement("zxytczxzjnstzmxb")]
        public SpecialReserveAdjustmentDetailForm SpecialReserveAdjustmentDetail
        {
            get { return specialReserveAdjustmentDetailField; }
            set { specialReserveAdjustmentDetailField = value; }
        }
        private EmployeeAdjustmentDetailForm employeeAdjustmentDetailField;

        [XmlElement("zgxcnstzmxb")]
        public EmployeeAdjustmentDetailForm EmployeeAdjustmentDetail
        {
            get { return employeeAdjustmentDetailField; }
            set { employeeAdjustmentDetailField = value; }
        }
        private PublicWelfareAdjustmentDetailForm publicWelfareAdjustmentDetailField;

        [XmlElement("ggfhywxcfkndnstzmxb")]
        public PublicWelfareAdjustmentDetailForm PublicWelfareAdjustmentDetail
        {
            get { return publicWelfareAdjustmentDetailField; }
            set { publicWelfareAdjustmentDetailField = value; }
        }
        private AssetImpairmentForm assetImpairmentGridDetailField;

        [XmlElement("jzzcnstzmxGridVO")]
        public AssetImpairmentForm AssetImpairmentGridDetail
        {
            get { return assetImpairmentGridDetailField; }
            set { assetImpairmentGridDetailField = value; }
        }
        private AssetDepreciationForm assetDepreciationDetailField;

        [XmlElement("zczjtxqkjnstzmxb")]
        public AssetDepreciationForm AssetDepreciationDetail
        {
            get { return assetDepreciationDetailField; }
            set { assetDepreciationDetailField = value; }
        }
        private FixedAssetDepreciationForm fixedAssetDepreciationDetailField;

        [XmlElement("gdzcjszjkcmxb")]
        public FixedAssetDepreciationForm FixedAssetDepreciationDetail
        {
            get { return fixedAssetDepreciationDetailField; }
            set { fixedAssetDepreciationDetailField = value; }
        }
        private FixedAssetDepreciationFormNew fixedAssetDepreciationDetailNewField;

        [XmlElement("gdzcjszjkcmxbNew")]
        public FixedAssetDepreciationFormNew FixedAssetDepreciationDetailNew
        {
            get { return fixedAssetDepreciationDetailNewField; }
            set { fixedAssetDepreciationDetailNewField = value; }
        }
        private PropertyLossForm assetLossDetailField;

        [XmlElement("zcsssqkcjnstzmxb")]
        public PropertyLossForm AssetLossDetail
        {
            get { return assetLossDetailField; }
            set { assetLossDetailField = value; }
        }
        private PropertyLossDetailForm assetLossSpecialDetailField;

        [XmlElement("zcsszxytsqkcjnstzmxb")]
        public PropertyLossDetailForm AssetLossSpecialDetail
        {
            get { return assetLossSpecialDetailField; }
            set { assetLossSpecialDetailField = value; }
        }
        private EnterpriseAssetForm enterpriseAssetDetailField;

        [XmlElement("qyzcnstzmxb")]
        public EnterpriseAssetForm EnterpriseAssetDetail
        {
            get { return enterpriseAssetDetailField; }
            set { enterpriseAssetDetailField = value; }
        }
        private AssetRetirementDetailForm assetRetirementDetailField;

        [XmlElement("zcxbqnstzmxb")]
        public AssetRetirementDetailForm AssetRetirementDetail
        {
            get { return assetRetirementDetailField; }
            set { assetRetirementDetailField = value; }
        }
        private SurplusForm serviceIndustryDetailField;

        [XmlElement("tshyzbjnstzmxb")]
        public SurplusForm ServiceIndustryDetail
        {
            get { return serviceIndustryDetailField; }
            set { serviceIndustryDetailField = value; }
        }
        private IncomeTaxExemptionDetail incomeTaxExemptionDetailItemField;

        [XmlElement("qysdsmbksmxsbb")]
        public IncomeTaxExemptionDetail IncomeTaxExemptionDetailItem
        {
            get { return incomeTaxExemptionDetailItemField; }
            set { incomeTaxExemptionDetailItemField = value; }
        }
        private ProfitAdjustmentSchedule microBusinessItemField;

        [XmlElement("msjjsrjjjkcyhmxb")]
        public ProfitAdjustmentSchedule MicroBusinessItem
        {
            get { return microBusinessItemField; }
            set { microBusinessItemField = value; }
        }
        private ExemptionScheduleForm capitalAdjustmentDetailField;

        [XmlElement("fhtjdjmqyzjdgxhldqyxtzsyyhmxb")]
        public ExemptionScheduleForm CapitalAdjustmentDetail
        {
            get { return capitalAdjustmentDetailField; }
            set { capitalAdjustmentDetailField = value; }
        }
        private ResourceProductionDetailForm resourceProductionDetailField;

        [XmlElement("zhlyzysccpqddsryhmxbmxb")]
        public ResourceProductionDetailForm ResourceProductionDetail
        {
            get { return resourceProductionDetailField; }
            set { resourceProductionDetailField = value; }
        }
        private TaxCreditForm insuranceAccountDetailField;

        [XmlElement("jrbxdjgqddsnlxbfsryhmxb")]
        public TaxCreditForm InsuranceAccountDetail
        {
            get { return insuranceAccountDetailField; }
            set { insuranceAccountDetailField = value; }
        }
        private ProvisionDeductionDetailForm provisionDeductionDetailField;

        [XmlElement("yffyjjkcyhmxb")]
        public ProvisionDeductionDetailForm ProvisionDeductionDetail
        {
            get { return provisionDeductionDetailField; }
            set { provisionDeductionDetailField = value; }
        }
        private ReliefDetailForm reliefDetailField;

        [XmlElement("sdjmyhmxb")]
        public ReliefDetailForm ReliefDetail
        {
            get { return reliefDetailField; }
            set { reliefDetailField = value; }
        }
        private dkynssdemxbFormNew loanInterestDeductionDetailNewField;

        [XmlElement("dkynssdemxbNew")]
        public dkynssdemxbFormNew LoanInterestDeductionDetailNew
        {
            get { return loanInterestDeductionDetailNewField; }
            set { loanInterestDeductionDetailNewField = value; }
        }
        private ReliefForm exemptTaxDetailField;

        [XmlElement("jmsdsyhmxb")]
        public ReliefForm ExemptTaxDetail
        {
            get { return exemptTaxDetailField; }
            set { exemptTaxDetailField = value; }
        }
        private ExemptTaxDetailFormNew exemptTaxDetailNewField;

        [XmlElement("jmsdsyhmxbNew")]
        public ExemptTaxDetailFormNew ExemptTaxDetailNew
        {
            get { return exemptTaxDetailNewField; }
            set { exemptTaxDetailNewField = value; }
        }
        private CreditPlanForm highTechEnterpriseDetailField;

        [XmlElement("gxjsqyyhqkjmxb")]
        public CreditPlanForm HighTechEnterpriseDetail
        {
            get { return highTechEnterpriseDetailField; }
            set { highTechEnterpriseDetailField = value; }
        }
        private SoftwareEnterpriseDetailForm softwareEnterpriseDetailField;

        [XmlElement("rjjcdlqyyhqkjmxb")]
        public SoftwareEnterpriseDetailForm SoftwareEnterpriseDetail
        {
            get { return softwareEnterpriseDetailField; }
            set { softwareEnterpriseDetailField = value; }
        }
        private ReportEnvelope smallProfitDetailItemField;

        [XmlElement("sedmyhmxbywbw")]
        public ReportEnvelope SmallProfitDetailItem
        {
            get { return smallProfitDetailItemField; }
            set { smallProfitDetailItemField = value; }
        }
        private OverseasIncomeDetailForm overseasIncomeDetailField;

        [XmlElement("jwsdssdmmxb")]
        public OverseasIncomeDetailForm OverseasIncomeDetail
        {
            get { return overseasIncomeDetailField; }
            set { overseasIncomeDetailField = value; }
        }
        private OverseasAdjustmentDetailForm overseasAdjustmentDetailField;

        [XmlElement("jwsdnstzhsdmxb")]
        public OverseasAdjustmentDetailForm OverseasAdjustmentDetail
        {
            get { return overseasAdjustmentDetailField; }
            set { overseasAdjustmentDetailField = value; }
        }
        private ContributionForm overseasBranchDetailField;

        [XmlElement("jwfzjgmbksmxb")]
        public ContributionForm OverseasBranchDetail
        {
            get { return overseasBranchDetailField; }
            set { overseasBranchDetailField = value; }
        }
        private OverseasWithholdingDetailForm overseasWithholdingDetailField;

        [XmlElement("kndjzdmjwsdsmxb")]
        public OverseasWithholdingDetailForm OverseasWithholdingDetail
        {
            get { return overseasWithholdingDetailField; }
            set { overseasWithholdingDetailField = value; }
        }
        private LossCarryoverForm crossRegionDistributionDetailField;

        [XmlElement("kdqjyhznsqyndftqysdmxb")]
        public LossCarryoverForm CrossRegionDistributionDetail
        {
            get { return crossRegionDistributionDetailField; }
            set { crossRegionDistributionDetailField = value; }
        }
        private TransferPricingForm branchTaxAllocationDetailField;

        [XmlElement("qysdshznsfzjgsdsfpb")]
        public TransferPricingForm BranchTaxAllocationDetail
        {
            get { return branchTaxAllocationDetailField; }
            set { branchTaxAllocationDetailField = value; }
        }
        private PaymentRecordForm taxAuditInfoDataField;

        [XmlElement("skwgqybgbxxVO")]
        public PaymentRecordForm TaxAuditInfoData
        {
            get { return taxAuditInfoDataField; }
            set { taxAuditInfoDataField = value; }
        }
        private DynamicInvestmentDetailForm riskAssetInvestmentDetailField;

        [XmlElement("fhbxzctzdynstzmxbFormVO")]
        public DynamicInvestmentDetailForm RiskAssetInvestmentDetail
        {
            get { return riskAssetInvestmentDetailField; }
            set { riskAssetInvestmentDetailField = value; }
        }
        private AssetDisposalReturnForm exemptAssetTransferReportDetailField;

        [XmlElement("jmqyzcgqhztsxswclsbbFormVO")]
        public AssetDisposalReturnForm ExemptAssetTransferReportDetail
        {
            get { return exemptAssetTransferReportDetailField; }
            set { exemptAssetTransferReportDetailField = value; }
        }
        private EnterpriseIncomeTaxChangeForm enterpriseIncomeChangeReportField;

        [XmlElement("qyczsdstsxswclbgb")]
        public EnterpriseIncomeTaxChangeForm EnterpriseIncomeChangeReport
        {
            get { return enterpriseIncomeChangeReportField; }
            set { enterpriseIncomeChangeReportField = value; }
        }

        private BranchFilingForm jointEnterpriseFilingListField;

        [XmlElement("hzqyfzjgybasxqd")]
        public BranchFilingForm JointEnterpriseFilingList
        {
            get { return jointEnterpriseFilingListField; }
            set { jointEnterpriseFilingListField = value; }
        }
        public CorporateIncomeTaxReturn()
        {
            this.annualReturnFormField = new AnnualReturnForm();
            this.advancePaymentDetailField = new AdvancePaymentDetailForm();
            this.exemptIncomeDetailField = new ExemptIncomeDetailForm();
            this.nonDeductibleCostDetailField = new NonDeductibleCostDetailForm();
            this.assetDetailField = new AssetDetailForm();
            this.unitTaxCreditDetailField = new UnitTaxCreditDetailForm();
            this.periodExpenseDetailField = new PeriodExpenseDetailForm();
            this.taxAdjustmentItemDetailField = new nstzxmmxbForm();
            this.foreignDonationAdjustmentDetailField = new ForeignDonationAdjustmentDetailForm();
            this.foreignPaidTaxAdjustmentDetailField = new ForeignPaidTaxAdjustmentDetailForm();
            this.investmentAdjustmentDetailField = new InvestmentAdjustmentDetailForm();
            this.specialReserveAdjustmentDetailField = new SpecialReserveAdjustmentDetailForm();
            this.employeeAdjustmentDetailField = new EmployeeAdjustmentDetailForm();
            this.publicWelfareAdjustmentDetailField = new PublicWelfareAdjustmentDetailForm();
            this.assetImpairmentGridDetailField = new AssetImpairmentForm();
            this.assetDepreciationDetailField = new AssetDepreciationForm();
            this.fixedAssetDepreciationDetailField = new FixedAssetDepreciationForm();
            this.assetLossDetailField = new PropertyLossForm();
            this.assetLossSpecialDetailField = new PropertyLossDetailForm();
            this.enterpriseAssetDetailField = new EnterpriseAssetForm();
            this.assetRetirementDetailField = new AssetRetirementDetailForm();
            this.serviceIndustryDetailField = new SurplusForm();
            this.incomeTaxExemptionDetailItemField = new IncomeTaxExemptionDetail();
            this.microBusinessItemField = new ProfitAdjustmentSchedule();
            this.capitalAdjustmentDetailField = new ExemptionScheduleForm();
            this.resourceProductionDetailField = new ResourceProductionDetailForm();
            this.insuranceAccountDetailField = new TaxCreditForm();
            this.provisionDeductionDetailField = new ProvisionDeductionDetailForm();
            this.reliefDetailField = new ReliefDetailForm();
            this.loanInterestDeductionDetailNewField = new dkynssdemxbFormNew();
            this.exemptTaxDetailNewField = new ExemptTaxDetailFormNew();
            this.highTechEnterpriseDetailField = new CreditPlanForm();
            this.softwareEnterpriseDetailField = new SoftwareEnterpriseDetailForm();
            this.smallProfitDetailItemField = new ReportEnvelope();
            this.overseasIncomeDetailField = new OverseasIncomeDetailForm();
            this.overseasAdjustmentDetailField = new OverseasAdjustmentDetailForm();
            this.overseasBranchDetailField = new ContributionForm();
            this.overseasWithholdingDetailField = new OverseasWithholdingDetailForm();
            this.crossRegionDistributionDetailField = new LossCarryoverForm();
            this.branchTaxAllocationDetailField = new TransferPricingForm();
            this.taxAuditInfoDataField = new PaymentRecordForm();
            this.riskAssetInvestmentDetailField = new DynamicInvestmentDetailForm();
            this.exemptAssetTransferReportDetailField = new AssetDisposalReturnForm();
            this.enterpriseIncomeChangeReportField = new EnterpriseIncomeTaxChangeForm();
        }
    }
}

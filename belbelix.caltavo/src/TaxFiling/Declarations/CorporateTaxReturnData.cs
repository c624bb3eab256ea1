namespace TaxFiling.Declarations
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CorporateTaxReturnData : taxDoc
    {
        private CorporateTaxAnnualMainForm zhrmghgqysdsndnssbbVOField;
        private GeneralIncomeDetailForm ybqysrmxbField;
        private FinancialIncomeDetailForm jrqysrmxbField;
        private GeneralCostDetailForm ybqycbzcmxbField;
        private FinancialExpenseDetailForm jrqyzcmxbField;
        private NonProfitIncomeExpenseForm sydwmjfykzzsrzcmxbField;
        private PeriodExpenseDetailForm qjfymxbField;
        private nstzxmmxbForm nstzxmmxbField;
        private DeemedSalesAdjustmentForm stxshfdckfqytdywnstzmxbField;
        private OverseasIncomeAdjustmentForm waqzfszqrsrnstzmxbField;
        private InvestmentIncomeAdjustmentForm tzsynstzmxbField;
        private PreferentialAdjustmentForm zxytczxzjnstzmxbField;
        private EmployeeCompensationAdjustmentForm zgxcnstzmxbField;
        private PublicWelfareAdjustmentForm ggfhywxcfkndnstzmxbField;
        private AssetAdjustmentForm jzzcnstzmxGridVOField;
        private AssetImpairmentAdjustmentForm zczjtxqkjnstzmxbField;
        private AcceleratedDepreciationForm gdzcjszjkcmxbField;
        private AcceleratedDepreciationRevisedForm gdzcjszjkcmxbNewField;
        private AssetLossDeclarationForm zcsssqkcjnstzmxbField;
        private AssetLossPreferentialForm zcsszxytsqkcjnstzmxbField;
        private EnterpriseAssetAdjustmentForm qyzcnstzmxbField;
        private AssetRelatedAdjustmentForm zcxbqnstzmxbField;
        private SpecialIndustryReserveForm tshyzbjnstzmxbField;
        private CorporateTaxDetailSheet qysdsmbksmxsbbField;
        private ExemptIncomeDeductionSheet msjjsrjjjkcyhmxbField;
        private QualifiedDividendDetailForm fhtjdjmqyzjdgxhldqyxtzsyyhmxbField;
        private ResourceUtilizationIncomeForm zhlyzysccpqddsryhmxbmxbField;
        private ReserveDeductionDetailForm jrbxdjgqddsnlxbfsryhmxbField;
        private ResearchDevelopmentDeductionForm yffyjjkcyhmxbField;
        private TaxReliefDetailForm sdjmyhmxbField;
        private dkynssdemxbFormNew dkynssdemxbNewField;
        private IncomeTaxReliefForm jmsdsyhmxbField;
        private IncomeTaxReliefRevisedForm jmsdsyhmxbNewField;
        private HighTechPreferenceForm gxjsqyyhqkjmxbField;
        private SoftwareChipPreferenceForm rjjcdlqyyhqkjmxbField;
        private SmallAmountReliefSheet sedmyhmxbywbwField;
        private ForeignTaxCreditForm jwsdssdmmxbField;
        private ForeignAdjustedIncomeForm jwsdnstzhsdmxbField;
        private ForeignBranchDetailForm jwfzjgmbksmxbField;
        private CarryForwardDetailForm kndjzdmjwsdsmxbField;
        private ConsolidatedBranchForm kdqjyhznsqyndftqysdmxbField;
        private BranchTaxAllocationForm qysdshznsfzjgsdsfpbField;
        private TaxpayerInfoSheet skwgqybgbxxVOField;
        private InsuranceAssetAdjustmentForm fhbxzctzdynstzmxbFormVOField;
        private EquityInvestmentLossForm jmqyzcgqhztsxswclsbbFormVOField;
        private PropertyLossReportForm qyczsdstsxswclbgbField;

        public CorporateTaxAnnualMainForm MainReturn
        {
            get
            {
                return this.zhrmghgqysdsndnssbbVOField;
            }
            set
            {
                this.zhrmghgqysdsndnssbbVOField = value;
            }
        }

        public GeneralIncomeDetailForm GeneralIncomeDetail
        {
            get
            {
                return this.ybqysrmxbField;
            }
            set
            {
                this.ybqysrmxbField = value;
            }
        }

        public FinancialIncomeDetailForm FinancialIncomeDetail
        {
            get
            {
                return this.jrqysrmxbField;
            }
            set
            {
                this.jrqysrmxbField = value;
            }
        }

        public GeneralCostDetailForm GeneralCostDetail
        {
            get
            {
                return this.ybqycbzcmxbField;
            }
            set
            {
                this.ybqycbzcmxbField = value;
            }
        }

        public FinancialExpenseDetailForm FinancialExpenseDetail
        {
            get
            {
                return this.jrqyzcmxbField;
            }
            set
            {
                this.jrqyzcmxbField = value;
            }
        }

        public NonProfitIncomeExpenseForm NonProfitIncomeExpenseDetail
        {
            get
            {
                return this.sydwmjfykzzsrzcmxbField;
            }
            set
            {
                this.sydwmjfykzzsrzcmxbField = value;
            }
        }

        public PeriodExpenseDetailForm PeriodExpenseDetail
        {
            get
            {
                return this.qjfymxbField;
            }
            set
            {
                this.qjfymxbField = value;
            }
        }

        public nstzxmmxbForm TaxAdjustmentItems
        {
            get
            {
                return this.nstzxmmxbField;
            }
            set
            {
                this.nstzxmmxbField = value;
            }
        }

        public DeemedSalesAdjustmentForm DeemedSalesAdjustment
        {
            get
            {
                return this.stxshfdckfqytdywnstzmxbField;
            }
            set
            {
                this.stxshfdckfqytdywnstzmxbField = value;
            }
        }

        public OverseasIncomeAdjustmentForm OverseasIncomeAdjustment
        {
            get
            {
                return this.waqzfszqrsrnstzmxbField;
            }
            set
            {
                this.waqzfszqrsrnstzmxbField = value;
            }
        }

        public InvestmentIncomeAdjustmentForm InvestmentIncomeAdjustment
        {
            get
            {
                return this.tzsynstzmxbField;
            }
            set
            {
                this.tzsynstzmxbField = value;
            }
        }

        public PreferentialAdjustmentForm PreferentialAdjustment
        {
            get
            {
                return this.zxytczxzjnstzmxbField;
            }
            set
            {
                this.zxytczxzjnstzmxbField = value;
            }
        }

        public EmployeeCompensationAdjustmentForm EmployeeCompensationAdjustment
        {
            get
            {
                return this.zgxcnstzmxbField;
            }
            set
            {
                this.zgxcnstzmxbField = value;
            }
        }

        public PublicWelfareAdjustmentForm PublicWelfareAdjustment
        {
            get
            {
                return this.ggfhywxcfkndnstzmxbField;
            }
            set
            {
                this.ggfhywxcfkndnstzmxbField = value;
            }
        }

        public AssetAdjustmentForm AssetAdjustmentGrid
        {
            get
            {
                return this.jzzcnstzmxGridVOField;
            }
            set
            {
                this.jzzcnstzmxGridVOField = value;
            }
        }

        public AssetImpairmentAdjustmentForm AssetImpairmentAdjustment
        {
            get
            {
                return this.zczjtxqkjnstzmxbField;
            }
            set
            {
                this.zczjtxqkjnstzmxbField = value;
            }
        }

        public AcceleratedDepreciationForm AcceleratedDepreciation
        {
            get
            {
                return this.gdzcjszjkcmxbField;
            }
            set
            {
                this.gdzcjszjkcmxbField = value;
            }
        }

        public AcceleratedDepreciationRevisedForm AcceleratedDepreciationRevised
        {
            get
            {
                return this.gdzcjszjkcmxbNewField;
            }
            set
            {
                this.gdzcjszjkcmxbNewField = value;
            }
        }

        public AssetLossDeclarationForm AssetLossDeclaration
        {
            get
            {
                return this.zcsssqkcjnstzmxbField;
            }
            set
            {
                this.zcsssqkcjnstzmxbField = value;
            }
        }

        public AssetLossPreferentialForm AssetLossPreferential
        {
            get
            {
                return this.zcsszxytsqkcjnstzmxbField;
            }
            set
            {
                this.zcsszxytsqkcjnstzmxbField = value;
            }
        }

        public EnterpriseAssetAdjustmentForm EnterpriseAssetAdjustment
        {
            get
            {
                return this.qyzcnstzmxbField;
            }
            set
            {
                this.qyzcnstzmxbField = value;
            }
        }

        public AssetRelatedAdjustmentForm AssetRelatedAdjustment
        {
            get
            {
                return this.zcxbqnstzmxbField;
            }
            set
            {
                this.zcxbqnstzmxbField = value;
            }
        }

        public SpecialIndustryReserveForm SpecialIndustryReserve
        {
            get
            {
                return this.tshyzbjnstzmxbField;
            }
            set
            {
                this.tshyzbjnstzmxbField = value;
            }
        }

        public CorporateTaxDetailSheet CorporateTaxDetail
        {
            get
            {
                return this.qysdsmbksmxsbbField;
            }
            set
            {
                this.qysdsmbksmxsbbField = value;
            }
        }

        public ExemptIncomeDeductionSheet ExemptIncomeDeduction
        {
            get
            {
                return this.msjjsrjjjkcyhmxbField;
            }
            set
            {
                this.msjjsrjjjkcyhmxbField = value;
            }
        }

        public QualifiedDividendDetailForm QualifiedDividendDetail
        {
            get
            {
                return this.fhtjdjmqyzjdgxhldqyxtzsyyhmxbField;
            }
            set
            {
                this.fhtjdjmqyzjdgxhldqyxtzsyyhmxbField = value;
            }
        }

        public ResourceUtilizationIncomeForm ResourceUtilizationIncome
        {
            get
            {
                return this.zhlyzysccpqddsryhmxbmxbField;
            }
            set
            {
                this.zhlyzysccpqddsryhmxbmxbField = value;
            }
        }

        public ReserveDeductionDetailForm ReserveDeductionDetail
        {
            get
            {
                return this.jrbxdjgqddsnlxbfsryhmxbField;
            }
            set
            {
                this.jrbxdjgqddsnlxbfsryhmxbField = value;
            }
        }

        public ResearchDevelopmentDeductionForm ResearchDevelopmentDeduction
        {
            get
            {
                return this.yffyjjkcyhmxbField;
            }
            set
            {
                this.yffyjjkcyhmxbField = value;
            }
        }

        public TaxReliefDetailForm TaxReliefDetail
        {
            get
            {
                return this.sdjmyhmxbField;
            }
            set
            {
                this.sdjmyhmxbField = value;
            }
        }

        public dkynssdemxbFormNew TaxCreditDetail
        {
            get
            {
                return this.dkynssdemxbNewField;
            }
            set
            {
                this.dkynssdemxbNewField = value;
            }
        }

        public IncomeTaxReliefForm IncomeTaxRelief
        {
            get
            {
                return this.jmsdsyhmxbField;
            }
            set
            {
                this.jmsdsyhmxbField = value;
            }
        }

        public IncomeTaxReliefRevisedForm IncomeTaxReliefRevised
        {
            get
            {
                return this.jmsdsyhmxbNewField;
            }
            set
            {
                this.jmsdsyhmxbNewField = value;
            }
        }

        public HighTechPreferenceForm HighTechPreference
        {
            get
            {
                return this.gxjsqyyhqkjmxbField;
            }
            set
            {
                this.gxjsqyyhqkjmxbField = value;
            }
        }

        public SoftwareChipPreferenceForm SoftwareChipPreference
        {
            get
            {
                return this.rjjcdlqyyhqkjmxbField;
            }
            set
            {
                this.rjjcdlqyyhqkjmxbField = value;
            }
        }

        public SmallAmountReliefSheet SmallAmountRelief
        {
            get
            {
                return this.sedmyhmxbywbwField;
            }
            set
            {
                this.sedmyhmxbywbwField = value;
            }
        }

        public ForeignTaxCreditForm ForeignTaxCredit
        {
            get
            {
                return this.jwsdssdmmxbField;
            }
            set
            {
                this.jwsdssdmmxbField = value;
            }
        }

        public ForeignAdjustedIncomeForm ForeignAdjustedIncome
        {
            get
            {
                return this.jwsdnstzhsdmxbField;
            }
            set
            {
                this.jwsdnstzhsdmxbField = value;
            }
        }

        public ForeignBranchDetailForm ForeignBranchDetail
        {
            get
            {
                return this.jwfzjgmbksmxbField;
            }
            set
            {
                this.jwfzjgmbksmxbField = value;
            }
        }

        public CarryForwardDetailForm CarryForwardDetail
        {
            get
            {
                return this.kndjzdmjwsdsmxbField;
            }
            set
            {
                this.kndjzdmjwsdsmxbField = value;
            }
        }

        public ConsolidatedBranchForm ConsolidatedBranchDetail
        {
            get
            {
                return this.kdqjyhznsqyndftqysdmxbField;
            }
            set
            {
                this.kdqjyhznsqyndftqysdmxbField = value;
            }
        }

        public BranchTaxAllocationForm BranchTaxAllocation
        {
            get
            {
                return this.qysdshznsfzjgsdsfpbField;
            }
            set
            {
                this.qysdshznsfzjgsdsfpbField = value;
            }
        }

        public TaxpayerInfoSheet TaxpayerInfo
        {
            get
            {
                return this.skwgqybgbxxVOField;
            }
            set
            {
                this.skwgqybgbxxVOField = value;
            }
        }

        public InsuranceAssetAdjustmentForm InsuranceAssetAdjustment
        {
            get
            {
                return this.fhbxzctzdynstzmxbFormVOField;
            }
            set
            {
                this.fhbxzctzdynstzmxbFormVOField = value;
            }
        }

        public EquityInvestmentLossForm EquityInvestmentLoss
        {
            get
            {
                return this.jmqyzcgqhztsxswclsbbFormVOField;
            }
            set
            {
                this.jmqyzcgqhztsxswclsbbFormVOField = value;
            }
        }

        public PropertyLossReportForm PropertyLossReport
        {
            get
            {
                return this.qyczsdstsxswclbgbField;
            }
            set
            {
                this.qyczsdstsxswclbgbField = value;
            }
        }

        public CorporateTaxReturnData()
        {
            this.zhrmghgqysdsndnssbbVOField = new CorporateTaxAnnualMainForm();
            this.ybqysrmxbField = new GeneralIncomeDetailForm();
            this.jrqysrmxbField = new FinancialIncomeDetailForm();
            this.ybqycbzcmxbField = new GeneralCostDetailForm();
            this.jrqyzcmxbField = new FinancialExpenseDetailForm();
            this.sydwmjfykzzsrzcmxbField = new NonProfitIncomeExpenseForm();
            this.qjfymxbField = new PeriodExpenseDetailForm();
            this.nstzxmmxbField = new nstzxmmxbForm();
            this.stxshfdckfqytdywnstzmxbField = new DeemedSalesAdjustmentForm();
            this.waqzfszqrsrnstzmxbField = new OverseasIncomeAdjustmentForm();
            this.tzsynstzmxbField = new InvestmentIncomeAdjustmentForm();
            this.zxytczxzjnstzmxbField = new PreferentialAdjustmentForm();
            this.zgxcnstzmxbField = new EmployeeCompensationAdjustmentForm();
            this.ggfhywxcfkndnstzmxbField = new PublicWelfareAdjustmentForm();
            this.jzzcnstzmxGridVOField = new AssetAdjustmentForm();
            this.zczjtxqkjnstzmxbField = new AssetImpairmentAdjustmentForm();
            this.gdzcjszjkcmxbField = new AcceleratedDepreciationForm();
            this.zcsssqkcjnstzmxbField = new AssetLossDeclarationForm();
            this.zcsszxytsqkcjnstzmxbField = new AssetLossPreferentialForm();
            this.qyzcnstzmxbField = new EnterpriseAssetAdjustmentForm();
            this.zcxbqnstzmxbField = new AssetRelatedAdjustmentForm();
            this.tshyzbjnstzmxbField = new SpecialIndustryReserveForm();
            this.qysdsmbksmxsbbField = new CorporateTaxDetailSheet();
            this.msjjsrjjjkcyhmxbField = new ExemptIncomeDeductionSheet();
            this.fhtjdjmqyzjdgxhldqyxtzsyyhmxbField = new QualifiedDividendDetailForm();
            this.zhlyzysccpqddsryhmxbmxbField = new ResourceUtilizationIncomeForm();
            this.jrbxdjgqddsnlxbfsryhmxbField = new ReserveDeductionDetailForm();
            this.yffyjjkcyhmxbField = new ResearchDevelopmentDeductionForm();
            this.sdjmyhmxbField = new TaxReliefDetailForm();
            this.dkynssdemxbNewField = new dkynssdemxbFormNew();
            this.jmsdsyhmxbField = new IncomeTaxReliefForm();
            this.gxjsqyyhqkjmxbField = new HighTechPreferenceForm();
            this.rjjcdlqyyhqkjmxbField = new SoftwareChipPreferenceForm();
            this.sedmyhmxbywbwField = new SmallAmountReliefSheet();
            this.jwsdssdmmxbField = new ForeignTaxCreditForm();
            this.jwsdnstzhsdmxbField = new ForeignAdjustedIncomeForm();
            this.jwfzjgmbksmxbField = new ForeignBranchDetailForm();
            this.kndjzdmjwsdsmxbField = new CarryForwardDetailForm();
            this.kdqjyhznsqyndftqysdmxbField = new ConsolidatedBranchForm();
            this.qysdshznsfzjgsdsfpbField = new BranchTaxAllocationForm();
            this.skwgqybgbxxVOField = new TaxpayerInfoSheet();
            this.fhbxzctzdynstzmxbFormVOField = new InsuranceAssetAdjustmentForm();
            this.jmqyzcgqhztsxswclsbbFormVOField = new EquityInvestmentLossForm();
            this.qyczsdstsxswclbgbField = new PropertyLossReportForm();
        }
    }
}

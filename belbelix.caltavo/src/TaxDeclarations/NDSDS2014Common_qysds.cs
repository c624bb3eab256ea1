using System;
using System.Xml;
using System.Xml.Serialization;
using belbelix.Model;
using System.Xml.Schema;

namespace TaxDeclarations
{
    #region 企业所得税年度申报表（A类）

    namespace EnterpriseIncomeTax2014
    {

        // 注释: 生成的代码可能至少需要 .NET Framework 版本 2.0。

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(TypeName = "tbMxxx", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
        public partial class FilingDetail
        {

            //企业所得税年度纳税申报表（A类，2014年版）表单代码
            private string reportSubjectCodeField;
            //填报标志
            private string filingFlagField;

            [System.Xml.Serialization.XmlElementAttribute("ndsds2014ABdxlDm")]
            public string ReportSubjectCode
            {
                get
                {
                    return this.reportSubjectCodeField;
                }
                set
                {
                    this.reportSubjectCodeField = value;
                }
            }
            [System.Xml.Serialization.XmlElementAttribute("tbbz")]
            public string FilingFlag
            {
                get
                {
                    return this.filingFlagField;
                }
                set
                {
                    this.filingFlagField = value;
                }
            }
        }


        // 注释: 生成的代码可能至少需要 .NET Framework 版本 2.0。

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(TypeName = "tbbd", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
        public partial class FilingForm
        {

             FilingDetail[] filingItemsField;

            [System.Xml.Serialization.XmlArrayAttribute("tbxx")]
            [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
            public FilingDetail[] FilingItems
            {
                get
                {
                    return this.filingItemsField;
                }
                set
                {
                    this.filingItemsField = value;
                }
            }
        }

        // 注释: 生成的代码可能至少需要 .NET Framework 版本 2.0。

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2014NdAZbFlzl", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
        public partial class ReturnAppendixInfo
        {

            //以前年度多缴的企业所得税款可抵补欠缴税款
            private double priorYearOverpaidTaxField;

            //以前年度应缴未缴在本年入库所得税额
            private double priorYearUnpaidTaxCarryoverField;

            [System.Xml.Serialization.XmlElementAttribute("yqnddjdjse")]
            public double PriorYearOverpaidTax
            {
                get
                {
                    return this.priorYearOverpaidTaxField;
                }
                set
                {
                    this.priorYearOverpaidTaxField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("yqndyjwjbqrkse")]
            public double PriorYearUnpaidTaxCarryover
            {
                get
                {
                    return this.priorYearUnpaidTaxCarryoverField;
                }
                set
                {
                    this.priorYearUnpaidTaxCarryoverField = value;
                }
            }
        }

        // 注释: 生成的代码可能至少需要 .NET Framework 版本 2.0。

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2014NdAZbYnsejs", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
        public partial class TaxPayableStatement
        {

            //税率
            private double taxRateField;

            //应纳所得税额
            private double incomeTaxPayableField;

            //减免所得税额
            private double taxReductionAmountField;

            //抵免所得税额
            private double taxCreditAmountField;

            //应纳税额
            private double taxPayableAmountField;

            //境外所得应纳所得税额
            private double overseasIncomeTaxPayableField;

            //境外所得抵免所得税额
            private double overseasTaxCreditAmountField;

            //实际应纳所得税额
            private double actualIncomeTaxPayableField;

            //本年累计实际已经缴纳的所得税额
            private double cumulativePrepaidIncomeTaxField;

            //本期应补（退）所得税额
            private double currentPeriodTaxDueField;

            //总机构分摊本年应补（退）所得税额
            private double headOfficeAllocatedTaxField;

            //财政集中分配本年应补（退）所得税额
            private double fiscalAllocatedTaxField;

            //总机构主体生产经营部门分摊本年应补（退）所得税额
            private double headOfficeSpecialDistributionTaxField;

            //特定业务预缴（征）所得税额
            private double landRelatedAmountField;

            [System.Xml.Serialization.XmlElementAttribute("sl")]
            public double TaxRate
            {
                get
                {
                    return this.taxRateField;
                }
                set
                {
                    this.taxRateField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("ynsdse")]
            public double IncomeTaxPayable
            {
                get
                {
                    return this.incomeTaxPayableField;
                }
                set
                {
                    this.incomeTaxPayableField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("jmsdse")]
            public double TaxReductionAmount
            {
                get
                {
                    return this.taxReductionAmountField;
                }
                set
                {
                    this.taxReductionAmountField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("dmsdse")]
            public double TaxCreditAmount
            {
                get
                {
                    return this.taxCreditAmountField;
                }
                set
                {
                    this.taxCreditAmountField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("ynse")]
            public double TaxPayableAmount
            {
                get
                {
                    return this.taxPayableAmountField;
                }
                set
                {
                    this.taxPayableAmountField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("jwsdynsdse")]
            public double OverseasIncomeTaxPayable
            {
                get
                {
                    return this.overseasIncomeTaxPayableField;
                }
                set
                {
                    this.overseasIncomeTaxPayableField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("jwsddmsdse")]
            public double OverseasTaxCreditAmount
            {
                get
                {
                    return this.overseasTaxCreditAmountField;
                }
                set
                {
                    this.overseasTaxCreditAmountField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("sjynsdse")]
            public double ActualIncomeTaxPayable
            {
                get
                {
                    return this.actualIncomeTaxPayableField;
                }
                set
                {
                    this.actualIncomeTaxPayableField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("bnljSjyyjsdse")]
            public double CumulativePrepaidIncomeTax
            {
                get
                {
                    return this.cumulativePrepaidIncomeTaxField;
                }
                set
                {
                    this.cumulativePrepaidIncomeTaxField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("bqybsdse")]
            public double CurrentPeriodTaxDue
            {
                get
                {
                    return this.currentPeriodTaxDueField;
                }
                set
                {
                    this.currentPeriodTaxDueField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("zjgftsdse")]
            public double HeadOfficeAllocatedTax
            {
                get
                {
                    return this.headOfficeAllocatedTaxField;
                }
                set
                {
                    this.headOfficeAllocatedTaxField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("czjzfpsdse")]
            public double FiscalAllocatedTax
            {
                get
                {
                    return this.fiscalAllocatedTaxField;
                }
                set
                {
                    this.fiscalAllocatedTaxField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("zjgztscjjbmftsdse")]
            public double HeadOfficeSpecialDistributionTax
            {
                get
                {
                    return this.headOfficeSpecialDistributionTaxField;
                }
                set
                {
                    this.headOfficeSpecialDistributionTaxField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("tdywyjye")]
            public double LandRelatedAmount
            {
                get
                {
                    return this.landRelatedAmountField;
                }
                set
                {
                    this.landRelatedAmountField = value;
                }
            }
        }

        // 注释: 生成的代码可能至少需要 .NET Framework 版本 2.0。

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2014NdAZbYnssdejs", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
        public partial class TaxableIncomeStatement
        {

            //境外所得
            private double overseasIncomeField;

            //纳税调整增加额
            private double nstzzjeField;

            //纳税调整减少额
            private double nstzjseField;

            //免税、减计收入及加计扣除
            private double exemptIncomeDeductionField;

            //境外应税所得抵减境内亏损
            private double overseasIncomeTaxOffsetField;

            //纳税调整后所得
            private double adjustedTaxableIncomeField;

            //所得减免
            private double incomeTaxReductionField;

            //抵扣应纳税所得额
            private double dkynssdeField;

            //弥补以前年度亏损
            private double priorYearLossCarryforwardField;

            //应纳税所得额
            private double ynssdeField;

            [System.Xml.Serialization.XmlElementAttribute("jwsd")]
            public double OverseasIncome
            {
                get
                {
                    return this.overseasIncomeField;
                }
                set
                {
                    this.overseasIncomeField = value;
                }
            }

            public double nstzzje
            {
                get
                {
                    return this.nstzzjeField;
                }
                set
                {
                    this.nstzzjeField = value;
                }
            }

            public double nstzjse
            {
                get
                {
                    return this.nstzjseField;
                }
                set
                {
                    this.nstzjseField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("msJjsrJjkc")]
            public double ExemptIncomeDeduction
            {
                get
                {
                    return this.exemptIncomeDeductionField;
                }
                set
                {
                    this.exemptIncomeDeductionField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("jwyssdDjjnks")]
            public double OverseasIncomeTaxOffset
            {
                get
                {
                    return this.overseasIncomeTaxOffsetField;
                }
                set
                {
                    this.overseasIncomeTaxOffsetField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("nstzhsd")]
            public double AdjustedTaxableIncome
            {
                get
                {
                    return this.adjustedTaxableIncomeField;
                }
                set
                {
                    this.adjustedTaxableIncomeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("sdjm")]
            public double IncomeTaxReduction
            {
                get
                {
                    return this.incomeTaxReductionField;
                }
                set
                {
                    this.incomeTaxReductionField = value;
                }
            }

            public double dkynssde
            {
                get
                {
                    return this.dkynssdeField;
                }
                set
                {
                    this.dkynssdeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("mbyqndks")]
            public double PriorYearLossCarryforward
            {
                get
                {
                    return this.priorYearLossCarryforwardField;
                }
                set
                {
                    this.priorYearLossCarryforwardField = value;
                }
            }

            public double ynssde
            {
                get
                {
                    return this.ynssdeField;
                }
                set
                {
                    this.ynssdeField = value;
                }
            }
        }

        // 注释: 生成的代码可能至少需要 .NET Framework 版本 2.0。

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2014NdAZbLrzejs", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
        public partial class ProfitStatement
        {

            //营业收入
            private double operatingRevenueField;

            //营业成本
            private double operatingCostField;

            //营业税金及附加
            private double businessTaxAndSurchargesField;

            //销售费用
            private double sellingExpensesField;

            //管理费用
            private double administrativeExpensesField;

            //财务费用
            private double financialExpensesField;

            //资产减值损失
            private double assetImpairmentLossField;

            //公允价值变动净收益
            private double fairValueChangeIncomeField;

            //投资收益
            private double investmentIncomeField;

            //营业利润
            private double operatingProfitField;

            //营业外收入
            private double nonOperatingIncomeField;

            //营业外支出
            private double nonOperatingExpensesField;

            //利润总额
            private double totalProfitField;

            [System.Xml.Serialization.XmlElementAttribute("yysr")]
            public double OperatingRevenue
            {
                get
                {
                    return this.operatingRevenueField;
                }
                set
                {
                    this.operatingRevenueField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("yycb")]
            public double OperatingCost
            {
                get
                {
                    return this.operatingCostField;
                }
                set
                {
                    this.operatingCostField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("yysjfj")]
            public double BusinessTaxAndSurcharges
            {
                get
                {
                    return this.businessTaxAndSurchargesField;
                }
                set
                {
                    this.businessTaxAndSurchargesField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("xsfy")]
            public double SellingExpenses
            {
                get
                {
                    return this.sellingExpensesField;
                }
                set
                {
                    this.sellingExpensesField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("glfy")]
            public double AdministrativeExpenses
            {
                get
                {
                    return this.administrativeExpensesField;
                }
                set
                {
                    this.administrativeExpensesField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("cwfy")]
            public double FinancialExpenses
            {
                get
                {
                    return this.financialExpensesField;
                }
                set
                {
                    this.financialExpensesField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("zcjzss")]
            public double AssetImpairmentLoss
            {
                get
                {
                    return this.assetImpairmentLossField;
                }
                set
                {
                    this.assetImpairmentLossField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("gyjzbdsy")]
            public double FairValueChangeIncome
            {
                get
                {
                    return this.fairValueChangeIncomeField;
                }
                set
                {
                    this.fairValueChangeIncomeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("tzsy")]
            public double InvestmentIncome
            {
                get
                {
                    return this.investmentIncomeField;
                }
                set
                {
                    this.investmentIncomeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("yylr")]
            public double OperatingProfit
            {
                get
                {
                    return this.operatingProfitField;
                }
                set
                {
                    this.operatingProfitField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("yywsr")]
            public double NonOperatingIncome
            {
                get
                {
                    return this.nonOperatingIncomeField;
                }
                set
                {
                    this.nonOperatingIncomeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("yywzc")]
            public double NonOperatingExpenses
            {
                get
                {
                    return this.nonOperatingExpensesField;
                }
                set
                {
                    this.nonOperatingExpensesField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("lrze")]
            public double TotalProfit
            {
                get
                {
                    return this.totalProfitField;
                }
                set
                {
                    this.totalProfitField = value;
                }
            }
        }

        // 注释: 生成的代码可能至少需要 .NET Framework 版本 2.0。

        /// <summary>
        /// 详细计算部分
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2014NdAZb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
        public partial class MainReturn
        {
            private ProfitStatement profitStatementSectionField;
            private TaxableIncomeStatement taxableIncomeSectionField;
            private TaxPayableStatement taxPayableSectionField;
            private ReturnAppendixInfo appendixInfoField;

            [System.Xml.Serialization.XmlElementAttribute("zbLrzejs")]
            public ProfitStatement ProfitStatementSection
            {
                get
                {
                    return this.profitStatementSectionField;
                }
                set
                {
                    this.profitStatementSectionField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("zbYnssdejs")]
            public TaxableIncomeStatement TaxableIncomeSection
            {
                get
                {
                    return this.taxableIncomeSectionField;
                }
                set
                {
                    this.taxableIncomeSectionField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("zbYnsejs")]
            public TaxPayableStatement TaxPayableSection
            {
                get
                {
                    return this.taxPayableSectionField;
                }
                set
                {
                    this.taxPayableSectionField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("zbFlzl")]
            public ReturnAppendixInfo AppendixInfo
            {
                get
                {
                    return this.appendixInfoField;
                }
                set
                {
                    this.appendixInfoField = value;
                }
            }

            public MainReturn()
            {
                this.profitStatementSectionField = new ProfitStatement();
                this.taxableIncomeSectionField = new TaxableIncomeStatement();
                this.taxPayableSectionField = new TaxPayableStatement();
                this.appendixInfoField = new ReturnAppendixInfo();
            }
            
        }

        // 注释: 生成的代码可能至少需要 .NET Framework 版本 2.0。

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038"), System.SerializableAttribute(), System.Diagnostics.DebuggerStepThroughAttribute(), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlTypeAttribute(TypeName = "qyjcxx", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
        public partial class EnterpriseBasicInfo
        {

            //申报类型代码
            private string reportTypeCodeField;

            //汇总纳税企业类型代码
            private string consolidatedTaxpayerTypeCodeField;

            //注册资本（万元）
            private double registeredCapitalField;

            //实际从业行业明细代码
            private string industryCodeField;

            //从业人数
            private double employeeCountField;

            //资产总额（万元）
            private double totalAssetsField;

            //境外注册中资控股居民企业标志
            private string overseasControlledExemptFlagField;

            //从事国家限制或禁止行业标志
            private string controlledForeignCompanyFlagField;

            //存在境外关联交易标志
            private string relatedPartyTransactionFlagField;

            //上市公司类型
            private string listedCompanyTypeField;

            private string technologyDeductionLimitCodeField;

            //会计档案放置地
            private string accountingRecordLocationField;

            //会计核算软件名称
            private string accountingSoftwareNameField;

            //记账本位币类型
            private string functionalCurrencyTypeField;

            //会计政策和估计是否发生变化标志
            private string accountingPolicyChangeFlagField;

            //固定资产折旧方法代码 gdzczjffDm
            private string fixedAssetDepreciationMethodCodeField;

            //存货成本结转方法代码 chcbjjffDm
            private string inventoryCostingMethodCodeField;

            private string valueAddedTaxMethodCodeField;

            //所得税计算方法代码 sdsjsffDm
            private string incomeTaxPaymentMethodCodeField;

            //所属行业
            private string industryCategoryField;

            private FixedAssetDetail[] fixedAssetsField;

            private ExternalInvestmentDetail[] externalInvestmentsField;

            [System.Xml.Serialization.XmlElementAttribute("sblxDm")]
            public string ReportTypeCode
            {
                get
                {
                    return this.reportTypeCodeField;
                }
                set
                {
                    this.reportTypeCodeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("hzNsqylxDm")]
            public string ConsolidatedTaxpayerTypeCode
            {
                get
                {
                    return this.consolidatedTaxpayerTypeCodeField;
                }
                set
                {
                    this.consolidatedTaxpayerTypeCodeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("zczb")]
            public double RegisteredCapital
            {
                get
                {
                    return this.registeredCapitalField;
                }
                set
                {
                    this.registeredCapitalField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("hymxDm")]
            public string IndustryCode
            {
                get
                {
                    return this.industryCodeField;
                }
                set
                {
                    this.industryCodeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("cyrs")]
            public double EmployeeCount
            {
                get
                {
                    return this.employeeCountField;
                }
                set
                {
                    this.employeeCountField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("zcze")]
            public double TotalAssets
            {
                get
                {
                    return this.totalAssetsField;
                }
                set
                {
                    this.totalAssetsField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("jwzzkgJmqyBz")]
            public string OverseasControlledExemptFlag
            {
                get
                {
                    return this.overseasControlledExemptFlagField;
                }
                set
                {
                    this.overseasControlledExemptFlagField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("csgjfxzJzhyBz")]
            public string ControlledForeignCompanyFlag
            {
                get
                {
                    return this.controlledForeignCompanyFlagField;
                }
                set
                {
                    this.controlledForeignCompanyFlagField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("zcjwgljyBz")]
            public string RelatedPartyTransactionFlag
            {
                get
                {
                    return this.relatedPartyTransactionFlagField;
                }
                set
                {
                    this.relatedPartyTransactionFlagField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("ssgslx")]
            public string ListedCompanyType
            {
                get
                {
                    return this.listedCompanyTypeField;
                }
                set
                {
                    this.listedCompanyTypeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("sykjzdzeDm")]
            public string TechnologyDeductionLimitCode
            {
                get
                {
                    return this.technologyDeductionLimitCodeField;
                }
                set
                {
                    this.technologyDeductionLimitCodeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("kjdacfd")]
            public string AccountingRecordLocation
            {
                get
                {
                    return this.accountingRecordLocationField;
                }
                set
                {
                    this.accountingRecordLocationField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("kjhsrjMc")]
            public string AccountingSoftwareName
            {
                get
                {
                    return this.accountingSoftwareNameField;
                }
                set
                {
                    this.accountingSoftwareNameField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("jzbwblx")]
            public string FunctionalCurrencyType
            {
                get
                {
                    return this.functionalCurrencyTypeField;
                }
                set
                {
                    this.functionalCurrencyTypeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("kjzcgjbhBz")]
            public string AccountingPolicyChangeFlag
            {
                get
                {
                    return this.accountingPolicyChangeFlagField;
                }
                set
                {
                    this.accountingPolicyChangeFlagField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("gdzczjffDm")]
            public string FixedAssetDepreciationMethodCode
            {
                get
                {
                    return this.fixedAssetDepreciationMethodCodeField;
                }
                set
                {
                    this.fixedAssetDepreciationMethodCodeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("chcbjjffDm")]
            public string InventoryCostingMethodCode
            {
                get
                {
                    return this.inventoryCostingMethodCodeField;
                }
                set
                {
                    this.inventoryCostingMethodCodeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("hzsshsffDm")]
            public string ValueAddedTaxMethodCode
            {
                get
                {
                    return this.valueAddedTaxMethodCodeField;
                }
                set
                {
                    this.valueAddedTaxMethodCodeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("sdsjsffDm")]
            public string IncomeTaxPaymentMethodCode
            {
                get
                {
                    return this.incomeTaxPaymentMethodCodeField;
                }
                set
                {
                    this.incomeTaxPaymentMethodCodeField = value;
                }
            }

            [System.Xml.Serialization.XmlElementAttribute("sshy")]
            public string IndustryCategory
            {
                get
                {
                    return this.industryCategoryField;
                }
                set
                {
                    this.industryCategoryField = value;
                }
            }

            [System.Xml.Serialization.XmlArrayAttribute("gdxx")]
            [System.Xml.Serialization.XmlArrayItemAttribute("gdxx", IsNullable = false)]
            public FixedAssetDetail[] FixedAssets
            {
                get
                {
                    return this.fixedAssetsField;
                }
                set
                {
                    this.fixedAssetsField = value;
                }
            }

            [System.Xml.Serialization.XmlArrayAttribute("dwtzxx")]
            [System.Xml.Serialization.XmlArrayItemAttribute("dwtzxx", IsNullable = false)]
            public ExternalInvestmentDetail[] ExternalInvestments
            {
                get
                {
                    return this.externalInvestmentsField;
                }
                set
                {
                    this.externalInvestmentsField = value;
                }
            }
        }

    }
    #endregion
}

/*
 * Defines plain data classes that XmlSerializer maps to and from the XML elements of one tax
 * return document. Each public property reads and writes one private field unchanged, and its
 * XmlElement name sets the wire name, so no property affects any other. TaxReturnForm and
 * ForeignTaxCreditSchedule hold nested sections. They and RelatedEnterpriseInfo create some
 * children in their constructors, and every other reference member starts null. DateRange is the
 * leaf type for start/end pairs, and TaxCreditDetail is the row type for the schedule. No code
 * here validates, derives or cross-checks a value, so totals, ratios and flags are whatever the
 * caller stores.
 */
namespace belbelix._10409
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <summary>
    /// XmlType fixes the schema type name and namespace, and child elements are qualified with that
    /// namespace. In a document, an instance's element is named by whichever property holds it, not
    /// by this type name. The five doubles are the union of the two detail types below: rcje,
    /// yjlxsr and dbf match RelatedPartyLendingDetail, and rrje, yjlxzc and dbf match
    /// RelatedPartyBorrowingDetail. Nothing here sums details into these totals.
    /// </summary>
    [Serializable, XmlType("sbbQysds2008NdGlywwlbgbFb7HjBlxx", Namespace="http://www.chinatax.gov.cn/dataspec/"), GeneratedCode("xsd", "2.0.50727.1432"), DebuggerStepThrough, DesignerCategory("code")]
    public class RelatedPartyTotals
    {
        /// <summary>
        /// Doubles are value types, so each of these five fields starts at 0 and XmlSerializer
        /// always writes its element, even if it was never set. A reader therefore cannot tell an
        /// unset amount from a real 0.
        /// </summary>
        private double borrowedAmountField;
        private double lentAmountField;
        private double interestExpenseField;
        private double interestIncomeField;
        private double otherFeesField;

        /// <summary>
        /// Only this XmlElement string reaches the XML. Renaming the C# property leaves documents
        /// unchanged, but editing the string breaks exchange with documents that use the old
        /// element name.
        /// </summary>
        [XmlElement("rrje")]
        public double rrje
        {
            // Returns the stored double with no rounding. For example, a field set to 0.1 + 0.2
            // returns 0.30000000000000004, and XmlSerializer writes that full round-trip text.
            get
            {
                return this.borrowedAmountField;
            }
            // Accepts any double, including negatives, NaN and infinities. XmlSerializer writes
            // the last two as NaN and INF, which it can read back.
            set
            {
                this.borrowedAmountField = value;
            }
        }

        /// <summary>
        /// Shares the element name rcje with RelatedPartyLendingDetail. No inheritance links the
        /// two, so a rename in one must be repeated in the other by hand.
        /// </summary>
        [XmlElement("rcje")]
        public double rcje
        {
            get
            {
                return this.lentAmountField;
            }
            set
            {
                this.lentAmountField = value;
            }
        }

        /// <summary>
        /// On reading, an element that is present but empty cannot be parsed as a double, so the
        /// whole deserialization throws instead of leaving 0. Only a missing element leaves the
        /// default.
        /// </summary>
        [XmlElement("yjlxzc")]
        public double yjlxzc
        {
            get
            {
                return this.interestExpenseField;
            }
            // Deserialization assigns through this setter, so any check added here would also run
            // for every document read, not only for caller assignments.
            set
            {
                this.interestExpenseField = value;
            }
        }

        [XmlElement("yjlxsr")]
        public double yjlxsr
        {
            get
            {
                return this.interestIncomeField;
            }
            set
            {
                this.interestIncomeField = value;
            }
        }

        /// <summary>
        /// dbf has the same name and double type in all three related-party types, so a caller can
        /// copy it between them directly.
        /// </summary>
        [XmlElement("dbf")]
        public double dbf
        {
            get
            {
                return this.otherFeesField;
            }
            set
            {
                this.otherFeesField = value;
            }
        }
    }

    /// <summary>
    /// Holds only the lending side of RelatedPartyTotals, with the same element names and types for
    /// rcje, yjlxsr and dbf. The types are unrelated in C#, so adding a field to one does not add
    /// it to the other. DebuggerStepThrough makes the debugger step over these accessors, and
    /// Serializable lets runtime serializers copy the private fields.
    /// </summary>
    [Serializable, DebuggerStepThrough, GeneratedCode("xsd", "2.0.50727.1432"), XmlType("sbbQysds2008NdGlywwlbgbFb7QtrcBlxx", Namespace="http://www.chinatax.gov.cn/dataspec/"), DesignerCategory("code")]
    public class RelatedPartyLendingDetail
    {
        /// <summary>
        /// XmlSerializer ignores private field names. Renaming these fields has no effect on the
        /// XML.
        /// </summary>
        private double lentAmountField;
        private double interestIncomeField;
        private double otherFeesField;

        [XmlElement("rcje")]
        public double rcje
        {
            get
            {
                return this.lentAmountField;
            }
            // A plain store with no checks. A value written here appears verbatim the next time
            // the object is serialized.
            set
            {
                this.lentAmountField = value;
            }
        }

        [XmlElement("yjlxsr")]
        public double yjlxsr
        {
            get
            {
                return this.interestIncomeField;
            }
            set
            {
                this.interestIncomeField = value;
            }
        }

        [XmlElement("dbf")]
        public double dbf
        {
            get
            {
                return this.otherFeesField;
            }
            set
            {
                this.otherFeesField = value;
            }
        }
    }

    /// <summary>
    /// Mirror of RelatedPartyLendingDetail for the borrowed side, matching rrje, yjlxzc and dbf in
    /// RelatedPartyTotals. The three XmlType names differ only in their final segment, which keeps
    /// them distinct schema types.
    /// </summary>
    [Serializable, GeneratedCode("xsd", "2.0.50727.1432"), XmlType("sbbQysds2008NdGlywwlbgbFb7QtrrBlxx", Namespace="http://www.chinatax.gov.cn/dataspec/"), DebuggerStepThrough, DesignerCategory("code")]
    public class RelatedPartyBorrowingDetail
    {
        private double borrowedAmountField;
        private double interestExpenseField;
        private double otherFeesField;

        [XmlElement("rrje")]
        public double rrje
        {
            get
            {
                return this.borrowedAmountField;
            }
            // Stores the caller's value unchanged. A negative amount is kept as given, because no
            // sign rule is enforced here.
            set
            {
                this.borrowedAmountField = value;
            }
        }

        [XmlElement("yjlxzc")]
        public double yjlxzc
        {
            get
            {
                return this.interestExpenseField;
            }
            set
            {
                this.interestExpenseField = value;
            }
        }

        [XmlElement("dbf")]
        public double dbf
        {
            get
            {
                return this.otherFeesField;
            }
            set
            {
                this.otherFeesField = value;
            }
        }
    }

    /// <summary>
    /// Top of the larger graph: one EnterpriseBasicInfo, one RelatedEnterpriseInfo, two arrays, two
    /// string flags and four further sections. XmlSerializer needs the public parameterless
    /// constructor below, and deserialization also runs it before it fills in the elements it
    /// finds.
    /// </summary>
    [Serializable, DebuggerStepThrough, DesignerCategory("code"), GeneratedCode("xsd", "2.0.50727.1432"), XmlType("sbbQysds2008NdGlywwlbgbFb8", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxReturnForm
    {
        /// <summary>
        /// Created in the constructor, so a new form serializes qyjbxx as an empty element with no
        /// children instead of leaving it out.
        /// </summary>
        private EnterpriseBasicInfo basicInfoField;
        private RelatedEnterpriseInfo relatedEnterprisesField;
        /// <summary>
        /// Array fields start null. With XmlElement on an array, XmlSerializer writes one qygfxx
        /// element per entry with no wrapping element, and a null array writes nothing.
        /// </summary>
        private EquityInterestInfo[] equityInterestsField;
        /// <summary>
        /// String fields start null. XmlSerializer omits the element for a null string but writes
        /// an empty element for an empty string, so null and "" produce different documents.
        /// </summary>
        private string policyEligibilityStatusField;
        private string annualProfitThresholdFlagField;
        /// <summary>
        /// Starts null, like the four section fields after it. Each stays out of the XML until the
        /// caller assigns an instance.
        /// </summary>
        private TaxPaymentInfo taxPaymentField;
        private ShareholderInfo[] shareholdingRecordsField;
        private IncomeStatementInfo incomeStatementField;
        private BalanceSheetInfo balanceSheetField;
        private AffiliateEquityInfo affiliateEquityStatusField;

        /// <summary>
        /// Only the first two sections are allocated here. If a document lacks qyjbxx or btzWgqyxx,
        /// the fresh empty instances remain, while a missing later section leaves its property
        /// null. Callers need null checks for the later sections, and for these two only if
        /// something sets them to null.
        /// </summary>
        public TaxReturnForm()
        {
            this.basicInfoField = new EnterpriseBasicInfo();
            this.relatedEnterprisesField = new RelatedEnterpriseInfo();
        }

        /// <summary>
        /// Assigning null replaces the constructor's instance. The element then disappears from
        /// output, and reads of qyjbxx return null.
        /// </summary>
        [XmlElement("qyjbxx")]
        public EnterpriseBasicInfo qyjbxx
        {
            get
            {
                return this.basicInfoField;
            }
            set
            {
                this.basicInfoField = value;
            }
        }

        /// <summary>
        /// The setter stores the caller's reference without copying. Later changes to that
        /// RelatedEnterpriseInfo object show up in this form, and one instance assigned to two
        /// forms is shared by both.
        /// </summary>
        [XmlElement("btzWgqyxx")]
        public RelatedEnterpriseInfo btzWgqyxx
        {
            get
            {
                return this.relatedEnterprisesField;
            }
            set
            {
                this.relatedEnterprisesField = value;
            }
        }

        /// <summary>
        /// The getter returns the live array, so editing an entry through it changes the form
        /// directly. Deserialization assigns a whole array through the setter.
        /// </summary>
        [XmlElement("qygfxx")]
        public EquityInterestInfo[] qygfxx
        {
            get
            {
                return this.equityInterestsField;
            }
            set
            {
                this.equityInterestsField = value;
            }
        }

        /// <summary>
        /// Free text with no conversion or allowed-value check. Any restriction to a fixed set of
        /// codes has to be enforced by the caller before serializing.
        /// </summary>
        [XmlElement("btzqySfzFdslgj")]
        public string btzqySfzFdslgj
        {
            get
            {
                return this.policyEligibilityStatusField;
            }
            set
            {
                this.policyEligibilityStatusField = value;
            }
        }

        /// <summary>
        /// A second string flag, written exactly as stored with no trimming or case change. A value
        /// with stray whitespace reaches the XML unchanged.
        /// </summary>
        [XmlElement("btzqyNdlrsfBgy500w")]
        public string btzqyNdlrsfBgy500w
        {
            get
            {
                return this.annualProfitThresholdFlagField;
            }
            set
            {
                this.annualProfitThresholdFlagField = value;
            }
        }

        /// <summary>
        /// TaxPaymentInfo is null until assigned. On a new form, reading btzqyNdqysdsSfxx.ynssde
        /// throws NullReferenceException.
        /// </summary>
        [XmlElement("btzqyNdqysdsSfxx")]
        public TaxPaymentInfo btzqyNdqysdsSfxx
        {
            get
            {
                return this.taxPaymentField;
            }
            set
            {
                this.taxPaymentField = value;
            }
        }

        /// <summary>
        /// Each ShareholderInfo entry is written as a separate btzqyQbgdxx element, in array order.
        /// Each entry's qzsj also starts null.
        /// </summary>
        [XmlElement("btzqyQbgdxx")]
        public ShareholderInfo[] btzqyQbgdxx
        {
            get
            {
                return this.shareholdingRecordsField;
            }
            set
            {
                this.shareholdingRecordsField = value;
            }
        }

        [XmlElement("btzqyNdsyb")]
        public IncomeStatementInfo btzqyNdsyb
        {
            get
            {
                return this.incomeStatementField;
            }
            set
            {
                this.incomeStatementField = value;
            }
        }

        /// <summary>
        /// Like the other unallocated sections, a missing btzqyNdzcfzb element in input leaves this
        /// null rather than holding an empty BalanceSheetInfo.
        /// </summary>
        [XmlElement("btzqyNdzcfzb")]
        public BalanceSheetInfo btzqyNdzcfzb
        {
            get
            {
                return this.balanceSheetField;
            }
            set
            {
                this.balanceSheetField = value;
            }
        }

        /// <summary>
        /// AffiliateEquityInfo holds three independent stored doubles. bl is not computed from the
        /// other two.
        /// </summary>
        [XmlElement("cbtzqyFdgxqk")]
        public AffiliateEquityInfo cbtzqyFdgxqk
        {
            get
            {
                return this.affiliateEquityStatusField;
            }
            set
            {
                this.affiliateEquityStatusField = value;
            }
        }
    }

    /// <summary>
    /// Begins with the same four elements as EnterpriseBasicInfo (qymc, nsrsbh, czdz and fddbr) and
    /// adds seven more. The two types share no base class, so a change to the shared part must be
    /// made in both.
    /// </summary>
    [Serializable, GeneratedCode("xsd", "2.0.50727.1432"), DebuggerStepThrough, XmlType("sbbQysds2008NdGlywwlbgbFb8BztWgqyxx", Namespace="http://www.chinatax.gov.cn/dataspec/"), DesignerCategory("code")]
    public class RelatedEnterpriseInfo
    {
        /// <summary>
        /// Nine of the eleven fields are strings that start null and are omitted until set. One is
        /// a double and one is a DateRange.
        /// </summary>
        private string enterpriseNameField;
        private string taxpayerIdField;
        private string addressField;
        private string legalRepresentativeField;
        private string businessAddressField;
        /// <summary>
        /// clsj is held as a string, so no date format is parsed or checked. Whatever text is
        /// stored is written verbatim, and any text is accepted on reading.
        /// </summary>
        private string establishmentDateField;
        private string legalRepAddressField;
        private string currencyCodeField;
        private string businessScopeField;
        /// <summary>
        /// Starts at 0, so an unset rate is written as 0 rather than omitted. Anything that divides
        /// by this value has to allow for zero.
        /// </summary>
        private double exchangeRateField;
        private DateRange taxYearPeriodField;

        /// <summary>
        /// Creates nsndqz so the period element is always present. Because both of its strings
        /// start null, a fresh instance writes an empty nsndqz element with no rqQ or rqZ inside.
        /// </summary>
        public RelatedEnterpriseInfo()
        {
            this.taxYearPeriodField = new DateRange();
        }

        [XmlElement("qymc")]
        public string qymc
        {
            get
            {
                return this.enterpriseNameField;
            }
            set
            {
                this.enterpriseNameField = value;
            }
        }

        [XmlElement("nsrsbh")]
        public string nsrsbh
        {
            get
            {
                return this.taxpayerIdField;
            }
            set
            {
                this.taxpayerIdField = value;
            }
        }

        [XmlElement("czdz")]
        public string czdz
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [XmlElement("fddbr")]
        public string fddbr
        {
            get
            {
                return this.legalRepresentativeField;
            }
            set
            {
                this.legalRepresentativeField = value;
            }
        }

        [XmlElement("zyjrdz")]
        public string zyjrdz
        {
            get
            {
                return this.businessAddressField;
            }
            set
            {
                this.businessAddressField = value;
            }
        }

        [XmlElement("clsj")]
        public string clsj
        {
            get
            {
                return this.establishmentDateField;
            }
            set
            {
                this.establishmentDateField = value;
            }
        }

        [XmlElement("fddbrJzdz")]
        public string fddbrJzdz
        {
            get
            {
                return this.legalRepAddressField;
            }
            set
            {
                this.legalRepAddressField = value;
            }
        }

        /// <summary>
        /// Stored as a code string. No lookup or format check happens here.
        /// </summary>
        [XmlElement("jzbwhbDm")]
        public string jzbwhbDm
        {
            get
            {
                return this.currencyCodeField;
            }
            set
            {
                this.currencyCodeField = value;
            }
        }

        [XmlElement("zyywfw")]
        public string zyywfw
        {
            get
            {
                return this.businessScopeField;
            }
            set
            {
                this.businessScopeField = value;
            }
        }

        /// <summary>
        /// Written in round-trip form. For example, 6.8346 is written as 6.8346, while 1.0/3 is
        /// written with 17 significant digits.
        /// </summary>
        [XmlElement("drmbhl")]
        public double drmbhl
        {
            get
            {
                return this.exchangeRateField;
            }
            set
            {
                this.exchangeRateField = value;
            }
        }

        /// <summary>
        /// Setting this to null drops the period element from output. The constructor's instance is
        /// the only default, and it is not recreated afterwards.
        /// </summary>
        [XmlElement("nsndqz")]
        public DateRange nsndqz
        {
            get
            {
                return this.taxYearPeriodField;
            }
            set
            {
                this.taxYearPeriodField = value;
            }
        }
    }

    /// <summary>
    /// Three stored doubles that start at 0 and are always written. No relation between them is
    /// computed or checked here.
    /// </summary>
    [Serializable, XmlType("sbbQysds2008NdGlywwlbgbFb8Fdgxxx", Namespace="http://www.chinatax.gov.cn/dataspec/"), GeneratedCode("xsd", "2.0.50727.1432"), DebuggerStepThrough, DesignerCategory("code")]
    public class AffiliateEquityInfo
    {
        private double currentYearAllocatedEquityField;
        private double currentYearActualEquityField;
        private double ratioField;

        [XmlElement("bndyfpgxe")]
        public double bndyfpgxe
        {
            get
            {
                return this.currentYearAllocatedEquityField;
            }
            set
            {
                this.currentYearAllocatedEquityField = value;
            }
        }

        [XmlElement("bndsjfpgxe")]
        public double bndsjfpgxe
        {
            get
            {
                return this.currentYearActualEquityField;
            }
            set
            {
                this.currentYearActualEquityField = value;
            }
        }

        /// <summary>
        /// bl is a plain double. Nothing restricts its range or ties it to bndyfpgxe or bndsjfpgxe,
        /// so a caller may store 0.25 or 25 and either is written as given.
        /// </summary>
        [XmlElement("bl")]
        public double bl
        {
            get
            {
                return this.ratioField;
            }
            set
            {
                this.ratioField = value;
            }
        }
    }

    /// <summary>
    /// One entry of TaxReturnForm.btzqyQbgdxx. Unlike RelatedEnterpriseInfo, it has no constructor
    /// creating its DateRange, so qzsj stays null and is omitted until assigned.
    /// </summary>
    [Serializable, GeneratedCode("xsd", "2.0.50727.1432"), XmlType("sbbQysds2008NdGlywwlbgbFb8Gdxx", Namespace="http://www.chinatax.gov.cn/dataspec/"), DebuggerStepThrough, DesignerCategory("code")]
    public class ShareholderInfo
    {
        private string shareholderNameField;
        private string countryCodeField;
        private string countryNameField;
        private string taxpayerIdField;
        private string investmentTypeField;
        /// <summary>
        /// Null by default. Reading qzsj.rqQ on a new instance throws NullReferenceException.
        /// </summary>
        private DateRange periodField;
        private double equityRatioField;

        [XmlElement("gdmc")]
        public string gdmc
        {
            get
            {
                return this.shareholderNameField;
            }
            set
            {
                this.shareholderNameField = value;
            }
        }

        /// <summary>
        /// gjdqDm and gjdqMc are stored separately, and nothing keeps them consistent. Setting one
        /// does not update the other.
        /// </summary>
        [XmlElement("gjdqDm")]
        public string gjdqDm
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }

        [XmlElement("gjdqMc")]
        public string gjdqMc
        {
            get
            {
                return this.countryNameField;
            }
            set
            {
                this.countryNameField = value;
            }
        }

        /// <summary>
        /// Shares the element name nsrsbh with EnterpriseBasicInfo and RelatedEnterpriseInfo. Each
        /// is scoped to its own parent type, so the same name causes no conflict.
        /// </summary>
        [XmlElement("nsrsbh")]
        public string nsrsbh
        {
            get
            {
                return this.taxpayerIdField;
            }
            set
            {
                this.taxpayerIdField = value;
            }
        }

        [XmlElement("cgzl")]
        public string cgzl
        {
            get
            {
                return this.investmentTypeField;
            }
            set
            {
                this.investmentTypeField = value;
            }
        }

        [XmlElement("qzsj")]
        public DateRange qzsj
        {
            get
            {
                return this.periodField;
            }
            set
            {
                this.periodField = value;
            }
        }

        /// <summary>
        /// A double with no range check, written in round-trip form like every other double here.
        /// </summary>
        [XmlElement("zqbgfbl")]
        public double zqbgfbl
        {
            get
            {
                return this.equityRatioField;
            }
            set
            {
                this.equityRatioField = value;
            }
        }
    }

    /// <summary>
    /// Five independent doubles. None is derived from another here, so any arithmetic relation
    /// between them must be computed by the caller before serializing.
    /// </summary>
    [Serializable, GeneratedCode("xsd", "2.0.50727.1432"), XmlType("sbbQysds2008NdGlywwlbgbFb8NdSfxx", Namespace="http://www.chinatax.gov.cn/dataspec/"), DebuggerStepThrough, DesignerCategory("code")]
    public class TaxPaymentInfo
    {
        private double taxableIncomeField;
        private double actualAnnualIncomeTaxField;
        private double afterTaxProfitField;
        private double actualTaxRateField;
        private double taxReductionField;

        [XmlElement("ynssde")]
        public double ynssde
        {
            get
            {
                return this.taxableIncomeField;
            }
            set
            {
                this.taxableIncomeField = value;
            }
        }

        [XmlElement("sjjnsds")]
        public double sjjnsds
        {
            get
            {
                return this.actualAnnualIncomeTaxField;
            }
            set
            {
                this.actualAnnualIncomeTaxField = value;
            }
        }

        [XmlElement("shlre")]
        public double shlre
        {
            get
            {
                return this.afterTaxProfitField;
            }
            set
            {
                this.afterTaxProfitField = value;
            }
        }

        /// <summary>
        /// sjsfbl is stored, not calculated from ynssde or sjjnsds. Changing those fields leaves it
        /// unchanged.
        /// </summary>
        [XmlElement("sjsfbl")]
        public double sjsfbl
        {
            get
            {
                return this.actualTaxRateField;
            }
            set
            {
                this.actualTaxRateField = value;
            }
        }

        [XmlElement("fdsdsl")]
        public double fdsdsl
        {
            get
            {
                return this.taxReductionField;
            }
            set
            {
                this.taxReductionField = value;
            }
        }
    }

    /// <summary>
    /// Fifteen stored doubles and no computation. mlr and ndlrze are set by the caller like every
    /// other field, so they can disagree with the other fields unless the caller derives them.
    /// </summary>
    [Serializable, DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("xsd", "2.0.50727.1432"), XmlType("sbbQysds2008NdGlywwlbgbFb8Ndsyxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class IncomeStatementInfo
    {
        private double totalRevenueField;
        private double costOfSalesField;
        private double grossProfitField;
        private double equityIncomeRevenueField;
        private double interestRevenueField;
        private double royaltyRevenueField;
        private double propertyTransferRevenueField;
        private double otherRevenueField;
        private double deductibleExpensesField;
        private double royaltyCostField;
        private double interestCostField;
        /// <summary>
        /// The element name zj also appears in ForeignTaxCreditSchedule, where it holds a
        /// TaxCreditDetail. There is no clash, because element names are scoped to their parent
        /// type.
        /// </summary>
        private double dividendsField;
        private double taxesAndSurchargesField;
        private double otherDeductionsField;
        private double annualNetProfitField;

        [XmlElement("srze")]
        public double srze
        {
            get
            {
                return this.totalRevenueField;
            }
            set
            {
                this.totalRevenueField = value;
            }
        }

        [XmlElement("cb")]
        public double cb
        {
            get
            {
                return this.costOfSalesField;
            }
            set
            {
                this.costOfSalesField = value;
            }
        }

        [XmlElement("mlr")]
        public double mlr
        {
            get
            {
                return this.grossProfitField;
            }
            set
            {
                this.grossProfitField = value;
            }
        }

        [XmlElement("gxhlsr")]
        public double gxhlsr
        {
            get
            {
                return this.equityIncomeRevenueField;
            }
            set
            {
                this.equityIncomeRevenueField = value;
            }
        }

        [XmlElement("lxsr")]
        public double lxsr
        {
            get
            {
                return this.interestRevenueField;
            }
            set
            {
                this.interestRevenueField = value;
            }
        }

        [XmlElement("zjtxqsyfsr")]
        public double zjtxqsyfsr
        {
            get
            {
                return this.royaltyRevenueField;
            }
            set
            {
                this.royaltyRevenueField = value;
            }
        }

        [XmlElement("cczrsyss")]
        public double cczrsyss
        {
            get
            {
                return this.propertyTransferRevenueField;
            }
            set
            {
                this.propertyTransferRevenueField = value;
            }
        }

        [XmlElement("qtsr")]
        public double qtsr
        {
            get
            {
                return this.otherRevenueField;
            }
            set
            {
                this.otherRevenueField = value;
            }
        }

        [XmlElement("kjbczc")]
        public double kjbczc
        {
            get
            {
                return this.deductibleExpensesField;
            }
            set
            {
                this.deductibleExpensesField = value;
            }
        }

        [XmlElement("zjtxqsyzzc")]
        public double zjtxqsyzzc
        {
            get
            {
                return this.royaltyCostField;
            }
            set
            {
                this.royaltyCostField = value;
            }
        }

        [XmlElement("lxzc")]
        public double lxzc
        {
            get
            {
                return this.interestCostField;
            }
            set
            {
                this.interestCostField = value;
            }
        }

        [XmlElement("zj")]
        public double zj
        {
            get
            {
                return this.dividendsField;
            }
            set
            {
                this.dividendsField = value;
            }
        }

        [XmlElement("sj")]
        public double sj
        {
            get
            {
                return this.taxesAndSurchargesField;
            }
            set
            {
                this.taxesAndSurchargesField = value;
            }
        }

        [XmlElement("qtkc")]
        public double qtkc
        {
            get
            {
                return this.otherDeductionsField;
            }
            set
            {
                this.otherDeductionsField = value;
            }
        }

        /// <summary>
        /// A stored value only. Changing srze, cb or any other field here does not update it.
        /// </summary>
        [XmlElement("ndlrze")]
        public double ndlrze
        {
            get
            {
                return this.annualNetProfitField;
            }
            set
            {
                this.annualNetProfitField = value;
            }
        }
    }

    /// <summary>
    /// Has two DateRange members and no constructor. Both zgfqzsj and cyBtzwgqyGfQzsj start null
    /// and are left out of the XML until set.
    /// </summary>
    [Serializable, XmlType("sbbQysds2008NdGlywwlbgbFb8Qygfxx", Namespace="http://www.chinatax.gov.cn/dataspec/"), GeneratedCode("xsd", "2.0.50727.1432"), DesignerCategory("code"), DebuggerStepThrough]
    public class EquityInterestInfo
    {
        private double holdingRatioField;
        private DateRange holdingPeriodField;
        private string equityTypeField;
        private DateRange equityPeriodField;
        /// <summary>
        /// cyBtzwgqyGfsl is a double, so a fractional value such as 2.5 is accepted and written as
        /// given.
        /// </summary>
        private double equityCountField;
        private double contributionRatioField;

        [XmlElement("zgfl")]
        public double zgfl
        {
            get
            {
                return this.holdingRatioField;
            }
            set
            {
                this.holdingRatioField = value;
            }
        }

        [XmlElement("zgfqzsj")]
        public DateRange zgfqzsj
        {
            get
            {
                return this.holdingPeriodField;
            }
            set
            {
                this.holdingPeriodField = value;
            }
        }

        /// <summary>
        /// String member written only when non-null, like every string property here.
        /// </summary>
        [XmlElement("cyBtzwgqyGfzl")]
        public string cyBtzwgqyGfzl
        {
            get
            {
                return this.equityTypeField;
            }
            set
            {
                this.equityTypeField = value;
            }
        }

        [XmlElement("cyBtzwgqyGfQzsj")]
        public DateRange cyBtzwgqyGfQzsj
        {
            get
            {
                return this.equityPeriodField;
            }
            set
            {
                this.equityPeriodField = value;
            }
        }

        [XmlElement("cyBtzwgqyGfsl")]
        public double cyBtzwgqyGfsl
        {
            get
            {
                return this.equityCountField;
            }
            set
            {
                this.equityCountField = value;
            }
        }

        [XmlElement("cyBtzwgqyCgbl")]
        public double cyBtzwgqyCgbl
        {
            get
            {
                return this.contributionRatioField;
            }
            set
            {
                this.contributionRatioField = value;
            }
        }
    }

    /// <summary>
    /// Four strings and no constructor. A fresh instance, such as the one TaxReturnForm creates,
    /// serializes as an empty element because every string is null.
    /// </summary>
    [Serializable, DebuggerStepThrough, XmlType("sbbQysds2008NdGlywwlbgbFb8Qyjbxx", Namespace="http://www.chinatax.gov.cn/dataspec/"), GeneratedCode("xsd", "2.0.50727.1432"), DesignerCategory("code")]
    public class EnterpriseBasicInfo
    {
        private string enterpriseNameField;
        private string taxpayerIdField;
        private string addressField;
        private string legalRepresentativeField;

        [XmlElement("qymc")]
        public string qymc
        {
            get
            {
                return this.enterpriseNameField;
            }
            set
            {
                this.enterpriseNameField = value;
            }
        }

        [XmlElement("nsrsbh")]
        public string nsrsbh
        {
            get
            {
                return this.taxpayerIdField;
            }
            set
            {
                this.taxpayerIdField = value;
            }
        }

        [XmlElement("czdz")]
        public string czdz
        {
            get
            {
                return this.addressField;
            }
            set
            {
                this.addressField = value;
            }
        }

        [XmlElement("fddbr")]
        public string fddbr
        {
            get
            {
                return this.legalRepresentativeField;
            }
            set
            {
                this.legalRepresentativeField = value;
            }
        }
    }

    /// <summary>
    /// Holds nineteen named TaxCreditDetail rows, an open-ended OtherItem array and the hj row.
    /// Every row uses the same TaxCreditDetail shape, so a change to that type reaches them all at
    /// once.
    /// </summary>
    [Serializable, DesignerCategory("code"), XmlType("sbbQysds2008NdGlywwlbgbFb9", Namespace="http://www.chinatax.gov.cn/dataspec/"), DebuggerStepThrough, GeneratedCode("xsd", "2.0.50727.1432")]
    public class ForeignTaxCreditSchedule
    {
        private TaxCreditDetail equityIncomeField;
        private TaxCreditDetail interestField;
        private TaxCreditDetail dividendField;
        private TaxCreditDetail royaltyField;
        private TaxCreditDetail royaltyWithholdingField;
        private TaxCreditDetail royaltyReceivedField;
        private TaxCreditDetail propertyTransferIncomeField;
        private TaxCreditDetail commissionField;
        private TaxCreditDetail designFeeField;
        private TaxCreditDetail consultingFeeField;
        private TaxCreditDetail trainingFeeField;
        private TaxCreditDetail managementServiceFeeField;
        private TaxCreditDetail contractOperatingIncomeField;
        private TaxCreditDetail constructionIncomeField;
        private TaxCreditDetail entrustedWorkFeeField;
        private TaxCreditDetail financeLeaseIncomeField;
        private TaxCreditDetail marketingFeeField;
        private TaxCreditDetail serviceFeeField;
        private TaxCreditDetail otherIncomeField;
        /// <summary>
        /// The only field the constructor leaves null. With no extra items nothing is written, and
        /// each OtherItem becomes its own qzQtxm element.
        /// </summary>
        private OtherItem[] otherItemsField;
        /// <summary>
        /// hj is stored, not summed. For example, setting gxhl.yjkqysdsje to 100 leaves
        /// hj.yjkqysdsje at 0 until the caller sets it.
        /// </summary>
        private TaxCreditDetail totalField;

        /// <summary>
        /// Allocating every row means each one serializes even when untouched. A new schedule
        /// writes twenty row elements, each with three 0-valued doubles and no sfxsssxdyh element,
        /// because that string starts null.
        /// </summary>
        public ForeignTaxCreditSchedule()
        {
            this.equityIncomeField = new TaxCreditDetail();
            this.interestField = new TaxCreditDetail();
            this.dividendField = new TaxCreditDetail();
            this.royaltyField = new TaxCreditDetail();
            this.royaltyWithholdingField = new TaxCreditDetail();
            this.royaltyReceivedField = new TaxCreditDetail();
            this.propertyTransferIncomeField = new TaxCreditDetail();
            this.commissionField = new TaxCreditDetail();
            this.designFeeField = new TaxCreditDetail();
            this.consultingFeeField = new TaxCreditDetail();
            this.trainingFeeField = new TaxCreditDetail();
            this.managementServiceFeeField = new TaxCreditDetail();
            this.contractOperatingIncomeField = new TaxCreditDetail();
            this.constructionIncomeField = new TaxCreditDetail();
            this.entrustedWorkFeeField = new TaxCreditDetail();
            this.financeLeaseIncomeField = new TaxCreditDetail();
            this.marketingFeeField = new TaxCreditDetail();
            this.serviceFeeField = new TaxCreditDetail();
            this.otherIncomeField = new TaxCreditDetail();
            this.totalField = new TaxCreditDetail();
        }

        [XmlElement("gxhl")]
        public TaxCreditDetail gxhl
        {
            get
            {
                return this.equityIncomeField;
            }
            set
            {
                this.equityIncomeField = value;
            }
        }

        [XmlElement("lx")]
        public TaxCreditDetail lx
        {
            get
            {
                return this.interestField;
            }
            set
            {
                this.interestField = value;
            }
        }

        [XmlElement("zj")]
        public TaxCreditDetail zj
        {
            get
            {
                return this.dividendField;
            }
            set
            {
                this.dividendField = value;
            }
        }

        [XmlElement("txqsyf")]
        public TaxCreditDetail txqsyf
        {
            get
            {
                return this.royaltyField;
            }
            set
            {
                this.royaltyField = value;
            }
        }

        /// <summary>
        /// txqsyfSbf and txqsyfJssyf are separate TaxCreditDetail instances from txqsyf. Nothing
        /// links or adds them together.
        /// </summary>
        [XmlElement("txqsyfSbf")]
        public TaxCreditDetail txqsyfSbf
        {
            get
            {
                return this.royaltyWithholdingField;
            }
            set
            {
                this.royaltyWithholdingField = value;
            }
        }

        [XmlElement("txqsyfJssyf")]
        public TaxCreditDetail txqsyfJssyf
        {
            get
            {
                return this.royaltyReceivedField;
            }
            set
            {
                this.royaltyReceivedField = value;
            }
        }

        [XmlElement("cczrzc")]
        public TaxCreditDetail cczrzc
        {
            get
            {
                return this.propertyTransferIncomeField;
            }
            set
            {
                this.propertyTransferIncomeField = value;
            }
        }

        [XmlElement("yj")]
        public TaxCreditDetail yj
        {
            get
            {
                return this.commissionField;
            }
            set
            {
                this.commissionField = value;
            }
        }

        [XmlElement("sjf")]
        public TaxCreditDetail sjf
        {
            get
            {
                return this.designFeeField;
            }
            set
            {
                this.designFeeField = value;
            }
        }

        [XmlElement("zxf")]
        public TaxCreditDetail zxf
        {
            get
            {
                return this.consultingFeeField;
            }
            set
            {
                this.consultingFeeField = value;
            }
        }

        [XmlElement("pxf")]
        public TaxCreditDetail pxf
        {
            get
            {
                return this.trainingFeeField;
            }
            set
            {
                this.trainingFeeField = value;
            }
        }

        [XmlElement("glfwf")]
        public TaxCreditDetail glfwf
        {
            get
            {
                return this.managementServiceFeeField;
            }
            set
            {
                this.managementServiceFeeField = value;
            }
        }

        [XmlElement("cbgck")]
        public TaxCreditDetail cbgck
        {
            get
            {
                return this.contractOperatingIncomeField;
            }
            set
            {
                this.contractOperatingIncomeField = value;
            }
        }

        [XmlElement("jzazk")]
        public TaxCreditDetail jzazk
        {
            get
            {
                return this.constructionIncomeField;
            }
            set
            {
                this.constructionIncomeField = value;
            }
        }

        [XmlElement("wtyck")]
        public TaxCreditDetail wtyck
        {
            get
            {
                return this.entrustedWorkFeeField;
            }
            set
            {
                this.entrustedWorkFeeField = value;
            }
        }

        [XmlElement("rzjcf")]
        public TaxCreditDetail rzjcf
        {
            get
            {
                return this.financeLeaseIncomeField;
            }
            set
            {
                this.financeLeaseIncomeField = value;
            }
        }

        [XmlElement("sctzf")]
        public TaxCreditDetail sctzf
        {
            get
            {
                return this.marketingFeeField;
            }
            set
            {
                this.marketingFeeField = value;
            }
        }

        [XmlElement("shfwf")]
        public TaxCreditDetail shfwf
        {
            get
            {
                return this.serviceFeeField;
            }
            set
            {
                this.serviceFeeField = value;
            }
        }

        [XmlElement("qt")]
        public TaxCreditDetail qt
        {
            get
            {
                return this.otherIncomeField;
            }
            set
            {
                this.otherIncomeField = value;
            }
        }

        /// <summary>
        /// Unlike the rows above, this array has no constructor default. A document read assigns a
        /// whole array through the setter.
        /// </summary>
        [XmlElement("qzQtxm")]
        public OtherItem[] qzQtxm
        {
            get
            {
                return this.otherItemsField;
            }
            set
            {
                this.otherItemsField = value;
            }
        }

        [XmlElement("hj")]
        public TaxCreditDetail hj
        {
            get
            {
                return this.totalField;
            }
            // Setting null removes the constructor's hj instance. The hj element then disappears
            // from output.
            set
            {
                this.totalField = value;
            }
        }
    }

    /// <summary>
    /// Row type for every TaxCreditDetail member of ForeignTaxCreditSchedule and for OtherItem. It
    /// holds three doubles that always serialize and one string that serializes only when non-null.
    /// </summary>
    [Serializable, DebuggerStepThrough, XmlType("sbbQysds2008NdGlywwlbgbFb9Blxx", Namespace="http://www.chinatax.gov.cn/dataspec/"), GeneratedCode("xsd", "2.0.50727.1432"), DesignerCategory("code")]
    public class TaxCreditDetail
    {
        private double currentYearOverseasTaxCreditField;
        private double managedEnterpriseTaxCreditField;
        private double advancePaidIncomeTaxField;
        private string withholdingPolicyFlagField;

        [XmlElement("bndxjwZfkxje")]
        public double bndxjwZfkxje
        {
            get
            {
                return this.currentYearOverseasTaxCreditField;
            }
            // A plain store. Deserialization sets it once for the bndxjwZfkxje element it finds,
            // and a missing element leaves 0.
            set
            {
                this.currentYearOverseasTaxCreditField = value;
            }
        }

        [XmlElement("xjwglqyZfkxje")]
        public double xjwglqyZfkxje
        {
            get
            {
                return this.managedEnterpriseTaxCreditField;
            }
            set
            {
                this.managedEnterpriseTaxCreditField = value;
            }
        }

        [XmlElement("yjkqysdsje")]
        public double yjkqysdsje
        {
            get
            {
                return this.advancePaidIncomeTaxField;
            }
            set
            {
                this.advancePaidIncomeTaxField = value;
            }
        }

        /// <summary>
        /// A flag held as free text. It is not converted to a boolean, so its exact stored text is
        /// what gets written.
        /// </summary>
        [XmlElement("sfxsssxdyh")]
        public string sfxsssxdyh
        {
            get
            {
                return this.withholdingPolicyFlagField;
            }
            set
            {
                this.withholdingPolicyFlagField = value;
            }
        }
    }

    /// <summary>
    /// Pairs a free-text item name with a TaxCreditDetail. There is no constructor, so fb9Blxx is
    /// null until set and absent from that item's XML.
    /// </summary>
    [Serializable, GeneratedCode("xsd", "2.0.50727.1432"), XmlType("sbbQysds2008NdGlywwlbgbFb9BlxxQt", Namespace="http://www.chinatax.gov.cn/dataspec/"), DebuggerStepThrough, DesignerCategory("code")]
    public class OtherItem
    {
        private string itemNameField;
        private TaxCreditDetail detailField;

        [XmlElement("xmmc")]
        public string xmmc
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

        /// <summary>
        /// On a new OtherItem, reading fb9Blxx.bndxjwZfkxje throws NullReferenceException, unlike
        /// the pre-created rows of ForeignTaxCreditSchedule.
        /// </summary>
        [XmlElement("fb9Blxx")]
        public TaxCreditDetail fb9Blxx
        {
            get
            {
                return this.detailField;
            }
            set
            {
                this.detailField = value;
            }
        }
    }

    /// <summary>
    /// Nineteen stored doubles. zzc and zfz are plain values, not sums of the fields before them,
    /// so the caller has to keep them consistent.
    /// </summary>
    [Serializable, DesignerCategory("code"), DebuggerStepThrough, GeneratedCode("xsd", "2.0.50727.1432"), XmlType("sbbQysds2008NdGlywwlbgbFb8Zcfzxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class BalanceSheetInfo
    {
        private double cashField;
        private double accountsReceivableField;
        private double inventoryField;
        private double otherCurrentAssetsField;
        private double relatedPartyLoansField;
        private double longTermEquityInvestmentField;
        private double otherInvestmentsField;
        private double buildingsAndOtherFixedAssetsField;
        private double landUseRightsField;
        private double intangibleAssetsField;
        private double otherLongTermAssetsField;
        private double totalAssetsField;
        private double accountsPayableField;
        private double otherCurrentLiabilitiesField;
        private double relatedPartyBorrowingsField;
        private double otherLiabilitiesField;
        private double equityField;
        private double undistributedProfitField;
        private double totalLiabilitiesField;

        [XmlElement("xj")]
        public double xj
        {
            get
            {
                return this.cashField;
            }
            set
            {
                this.cashField = value;
            }
        }

        [XmlElement("yszk")]
        public double yszk
        {
            get
            {
                return this.accountsReceivableField;
            }
            set
            {
                this.accountsReceivableField = value;
            }
        }

        [XmlElement("ch")]
        public double ch
        {
            get
            {
                return this.inventoryField;
            }
            set
            {
                this.inventoryField = value;
            }
        }

        [XmlElement("qtldzc")]
        public double qtldzc
        {
            get
            {
                return this.otherCurrentAssetsField;
            }
            set
            {
                this.otherCurrentAssetsField = value;
            }
        }

        /// <summary>
        /// XML element names are case-sensitive. gdhqtglfdk below differs from this name by a
        /// leading x and the case of one letter, so neither name matches the other when read.
        /// </summary>
        [XmlElement("xgdhqtGlfdk")]
        public double xgdhqtGlfdk
        {
            get
            {
                return this.relatedPartyLoansField;
            }
            set
            {
                this.relatedPartyLoansField = value;
            }
        }

        [XmlElement("dfsjgtz")]
        public double dfsjgtz
        {
            get
            {
                return this.longTermEquityInvestmentField;
            }
            set
            {
                this.longTermEquityInvestmentField = value;
            }
        }

        [XmlElement("qttz")]
        public double qttz
        {
            get
            {
                return this.otherInvestmentsField;
            }
            set
            {
                this.otherInvestmentsField = value;
            }
        }

        [XmlElement("jzwjqtKzjcc")]
        public double jzwjqtKzjcc
        {
            get
            {
                return this.buildingsAndOtherFixedAssetsField;
            }
            set
            {
                this.buildingsAndOtherFixedAssetsField = value;
            }
        }

        [XmlElement("td")]
        public double td
        {
            get
            {
                return this.landUseRightsField;
            }
            set
            {
                this.landUseRightsField = value;
            }
        }

        [XmlElement("wxzc")]
        public double wxzc
        {
            get
            {
                return this.intangibleAssetsField;
            }
            set
            {
                this.intangibleAssetsField = value;
            }
        }

        [XmlElement("qtcc")]
        public double qtcc
        {
            get
            {
                return this.otherLongTermAssetsField;
            }
            set
            {
                this.otherLongTermAssetsField = value;
            }
        }

        /// <summary>
        /// Stored, not summed. Setting xj to 50 leaves zzc wherever the caller last put it.
        /// </summary>
        [XmlElement("zzc")]
        public double zzc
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

        [XmlElement("yfzk")]
        public double yfzk
        {
            get
            {
                return this.accountsPayableField;
            }
            set
            {
                this.accountsPayableField = value;
            }
        }

        [XmlElement("qtldfz")]
        public double qtldfz
        {
            get
            {
                return this.otherCurrentLiabilitiesField;
            }
            set
            {
                this.otherCurrentLiabilitiesField = value;
            }
        }

        [XmlElement("gdhqtglfdk")]
        public double gdhqtglfdk
        {
            get
            {
                return this.relatedPartyBorrowingsField;
            }
            set
            {
                this.relatedPartyBorrowingsField = value;
            }
        }

        [XmlElement("qtfz")]
        public double qtfz
        {
            get
            {
                return this.otherLiabilitiesField;
            }
            set
            {
                this.otherLiabilitiesField = value;
            }
        }

        [XmlElement("gb")]
        public double gb
        {
            get
            {
                return this.equityField;
            }
            set
            {
                this.equityField = value;
            }
        }

        [XmlElement("wfplr")]
        public double wfplr
        {
            get
            {
                return this.undistributedProfitField;
            }
            set
            {
                this.undistributedProfitField = value;
            }
        }

        [XmlElement("zfz")]
        public double zfz
        {
            get
            {
                return this.totalLiabilitiesField;
            }
            set
            {
                this.totalLiabilitiesField = value;
            }
        }
    }

    /// <summary>
    /// Period type held by RelatedEnterpriseInfo, ShareholderInfo and EquityInterestInfo. Its
    /// XmlType name rqfw never appears as an element name, because each use is named by the holding
    /// property, such as nsndqz or qzsj.
    /// </summary>
    [Serializable, DebuggerStepThrough, XmlType("rqfw", Namespace="http://www.chinatax.gov.cn/dataspec/"), GeneratedCode("xsd", "2.0.50727.1432"), DesignerCategory("code")]
    public class DateRange
    {
        /// <summary>
        /// Both ends are strings, so no date parsing, ordering or format check happens. A start
        /// after the end is stored and written unchanged.
        /// </summary>
        private string startDateField;
        private string endDateField;

        [XmlElement("rqQ")]
        public string rqQ
        {
            get
            {
                return this.startDateField;
            }
            // The setter keeps the string as given. One DateRange assigned to two owners is
            // shared, so setting rqQ through one owner changes it for both.
            set
            {
                this.startDateField = value;
            }
        }

        [XmlElement("rqZ")]
        public string rqZ
        {
            get
            {
                return this.endDateField;
            }
            set
            {
                this.endDateField = value;
            }
        }
    }
}

using System.Xml.Serialization;
using belbelix._caltavo;

namespace Tax.Declarations.Cit.Forms
{
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zrf_sjqdgqjqtzcMx", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EquityInvestmentDetail
    {

        private string taxpayerIdField;

        private string projectNameField;

        private double originalCostField;

        private double constructionCostField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId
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

        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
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

        [System.Xml.Serialization.XmlElementAttribute("gyjz")]
        public double OriginalCost
        {
            get
            {
                return this.originalCostField;
            }
            set
            {
                this.originalCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsjc")]
        public double ConstructionCost
        {
            get
            {
                return this.constructionCostField;
            }
            set
            {
                this.constructionCostField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zrf_xmmxVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProjectDetailRecord
    {

        private string taxpayerIdField;

        private string projectNameField;

        private double originalCostField;

        private double bookValueField;

        private double priorTaxBasisField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId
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

        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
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

        [System.Xml.Serialization.XmlElementAttribute("gyjz")]
        public double OriginalCost
        {
            get
            {
                return this.originalCostField;
            }
            set
            {
                this.originalCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zmjz")]
        public double BookValue
        {
            get
            {
                return this.bookValueField;
            }
            set
            {
                this.bookValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yjsjc")]
        public double PriorTaxBasis
        {
            get
            {
                return this.priorTaxBasisField;
            }
            set
            {
                this.priorTaxBasisField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "gqzrfVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EquityTransferorRecord
    {

        private string transferorTaxpayerIdField;

        private string transferorNameField;

        private string transferorTaxAuthorityField;

        private double transferRatioField;

        private double nonEquityPaymentIncomeField;

        [System.Xml.Serialization.XmlElementAttribute("gqzrfnssbh")]
        public string TransferorTaxpayerId
        {
            get
            {
                return this.transferorTaxpayerIdField;
            }
            set
            {
                this.transferorTaxpayerIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqzrfmc")]
        public string TransferorName
        {
            get
            {
                return this.transferorNameField;
            }
            set
            {
                this.transferorNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqzrfsszgswjgqc")]
        public string TransferorTaxAuthority
        {
            get
            {
                return this.transferorTaxAuthorityField;
            }
            set
            {
                this.transferorTaxAuthorityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zrgqbl")]
        public double TransferRatio
        {
            get
            {
                return this.transferRatioField;
            }
            set
            {
                this.transferRatioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fgqzfdydzczrsdhss")]
        public double NonEquityPaymentIncome
        {
            get
            {
                return this.nonEquityPaymentIncomeField;
            }
            set
            {
                this.nonEquityPaymentIncomeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "gqsgFormVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EquityAcquisitionFormData
    {

        private string declaringEnterpriseNameField;

        private string acquiredTaxpayerIdField;

        private string acquiredNameField;

        private string acquiredTaxAuthorityField;

        private string acquirerTaxpayerIdField;

        private string acquirerNameField;

        private string acquirerTaxAuthorityField;

        private double acquiredEquityRatioField;

        private double paymentRatioField;

        private double totalPaymentAmountField;

        private double equityPaymentField;

        private double nonEquityPaymentField;

        private string equityContractEffectiveDateField;

        private string businessChangeRegistrationDateField;

        private string isRelatedEnterpriseField;

        private string taxBasisAdjustmentFlagField;

        private double assetTransferIncomeOrLossField;

        private double originalCostField;

        private double constructionCostField;

        private double totalOriginalCostField;

        private double totalBookValueField;

        private double totalPriorTaxBasisField;

        private double nonEquityPaymentOriginalCostField;

        private double nonEquityPaymentBookValueField;

        private double nonEquityPaymentPriorBasisField;

        private double equityPaymentOriginalCostField;

        private double equityPaymentBookValueField;

        private double equityPaymentPriorBasisField;

        private double heldEquityOriginalCostField;

        private double heldEquityBookValueField;

        private double heldEquityPriorBasisField;

        private double exchangedEquityOriginalCostField;

        private double exchangedEquityBookValueField;

        private double exchangedEquityPriorBasisField;

        [System.Xml.Serialization.XmlElementAttribute("sbqymc")]
        public string DeclaringEnterpriseName
        {
            get
            {
                return this.declaringEnterpriseNameField;
            }
            set
            {
                this.declaringEnterpriseNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bsgqynssbh")]
        public string AcquiredTaxpayerId
        {
            get
            {
                return this.acquiredTaxpayerIdField;
            }
            set
            {
                this.acquiredTaxpayerIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bsgqymc")]
        public string AcquiredName
        {
            get
            {
                return this.acquiredNameField;
            }
            set
            {
                this.acquiredNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bsgqysszgswjg")]
        public string AcquiredTaxAuthority
        {
            get
            {
                return this.acquiredTaxAuthorityField;
            }
            set
            {
                this.acquiredTaxAuthorityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqsgfnssbh")]
        public string AcquirerTaxpayerId
        {
            get
            {
                return this.acquirerTaxpayerIdField;
            }
            set
            {
                this.acquirerTaxpayerIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqsgfmc")]
        public string AcquirerName
        {
            get
            {
                return this.acquirerNameField;
            }
            set
            {
                this.acquirerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqsgfsszgswjgqc")]
        public string AcquirerTaxAuthority
        {
            get
            {
                return this.acquirerTaxAuthorityField;
            }
            set
            {
                this.acquirerTaxAuthorityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gmgqbl")]
        public double AcquiredEquityRatio
        {
            get
            {
                return this.acquiredEquityRatioField;
            }
            set
            {
                this.acquiredEquityRatioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zfjebl")]
        public double PaymentRatio
        {
            get
            {
                return this.paymentRatioField;
            }
            set
            {
                this.paymentRatioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqsgjyzfze")]
        public double TotalPaymentAmount
        {
            get
            {
                return this.totalPaymentAmountField;
            }
            set
            {
                this.totalPaymentAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqzfe")]
        public double EquityPayment
        {
            get
            {
                return this.equityPaymentField;
            }
            set
            {
                this.equityPaymentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fgqzfe")]
        public double NonEquityPayment
        {
            get
            {
                return this.nonEquityPaymentField;
            }
            set
            {
                this.nonEquityPaymentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqzrhtsxr")]
        public string EquityContractEffectiveDate
        {
            get
            {
                return this.equityContractEffectiveDateField;
            }
            set
            {
                this.equityContractEffectiveDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gsbgdjr")]
        public string BusinessChangeRegistrationDate
        {
            get
            {
                return this.businessChangeRegistrationDateField;
            }
            set
            {
                this.businessChangeRegistrationDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sfwglqy")]
        public string IsRelatedEnterprise
        {
            get
            {
                return this.isRelatedEnterpriseField;
            }
            set
            {
                this.isRelatedEnterpriseField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsjcsfbcbb")]
        public string TaxBasisAdjustmentFlag
        {
            get
            {
                return this.taxBasisAdjustmentFlagField;
            }
            set
            {
                this.taxBasisAdjustmentFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zczrsdhss")]
        public double AssetTransferIncomeOrLoss
        {
            get
            {
                return this.assetTransferIncomeOrLossField;
            }
            set
            {
                this.assetTransferIncomeOrLossField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gyjz")]
        public double OriginalCost
        {
            get
            {
                return this.originalCostField;
            }
            set
            {
                this.originalCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsjc")]
        public double ConstructionCost
        {
            get
            {
                return this.constructionCostField;
            }
            set
            {
                this.constructionCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hjgyjz")]
        public double TotalOriginalCost
        {
            get
            {
                return this.totalOriginalCostField;
            }
            set
            {
                this.totalOriginalCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hjzmjz")]
        public double TotalBookValue
        {
            get
            {
                return this.totalBookValueField;
            }
            set
            {
                this.totalBookValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hjyjsjc")]
        public double TotalPriorTaxBasis
        {
            get
            {
                return this.totalPriorTaxBasisField;
            }
            set
            {
                this.totalPriorTaxBasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fgqzfegyjz")]
        public double NonEquityPaymentOriginalCost
        {
            get
            {
                return this.nonEquityPaymentOriginalCostField;
            }
            set
            {
                this.nonEquityPaymentOriginalCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fgqzfezmjz")]
        public double NonEquityPaymentBookValue
        {
            get
            {
                return this.nonEquityPaymentBookValueField;
            }
            set
            {
                this.nonEquityPaymentBookValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fgqzfeyjsjc")]
        public double NonEquityPaymentPriorBasis
        {
            get
            {
                return this.nonEquityPaymentPriorBasisField;
            }
            set
            {
                this.nonEquityPaymentPriorBasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqzfegyjz")]
        public double EquityPaymentOriginalCost
        {
            get
            {
                return this.equityPaymentOriginalCostField;
            }
            set
            {
                this.equityPaymentOriginalCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqzfezmjz")]
        public double EquityPaymentBookValue
        {
            get
            {
                return this.equityPaymentBookValueField;
            }
            set
            {
                this.equityPaymentBookValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqzfeyjsjc")]
        public double EquityPaymentPriorBasis
        {
            get
            {
                return this.equityPaymentPriorBasisField;
            }
            set
            {
                this.equityPaymentPriorBasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqygqgyjz")]
        public double HeldEquityOriginalCost
        {
            get
            {
                return this.heldEquityOriginalCostField;
            }
            set
            {
                this.heldEquityOriginalCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqygqzmjz")]
        public double HeldEquityBookValue
        {
            get
            {
                return this.heldEquityBookValueField;
            }
            set
            {
                this.heldEquityBookValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqygqyjsjc")]
        public double HeldEquityPriorBasis
        {
            get
            {
                return this.heldEquityPriorBasisField;
            }
            set
            {
                this.heldEquityPriorBasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qkgqygqgyjz")]
        public double ExchangedEquityOriginalCost
        {
            get
            {
                return this.exchangedEquityOriginalCostField;
            }
            set
            {
                this.exchangedEquityOriginalCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qkgqygqzmjz")]
        public double ExchangedEquityBookValue
        {
            get
            {
                return this.exchangedEquityBookValueField;
            }
            set
            {
                this.exchangedEquityBookValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qkgqyyjsjc")]
        public double ExchangedEquityPriorBasis
        {
            get
            {
                return this.exchangedEquityPriorBasisField;
            }
            set
            {
                this.exchangedEquityPriorBasisField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "gqsgForm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EquityAcquisitionForm
    {

        private EquityAcquisitionFormData formDataField;

        private EquityAcquisitionTransferorGrid transferorGridField;

        private EquityAcquisitionProjectGrid projectGridField;

        private EquityAcquisitionDetailGrid detailGridField;

        private AcquirerDetailsGridHolder acquirerDetailsField;

        [System.Xml.Serialization.XmlElementAttribute("gqsgFormVO")]
        public EquityAcquisitionFormData FormData
        {
            get
            {
                return this.formDataField;
            }
            set
            {
                this.formDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqzrfGrid")]
        public EquityAcquisitionTransferorGrid TransferorGrid
        {
            get
            {
                return this.transferorGridField;
            }
            set
            {
                this.transferorGridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqzrfxmmxGrid")]
        public EquityAcquisitionProjectGrid ProjectGrid
        {
            get
            {
                return this.projectGridField;
            }
            set
            {
                this.projectGridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqzrfxxsjqdgqjqtzc")]
        public EquityAcquisitionDetailGrid DetailGrid
        {
            get
            {
                return this.detailGridField;
            }
            set
            {
                this.detailGridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sgfmx")]
        public AcquirerDetailsGridHolder AcquirerDetails
        {
            get
            {
                return this.acquirerDetailsField;
            }
            set
            {
                this.acquirerDetailsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EquityAcquisitionTransferorGrid
    {

        private EquityTransferorRecord[] transferorRecordsField;

        [System.Xml.Serialization.XmlElementAttribute("gqzrfMx")]
        public EquityTransferorRecord[] TransferorRecords
        {
            get
            {
                return this.transferorRecordsField;
            }
            set
            {
                this.transferorRecordsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EquityAcquisitionProjectGrid
    {

        private ProjectDetailRecord[] projectRecordsField;

        [System.Xml.Serialization.XmlElementAttribute("xmmxMx")]
        public ProjectDetailRecord[] ProjectRecords
        {
            get
            {
                return this.projectRecordsField;
            }
            set
            {
                this.projectRecordsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EquityAcquisitionDetailGrid
    {

        private EquityInvestmentDetail[] detailRecordsField;

        [System.Xml.Serialization.XmlElementAttribute("sjqdgqjqtzcMx")]
        public EquityInvestmentDetail[] DetailRecords
        {
            get
            {
                return this.detailRecordsField;
            }
            set
            {
                this.detailRecordsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AcquirerDetailsGridHolder
    {

        private AssetDetailRow[] acquirerDetailRecordsField;

        [System.Xml.Serialization.XmlElementAttribute("sgfmxGrid")]
        public AssetDetailRow[] AcquirerDetailRecords
        {
            get
            {
                return this.acquirerDetailRecordsField;
            }
            set
            {
                this.acquirerDetailRecordsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zqrxxVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TransfereeInfo
    {

        private string transfereeTaxpayerIdField;

        private string transfereeNameField;

        private string transfereeTaxAuthorityField;

        [System.Xml.Serialization.XmlElementAttribute("zqrnssbh")]
        public string TransfereeTaxpayerId
        {
            get
            {
                return this.transfereeTaxpayerIdField;
            }
            set
            {
                this.transfereeTaxpayerIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zqrmc")]
        public string TransfereeName
        {
            get
            {
                return this.transfereeNameField;
            }
            set
            {
                this.transfereeNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zqrsszgswjg")]
        public string TransfereeTaxAuthority
        {
            get
            {
                return this.transfereeTaxAuthorityField;
            }
            set
            {
                this.transfereeTaxAuthorityField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zwrxxVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class DebtorInfo
    {

        private string taxpayerIdField;

        private string taxpayerNameField;

        private string taxAuthorityNameField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId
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

        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName
        {
            get
            {
                return this.taxpayerNameField;
            }
            set
            {
                this.taxpayerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("swjgmc")]
        public string TaxAuthorityName
        {
            get
            {
                return this.taxAuthorityNameField;
            }
            set
            {
                this.taxAuthorityNameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zwczFormVO", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetTransferFormData
    {

        private string declaringEnterpriseNameField;

        private string transferMethodField;

        private double debtBookValueField;

        private double debtorBusinessBasisField;

        private double advanceReceivedBasisField;

        private double otherPayableBasisField;

        private double loanBasisField;

        private double otherDebtBasisField;

        private double assetOriginalCostField;

        private double cashReceivedField;

        private double bankDepositField;

        private double nonMonetaryAssetsField;

        private double otherBasisField;

        private double debtorDisposalIncomeField;

        private double debtorNonDeductibleAmountField;

        private double taxDeductibleBalanceField;

        private double equityTransferRatioField;

        private double originalCostField;

        private double constructionCostField;

        private double currentDisposalIncomeField;

        [System.Xml.Serialization.XmlElementAttribute("sbqymc")]
        public string DeclaringEnterpriseName
        {
            get
            {
                return this.declaringEnterpriseNameField;
            }
            set
            {
                this.declaringEnterpriseNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zwczfs")]
        public string TransferMethod
        {
            get
            {
                return this.transferMethodField;
            }
            set
            {
                this.transferMethodField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zwzmjz")]
        public double DebtBookValue
        {
            get
            {
                return this.debtBookValueField;
            }
            set
            {
                this.debtBookValueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zwrczywjsjc")]
        public double DebtorBusinessBasis
        {
            get
            {
                return this.debtorBusinessBasisField;
            }
            set
            {
                this.debtorBusinessBasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yfzkjsjc")]
        public double AdvanceReceivedBasis
        {
            get
            {
                return this.advanceReceivedBasisField;
            }
            set
            {
                this.advanceReceivedBasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtyfkjsjc")]
        public double OtherPayableBasis
        {
            get
            {
                return this.otherPayableBasisField;
            }
            set
            {
                this.otherPayableBasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jkjsjc")]
        public double LoanBasis
        {
            get
            {
                return this.loanBasisField;
            }
            set
            {
                this.loanBasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtzwjsjc")]
        public double OtherDebtBasis
        {
            get
            {
                return this.otherDebtBasisField;
            }
            set
            {
                this.otherDebtBasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zcgyjz")]
        public double AssetOriginalCost
        {
            get
            {
                return this.assetOriginalCostField;
            }
            set
            {
                this.assetOriginalCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("xjin")]
        public double CashReceived
        {
            get
            {
                return this.cashReceivedField;
            }
            set
            {
                this.cashReceivedField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("yhck")]
        public double BankDeposit
        {
            get
            {
                return this.bankDepositField;
            }
            set
            {
                this.bankDepositField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fhbzc")]
        public double NonMonetaryAssets
        {
            get
            {
                return this.nonMonetaryAssetsField;
            }
            set
            {
                this.nonMonetaryAssetsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtjsjc")]
        public double OtherBasis
        {
            get
            {
                return this.otherBasisField;
            }
            set
            {
                this.otherBasisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zwrzwczsd")]
        public double DebtorDisposalIncome
        {
            get
            {
                return this.debtorDisposalIncomeField;
            }
            set
            {
                this.debtorDisposalIncomeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zwrbndynssde")]
        public double DebtorNonDeductibleAmount
        {
            get
            {
                return this.debtorNonDeductibleAmountField;
            }
            set
            {
                this.debtorNonDeductibleAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sdebz")]
        public double TaxDeductibleBalance
        {
            get
            {
                return this.taxDeductibleBalanceField;
            }
            set
            {
                this.taxDeductibleBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqzzwrqbgqbl")]
        public double EquityTransferRatio
        {
            get
            {
                return this.equityTransferRatioField;
            }
            set
            {
                this.equityTransferRatioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gyjz")]
        public double OriginalCost
        {
            get
            {
                return this.originalCostField;
            }
            set
            {
                this.originalCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("jsjc")]
        public double ConstructionCost
        {
            get
            {
                return this.constructionCostField;
            }
            set
            {
                this.constructionCostField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqrzwczsd")]
        public double CurrentDisposalIncome
        {
            get
            {
                return this.currentDisposalIncomeField;
            }
            set
            {
                this.currentDisposalIncomeField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "zwczForm", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetTransferForm2
    {

        private AssetTransferFormData formDataField;

        private AssetTransferDebtorGrid debtorGridField;

        private AssetTransferCreditorGrid creditorGridField;

        [System.Xml.Serialization.XmlElementAttribute("zwczFormVO")]
        public AssetTransferFormData FormData
        {
            get
            {
                return this.formDataField;
            }
            set
            {
                this.formDataField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zwrxxGrid")]
        public AssetTransferDebtorGrid DebtorGrid
        {
            get
            {
                return this.debtorGridField;
            }
            set
            {
                this.debtorGridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zqrxxGrid")]
        public AssetTransferCreditorGrid CreditorGrid
        {
            get
            {
                return this.creditorGridField;
            }
            set
            {
                this.creditorGridField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetTransferDebtorGrid
    {

        private DebtorInfo[] debtorRecordsField;

        [System.Xml.Serialization.XmlElementAttribute("zwrxxMx")]
        public DebtorInfo[] DebtorRecords
        {
            get
            {
                return this.debtorRecordsField;
            }
            set
            {
                this.debtorRecordsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetTransferCreditorGrid
    {

        private TransfereeInfo[] creditorRecordsField;

        [System.Xml.Serialization.XmlElementAttribute("zqrxxMx")]
        public TransfereeInfo[] CreditorRecords
        {
            get
            {
                return this.creditorRecordsField;
            }
            set
            {
                this.creditorRecordsField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CorporateTaxFormGrid
    {

        private CorporateTaxBasicInfo basicInfoField;

        private AssetTransferForm2 assetTransferFormField;

        private EquityAcquisitionForm equityAcquisitionFormField;

        private AssetTransferForm assetRestructuringFormField;

        private EnterpriseMergerForm enterpriseMergerFormField;

        private qyflForm enterpriseDivisionFormField;

        [System.Xml.Serialization.XmlElementAttribute("qyczsdstsxswcbbgb")]
        public CorporateTaxBasicInfo BasicInfo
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

        [System.Xml.Serialization.XmlElementAttribute("zwcz")]
        public AssetTransferForm2 AssetTransferForm
        {
            get
            {
                return this.assetTransferFormField;
            }
            set
            {
                this.assetTransferFormField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqsg")]
        public EquityAcquisitionForm EquityAcquisitionForm
        {
            get
            {
                return this.equityAcquisitionFormField;
            }
            set
            {
                this.equityAcquisitionFormField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zcsg")]
        public AssetTransferForm AssetRestructuringForm
        {
            get
            {
                return this.assetRestructuringFormField;
            }
            set
            {
                this.assetRestructuringFormField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qyhb")]
        public EnterpriseMergerForm EnterpriseMergerForm
        {
            get
            {
                return this.enterpriseMergerFormField;
            }
            set
            {
                this.enterpriseMergerFormField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qyfl")]
        public qyflForm EnterpriseDivisionForm
        {
            get
            {
                return this.enterpriseDivisionFormField;
            }
            set
            {
                this.enterpriseDivisionFormField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CorporateTaxBasicInfo
    {

        private string taxpayerNameField;

        private string taxpayerIdField;

        private string registeredAddressField;

        private string financeManagerNameField;

        private string taxAuthorityNameField;

        private string registeredPhoneField;

        private string operationDateField;

        private string businessStartYearField;

        private string businessEndYearField;

        private string reportTypeFlagField;

        private string assetTransferFlagField;

        private string equityAcquisitionFlagField;

        private string assetRestructuringFlagField;

        private string mergerFlagField;

        private string divisionFlagField;

        private string specialTreatmentPurposeField;

        private double specialTaxIncomeFlagField;

        private double specialTaxIncomeRatioField;

        private string enterpriseCapitalActivityField;

        private string capitalTransactionFlagField;

        private double capitalTransactionRatioField;

        private string equityPaymentFlagField;

        private string taxAuthorityOpinionField;

        private string otherExplanationField;

        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName
        {
            get
            {
                return this.taxpayerNameField;
            }
            set
            {
                this.taxpayerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId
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

        [System.Xml.Serialization.XmlElementAttribute("zcdz")]
        public string RegisteredAddress
        {
            get
            {
                return this.registeredAddressField;
            }
            set
            {
                this.registeredAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("cwfzrxm")]
        public string FinanceManagerName
        {
            get
            {
                return this.financeManagerNameField;
            }
            set
            {
                this.financeManagerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgswjgmc")]
        public string TaxAuthorityName
        {
            get
            {
                return this.taxAuthorityNameField;
            }
            set
            {
                this.taxAuthorityNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zcdlxdh")]
        public string RegisteredPhone
        {
            get
            {
                return this.registeredPhoneField;
            }
            set
            {
                this.registeredPhoneField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("czri")]
        public string OperationDate
        {
            get
            {
                return this.operationDateField;
            }
            set
            {
                this.operationDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("czywksnd")]
        public string BusinessStartYear
        {
            get
            {
                return this.businessStartYearField;
            }
            set
            {
                this.businessStartYearField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("czywwcnd")]
        public string BusinessEndYear
        {
            get
            {
                return this.businessEndYearField;
            }
            set
            {
                this.businessEndYearField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("flxsgb")]
        public string ReportTypeFlag
        {
            get
            {
                return this.reportTypeFlagField;
            }
            set
            {
                this.reportTypeFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zwcz")]
        public string AssetTransferFlag
        {
            get
            {
                return this.assetTransferFlagField;
            }
            set
            {
                this.assetTransferFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("gqsg")]
        public string EquityAcquisitionFlag
        {
            get
            {
                return this.equityAcquisitionFlagField;
            }
            set
            {
                this.equityAcquisitionFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zcsg")]
        public string AssetRestructuringFlag
        {
            get
            {
                return this.assetRestructuringFlagField;
            }
            set
            {
                this.assetRestructuringFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hb")]
        public string MergerFlag
        {
            get
            {
                return this.mergerFlagField;
            }
            set
            {
                this.mergerFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("fenl")]
        public string DivisionFlag
        {
            get
            {
                return this.divisionFlagField;
            }
            set
            {
                this.divisionFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tsxswcltjsymd")]
        public string SpecialTreatmentPurpose
        {
            get
            {
                return this.specialTreatmentPurposeField;
            }
            set
            {
                this.specialTreatmentPurposeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tsxswcltjbsghbflbz")]
        public double SpecialTaxIncomeFlag
        {
            get
            {
                return this.specialTaxIncomeFlagField;
            }
            set
            {
                this.specialTaxIncomeFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tsxswcltjbsghbflbzbl")]
        public double SpecialTaxIncomeRatio
        {
            get
            {
                return this.specialTaxIncomeRatioField;
            }
            set
            {
                this.specialTaxIncomeRatioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tsxswcltjqyczhd")]
        public string EnterpriseCapitalActivity
        {
            get
            {
                return this.enterpriseCapitalActivityField;
            }
            set
            {
                this.enterpriseCapitalActivityField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tsxswcltjczjydjbz")]
        public string CapitalTransactionFlag
        {
            get
            {
                return this.capitalTransactionFlagField;
            }
            set
            {
                this.capitalTransactionFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tsxswcltjczjydjbl")]
        public double CapitalTransactionRatio
        {
            get
            {
                return this.capitalTransactionRatioField;
            }
            set
            {
                this.capitalTransactionRatioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("tsxswcltjgqzf")]
        public string EquityPaymentFlag
        {
            get
            {
                return this.equityPaymentFlagField;
            }
            set
            {
                this.equityPaymentFlagField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zgswjgslyj")]
        public string TaxAuthorityOpinion
        {
            get
            {
                return this.taxAuthorityOpinionField;
            }
            set
            {
                this.taxAuthorityOpinionField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qtxysmdshx")]
        public string OtherExplanation
        {
            get
            {
                return this.otherExplanationField;
            }
            set
            {
                this.otherExplanationField = value;
            }
        }
    }
}

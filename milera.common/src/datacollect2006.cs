using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Xml;
using System.ComponentModel;
using belbelix.Model;
using milera;

namespace milera.common
{
    /// <summary>
    /// 国税 合伙人信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PartnerInfo
    {
        string partnerNameField;
        string partnerCountryCodeField;
        string partnerAddressField;
        string partnerIdTypeCodeField;
        string partnerIdNumberField;
        double partnerInvestmentAmountField;
        double partnerInvestmentRatioField;
        double partnerProfitShareRatioField;
        public PartnerInfo()
        {
            this.partnerInvestmentRatioField = 0;
            this.partnerProfitShareRatioField = 0;
        }
        public string PartnerName
        {
            get
            {
                return this.partnerNameField;
            }
            set
            {
                this.partnerNameField = value;
            }
        }
        public string PartnerCountryCode
        {
            get
            {
                return this.partnerCountryCodeField;
            }
            set
            {
                this.partnerCountryCodeField = value;
            }
        }
        public string PartnerAddress
        {
            get
            {
                return this.partnerAddressField;
            }
            set
            {
                this.partnerAddressField = value;
            }
        }

        public string PartnerIdTypeCode
        {
            get
            {
                return this.partnerIdTypeCodeField;
            }
            set
            {
                this.partnerIdTypeCodeField = value;
            }
        }

        public string PartnerIdNumber
        {
            get
            {
                return this.partnerIdNumberField;
            }
            set
            {
                this.partnerIdNumberField = value;
            }
        }

        public double PartnerInvestmentAmount
        {
            get
            {
                return this.partnerInvestmentAmountField;
            }
            set
            {
                this.partnerInvestmentAmountField = value;
            }
        }

        public double PartnerInvestmentRatio
        {
            get
            {
                return this.partnerInvestmentRatioField;
            }
            set
            {
                this.partnerInvestmentRatioField = value;
            }
        }

        public double PartnerProfitShareRatio
        {
            get
            {
                return this.partnerProfitShareRatioField;
            }
            set
            {
                this.partnerProfitShareRatioField = value;
            }
        }
    }

    /// <summary>
    /// 个人-合伙人、投资方_信息明细
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class InvestorDetail
    {
        string investorNameField;

        string investorTaxIdField;

        string investorRegistrationTypeCodeField;

        double investmentRatioField;

        string investorIdTypeCodeField;

        string investorIdNumberField;

        string investorCountryCodeField;

        string investorAddressField;
        public InvestorDetail()
        {
            this.investmentRatioField = 0;
        }
        public string InvestorName
        {
            get
            {
                return this.investorNameField;
            }
            set
            {
                this.investorNameField = value;
            }
        }

        public string InvestorTaxId
        {
            get
            {
                return this.investorTaxIdField;
            }
            set
            {
                this.investorTaxIdField = value;
            }
        }

        public string InvestorRegistrationTypeCode
        {
            get
            {
                return this.investorRegistrationTypeCodeField;
            }
            set
            {
                this.investorRegistrationTypeCodeField = value;
            }
        }

        public double InvestmentRatio
        {
            get
            {
                return this.investmentRatioField;
            }
            set
            {
                this.investmentRatioField = value;
            }
        }

        public string InvestorIdTypeCode
        {
            get
            {
                return this.investorIdTypeCodeField;
            }
            set
            {
                this.investorIdTypeCodeField = value;
            }
        }

        public string InvestorIdNumber
        {
            get
            {
                return this.investorIdNumberField;
            }
            set
            {
                this.investorIdNumberField = value;
            }
        }

        public string InvestorCountryCode
        {
            get
            {
                return this.investorCountryCodeField;
            }
            set
            {
                this.investorCountryCodeField = value;
            }
        }

        public string InvestorAddress
        {
            get
            {
                return this.investorAddressField;
            }
            set
            {
                this.investorAddressField = value;
            }
        }
    }

    /// <summary>
    /// 国税个人-合伙人、投资方信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class InvestorInfo
    {
        InvestorDetail[] investorDetailsField;

        double naturalPersonRatioField;

        double foreignRatioField;

        double stateOwnedRatioField;

        [System.Xml.Serialization.XmlElementAttribute("swdjb2006TzfxxMx")]
        public InvestorDetail[] InvestorDetails
        {
            get
            {
                return this.investorDetailsField;
            }
            set
            {
                this.investorDetailsField = value;
            }
        }

        public double NaturalPersonRatio
        {
            get
            {
                return this.naturalPersonRatioField;
            }
            set
            {
                this.naturalPersonRatioField = value;
            }
        }

        public double ForeignRatio
        {
            get
            {
                return this.foreignRatioField;
            }
            set
            {
                this.foreignRatioField = value;
            }
        }

        public double StateOwnedRatio
        {
            get
            {
                return this.stateOwnedRatioField;
            }
            set
            {
                this.stateOwnedRatioField = value;
            }
        }
    }

    /// <summary>
    /// 国税登记表-税务代理人信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class TaxAgentInfo
    {
        string agentNameField;
        string agentTaxIdField;
        string agentPhoneNumberField;
        string swdlrEmailField;

        public string AgentName
        {
            get
            {
                return this.agentNameField;
            }
            set
            {
                this.agentNameField = value;
            }
        }

        public string AgentTaxId
        {
            get
            {
                return this.agentTaxIdField;
            }
            set
            {
                this.agentTaxIdField = value;
            }
        }

        public string AgentPhoneNumber
        {
            get
            {
                return this.agentPhoneNumberField;
            }
            set
            {
                this.agentPhoneNumberField = value;
            }
        }

        public string swdlrEmail
        {
            get
            {
                return this.swdlrEmailField;
            }
            set
            {
                this.swdlrEmailField = value;
            }
        }
    }

    /// <summary>
    /// 国税个人独资、合伙以及其他未进行工商登记的经济组织-联系人
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ContactInfo
    {

        string contactNameField;

        string contactIdTypeCodeField;

        string contactIdNumberField;

        string contactLandlineField;

        string contactMobileField;

        string lxrEmailField;

        public string ContactName
        {
            get
            {
                return this.contactNameField;
            }
            set
            {
                this.contactNameField = value;
            }
        }

        public string ContactIdTypeCode
        {
            get
            {
                return this.contactIdTypeCodeField;
            }
            set
            {
                this.contactIdTypeCodeField = value;
            }
        }

        public string ContactIdNumber
        {
            get
            {
                return this.contactIdNumberField;
            }
            set
            {
                this.contactIdNumberField = value;
            }
        }

        public string ContactLandline
        {
            get
            {
                return this.contactLandlineField;
            }
            set
            {
                this.contactLandlineField = value;
            }
        }

        public string ContactMobile
        {
            get
            {
                return this.contactMobileField;
            }
            set
            {
                this.contactMobileField = value;
            }
        }

        public string lxrEmail
        {
            get
            {
                return this.lxrEmailField;
            }
            set
            {
                this.lxrEmailField = value;
            }
        }
    }

    /// <summary>
    /// 国税 注册资本明细
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class RegisteredCapitalDetail
    {
        string currencyCodeField;

        double capitalAmountField;

        public string CurrencyCode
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

        public double CapitalAmount
        {
            get
            {
                return this.capitalAmountField;
            }
            set
            {
                this.capitalAmountField = value;
            }
        }
    }

    /// <summary>
    /// 国税 注册资本信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class RegisteredCapitalInfo
    {

        double totalRegisteredCapitalField;

        RegisteredCapitalDetail[] capitalDetailsField;
        public double TotalRegisteredCapital
        {
            get
            {
                return this.totalRegisteredCapitalField;
            }
            set
            {
                this.totalRegisteredCapitalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zczbMx")]
        public RegisteredCapitalDetail[] CapitalDetails
        {
            get
            {
                return this.capitalDetailsField;
            }
            set
            {
                this.capitalDetailsField = value;
            }
        }
    }

    /// <summary>
    /// 国税 核算及会计信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class AccountingInfo
    {
        string accountingFormCodeField;
        long employeeCountField;
        long externalEmployeeCountField;
        string unitTypeCodeField;
        string accountingStandardCodeField;

        public string AccountingFormCode
        {
            get { return accountingFormCodeField; }
            set { accountingFormCodeField = value; }
        }

        public long EmployeeCount
        {
            get { return employeeCountField; }
            set { employeeCountField = value; }
        }

        public long ExternalEmployeeCount
        {
            get { return externalEmployeeCountField; }
            set { externalEmployeeCountField = value; }
        }
        public string UnitTypeCode
        {
            get { return unitTypeCodeField; }
            set { unitTypeCodeField = value; }
        }

        public string AccountingStandardCode
        {
            get { return accountingStandardCodeField; }
            set { accountingStandardCodeField = value; }
        }
    }

    /// <summary>
    /// 国税 证照及批准设立信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class LicenseInfo
    {
        string issuingAuthorityNoteField;

        string approvingAuthorityNameField;

        string acceptanceDateField;

        string organizationCodeField;

        string certificateNumberField;

        string issueDateField;

        DateRange businessPeriodField;

        string organizationNameField;

        string organizationNumberField;

        public string IssuingAuthorityNote
        {
            get
            {
                return this.issuingAuthorityNoteField;
            }
            set
            {
                this.issuingAuthorityNoteField = value;
            }
        }

        public string ApprovingAuthorityName
        {
            get
            {
                return this.approvingAuthorityNameField;
            }
            set
            {
                this.approvingAuthorityNameField = value;
            }
        }

        public string AcceptanceDate
        {
            get
            {
                return this.acceptanceDateField;
            }
            set
            {
                this.acceptanceDateField = value;
            }
        }

        public string OrganizationCode
        {
            get
            {
                return this.organizationCodeField;
            }
            set
            {
                this.organizationCodeField = value;
            }
        }

        public string CertificateNumber
        {
            get
            {
                return this.certificateNumberField;
            }
            set
            {
                this.certificateNumberField = value;
            }
        }

        public string IssueDate
        {
            get
            {
                return this.issueDateField;
            }
            set
            {
                this.issueDateField = value;
            }
        }

        public DateRange BusinessPeriod
        {
            get
            {
                return this.businessPeriodField;
            }
            set
            {
                this.businessPeriodField = value;
            }
        }

        public string OrganizationName
        {
            get
            {
                return this.organizationNameField;
            }
            set
            {
                this.organizationNameField = value;
            }
        }

        public string OrganizationNumber
        {
            get
            {
                return this.organizationNumberField;
            }
            set
            {
                this.organizationNumberField = value;
            }
        }
        public LicenseInfo()
        {
            this.businessPeriodField = new DateRange();
        }
    }
    /// <summary>
    /// 国税-日期范围
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class DateRange
    {

        string startDateField;

        string endDateField;

        public string StartDate
        {
            get
            {
                return this.startDateField;
            }
            set
            {
                this.startDateField = value;
            }
        }

        public string EndDate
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

    /// <summary>
    /// 国税企业基本信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class TaxpayerBasicInfo
    {
        string reportDateField;

        string taxpayerNameField;

        string taxpayerIdField;

        string registrationTypeCodeField;

        LicenseInfo licenseInfoField;

        string registeredAddressField;

        string registeredPostalCodeField;

        string registeredPhoneField;

        string operatingAddressField;

        string operatingPostalCodeField;

        string operatingPhoneField;

        string websiteUrlField;

        string[] industryCodesField;

        string businessScopeField;

        public string ReportDate
        {
            get
            {
                return this.reportDateField;
            }
            set
            {
                this.reportDateField = value;
            }
        }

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

        public string RegistrationTypeCode
        {
            get
            {
                return this.registrationTypeCodeField;
            }
            set
            {
                this.registrationTypeCodeField = value;
            }
        }

        public LicenseInfo LicenseInfo
        {
            get
            {
                return this.licenseInfoField;
            }
            set
            {
                this.licenseInfoField = value;
            }
        }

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

        public string RegisteredPostalCode
        {
            get
            {
                return this.registeredPostalCodeField;
            }
            set
            {
                this.registeredPostalCodeField = value;
            }
        }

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

        public string OperatingAddress
        {
            get
            {
                return this.operatingAddressField;
            }
            set
            {
                this.operatingAddressField = value;
            }
        }

        public string OperatingPostalCode
        {
            get
            {
                return this.operatingPostalCodeField;
            }
            set
            {
                this.operatingPostalCodeField = value;
            }
        }

        public string OperatingPhone
        {
            get
            {
                return this.operatingPhoneField;
            }
            set
            {
                this.operatingPhoneField = value;
            }
        }

        public string WebsiteUrl
        {
            get
            {
                return this.websiteUrlField;
            }
            set
            {
                this.websiteUrlField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hyDm")]
        public string[] IndustryCodes
        {
            get
            {
                return this.industryCodesField;
            }
            set
            {
                this.industryCodesField = value;
            }
        }

        public string BusinessScope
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
        public TaxpayerBasicInfo()
        {
            this.licenseInfoField = new LicenseInfo();
        }
    }

    /// <summary>
    /// 国税 所在市场及摊位信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class LocationInfo
    {
        long sequenceNumberField;

        string marketCodeField;

        string documentNumberField;

        public long SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }

        public string MarketCode
        {
            get
            {
                return this.marketCodeField;
            }
            set
            {
                this.marketCodeField = value;
            }
        }

        public string DocumentNumber
        {
            get
            {
                return this.documentNumberField;
            }
            set
            {
                this.documentNumberField = value;
            }
        }
    }

    /// <summary>
    /// 国地税 合伙人信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class PartnerRecord
    {
        long sequenceNumberField;

        string partnerNameField;

        string idTypeCodeField;

        string idNumberField;

        string phoneNumberField;

        string postalCodeField;

        string addressField;

        public long SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }

        public string PartnerName
        {
            get
            {
                return this.partnerNameField;
            }
            set
            {
                this.partnerNameField = value;
            }
        }

        public string IdTypeCode
        {
            get
            {
                return this.idTypeCodeField;
            }
            set
            {
                this.idTypeCodeField = value;
            }
        }

        public string IdNumber
        {
            get
            {
                return this.idNumberField;
            }
            set
            {
                this.idNumberField = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        public string Address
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
    }

    /// <summary>
    /// 国地税 总机构信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class HeadOfficeInfo
    {
        string headOfficeTaxIdField;

        string headOfficeNameField;

        string countryCodeField;

        string headOfficeRegisteredAddressField;

        double headOfficeRegisteredCapitalField;

        string headOfficeCurrencyCodeField;

        string headOfficeRegistrationTypeField;

        string businessScopeField;

        string legalRepresentativeNameField;

        string taxAuthorityCodeField;

        string taxAuthorityNameField;
        public HeadOfficeInfo()
        {
            this.headOfficeRegisteredCapitalField = 0;
        }
        public string HeadOfficeTaxId
        {
            get
            {
                return this.headOfficeTaxIdField;
            }
            set
            {
                this.headOfficeTaxIdField = value;
            }
        }

        public string HeadOfficeName
        {
            get
            {
                return this.headOfficeNameField;
            }
            set
            {
                this.headOfficeNameField = value;
            }
        }

        public string CountryCode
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

        public string HeadOfficeRegisteredAddress
        {
            get
            {
                return this.headOfficeRegisteredAddressField;
            }
            set
            {
                this.headOfficeRegisteredAddressField = value;
            }
        }

        public double HeadOfficeRegisteredCapital
        {
            get
            {
                return this.headOfficeRegisteredCapitalField;
            }
            set
            {
                this.headOfficeRegisteredCapitalField = value;
            }
        }

        public string HeadOfficeCurrencyCode
        {
            get
            {
                return this.headOfficeCurrencyCodeField;
            }
            set
            {
                this.headOfficeCurrencyCodeField = value;
            }
        }

        public string HeadOfficeRegistrationType
        {
            get
            {
                return this.headOfficeRegistrationTypeField;
            }
            set
            {
                this.headOfficeRegistrationTypeField = value;
            }
        }

        public string BusinessScope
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

        public string LegalRepresentativeName
        {
            get
            {
                return this.legalRepresentativeNameField;
            }
            set
            {
                this.legalRepresentativeNameField = value;
            }
        }

        public string TaxAuthorityCode
        {
            get
            {
                return this.taxAuthorityCodeField;
            }
            set
            {
                this.taxAuthorityCodeField = value;
            }
        }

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

    /// <summary>
    /// 国税境外-分支机构_境外
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ForeignBranchInfo
    {

        long sequenceNumberField;

        string branchNameField;

        string countryCodeField;

        string legalRepresentativeNameField;

        string addressField;

        double registeredCapitalField;

        string currencyCodeField;

        string phoneNumberField;

        string postalCodeField;

        string remarksField;

        string reportDateField;
        public ForeignBranchInfo()
        {
            this.registeredCapitalField = 0;
        }
        public long SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }

        public string BranchName
        {
            get
            {
                return this.branchNameField;
            }
            set
            {
                this.branchNameField = value;
            }
        }

        public string CountryCode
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

        public string LegalRepresentativeName
        {
            get
            {
                return this.legalRepresentativeNameField;
            }
            set
            {
                this.legalRepresentativeNameField = value;
            }
        }

        public string Address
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

        [System.ComponentModel.DefaultValueAttribute(0)]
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

        public string CurrencyCode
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

        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        public string Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }

        public string ReportDate
        {
            get
            {
                return this.reportDateField;
            }
            set
            {
                this.reportDateField = value;
            }
        }
    }

    /// <summary>
    /// 国税境内-分支机构_境内
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class DomesticBranchInfo
    {
        long sequenceNumberField;

        string branchTaxIdField;

        string branchNameField;

        string legalRepresentativeNameField;

        string addressField;

        string registrationStatusField;

        string phoneNumberField;

        string postalCodeField;

        string remarksField;

        public long SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }

        public string BranchTaxId
        {
            get
            {
                return this.branchTaxIdField;
            }
            set
            {
                this.branchTaxIdField = value;
            }
        }

        public string BranchName
        {
            get
            {
                return this.branchNameField;
            }
            set
            {
                this.branchNameField = value;
            }
        }

        public string LegalRepresentativeName
        {
            get
            {
                return this.legalRepresentativeNameField;
            }
            set
            {
                this.legalRepresentativeNameField = value;
            }
        }

        public string Address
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

        public string RegistrationStatus
        {
            get
            {
                return this.registrationStatusField;
            }
            set
            {
                this.registrationStatusField = value;
            }
        }

        public string PhoneNumber
        {
            get
            {
                return this.phoneNumberField;
            }
            set
            {
                this.phoneNumberField = value;
            }
        }

        public string PostalCode
        {
            get
            {
                return this.postalCodeField;
            }
            set
            {
                this.postalCodeField = value;
            }
        }

        public string Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }
    }

    /// <summary>
    /// 国地税 投资信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class InvestorRecord
    {
        long sequenceNumberField;

        string investorTaxIdField;

        string investorNameField;

        string countryCodeField;

        double investmentAmountField;

        string currencyCodeField;

        double exchangeRateFlagField;

        double investmentRatioField;

        double profitShareRatioField;

        string lastModifiedDateField;
        public InvestorRecord()
        {
            this.investmentAmountField = 0;
            this.exchangeRateFlagField = 0;
            this.investmentRatioField = 0;
            this.profitShareRatioField = 0;
        }
        public long SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }

        public string InvestorTaxId
        {
            get
            {
                return this.investorTaxIdField;
            }
            set
            {
                this.investorTaxIdField = value;
            }
        }

        public string InvestorName
        {
            get
            {
                return this.investorNameField;
            }
            set
            {
                this.investorNameField = value;
            }
        }

        public string CountryCode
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

        public double InvestmentAmount
        {
            get
            {
                return this.investmentAmountField;
            }
            set
            {
                this.investmentAmountField = value;
            }
        }

        public string CurrencyCode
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

        [System.ComponentModel.DefaultValueAttribute(0)]
        public double ExchangeRateFlag
        {
            get
            {
                return this.exchangeRateFlagField;
            }
            set
            {
                this.exchangeRateFlagField = value;
            }
        }

        public double InvestmentRatio
        {
            get
            {
                return this.investmentRatioField;
            }
            set
            {
                this.investmentRatioField = value;
            }
        }

        [System.ComponentModel.DefaultValueAttribute(0)]
        public double ProfitShareRatio
        {
            get
            {
                return this.profitShareRatioField;
            }
            set
            {
                this.profitShareRatioField = value;
            }
        }

        public string LastModifiedDate
        {
            get
            {
                return this.lastModifiedDateField;
            }
            set
            {
                this.lastModifiedDateField = value;
            }
        }
    }

    /// <summary>
    /// 国税 银行信息  
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class BankAccountInfo
    {
        long sequenceNumberField;

        string bankTypeCodeField;

        string bankCodeField;

        string bankAccountNumberField;

        string openingDateField;

        string bankRemarkField;

        string basicAccountFlagField;

        public BankAccountInfo()
        {
            this.basicAccountFlagField = "N";
        }

        public long SequenceNumber
        {
            get
            {
                return this.sequenceNumberField;
            }
            set
            {
                this.sequenceNumberField = value;
            }
        }

        public string BankTypeCode
        {
            get
            {
                return this.bankTypeCodeField;
            }
            set
            {
                this.bankTypeCodeField = value;
            }
        }

        public string BankCode
        {
            get
            {
                return this.bankCodeField;
            }
            set
            {
                this.bankCodeField = value;
            }
        }

        public string BankAccountNumber
        {
            get
            {
                return this.bankAccountNumberField;
            }
            set
            {
                this.bankAccountNumberField = value;
            }
        }

        public string OpeningDate
        {
            get
            {
                return this.openingDateField;
            }
            set
            {
                this.openingDateField = value;
            }
        }

        public string BankRemark
        {
            get
            {
                return this.bankRemarkField;
            }
            set
            {
                this.bankRemarkField = value;
            }
        }

        public string BasicAccountFlag
        {
            get
            {
                return this.basicAccountFlagField;
            }
            set
            {
                this.basicAccountFlagField = value;
            }
        }
    }

    /// <summary>
    /// 国税 基本信息-会计情况
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class AccountingBasicInfo
    {
        string accountingReportTypeField;

        string vatCalculationMethodField;

        string fixedAssetDepreciationMethodField;

        string enterpriseAccountingStandardCodeField;

        string accountingYearField;

        string reportingCurrencyCodeField;
        public string AccountingReportType
        {
            get
            {
                return this.accountingReportTypeField;
            }
            set
            {
                this.accountingReportTypeField = value;
            }
        }

        public string VatCalculationMethod
        {
            get
            {
                return this.vatCalculationMethodField;
            }
            set
            {
                this.vatCalculationMethodField = value;
            }
        }

        public string FixedAssetDepreciationMethod
        {
            get
            {
                return this.fixedAssetDepreciationMethodField;
            }
            set
            {
                this.fixedAssetDepreciationMethodField = value;
            }
        }

        public string EnterpriseAccountingStandardCode
        {
            get
            {
                return this.enterpriseAccountingStandardCodeField;
            }
            set
            {
                this.enterpriseAccountingStandardCodeField = value;
            }
        }

        public string AccountingYear
        {
            get
            {
                return this.accountingYearField;
            }
            set
            {
                this.accountingYearField = value;
            }
        }

        public string ReportingCurrencyCode
        {
            get
            {
                return this.reportingCurrencyCodeField;
            }
            set
            {
                this.reportingCurrencyCodeField = value;
            }
        }
    }

    /// <summary>
    /// 国税 基本信息-批准机构信息
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public class ApprovalInfo
    {

        string approvingAuthorityField;

        string approvalNumberField;

        string approvalDateField;

        public string ApprovingAuthority
        {
            get
            {
                return this.approvingAuthorityField;
            }
            set
            {
                this.approvingAuthorityField = value;
            }
        }

        public string ApprovalNumber
        {
            get
            {
                return this.approvalNumberField;
            }
            set
            {
                this.approvalNumberField = value;
            }
        }

        public string ApprovalDate
        {
            get
            {
                return this.approvalDateField;
            }
            set
            {
                this.approvalDateField = value;
            }
        }
    }
}

using System;
using System.Xml.Serialization;

namespace milera.common
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxRegistrationInfo {
        
        private string taxpayerNameField;

        private string legalRepNameField;

        private string legalRepIdTypeCodeField;

        private string idNumberField;

        private string businessAddressField;

        private string businessPostCodeField;

        private string registeredAddressField;

        private string registeredPostCodeField;

        private string summaryField;

        private string businessScopeField;

        private BusinessRegistrationInfo registrationDetailsField;

        private DateRange operatingPeriodField;

        private long employeeCountField;

        private string businessModeField;

        private string registrationTypeCodeField;

        private string industryCodeField;

        private double registeredCapitalField;

        private string currencyCodeField;

        private string eMailField;

        private string reportDateField;

		public TaxRegistrationInfo()
		{
			this.employeeCountField = ((long)(0));
			this.registeredCapitalField = ((double)(0));
		}
		
        public string TaxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        public string LegalRepName {
            get {
                return this.legalRepNameField;
            }
            set {
                this.legalRepNameField = value;
            }
        }
        
        public string LegalRepIdTypeCode {
            get {
                return this.legalRepIdTypeCodeField;
            }
            set {
                this.legalRepIdTypeCodeField = value;
            }
        }
        
        public string IdNumber {
            get {
                return this.idNumberField;
            }
            set {
                this.idNumberField = value;
            }
        }
        
        public string BusinessAddress {
            get {
                return this.businessAddressField;
            }
            set {
                this.businessAddressField = value;
            }
        }
        
        public string BusinessPostCode {
            get {
                return this.businessPostCodeField;
            }
            set {
                this.businessPostCodeField = value;
            }
        }
        
        public string RegisteredAddress {
            get {
                return this.registeredAddressField;
            }
            set {
                this.registeredAddressField = value;
            }
        }
        
        public string RegisteredPostCode {
            get {
                return this.registeredPostCodeField;
            }
            set {
                this.registeredPostCodeField = value;
            }
        }
        
        public string Summary {
            get {
                return this.summaryField;
            }
            set {
                this.summaryField = value;
            }
        }
        
        public string BusinessScope {
            get {
                return this.businessScopeField;
            }
            set {
                this.businessScopeField = value;
            }
        }
        
        public BusinessRegistrationInfo RegistrationDetails {
            get {
                return this.registrationDetailsField;
            }
            set {
                this.registrationDetailsField = value;
            }
        }
        
        public DateRange OperatingPeriod {
            get {
                return this.operatingPeriodField;
            }
            set {
                this.operatingPeriodField = value;
            }
        }
        
        public long EmployeeCount {
            get {
                return this.employeeCountField;
            }
            set {
                this.employeeCountField = value;
            }
        }
        
        public string BusinessMode {
            get {
                return this.businessModeField;
            }
            set {
                this.businessModeField = value;
            }
        }
        
        public string RegistrationTypeCode {
            get {
                return this.registrationTypeCodeField;
            }
            set {
                this.registrationTypeCodeField = value;
            }
        }
        
        public string IndustryCode {
            get {
                return this.industryCodeField;
            }
            set {
                this.industryCodeField = value;
            }
        }
        
        [System.ComponentModel.DefaultValueAttribute(0)]
        public double RegisteredCapital {
            get {
                return this.registeredCapitalField;
            }
            set {
                this.registeredCapitalField = value;
            }
        }
        
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        public string eMail {
            get {
                return this.eMailField;
            }
            set {
                this.eMailField = value;
            }
        }
        
        public string ReportDate {
            get {
                return this.reportDateField;
            }
            set {
                this.reportDateField = value;
            }
        }
    }
}

namespace TaxDeclaration.Forms
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="jmsdsyhmxbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxExemptionDetailForm
    {
        private double smallProfitEnterpriseExemptionField;

        private double techTransferEnterpriseExemptionField;

        private double collectiveQuotaSubsidyExemptionField;

        private double ruralCreditCooperativeIncomeField;

        private double developmentZoneEnterpriseExemptionField;

        private double borderTradeExemptionField;

        private double foreignAidProjectExemptionField;

        private double welfareInstitutionExemptionField;

        private double foreignAidExemptionField;

        private double welfareExemptionField;

        private double educationInstitutionExemptionField;

        private double scientificResearchExemptionField;

        private double newEnergyEnterpriseExemptionField;

        private double nationalPolicyExemptionField;

        private double highTechEnterpriseExemptionField;

        private double nationalKeyEnterpriseExemptionField;

        private double foreignBranchExemptionField;

        private double mainlandOperationExemptionField;

        private double educationalServiceExemptionField;

        private double disabledEmployeeExemptionField;

        private double techServiceExemptionField;

        private double serviceOutsourcingExemptionField;

        private double regionalRelocationExemptionField;

        private double westernDevelopmentExemptionField;

        private double westernOpenAreaExemptionField;

        private double grainStorageExemptionField;

        private double disasterReliefExemptionField;

        private double otherExemptionField;

        private string exemptionTypeField;

        private double exemptionRangeField;

        private double localTaxAllocationExemptionField;

        private double totalExemptionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhtjdxxwlqyjmqysdsLj")]
        public double SmallProfitEnterpriseExemption
        {
            get
            {
                return this.smallProfitEnterpriseExemptionField;
            }
            set
            {
                this.smallProfitEnterpriseExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zdfcgxjsqyjmLj")]
        public double TechTransferEnterpriseExemption
        {
            get
            {
                return this.techTransferEnterpriseExemptionField;
            }
            set
            {
                this.techTransferEnterpriseExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jjtqpdxqxslgxjsqyjmLj")]
        public double CollectiveQuotaSubsidyExemption
        {
            get
            {
                return this.collectiveQuotaSubsidyExemptionField;
            }
            set
            {
                this.collectiveQuotaSubsidyExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("szdqncxysLj")]
        public double RuralCreditCooperativeIncome
        {
            get
            {
                return this.ruralCreditCooperativeIncomeField;
            }
            set
            {
                this.ruralCreditCooperativeIncomeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dmqyzzkfLj")]
        public double DevelopmentZoneEnterpriseExemption
        {
            get
            {
                return this.developmentZoneEnterpriseExemptionField;
            }
            set
            {
                this.developmentZoneEnterpriseExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bwmjcdlLj")]
        public double BorderTradeExemption
        {
            get
            {
                return this.borderTradeExemptionField;
            }
            set
            {
                this.borderTradeExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewwmjcdljaswslLj")]
        public double ForeignAidProjectExemption
        {
            get
            {
                return this.foreignAidProjectExemptionField;
            }
            set
            {
                this.foreignAidProjectExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bsyyjcdljaswslLj")]
        public double WelfareInstitutionExemption
        {
            get
            {
                return this.welfareInstitutionExemptionField;
            }
            set
            {
                this.welfareInstitutionExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewwmjcdlLj")]
        public double ForeignAidExemption
        {
            get
            {
                return this.foreignAidExemptionField;
            }
            set
            {
                this.foreignAidExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bsyyjcdlLj")]
        public double WelfareExemption
        {
            get
            {
                return this.welfareExemptionField;
            }
            set
            {
                this.welfareExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xkxyybsnmdjcdlscqyjmLj")]
        public double EducationInstitutionExemption
        {
            get
            {
                return this.educationInstitutionExemptionField;
            }
            set
            {
                this.educationInstitutionExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xkxylwnmhtzecgywlyLj")]
        public double ScientificResearchExemption
        {
            get
            {
                return this.scientificResearchExemptionField;
            }
            set
            {
                this.scientificResearchExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xbjcdlsjqyLj")]
        public double NewEnergyEnterpriseExemption
        {
            get
            {
                return this.newEnergyEnterpriseExemptionField;
            }
            set
            {
                this.newEnergyEnterpriseExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gjghbjjcdljasslLj")]
        public double NationalPolicyExemption
        {
            get
            {
                return this.nationalPolicyExemptionField;
            }
            set
            {
                this.nationalPolicyExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhtjrjqyLj")]
        public double HighTechEnterpriseExemption
        {
            get
            {
                return this.highTechEnterpriseExemptionField;
            }
            set
            {
                this.highTechEnterpriseExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("gjghbjnzdrjqyjasslLj")]
        public double NationalKeyEnterpriseExemption
        {
            get
            {
                return this.nationalKeyEnterpriseExemptionField;
            }
            set
            {
                this.nationalKeyEnterpriseExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhtjjcdlfzcsqyLj")]
        public double ForeignBranchExemption
        {
            get
            {
                return this.foreignBranchExemptionField;
            }
            set
            {
                this.foreignBranchExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhtjjcdlzyclscqyLj")]
        public double MainlandOperationExemption
        {
            get
            {
                return this.mainlandOperationExemptionField;
            }
            set
            {
                this.mainlandOperationExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jyxwhsydwLj")]
        public double EducationalServiceExemption
        {
            get
            {
                return this.educationalServiceExemptionField;
            }
            set
            {
                this.educationalServiceExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fhtjsczpscryypLj")]
        public double DisabledEmployeeExemption
        {
            get
            {
                return this.disabledEmployeeExemptionField;
            }
            set
            {
                this.disabledEmployeeExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jsxjxfwqyjaswslLj")]
        public double TechServiceExemption
        {
            get
            {
                return this.techServiceExemptionField;
            }
            set
            {
                this.techServiceExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fwmycxfzsdjsxjxfwqyLj")]
        public double ServiceOutsourcingExemption
        {
            get
            {
                return this.serviceOutsourcingExemptionField;
            }
            set
            {
                this.serviceOutsourcingExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xbdqgllqyjaswLj")]
        public double RegionalRelocationExemption
        {
            get
            {
                return this.regionalRelocationExemptionField;
            }
            set
            {
                this.regionalRelocationExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xjkndqxbqyLj")]
        public double WesternDevelopmentExemption
        {
            get
            {
                return this.westernDevelopmentExemptionField;
            }
            set
            {
                this.westernDevelopmentExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xjkstsjjkfqxbqyLj")]
        public double WesternOpenAreaExemption
        {
            get
            {
                return this.westernOpenAreaExemptionField;
            }
            set
            {
                this.westernOpenAreaExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hqptqhgllqyLj")]
        public double GrainStorageExemption
        {
            get
            {
                return this.grainStorageExemptionField;
            }
            set
            {
                this.grainStorageExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bjdazwsszwhLj")]
        public double DisasterReliefExemption
        {
            get
            {
                return this.disasterReliefExemptionField;
            }
            set
            {
                this.disasterReliefExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double OtherExemption
        {
            get
            {
                return this.otherExemptionField;
            }
            set
            {
                this.otherExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzmzlx")]
        public string ExemptionType
        {
            get
            {
                return this.exemptionTypeField;
            }
            set
            {
                this.exemptionTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("jzfd")]
        public double ExemptionRange
        {
            get
            {
                return this.exemptionRangeField;
            }
            set
            {
                this.exemptionRangeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mzzzdfqydffxbfLj")]
        public double LocalTaxAllocationExemption
        {
            get
            {
                return this.localTaxAllocationExemptionField;
            }
            set
            {
                this.localTaxAllocationExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hjLj")]
        public double TotalExemption
        {
            get
            {
                return this.totalExemptionField;
            }
            set
            {
                this.totalExemptionField = value;
            }
        }
    }
}

namespace Tax.Declarations
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceRevenueDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(YsfwDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VatDeclarationDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SmallScaleWithholdingDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SmallScaleLevyDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SmallScaleInputDeductionDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RealEstateDeductionDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OtherTaxInvoiceDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReliefDetailDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ImmovablePropertyTransferDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SurchargeDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(VatInvoiceDeductionDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MotorVehicleSalesDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LargeEnterpriseBranchDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuralEnterpriseBranchDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(YzEnterpriseBranchDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AnnualPrepaymentDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapitalOfficeReportDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrepaidVatInvoiceDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForeignInvoiceDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ForeignTaxExemptionDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SelfCheckDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxRegistrationDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BusinessIncomeDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ReliefInputDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EnterpriseVatReportDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CapitalOfficeDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgriculturalTaxDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgriculturalTaxReductionDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PrimaryDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CbfhDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BqynDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BqxsDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BqjxDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CpygDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CpygSlmDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GdzcDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JdclDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JdclQktjDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JdcxPlycDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(JdcxFpqdDocument))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HgwspDocument))]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public abstract class taxDoc
    {
        
        private string bbhField;
        
        private string xmlbhField;
        
        private string xmlmcField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string bbh
        {
            get
            {
                return this.bbhField;
            }
            set
            {
                this.bbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string xmlbh
        {
            get
            {
                return this.xmlbhField;
            }
            set
            {
                this.xmlbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string xmlmc
        {
            get
            {
                return this.xmlmcField;
            }
            set
            {
                this.xmlmcField = value;
            }
        }
    }
}

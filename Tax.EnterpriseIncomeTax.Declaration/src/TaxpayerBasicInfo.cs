namespace Tax.EnterpriseIncomeTax.Declaration {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxpayerBasicInfo {
        
        private string jmgnsrsbhField;
        
        private string jmgdmField;
        
        private string jmgmcField;
        
        private string zgjnmczField;
        
        private string zgjnmcyField;
        
        private string jmgmczField;
        
        private string jmgmcyField;
        
        private string jmgdzzField;
        
        private string jmgdzyField;
        
        private string sbsdlxdmField;
        
        private string sbsdlxmcField;
        
        private string sbsdqdrqField;
        
        private string htmcField;
        
        private string htbhField;
        
        private string htzxqssjField;
        
        private string htzxzzsjField;

        private double htzjeField;
        
        [XmlElement("jmgnsrsbh")]
        public string TaxpayerId {
            get {
                return this.jmgnsrsbhField;
            }
            set {
                this.jmgnsrsbhField = value;
            }
        }
        
        [XmlElement("jmgdm")]
        public string ReliefCode {
            get {
                return this.jmgdmField;
            }
            set {
                this.jmgdmField = value;
            }
        }
        
        [XmlElement("jmgmc")]
        public string ReliefName {
            get {
                return this.jmgmcField;
            }
            set {
                this.jmgmcField = value;
            }
        }
        
        [XmlElement("zgjnmcz")]
        public string TaxAuthorityNameCn {
            get {
                return this.zgjnmczField;
            }
            set {
                this.zgjnmczField = value;
            }
        }
        
        [XmlElement("zgjnmcy")]
        public string TaxAuthorityNameEn {
            get {
                return this.zgjnmcyField;
            }
            set {
                this.zgjnmcyField = value;
            }
        }
        
        [XmlElement("jmgmcz")]
        public string ReliefNameCn {
            get {
                return this.jmgmczField;
            }
            set {
                this.jmgmczField = value;
            }
        }
        
        [XmlElement("jmgmcy")]
        public string ReliefNameEn {
            get {
                return this.jmgmcyField;
            }
            set {
                this.jmgmcyField = value;
            }
        }
        
        [XmlElement("jmgdzz")]
        public string ReliefAddressCn {
            get {
                return this.jmgdzzField;
            }
            set {
                this.jmgdzzField = value;
            }
        }
        
        [XmlElement("jmgdzy")]
        public string ReliefAddressEn {
            get {
                return this.jmgdzyField;
            }
            set {
                this.jmgdzyField = value;
            }
        }
        
        [XmlElement("sbsdlxdm")]
        public string DeclarationTypeCode {
            get {
                return this.sbsdlxdmField;
            }
            set {
                this.sbsdlxdmField = value;
            }
        }
        
        [XmlElement("sbsdlxmc")]
        public string DeclarationTypeName {
            get {
                return this.sbsdlxmcField;
            }
            set {
                this.sbsdlxmcField = value;
            }
        }
        
        [XmlElement("sbsdqdrq")]
        public string DeclarationSignDate {
            get {
                return this.sbsdqdrqField;
            }
            set {
                this.sbsdqdrqField = value;
            }
        }
        
        [XmlElement("htmc")]
        public string ContractName {
            get {
                return this.htmcField;
            }
            set {
                this.htmcField = value;
            }
        }
        
        [XmlElement("htbh")]
        public string ContractNumber {
            get {
                return this.htbhField;
            }
            set {
                this.htbhField = value;
            }
        }
        
        [XmlElement("htzxqssj")]
        public string ContractStartDate {
            get {
                return this.htzxqssjField;
            }
            set {
                this.htzxqssjField = value;
            }
        }
        
        [XmlElement("htzxzzsj")]
        public string ContractEndDate {
            get {
                return this.htzxzzsjField;
            }
            set {
                this.htzxzzsjField = value;
            }
        }
        
        [XmlElement("htzje")]
        public double ContractAmount {
            get {
                return this.htzjeField;
            }
            set {
                this.htzjeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ForeignCurrencyTaxDetail {
        private double rmbjeField;

        private string wbmcField;
        
        private double wbjeField;
        
        private double wbhlField;
        
        private double wbzsrmbjeField;
        
        private double rmbjehjField;
        
        private double kceField;
        
        private double ynssdeField;
        
        private double syslField;
        
        private double yjndqysdseField;
        
        private double sjzslField;
        
        private double sjyjndqysdseField;

        private double jmqysdseField;
        
        public double rmbje {
            get {
                return this.rmbjeField;
            }
            set {
                this.rmbjeField = value;
            }
        }
        
        [XmlElement("wbmc")]
        public string ForeignCurrencyName {
            get {
                return this.wbmcField;
            }
            set {
                this.wbmcField = value;
            }
        }
        
        [XmlElement("wbje")]
        public double ForeignCurrencyAmount {
            get {
                return this.wbjeField;
            }
            set {
                this.wbjeField = value;
            }
        }
        
        [XmlElement("wbhl")]
        public double ExchangeRate {
            get {
                return this.wbhlField;
            }
            set {
                this.wbhlField = value;
            }
        }
        
        [XmlElement("wbzsrmbje")]
        public double ForeignIncomeCny {
            get {
                return this.wbzsrmbjeField;
            }
            set {
                this.wbzsrmbjeField = value;
            }
        }
        
        [XmlElement("rmbjehj")]
        public double AmountCnyTotal {
            get {
                return this.rmbjehjField;
            }
            set {
                this.rmbjehjField = value;
            }
        }
        
        [XmlElement("kce")]
        public double Deduction {
            get {
                return this.kceField;
            }
            set {
                this.kceField = value;
            }
        }
        
        public double ynssde {
            get {
                return this.ynssdeField;
            }
            set {
                this.ynssdeField = value;
            }
        }
        
        [XmlElement("sysl")]
        public double TaxRate {
            get {
                return this.syslField;
            }
            set {
                this.syslField = value;
            }
        }
        
        [XmlElement("yjndqysdse")]
        public double TaxPayable {
            get {
                return this.yjndqysdseField;
            }
            set {
                this.yjndqysdseField = value;
            }
        }
        
        [XmlElement("sjzsl")]
        public double ActualTaxRate {
            get {
                return this.sjzslField;
            }
            set {
                this.sjzslField = value;
            }
        }
        
        [XmlElement("sjyjndqysdse")]
        public double ActualTaxPayable {
            get {
                return this.sjyjndqysdseField;
            }
            set {
                this.sjyjndqysdseField = value;
            }
        }
        
        [XmlElement("jmqysdse")]
        public double TaxReduction {
            get {
                return this.jmqysdseField;
            }
            set {
                this.jmqysdseField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HeadOfficeTaxAllocation {
        
        private double bcsrzeField;
        
        private double swjghdlrlField;
        
        private double ynsdseField;
        
        private double syslField;

        private double ynqysdseField;
        
        [XmlElement("bcsrze")]
        public double CurrentIncomeTotal {
            get {
                return this.bcsrzeField;
            }
            set {
                this.bcsrzeField = value;
            }
        }
        
        [XmlElement("swjghdlrl")]
        public double DeemedProfitRate {
            get {
                return this.swjghdlrlField;
            }
            set {
                this.swjghdlrlField = value;
            }
        }
        
        [XmlElement("ynsdse")]
        public double TaxableAmountPayable {
            get {
                return this.ynsdseField;
            }
            set {
                this.ynsdseField = value;
            }
        }
        
        [XmlElement("sysl")]
        public double TaxRate {
            get {
                return this.syslField;
            }
            set {
                this.syslField = value;
            }
        }
        
        [XmlElement("ynqysdse")]
        public double IncomeTaxPayable {
            get {
                return this.ynqysdseField;
            }
            set {
                this.ynqysdseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum T_taxMLVersion {
        
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version10,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum T_taxMLName {
        
        [XmlEnum("sbbKjqysdsBgb")]
        WithholdingIncomeTaxReport,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    public enum T_taxMLCnName {
        
        扣缴企业所得税报告表,
    }
}

namespace milera.common.taxMLslJbxxcxResponse {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    [System.Xml.Serialization.XmlRootAttribute("JBXX", Namespace="", IsNullable=false)]
    public class T_JBXX {
        
        private T_JBXXTY tyField;
        
        private T_JBXXGS gsField;
        
        private T_JBXXDS dsField;
        
        private string[] uKEYSField;
        
        [System.Xml.Serialization.XmlElementAttribute("TY")]
        public T_JBXXTY GeneralInfo {
            get {
                return this.tyField;
            }
            set {
                this.tyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GS")]
        public T_JBXXGS CompanyInfo {
            get {
                return this.gsField;
            }
            set {
                this.gsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DS")]
        public T_JBXXDS IndividualInfo {
            get {
                return this.dsField;
            }
            set {
                this.dsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("UKEYID", IsNullable=false)]
        public string[] UKEYS {
            get {
                return this.uKEYSField;
            }
            set {
                this.uKEYSField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class T_JBXXTY {
        
        private string nSRSBHField;
        
        private string nSRMCField;
        
        private string fRXMField;
        
        private string zCDZField;
        
        private string yYDZField;
        
        private string dHHMField;
        
        private string ybField;
        
        private string qYHGDMField;
        
        private string fDQNSRField;
        
        private rqfw fDQNSR_YXQField;
        
        private string hZQYNSRField;
        
        private rqfw hZQYNSR_YXQField;
        
        private string tSYHLXField;
        
        [System.Xml.Serialization.XmlElementAttribute("NSRSBH")]
        public string TaxpayerId {
            get {
                return this.nSRSBHField;
            }
            set {
                this.nSRSBHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRMC")]
        public string TaxpayerName {
            get {
                return this.nSRMCField;
            }
            set {
                this.nSRMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FRXM")]
        public string LegalPersonName {
            get {
                return this.fRXMField;
            }
            set {
                this.fRXMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZCDZ")]
        public string RegisteredAddress {
            get {
                return this.zCDZField;
            }
            set {
                this.zCDZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("YYDZ")]
        public string OperatingAddress {
            get {
                return this.yYDZField;
            }
            set {
                this.yYDZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DHHM")]
        public string PhoneNumber {
            get {
                return this.dHHMField;
            }
            set {
                this.dHHMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("YB")]
        public string PostalCode {
            get {
                return this.ybField;
            }
            set {
                this.ybField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("QYHGDM")]
        public string EnterpriseRegistrationCode {
            get {
                return this.qYHGDMField;
            }
            set {
                this.qYHGDMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FDQNSR")]
        public string LegalRepTaxId {
            get {
                return this.fDQNSRField;
            }
            set {
                this.fDQNSRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FDQNSR_YXQ")]
        public rqfw LegalRepValidity {
            get {
                return this.fDQNSR_YXQField;
            }
            set {
                this.fDQNSR_YXQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HZQYNSR")]
        public string JointEnterpriseTaxId {
            get {
                return this.hZQYNSRField;
            }
            set {
                this.hZQYNSRField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HZQYNSR_YXQ")]
        public rqfw JointEnterpriseValidity {
            get {
                return this.hZQYNSR_YXQField;
            }
            set {
                this.hZQYNSR_YXQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("TSYHLX")]
        public string PreferentialType {
            get {
                return this.tSYHLXField;
            }
            set {
                this.tSYHLXField = value;
            }
        }
        
        /// <summary>社会信用代码 (the main window and 企业信息 show it from NSRXX).</summary>
        [System.Xml.Serialization.XmlElementAttribute("SHXYDM")]
        public string SHXYDM { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="")]
    public class rqfw {
        
        private string rqQField;
        
        private string rqZField;
        
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string ValidFrom {
            get {
                return this.rqQField;
            }
            set {
                this.rqQField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string ValidTo {
            get {
                return this.rqZField;
            }
            set {
                this.rqZField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class T_JBXXGS {
        
        private string sSHYField;
        
        private float sSYHField;
        
        private string dJLXField;
        
        private string nSLXField;
        
        private T_JBXXGSKHYH[] kHYHField;
        
        private string fZJGField;
        
        private string zGSWJGField;
        
        private string zGSWJG_MCField;
        
        private string jKBZField;
        
        private string xyField;
        
        private string lSGXField;
        
        private string nSRBMField;
        
        private string nSRZTField;
        
        private string nSRZGField;
        
        private string zGYField;
        
        private string nSR_SWJG_DMField;
        
        public string SSHY {
            get {
                return this.sSHYField;
            }
            set {
                this.sSHYField = value;
            }
        }
        
        public float SSYH {
            get {
                return this.sSYHField;
            }
            set {
                this.sSYHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DJLX")]
        public string RegistrationType {
            get {
                return this.dJLXField;
            }
            set {
                this.dJLXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSLX")]
        public string TaxpayerType {
            get {
                return this.nSLXField;
            }
            set {
                this.nSLXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KHYH")]
        public T_JBXXGSKHYH[] BankAccounts {
            get {
                return this.kHYHField;
            }
            set {
                this.kHYHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FZJG")]
        public string BranchInstitution {
            get {
                return this.fZJGField;
            }
            set {
                this.fZJGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZGSWJG")]
        public string SupervisingTaxOffice {
            get {
                return this.zGSWJGField;
            }
            set {
                this.zGSWJGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZGSWJG_MC")]
        public string SupervisingTaxOfficeName {
            get {
                return this.zGSWJG_MCField;
            }
            set {
                this.zGSWJG_MCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JKBZ")]
        public string HealthFlag {
            get {
                return this.jKBZField;
            }
            set {
                this.jKBZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("XY")]
        public string Agreement {
            get {
                return this.xyField;
            }
            set {
                this.xyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LSGX")]
        public string SubordinateRelation {
            get {
                return this.lSGXField;
            }
            set {
                this.lSGXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRBM")]
        public string TaxpayerDepartment {
            get {
                return this.nSRBMField;
            }
            set {
                this.nSRBMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRZT")]
        public string TaxpayerStatus {
            get {
                return this.nSRZTField;
            }
            set {
                this.nSRZTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRZG")]
        public string TaxpayerAuthority {
            get {
                return this.nSRZGField;
            }
            set {
                this.nSRZGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZGY")]
        public string TaxOfficer {
            get {
                return this.zGYField;
            }
            set {
                this.zGYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSR_SWJG_DM")]
        public string TaxpayerTaxOfficeCode {
            get {
                return this.nSR_SWJG_DMField;
            }
            set {
                this.nSR_SWJG_DMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class T_JBXXGSKHYH {
        
        private string kHYHZLField;
        
        private string kHYHZLMCField;
        
        private string kHYHField;
        
        private string kHYHMCField;
        
        private string kHZHField;
        
        [System.Xml.Serialization.XmlElementAttribute("KHYHZL")]
        public string BankTypeCode {
            get {
                return this.kHYHZLField;
            }
            set {
                this.kHYHZLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KHYHZLMC")]
        public string BankTypeName {
            get {
                return this.kHYHZLMCField;
            }
            set {
                this.kHYHZLMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KHYH")]
        public string BankId {
            get {
                return this.kHYHField;
            }
            set {
                this.kHYHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KHYHMC")]
        public string BankName {
            get {
                return this.kHYHMCField;
            }
            set {
                this.kHYHMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KHZH")]
        public string AccountNumber {
            get {
                return this.kHZHField;
            }
            set {
                this.kHZHField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class T_JBXXDS {
        
        private string sSHYField;
        
        private float sSYHField;
        
        private string dJLXField;
        
        private string nSLXField;
        
        private T_JBXXDSKHYH[] kHYHField;
        
        private string fZJGField;
        
        private string zGSWJGField;
        
        private string zGSWJG_MCField;
        
        private string jKBZField;
        
        private string xyField;
        
        private string lSGXField;
        
        private string nSRBMField;
        
        private string nSRZTField;
        
        private string zGYField;
        
        private string nSR_SWJG_DMField;
        
        public string SSHY {
            get {
                return this.sSHYField;
            }
            set {
                this.sSHYField = value;
            }
        }
        
        public float SSYH {
            get {
                return this.sSYHField;
            }
            set {
                this.sSYHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DJLX")]
        public string RegistrationType {
            get {
                return this.dJLXField;
            }
            set {
                this.dJLXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSLX")]
        public string TaxpayerType {
            get {
                return this.nSLXField;
            }
            set {
                this.nSLXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KHYH")]
        public T_JBXXDSKHYH[] BankAccounts {
            get {
                return this.kHYHField;
            }
            set {
                this.kHYHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FZJG")]
        public string BranchInstitution {
            get {
                return this.fZJGField;
            }
            set {
                this.fZJGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZGSWJG")]
        public string SupervisingTaxOffice {
            get {
                return this.zGSWJGField;
            }
            set {
                this.zGSWJGField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZGSWJG_MC")]
        public string SupervisingTaxOfficeName {
            get {
                return this.zGSWJG_MCField;
            }
            set {
                this.zGSWJG_MCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("JKBZ")]
        public string HealthFlag {
            get {
                return this.jKBZField;
            }
            set {
                this.jKBZField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("XY")]
        public string Agreement {
            get {
                return this.xyField;
            }
            set {
                this.xyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("LSGX")]
        public string SubordinateRelation {
            get {
                return this.lSGXField;
            }
            set {
                this.lSGXField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRBM")]
        public string TaxpayerDepartment {
            get {
                return this.nSRBMField;
            }
            set {
                this.nSRBMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSRZT")]
        public string TaxpayerStatus {
            get {
                return this.nSRZTField;
            }
            set {
                this.nSRZTField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ZGY")]
        public string TaxOfficer {
            get {
                return this.zGYField;
            }
            set {
                this.zGYField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NSR_SWJG_DM")]
        public string TaxpayerTaxOfficeCode {
            get {
                return this.nSR_SWJG_DMField;
            }
            set {
                this.nSR_SWJG_DMField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="")]
    public class T_JBXXDSKHYH {
        
        private string kHYHZLField;
        
        private string kHYHZLMCField;
        
        private string kHYHField;
        
        private string kHYHMCField;
        
        private string kHZHField;
        
        [System.Xml.Serialization.XmlElementAttribute("KHYHZL")]
        public string BankTypeCode {
            get {
                return this.kHYHZLField;
            }
            set {
                this.kHYHZLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KHYHZLMC")]
        public string BankTypeName {
            get {
                return this.kHYHZLMCField;
            }
            set {
                this.kHYHZLMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KHYH")]
        public string BankId {
            get {
                return this.kHYHField;
            }
            set {
                this.kHYHField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KHYHMC")]
        public string BankName {
            get {
                return this.kHYHMCField;
            }
            set {
                this.kHYHMCField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("KHZH")]
        public string AccountNumber {
            get {
                return this.kHZHField;
            }
            set {
                this.kHZHField = value;
            }
        }
    }
}

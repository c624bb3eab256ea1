using System;
using System.Xml.Serialization;

namespace belbelix.taxMLsbbQysds2014NdB {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CorporateTaxReturnDocument))]
    public abstract partial class taxDoc {
        
        private string versionField;
        
        private string nameField;
        
        private string cnNameField;
        
        /// <remarks/>
        public taxDoc() {
            this.versionField = "SW5001-2006";
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute("SW5001-2006")]
        public string version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cnName {
            get {
                return this.cnNameField;
            }
            set {
                this.cnNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2014NdBYwbw", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class CorporateTaxReturnDocument : taxDoc {
        
        private CorporateTaxReturn returnDataField;
        /// <remarks/>
        public CorporateTaxReturnDocument() {
            this.returnDataField = new CorporateTaxReturn();
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdB")]
        public CorporateTaxReturn ReturnData {
            get {
                return this.returnDataField;
            }
            set {
                this.returnDataField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "rqfw", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class DateRange {
        
        private string dateStartField;
        
        private string dateEndField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string rqQ {
            get {
                return this.dateStartField;
            }
            set {
                this.dateStartField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string rqZ {
            get {
                return this.dateEndField;
            }
            set {
                this.dateEndField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2014NdBYnssdeAcbfy {
        
        private double totalCostExpensesField;
        
        private double costExpensesTaxableField;
        
        private double ynssdeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cbfyze")]
        public double cbfyze {
            get {
                return this.totalCostExpensesField;
            }
            set {
                this.totalCostExpensesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cbfyzeYssdl")]
        public double cbfyzeYssdl {
            get {
                return this.costExpensesTaxableField;
            }
            set {
                this.costExpensesTaxableField = value;
            }
        }
        
        /// <remarks/>
        public double ynssde {
            get {
                return this.ynssdeField;
            }
            set {
                this.ynssdeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2014NdBYnssdeAsrze {
        
        private double totalIncomeField;
        
        private double nonTaxableIncomeField;
        
        private double taxExemptIncomeField;
        
        private double yssreField;
        
        private double incomeTaxableTotalField;
        
        private double srzeYnssdeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srze")]
        public double srze {
            get {
                return this.totalIncomeField;
            }
            set {
                this.totalIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bzssr")]
        public double bzssr {
            get {
                return this.nonTaxableIncomeField;
            }
            set {
                this.nonTaxableIncomeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("mssr")]
        public double mssr {
            get {
                return this.taxExemptIncomeField;
            }
            set {
                this.taxExemptIncomeField = value;
            }
        }
        
        /// <remarks/>
        public double yssre {
            get {
                return this.yssreField;
            }
            set {
                this.yssreField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srzeYssdl")]
        public double srzeYssdl {
            get {
                return this.incomeTaxableTotalField;
            }
            set {
                this.incomeTaxableTotalField = value;
            }
        }
        
        /// <remarks/>
        public double srzeYnssde {
            get {
                return this.srzeYnssdeField;
            }
            set {
                this.srzeYnssdeField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2014NdBZb", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class TaxCalculation {
        
        private sbbQysds2014NdBYnssdeAsrze ynssdeAsrzeField;
        
        private sbbQysds2014NdBYnssdeAcbfy ynssdeAcbfyField;
        
        private double taxRateField;
        
        private double payableTaxField;
        
        private double microEnterpriseReliefTaxField;
        
        private double prepaidTaxField;
        
        private double taxPayableOrRefundField;
        /// <remarks/>
        public TaxCalculation() {
            this.ynssdeAsrzeField = new sbbQysds2014NdBYnssdeAsrze();
            this.ynssdeAcbfyField = new sbbQysds2014NdBYnssdeAcbfy();
        }
        
        /// <remarks/>
        public sbbQysds2014NdBYnssdeAsrze ynssdeAsrze {
            get {
                return this.ynssdeAsrzeField;
            }
            set {
                this.ynssdeAsrzeField = value;
            }
        }
        
        /// <remarks/>
        public sbbQysds2014NdBYnssdeAcbfy ynssdeAcbfy {
            get {
                return this.ynssdeAcbfyField;
            }
            set {
                this.ynssdeAcbfyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sl")]
        public double sl {
            get {
                return this.taxRateField;
            }
            set {
                this.taxRateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ynsdse")]
        public double ynsdse {
            get {
                return this.payableTaxField;
            }
            set {
                this.payableTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xwqyJmsdse")]
        public double xwqyJmsdse {
            get {
                return this.microEnterpriseReliefTaxField;
            }
            set {
                this.microEnterpriseReliefTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yyjsdse")]
        public double yyjsdse {
            get {
                return this.prepaidTaxField;
            }
            set {
                this.prepaidTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ybtsdse")]
        public double ybtsdse {
            get {
                return this.taxPayableOrRefundField;
            }
            set {
                this.taxPayableOrRefundField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2014NdBBody {
        
        private double employeeCountField;
        
        private double totalAssetsField;
        
        private string industryTypeField;
        
        private TaxCalculation mainTableField;
        /// <remarks/>
        public sbbQysds2014NdBBody() {
            this.mainTableField = new TaxCalculation();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qycyrs")]
        public double qycyrs {
            get {
                return this.employeeCountField;
            }
            set {
                this.employeeCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zcze")]
        public double zcze {
            get {
                return this.totalAssetsField;
            }
            set {
                this.totalAssetsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sshylx")]
        public string sshylx {
            get {
                return this.industryTypeField;
            }
            set {
                this.industryTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zb")]
        public TaxCalculation zb {
            get {
                return this.mainTableField;
            }
            set {
                this.mainTableField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2014NdBHead {
        
        private sbbPublicHead publicHeadField;
        
        private sbbQysds2014NdBPrivateHead privateHeadField;
        /// <remarks/>
        public sbbQysds2014NdBHead() {
            this.publicHeadField = new sbbPublicHead();
            this.privateHeadField = new sbbQysds2014NdBPrivateHead();
        }
        
        /// <remarks/>
        public sbbPublicHead publicHead {
            get {
                return this.publicHeadField;
            }
            set {
                this.publicHeadField = value;
            }
        }
        
        /// <remarks/>
        public sbbQysds2014NdBPrivateHead privateHead {
            get {
                return this.privateHeadField;
            }
            set {
                this.privateHeadField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "sbbQysds2014NdB", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class CorporateTaxReturn {
        
        private sbbQysds2014NdBHead headField;
        
        private sbbQysds2014NdBBody bodyField;
        
        private string bodyAffixField;
        /// <remarks/>
        public CorporateTaxReturn() {
            this.headField = new sbbQysds2014NdBHead();
            this.bodyField = new sbbQysds2014NdBBody();
        }
        
        /// <remarks/>
        public sbbQysds2014NdBHead head {
            get {
                return this.headField;
            }
            set {
                this.headField = value;
            }
        }
        
        /// <remarks/>
        public sbbQysds2014NdBBody body {
            get {
                return this.bodyField;
            }
            set {
                this.bodyField = value;
            }
        }
        
        /// <remarks/>
        public string bodyAffix {
            get {
                return this.bodyAffixField;
            }
            set {
                this.bodyAffixField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbQysds2014NdBPrivateHead {
        
        private string fddbrField;
        
        private string legalRepSignDateField;
        
        private string accountingSupervisorField;
        
        private string agentIntermediaryField;
        
        private string agentHandlerField;
        
        private string agentHandlerIdNumberField;
        
        private string agentFilingDateField;
        
        private string acceptingTaxOfficeCodeField;
        
        private string acceptingTaxOfficeNameField;
        
        private string acceptingOfficerCodeField;
        
        private string acceptingOfficerNameField;
        
        private string acceptanceDateField;
        /// <remarks/>
        public sbbQysds2014NdBPrivateHead() {
        }
        
        /// <remarks/>
        public string fddbr {
            get {
                return this.fddbrField;
            }
            set {
                this.fddbrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("fddbrQzrq")]
        public string fddbrQzrq {
            get {
                return this.legalRepSignDateField;
            }
            set {
                this.legalRepSignDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kjzg")]
        public string kjzg {
            get {
                return this.accountingSupervisorField;
            }
            set {
                this.accountingSupervisorField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dlsbZjjg")]
        public string dlsbZjjg {
            get {
                return this.agentIntermediaryField;
            }
            set {
                this.agentIntermediaryField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dlsbZjjgJbr")]
        public string dlsbZjjgJbr {
            get {
                return this.agentHandlerField;
            }
            set {
                this.agentHandlerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dlsbZjjgJbrZyzjhm")]
        public string dlsbZjjgJbrZyzjhm {
            get {
                return this.agentHandlerIdNumberField;
            }
            set {
                this.agentHandlerIdNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("dlSbrq")]
        public string dlSbrq {
            get {
                return this.agentFilingDateField;
            }
            set {
                this.agentFilingDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slSwjgDm")]
        public string slSwjgDm {
            get {
                return this.acceptingTaxOfficeCodeField;
            }
            set {
                this.acceptingTaxOfficeCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slSwjgMc")]
        public string slSwjgMc {
            get {
                return this.acceptingTaxOfficeNameField;
            }
            set {
                this.acceptingTaxOfficeNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slSwjgSlrDm")]
        public string slSwjgSlrDm {
            get {
                return this.acceptingOfficerCodeField;
            }
            set {
                this.acceptingOfficerCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slSwjgSlrMc")]
        public string slSwjgSlrMc {
            get {
                return this.acceptingOfficerNameField;
            }
            set {
                this.acceptingOfficerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string slrq {
            get {
                return this.acceptanceDateField;
            }
            set {
                this.acceptanceDateField = value;
            }
        }
    }
}

namespace belbelix._10424._001 {

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public enum T_taxMLName {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("sbbQysdsNdBZb")]
        MainTable,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public enum T_taxMLVersion {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        V1Point0,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public enum T_taxMLCnName {

        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("企业所得税年度纳税申报（B类）主表")]
        企业所得税年度纳税申报B类主表,
    }
}

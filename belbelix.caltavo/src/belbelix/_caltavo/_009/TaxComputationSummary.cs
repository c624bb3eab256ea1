namespace belbelix._caltavo._009 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TaxComputationSummary {
        
        private string sbblField;
        
        private double srlField;
        
        private double srlStxssrField;
        
        private double srlWaqzfszyzField;
        
        private double srlTzsyField;
        
        private double srlAyqfhsField;
        
        private double srlJyxjrzcField;
        
        private double srlGyjzbdjsyField;
        
        private double srlBzssrField;
        
        private double srlZxytczxzjField;
        
        private double srlXszkzrthField;
        
        private double srlQtField;
        
        private double kclField;
        
        private double kclTxscbField;
        
        private double kclZgxcField;
        
        private double kclYwzdfzcField;
        
        private double kclGgfxcfField;
        
        private double kclJzzcField;
        
        private double kclLxzcField;
        
        private double kclFjfkmscwField;
        
        private double kclSsznjField;
        
        private double kclZzzcField;
        
        private double kclWysxrzsyxgField;
        
        private double kclYjsxfzcField;
        
        private double kclBzssryyzcfyField;
        
        private double kclZxytczxzjField;
        
        private double kclKqkcxmField;
        
        private double kclYqdsrwgzcField;
        
        private double kclJwsdftField;
        
        private double kclQtField;
        
        private double zclField;
        
        private double zclZczjtxField;
        
        private double zclZcjzzbjField;
        
        private double zclZcssField;
        
        private double zclQtField;
        
        private double tssxField;
        
        private double tssxQyczField;
        
        private double tssxZcxbqField;
        
        private double tssxTshyzbjField;
        
        private double tssxFdckfqyField;
        
        private double tssxQtField;
        
        private double tbnstzyssdField;
        
        private double qtField;
        
        private double hjField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sbbl")]
        public string ReportCategory {
            get {
                return this.sbblField;
            }
            set {
                this.sbblField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srl")]
        public double TotalIncome {
            get {
                return this.srlField;
            }
            set {
                this.srlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srlStxssr")]
        public double TaxableIncome {
            get {
                return this.srlStxssrField;
            }
            set {
                this.srlStxssrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srlWaqzfszyz")]
        public double OverseasTaxCreditIncome {
            get {
                return this.srlWaqzfszyzField;
            }
            set {
                this.srlWaqzfszyzField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srlTzsy")]
        public double InvestmentIncome {
            get {
                return this.srlTzsyField;
            }
            set {
                this.srlTzsyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srlAyqfhs")]
        public double OtherExemptIncome {
            get {
                return this.srlAyqfhsField;
            }
            set {
                this.srlAyqfhsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srlJyxjrzc")]
        public double FinanceAssetIncome {
            get {
                return this.srlJyxjrzcField;
            }
            set {
                this.srlJyxjrzcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srlGyjzbdjsy")]
        public double PublicWelfareIncome {
            get {
                return this.srlGyjzbdjsyField;
            }
            set {
                this.srlGyjzbdjsyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srlBzssr")]
        public double StandardTaxableIncome {
            get {
                return this.srlBzssrField;
            }
            set {
                this.srlBzssrField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srlZxytczxzj")]
        public double SpecialFundSubsidy {
            get {
                return this.srlZxytczxzjField;
            }
            set {
                this.srlZxytczxzjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srlXszkzrth")]
        public double SalesRebateIncome {
            get {
                return this.srlXszkzrthField;
            }
            set {
                this.srlXszkzrthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("srlQt")]
        public double OtherIncome {
            get {
                return this.srlQtField;
            }
            set {
                this.srlQtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kcl")]
        public double TotalDeductions {
            get {
                return this.kclField;
            }
            set {
                this.kclField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclTxscb")]
        public double TaxableCostDeduction {
            get {
                return this.kclTxscbField;
            }
            set {
                this.kclTxscbField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclZgxc")]
        public double EmployeeWageDeduction {
            get {
                return this.kclZgxcField;
            }
            set {
                this.kclZgxcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclYwzdfzc")]
        public double EntertainmentDeduction {
            get {
                return this.kclYwzdfzcField;
            }
            set {
                this.kclYwzdfzcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclGgfxcf")]
        public double PublicWelfareDonation {
            get {
                return this.kclGgfxcfField;
            }
            set {
                this.kclGgfxcfField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclJzzc")]
        public double DepreciationDeduction {
            get {
                return this.kclJzzcField;
            }
            set {
                this.kclJzzcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclLxzc")]
        public double InterestDeduction {
            get {
                return this.kclLxzcField;
            }
            set {
                this.kclLxzcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclFjfkmscw")]
        public double ExtraInsuranceDeduction {
            get {
                return this.kclFjfkmscwField;
            }
            set {
                this.kclFjfkmscwField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclSsznj")]
        public double LossCarryforwardDeduction {
            get {
                return this.kclSsznjField;
            }
            set {
                this.kclSsznjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclZzzc")]
        public double AmortizationDeduction {
            get {
                return this.kclZzzcField;
            }
            set {
                this.kclZzzcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclWysxrzsyxg")]
        public double IntangibleAssetDeduction {
            get {
                return this.kclWysxrzsyxgField;
            }
            set {
                this.kclWysxrzsyxgField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclYjsxfzc")]
        public double PrepaidExpenseDeduction {
            get {
                return this.kclYjsxfzcField;
            }
            set {
                this.kclYjsxfzcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclBzssryyzcfy")]
        public double StandardAccountingExpense {
            get {
                return this.kclBzssryyzcfyField;
            }
            set {
                this.kclBzssryyzcfyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclZxytczxzj")]
        public double SpecialFundDeduction {
            get {
                return this.kclZxytczxzjField;
            }
            set {
                this.kclZxytczxzjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclKqkcxm")]
        public double PreOperatingExpense {
            get {
                return this.kclKqkcxmField;
            }
            set {
                this.kclKqkcxmField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclYqdsrwgzc")]
        public double ExpiredReceivableLoss {
            get {
                return this.kclYqdsrwgzcField;
            }
            set {
                this.kclYqdsrwgzcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclJwsdft")]
        public double OverseasDividendDeduction {
            get {
                return this.kclJwsdftField;
            }
            set {
                this.kclJwsdftField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("kclQt")]
        public double OtherDeductions {
            get {
                return this.kclQtField;
            }
            set {
                this.kclQtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zcl")]
        public double TaxAdjustment {
            get {
                return this.zclField;
            }
            set {
                this.zclField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zclZczjtx")]
        public double AssetImpairmentReversal {
            get {
                return this.zclZczjtxField;
            }
            set {
                this.zclZczjtxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zclZcjzzbj")]
        public double AssetDepreciationProvision {
            get {
                return this.zclZcjzzbjField;
            }
            set {
                this.zclZcjzzbjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zclZcss")]
        public double AssetDisposalLoss {
            get {
                return this.zclZcssField;
            }
            set {
                this.zclZcssField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zclQt")]
        public double OtherAdjustments {
            get {
                return this.zclQtField;
            }
            set {
                this.zclQtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tssx")]
        public double TaxPreferences {
            get {
                return this.tssxField;
            }
            set {
                this.tssxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tssxQycz")]
        public double EnterpriseReliefAmount {
            get {
                return this.tssxQyczField;
            }
            set {
                this.tssxQyczField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tssxZcxbq")]
        public double ResearchCreditAmount {
            get {
                return this.tssxZcxbqField;
            }
            set {
                this.tssxZcxbqField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tssxTshyzbj")]
        public double SpecialIndustrySubsidy {
            get {
                return this.tssxTshyzbjField;
            }
            set {
                this.tssxTshyzbjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tssxFdckfqy")]
        public double MinorityDividendReduction {
            get {
                return this.tssxFdckfqyField;
            }
            set {
                this.tssxFdckfqyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tssxQt")]
        public double OtherPreferences {
            get {
                return this.tssxQtField;
            }
            set {
                this.tssxQtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("tbnstzyssd")]
        public double SelfRetainedTaxableIncome {
            get {
                return this.tbnstzyssdField;
            }
            set {
                this.tbnstzyssdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double OtherAmounts {
            get {
                return this.qtField;
            }
            set {
                this.qtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public double GrandTotal {
            get {
                return this.hjField;
            }
            set {
                this.hjField = value;
            }
        }
    }
    
}

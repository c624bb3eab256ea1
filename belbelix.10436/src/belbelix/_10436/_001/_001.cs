namespace belbelix._10436._001
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018JdNdBHeadPrivateHead {
        
        private string fddbrField;
        
        private string kjzgField;
        
        private string hdzsfsField;
        
        private string sfsyxxwlqyField;
        
        private double qmcyrsField;
        
        private string sshydmField;
        
        private string gjxzhjzhyField;
        
        private double qycyrsqnpjrsField;
        
        private double zczeField;
        
        private double qccyrsField;
        
        private double qmzczeField;
        
        private double qczczeField;
        
        /// <summary>
        /// fddbr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string LegalRepresentative {
            get {
                return this.fddbrField;
            }
            set {
                this.fddbrField = value;
            }
        }
        
        /// <summary>
        /// kjzg
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("kjzg")]
        public string ChiefAccountant {
            get {
                return this.kjzgField;
            }
            set {
                this.kjzgField = value;
            }
        }
        
        /// <summary>
        /// hdzsfs
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("hdzsfs")]
        public string CollectionMethod {
            get {
                return this.hdzsfsField;
            }
            set {
                this.hdzsfsField = value;
            }
        }
        
        /// <summary>
        /// sfsyxxwlqy
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sfsyxxwlqy")]
        public string IsSmallProfitEnterprise {
            get {
                return this.sfsyxxwlqyField;
            }
            set {
                this.sfsyxxwlqyField = value;
            }
        }
        
        /// <summary>
        /// qmcyrs
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qmcyrs")]
        public double EndEmployeeCount {
            get {
                return this.qmcyrsField;
            }
            set {
                this.qmcyrsField = value;
            }
        }
        
        /// <summary>
        /// sshydm
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sshydm")]
        public string IndustryCode {
            get {
                return this.sshydmField;
            }
            set {
                this.sshydmField = value;
            }
        }
        
        /// <summary>
        /// gjxzhjzhy
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("gjxzhjzhy")]
        public string RestrictedIndustry {
            get {
                return this.gjxzhjzhyField;
            }
            set {
                this.gjxzhjzhyField = value;
            }
        }
        
        /// <summary>
        /// qycyrsqnpjrs
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qycyrsqnpjrs")]
        public double AvgEmployeeCountPriorYear {
            get {
                return this.qycyrsqnpjrsField;
            }
            set {
                this.qycyrsqnpjrsField = value;
            }
        }
        
        /// <summary>
        /// zcze
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zcze")]
        public double TotalAssets {
            get {
                return this.zczeField;
            }
            set {
                this.zczeField = value;
            }
        }
        
        /// <summary>
        /// qccyrs
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qccyrs")]
        public double BeginEmployeeCount {
            get {
                return this.qccyrsField;
            }
            set {
                this.qccyrsField = value;
            }
        }
        
        /// <summary>
        /// qmzcze
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qmzcze")]
        public double EndTotalAssets {
            get {
                return this.qmzczeField;
            }
            set {
                this.qmzczeField = value;
            }
        }
        
        /// <summary>
        /// qczcze
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qczcze")]
        public double BeginTotalAssets {
            get {
                return this.qczczeField;
            }
            set {
                this.qczczeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2018JdNdBBody {
        
        private double srzeField;
        
        private double bzssrField;
        
        private double mssrField;
        
        private double gzlxsrmssrField;
        
        private double fhtjjmqyzjgxhldqyxsyField;
        
        private double hgttzgxhlsdmzqysdsField;
        
        private double sgttzgxhlsdmzqysdsField;
        
        private double tzzczqtzjjfphqsrField;
        
        private double dfzfzqlxsrField;
        
        private double yssreField;
        
        private double yssdlField;
        
        private double ynssdeField;
        
        private double sl1Field;
        
        private double ynsdseField;
        
        private double fhtjdxxwlqyjmsdseField;
        
        private double sjyjnsdseField;
        
        private double bqybtsdseField;
        
        private double cxqygfgxhlsdmzqysdsField;
        
        private double yxzlxsrdmzqysdsField;
        
        private double mzzzdfjmeField;
        
        private double sjybtsdseField;
        
        private string jzmzlxField;
        
        private double jzfdField;
        
        /// <summary>
        /// srze
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("srze")]
        public double TotalRevenue {
            get {
                return this.srzeField;
            }
            set {
                this.srzeField = value;
            }
        }
        
        /// <summary>
        /// bzssr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bzssr")]
        public double CurrentTaxableRevenue {
            get {
                return this.bzssrField;
            }
            set {
                this.bzssrField = value;
            }
        }
        
        /// <summary>
        /// mssr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("mssr")]
        public double ExemptRevenue {
            get {
                return this.mssrField;
            }
            set {
                this.mssrField = value;
            }
        }
        
        /// <summary>
        /// gzlxsrmssr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("gzlxsrmssr")]
        public double BondInterestExemptRevenue {
            get {
                return this.gzlxsrmssrField;
            }
            set {
                this.gzlxsrmssrField = value;
            }
        }
        
        /// <summary>
        /// fhtjjmqyzjgxhldqyxsy
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("fhtjjmqyzjgxhldqyxsy")]
        public double FundingAdjustmentDeduction {
            get {
                return this.fhtjjmqyzjgxhldqyxsyField;
            }
            set {
                this.fhtjjmqyzjgxhldqyxsyField = value;
            }
        }
        
        /// <summary>
        /// hgttzgxhlsdmzqysds
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("hgttzgxhlsdmzqysds")]
        public double HoldingCompanyIncomeTax {
            get {
                return this.hgttzgxhlsdmzqysdsField;
            }
            set {
                this.hgttzgxhlsdmzqysdsField = value;
            }
        }
        
        /// <summary>
        /// sgttzgxhlsdmzqysds
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sgttzgxhlsdmzqysds")]
        public double SubsidiaryIncomeTax {
            get {
                return this.sgttzgxhlsdmzqysdsField;
            }
            set {
                this.sgttzgxhlsdmzqysdsField = value;
            }
        }
        
        /// <summary>
        /// tzzczqtzjjfphqsr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("tzzczqtzjjfphqsr")]
        public double InvestmentIncomeDistribution {
            get {
                return this.tzzczqtzjjfphqsrField;
            }
            set {
                this.tzzczqtzjjfphqsrField = value;
            }
        }
        
        /// <summary>
        /// dfzfzqlxsr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dfzfzqlxsr")]
        public double OtherBondInterestRevenue {
            get {
                return this.dfzfzqlxsrField;
            }
            set {
                this.dfzfzqlxsrField = value;
            }
        }
        
        /// <summary>
        /// yssre
        /// </summary>
        public double yssre {
            get {
                return this.yssreField;
            }
            set {
                this.yssreField = value;
            }
        }
        
        /// <summary>
        /// yssdl
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("yssdl")]
        public double TaxableIncomeRate {
            get {
                return this.yssdlField;
            }
            set {
                this.yssdlField = value;
            }
        }
        
        /// <summary>
        /// ynssde
        /// </summary>
        public double ynssde {
            get {
                return this.ynssdeField;
            }
            set {
                this.ynssdeField = value;
            }
        }
        
        /// <summary>
        /// sl1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sl1")]
        public double TaxRate {
            get {
                return this.sl1Field;
            }
            set {
                this.sl1Field = value;
            }
        }
        
        /// <summary>
        /// ynsdse
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ynsdse")]
        public double PayableIncomeTax {
            get {
                return this.ynsdseField;
            }
            set {
                this.ynsdseField = value;
            }
        }
        
        /// <summary>
        /// fhtjdxxwlqyjmsdse
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("fhtjdxxwlqyjmsdse")]
        public double SmallEnterpriseExemptTax {
            get {
                return this.fhtjdxxwlqyjmsdseField;
            }
            set {
                this.fhtjdxxwlqyjmsdseField = value;
            }
        }
        
        /// <summary>
        /// sjyjnsdse
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sjyjnsdse")]
        public double PrepaidIncomeTax {
            get {
                return this.sjyjnsdseField;
            }
            set {
                this.sjyjnsdseField = value;
            }
        }
        
        /// <summary>
        /// bqybtsdse
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bqybtsdse")]
        public double CurrentSupplementaryTax {
            get {
                return this.bqybtsdseField;
            }
            set {
                this.bqybtsdseField = value;
            }
        }
        
        /// <summary>
        /// cxqygfgxhlsdmzqysds
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cxqygfgxhlsdmzqysds")]
        public double ContinuingShareholdingTax {
            get {
                return this.cxqygfgxhlsdmzqysdsField;
            }
            set {
                this.cxqygfgxhlsdmzqysdsField = value;
            }
        }
        
        /// <summary>
        /// yxzlxsrdmzqysds
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("yxzlxsrdmzqysds")]
        public double SpecialRevenueIncomeTax {
            get {
                return this.yxzlxsrdmzqysdsField;
            }
            set {
                this.yxzlxsrdmzqysdsField = value;
            }
        }
        
        /// <summary>
        /// mzzzdfjme
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("mzzzdfjme")]
        public double LocalMinorityReduction {
            get {
                return this.mzzzdfjmeField;
            }
            set {
                this.mzzzdfjmeField = value;
            }
        }
        
        /// <summary>
        /// sjybtsdse
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sjybtsdse")]
        public double PriorSupplementaryTax {
            get {
                return this.sjybtsdseField;
            }
            set {
                this.sjybtsdseField = value;
            }
        }
        
        /// <summary>
        /// jzmzlx
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jzmzlx")]
        public string DeductionType {
            get {
                return this.jzmzlxField;
            }
            set {
                this.jzmzlxField = value;
            }
        }
        
        /// <summary>
        /// jzfd
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jzfd")]
        public double DeductionBase {
            get {
                return this.jzfdField;
            }
            set {
                this.jzfdField = value;
            }
        }
    }
}

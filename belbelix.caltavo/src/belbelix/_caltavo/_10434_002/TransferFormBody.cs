namespace belbelix._caltavo._10434_002 {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    public class TransferFormBody {
        
        private string zwrmcField;
        
        private string zwrnssbhField;
        
        private string zwrsszgswjgField;
        
        private TransfereeInfo[] zqrxxField;
        
        private string zwzzfsField;
        
        private double zwrzzywsjdzwzmjzField;
        
        private double zwrzzywsjdzwjsjcField;
        
        private double yfzkjsjcField;
        
        private double qtyfkjsjcField;
        
        private double jkjsjcField;
        
        private double qtzwjsjcField;
        
        private double zwryycfzwdzcgyjzField;
        
        private double xjField;
        
        private double yhckField;
        
        private double fhbzcField;
        
        private double qtField;
        
        private double zwrzwzzsdField;
        
        private double zwrbndynssdeField;
        
        private double zwzzsdzbndynssdedbzField;
        
        private double zqrzzghsyydgqzzwrqbgqblField;
        
        private double zzgqdgqdgyjzField;
        
        private double zwrzbqrdzwzzsdField;
        
        private string fddbrqzField;
        
        private string rqField;
        
        [System.Xml.Serialization.XmlElementAttribute("zwrmc")]
        public string TransferorName {
            get {
                return this.zwrmcField;
            }
            set {
                this.zwrmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwrnssbh")]
        public string TransferorTaxId {
            get {
                return this.zwrnssbhField;
            }
            set {
                this.zwrnssbhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwrsszgswjg")]
        public string TransferorTaxOffice {
            get {
                return this.zwrsszgswjgField;
            }
            set {
                this.zwrsszgswjgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zqrxx")]
        public TransfereeInfo[] Transferees {
            get {
                return this.zqrxxField;
            }
            set {
                this.zqrxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwzzfs")]
        public string TransferMethod {
            get {
                return this.zwzzfsField;
            }
            set {
                this.zwzzfsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwrzzywsjdzwzmjz")]
        public double TransferorMainAssetBookValue {
            get {
                return this.zwrzzywsjdzwzmjzField;
            }
            set {
                this.zwrzzywsjdzwzmjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwrzzywsjdzwjsjc")]
        public double TransferorMainAssetTaxBase {
            get {
                return this.zwrzzywsjdzwjsjcField;
            }
            set {
                this.zwrzzywsjdzwjsjcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yfzkjsjc")]
        public double PrepaidDeductionTaxBase {
            get {
                return this.yfzkjsjcField;
            }
            set {
                this.yfzkjsjcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtyfkjsjc")]
        public double OtherPrepaidDeductionTaxBase {
            get {
                return this.qtyfkjsjcField;
            }
            set {
                this.qtyfkjsjcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jkjsjc")]
        public double LoanTaxBase {
            get {
                return this.jkjsjcField;
            }
            set {
                this.jkjsjcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtzwjsjc")]
        public double OtherDebtTaxBase {
            get {
                return this.qtzwjsjcField;
            }
            set {
                this.qtzwjsjcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwryycfzwdzcgyjz")]
        public double TransferorUnamortizedAssetValue {
            get {
                return this.zwryycfzwdzcgyjzField;
            }
            set {
                this.zwryycfzwdzcgyjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xj")]
        public double Subtotal {
            get {
                return this.xjField;
            }
            set {
                this.xjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yhck")]
        public double BankDeposit {
            get {
                return this.yhckField;
            }
            set {
                this.yhckField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fhbzc")]
        public double DividendPayable {
            get {
                return this.fhbzcField;
            }
            set {
                this.fhbzcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double OtherAmount {
            get {
                return this.qtField;
            }
            set {
                this.qtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwrzwzzsd")]
        public double TransferorTotalTaxableIncome {
            get {
                return this.zwrzwzzsdField;
            }
            set {
                this.zwrzwzzsdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwrbndynssde")]
        public double TransferorAnnualTaxPayable {
            get {
                return this.zwrbndynssdeField;
            }
            set {
                this.zwrbndynssdeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwzzsdzbndynssdedbz")]
        public double TaxPayableRatioAmount {
            get {
                return this.zwzzsdzbndynssdedbzField;
            }
            set {
                this.zwzzsdzbndynssdedbzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zqrzzghsyydgqzzwrqbgqbl")]
        public double TransfereeEquityRatio {
            get {
                return this.zqrzzghsyydgqzzwrqbgqblField;
            }
            set {
                this.zqrzzghsyydgqzzwrqbgqblField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzgqdgqdgyjz")]
        public double EquityOriginalValue {
            get {
                return this.zzgqdgqdgyjzField;
            }
            set {
                this.zzgqdgqdgyjzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwrzbqrdzwzzsd")]
        public double TransferorCurrentTaxableIncome {
            get {
                return this.zwrzbqrdzwzzsdField;
            }
            set {
                this.zwrzbqrdzwzzsdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbrqz")]
        public string LegalRepresentativeSignature {
            get {
                return this.fddbrqzField;
            }
            set {
                this.fddbrqzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rq")]
        public string Date {
            get {
                return this.rqField;
            }
            set {
                this.rqField = value;
            }
        }
    }
}

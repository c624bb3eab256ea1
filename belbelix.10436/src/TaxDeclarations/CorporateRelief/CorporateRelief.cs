namespace TaxDeclarations.CorporateRelief
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public abstract class taxDoc {
        
        private string bbhField;

        private string xmlbhField;

        private string xmlmcField;

        [System.Xml.Serialization.XmlAttributeAttribute("bbh")]
        public string VersionNo {
            get {
                return this.bbhField;
            }
            set {
                this.bbhField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("xmlbh")]
        public string XmlCode {
            get {
                return this.xmlbhField;
            }
            set {
                this.xmlbhField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("xmlmc")]
        public string XmlName {
            get {
                return this.xmlmcField;
            }
            set {
                this.xmlmcField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SlxxForm2018 {
        
        private string fddbrField;
        
        private string fddbrqzrqField;
        
        private string kjzgField;
        
        private string kjzgqzrqField;
        
        private string dlsbzjjgField;
        
        private string dlsbrqField;
        
        private string jbrField;
        
        private string jbrzyzjhmField;
        
        private string slrField;
        
        private string slrqField;
        
        private string slswjgField;
        
        private string kjzgtbrqField;
        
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
        /// fddbrqzrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("fddbrqzrq")]
        public string LegalRepresentativeSignDate {
            get {
                return this.fddbrqzrqField;
            }
            set {
                this.fddbrqzrqField = value;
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
        /// kjzgqzrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("kjzgqzrq")]
        public string ChiefAccountantSignDate {
            get {
                return this.kjzgqzrqField;
            }
            set {
                this.kjzgqzrqField = value;
            }
        }
        
        /// <summary>
        /// dlsbzjjg
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dlsbzjjg")]
        public string AgentAgencyName {
            get {
                return this.dlsbzjjgField;
            }
            set {
                this.dlsbzjjgField = value;
            }
        }
        
        /// <summary>
        /// dlsbrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dlsbrq")]
        public string AgentFilingDate {
            get {
                return this.dlsbrqField;
            }
            set {
                this.dlsbrqField = value;
            }
        }
        
        /// <summary>
        /// jbr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jbr")]
        public string Handler {
            get {
                return this.jbrField;
            }
            set {
                this.jbrField = value;
            }
        }
        
        /// <summary>
        /// jbrzyzjhm
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jbrzyzjhm")]
        public string HandlerIdNumber {
            get {
                return this.jbrzyzjhmField;
            }
            set {
                this.jbrzyzjhmField = value;
            }
        }
        
        /// <summary>
        /// slr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("slr")]
        public string AcceptingOfficer {
            get {
                return this.slrField;
            }
            set {
                this.slrField = value;
            }
        }
        
        /// <summary>
        /// slrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string AcceptanceDate {
            get {
                return this.slrqField;
            }
            set {
                this.slrqField = value;
            }
        }
        
        /// <summary>
        /// slswjg
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("slswjg")]
        public string AcceptingTaxOffice {
            get {
                return this.slswjgField;
            }
            set {
                this.slswjgField = value;
            }
        }
        
        /// <summary>
        /// kjzgtbrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("kjzgtbrq")]
        public string ChiefAccountantSubmitDate {
            get {
                return this.kjzgtbrqField;
            }
            set {
                this.kjzgtbrqField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class qysdsyddhndnssbbbl2018Form {
        
        private string yjdndsbbjField;
        
        private string zsfsDmField;
        
        private double qycyrsQnpjrsField;
        
        private string sfsyxxwlqyField;
        
        private double srzeLjField;
        
        private double gzlxsrLjField;
        
        private double yssrehcbfyzeLjField;
        
        private double yyjsdseLjField;
        
        private double fhtjxxwlqyjmsdseLjField;
        
        private string fddbrField;
        
        private string dlsbzjjgField;
        
        private string uuidField;

        private string pzxhField;

        private long qmcyrsField;

        private double dfzfzqlxsrLjField;

        private string kjzgField;

        private double zczeQnpjsField;

        private double mssrLjField;

        private double swjghdyssdlField;

        private double bzssrLjField;

        private double ynsdseLjField;

        private string jbrField;

        private string sbuuidField;

        private double ybtsdseLjField;

        private string fddbrqzrqField;

        private string kjzgtbrqField;

        private string slrField;

        private string lrrqField;

        private double jmqyzjgxhlqysyLjField;

        private string jbrzyzjhmField;

        private string slrqField;

        private string hyDmField;

        private string gjxzhjzhyField;

        private double ynssdeLjField;

        private double sl1Field;

        private string dlsbrqField;

        private string zgswjgmcField;

        private double sgttzgxhlsdmzqysdsLjField;

        private double zqjjzqddsymzqysdsLjField;

        private double hgttzgxhlsdmzqysdsLjField;
        
        /// <summary>
        /// yjdndsbbj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("yjdndsbbj")]
        public string PrepaymentFlag {
            get {
                return this.yjdndsbbjField;
            }
            set {
                this.yjdndsbbjField = value;
            }
        }
        
        /// <summary>
        /// zsfsDm
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zsfsDm")]
        public string CollectionMethodCode {
            get {
                return this.zsfsDmField;
            }
            set {
                this.zsfsDmField = value;
            }
        }
        
        /// <summary>
        /// qycyrsQnpjrs
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qycyrsQnpjrs")]
        public double AvgEmployeeCountPriorYear {
            get {
                return this.qycyrsQnpjrsField;
            }
            set {
                this.qycyrsQnpjrsField = value;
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
        /// srzeLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("srzeLj")]
        public double CumulativeRevenue {
            get {
                return this.srzeLjField;
            }
            set {
                this.srzeLjField = value;
            }
        }

        /// <summary>
        /// gzlxsrLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("gzlxsrLj")]
        public double CumulativeBondInterest {
            get {
                return this.gzlxsrLjField;
            }
            set {
                this.gzlxsrLjField = value;
            }
        }

        /// <summary>
        /// yssrehcbfyzeLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("yssrehcbfyzeLj")]
        public double CumulativeAccruedCostTotal {
            get {
                return this.yssrehcbfyzeLjField;
            }
            set {
                this.yssrehcbfyzeLjField = value;
            }
        }

        /// <summary>
        /// yyjsdseLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("yyjsdseLj")]
        public double CumulativeCalculatedTax {
            get {
                return this.yyjsdseLjField;
            }
            set {
                this.yyjsdseLjField = value;
            }
        }

        /// <summary>
        /// fhtjxxwlqyjmsdseLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("fhtjxxwlqyjmsdseLj")]
        public double CumulativeSmallExemptTax {
            get {
                return this.fhtjxxwlqyjmsdseLjField;
            }
            set {
                this.fhtjxxwlqyjmsdseLjField = value;
            }
        }
        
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
        /// dlsbzjjg
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dlsbzjjg")]
        public string AgentAgencyName {
            get {
                return this.dlsbzjjgField;
            }
            set {
                this.dlsbzjjgField = value;
            }
        }
        
        /// <summary>
        /// uuid
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("uuid")]
        public string RecordUuid {
            get {
                return this.uuidField;
            }
            set {
                this.uuidField = value;
            }
        }

        /// <summary>
        /// pzxh
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("pzxh")]
        public string VoucherSerial {
            get {
                return this.pzxhField;
            }
            set {
                this.pzxhField = value;
            }
        }

        /// <summary>
        /// qmcyrs
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qmcyrs")]
        public long EndEmployeeCount {
            get {
                return this.qmcyrsField;
            }
            set {
                this.qmcyrsField = value;
            }
        }

        /// <summary>
        /// dfzfzqlxsrLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dfzfzqlxsrLj")]
        public double CumulativeOtherBondRevenue {
            get {
                return this.dfzfzqlxsrLjField;
            }
            set {
                this.dfzfzqlxsrLjField = value;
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
        /// zczeQnpjs
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zczeQnpjs")]
        public double AvgTotalAssets {
            get {
                return this.zczeQnpjsField;
            }
            set {
                this.zczeQnpjsField = value;
            }
        }

        /// <summary>
        /// mssrLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("mssrLj")]
        public double CumulativeExemptRevenue {
            get {
                return this.mssrLjField;
            }
            set {
                this.mssrLjField = value;
            }
        }

        /// <summary>
        /// swjghdyssdl
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("swjghdyssdl")]
        public double TaxAuthorityTaxableIncome {
            get {
                return this.swjghdyssdlField;
            }
            set {
                this.swjghdyssdlField = value;
            }
        }

        /// <summary>
        /// bzssrLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bzssrLj")]
        public double CumulativeTaxableRevenue {
            get {
                return this.bzssrLjField;
            }
            set {
                this.bzssrLjField = value;
            }
        }

        /// <summary>
        /// ynsdseLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ynsdseLj")]
        public double CumulativePayableTax {
            get {
                return this.ynsdseLjField;
            }
            set {
                this.ynsdseLjField = value;
            }
        }

        /// <summary>
        /// jbr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jbr")]
        public string Handler {
            get {
                return this.jbrField;
            }
            set {
                this.jbrField = value;
            }
        }

        /// <summary>
        /// sbuuid
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sbuuid")]
        public string FilingUuid {
            get {
                return this.sbuuidField;
            }
            set {
                this.sbuuidField = value;
            }
        }

        /// <summary>
        /// ybtsdseLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ybtsdseLj")]
        public double CumulativeSupplementaryTax {
            get {
                return this.ybtsdseLjField;
            }
            set {
                this.ybtsdseLjField = value;
            }
        }

        /// <summary>
        /// fddbrqzrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("fddbrqzrq")]
        public string LegalRepresentativeSignDate {
            get {
                return this.fddbrqzrqField;
            }
            set {
                this.fddbrqzrqField = value;
            }
        }

        /// <summary>
        /// kjzgtbrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("kjzgtbrq")]
        public string ChiefAccountantSubmitDate {
            get {
                return this.kjzgtbrqField;
            }
            set {
                this.kjzgtbrqField = value;
            }
        }

        /// <summary>
        /// slr
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("slr")]
        public string AcceptingOfficer {
            get {
                return this.slrField;
            }
            set {
                this.slrField = value;
            }
        }
        
        /// <summary>
        /// lrrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("lrrq")]
        public string EntryDate {
            get {
                return this.lrrqField;
            }
            set {
                this.lrrqField = value;
            }
        }
        
        /// <summary>
        /// jmqyzjgxhlqysyLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jmqyzjgxhlqysyLj")]
        public double CumulativeReducedIncome {
            get {
                return this.jmqyzjgxhlqysyLjField;
            }
            set {
                this.jmqyzjgxhlqysyLjField = value;
            }
        }
        
        /// <summary>
        /// jbrzyzjhm
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jbrzyzjhm")]
        public string HandlerIdNumber {
            get {
                return this.jbrzyzjhmField;
            }
            set {
                this.jbrzyzjhmField = value;
            }
        }
        
        /// <summary>
        /// slrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string AcceptanceDate {
            get {
                return this.slrqField;
            }
            set {
                this.slrqField = value;
            }
        }
        
        /// <summary>
        /// hyDm
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("hyDm")]
        public string IndustryCode {
            get {
                return this.hyDmField;
            }
            set {
                this.hyDmField = value;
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
        /// ynssdeLj
        /// </summary>
        public double ynssdeLj {
            get {
                return this.ynssdeLjField;
            }
            set {
                this.ynssdeLjField = value;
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
        /// dlsbrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("dlsbrq")]
        public string AgentFilingDate {
            get {
                return this.dlsbrqField;
            }
            set {
                this.dlsbrqField = value;
            }
        }
        
        /// <summary>
        /// zgswjgmc
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zgswjgmc")]
        public string ResponsibleTaxOfficeName {
            get {
                return this.zgswjgmcField;
            }
            set {
                this.zgswjgmcField = value;
            }
        }
        
        /// <summary>
        /// sgttzgxhlsdmzqysdsLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sgttzgxhlsdmzqysdsLj")]
        public double CumulativeSubsidiaryTax {
            get {
                return this.sgttzgxhlsdmzqysdsLjField;
            }
            set {
                this.sgttzgxhlsdmzqysdsLjField = value;
            }
        }
        
        /// <summary>
        /// zqjjzqddsymzqysdsLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zqjjzqddsymzqysdsLj")]
        public double CumulativeSecuritiesTax {
            get {
                return this.zqjjzqddsymzqysdsLjField;
            }
            set {
                this.zqjjzqddsymzqysdsLjField = value;
            }
        }
        
        /// <summary>
        /// hgttzgxhlsdmzqysdsLj
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("hgttzgxhlsdmzqysdsLj")]
        public double CumulativeHoldingTax {
            get {
                return this.hgttzgxhlsdmzqysdsLjField;
            }
            set {
                this.hgttzgxhlsdmzqysdsLjField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class nsrxxForm2018 {
        
        private string nsrsbhField;
        
        private string nsrmcField;
        
        private string skssqqField;
        
        private string skssqzField;
        
        private string sbsxDm1Field;
        
        private string zsfsDmField;
        
        private string sbrq1Field;
        
        private string sfyjdndsbDmField;
        
        /// <summary>
        /// nsrsbh
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        /// <summary>
        /// nsrmc
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.nsrmcField;
            }
            set {
                this.nsrmcField = value;
            }
        }
        
        /// <summary>
        /// skssqq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("skssqq")]
        public string TaxPeriodStart {
            get {
                return this.skssqqField;
            }
            set {
                this.skssqqField = value;
            }
        }
        
        /// <summary>
        /// skssqz
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("skssqz")]
        public string TaxPeriodEnd {
            get {
                return this.skssqzField;
            }
            set {
                this.skssqzField = value;
            }
        }
        
        /// <summary>
        /// sbsxDm1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sbsxDm1")]
        public string DeclarationTypeCode {
            get {
                return this.sbsxDm1Field;
            }
            set {
                this.sbsxDm1Field = value;
            }
        }
        
        /// <summary>
        /// zsfsDm
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zsfsDm")]
        public string CollectionMethodCode {
            get {
                return this.zsfsDmField;
            }
            set {
                this.zsfsDmField = value;
            }
        }
        
        /// <summary>
        /// sbrq1
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sbrq1")]
        public string FilingDate {
            get {
                return this.sbrq1Field;
            }
            set {
                this.sbrq1Field = value;
            }
        }
        
        /// <summary>
        /// sfyjdndsbDm
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sfyjdndsbDm")]
        public string IsPrepaymentCode {
            get {
                return this.sfyjdndsbDmField;
            }
            set {
                this.sfyjdndsbDmField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="qysdshdzsyjdndsbbdxx2018", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EnterpriseTaxDeclarationSet {
        
        private nsrxxForm2018 nsrxxFromField;
        
        private qysdsyddhndnssbbbl2018Form qysdsyddhndnssbbblFromField;
        
        private SlxxForm2018 slxxFormField;
        
        /// <summary>
        /// nsrxxFrom
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("nsrxxFrom")]
        public nsrxxForm2018 TaxpayerInfo {
            get {
                return this.nsrxxFromField;
            }
            set {
                this.nsrxxFromField = value;
            }
        }
        
        /// <summary>
        /// qysdsyddhndnssbbblFrom
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qysdsyddhndnssbbblFrom")]
        public qysdsyddhndnssbbbl2018Form PrepaymentForm {
            get {
                return this.qysdsyddhndnssbbblFromField;
            }
            set {
                this.qysdsyddhndnssbbblFromField = value;
            }
        }
        
        /// <summary>
        /// slxxForm
        /// </summary>
        public SlxxForm2018 slxxForm {
            get {
                return this.slxxFormField;
            }
            set {
                this.slxxFormField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="bgrczwgqygfqkGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EquityChangeRowVO {
        
        private object bczgflxField;
        
        private string czrqField;
        
        private object czfsField;
        
        private object czqbgrzwgqycgfeField;
        
        private object czhbgrzwgqycgfeField;
        
        /// <summary>
        /// bczgflx
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bczgflx")]
        public object ChangeCategory {
            get {
                return this.bczgflxField;
            }
            set {
                this.bczgflxField = value;
            }
        }
        
        /// <summary>
        /// czrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("czrq")]
        public string ChangeDate {
            get {
                return this.czrqField;
            }
            set {
                this.czrqField = value;
            }
        }
        
        /// <summary>
        /// czfs
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("czfs")]
        public object ChangeMethod {
            get {
                return this.czfsField;
            }
            set {
                this.czfsField = value;
            }
        }
        
        /// <summary>
        /// czqbgrzwgqycgfe
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("czqbgrzwgqycgfe")]
        public object PreChangeAmount {
            get {
                return this.czqbgrzwgqycgfeField;
            }
            set {
                this.czqbgrzwgqycgfeField = value;
            }
        }
        
        /// <summary>
        /// czhbgrzwgqycgfe
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("czhbgrzwgqycgfe")]
        public object PostChangeAmount {
            get {
                return this.czhbgrzwgqycgfeField;
            }
            set {
                this.czhbgrzwgqycgfeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="bgrsgwgqygfqkGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EquityTransferRowVO {
        
        private object bsggflxField;
        
        private object jyrqField;
        
        private object sgfsField;
        
        private object sgqbgrzwgqycgfeField;
        
        private object sghbgrzwgqycgfeField;
        
        /// <summary>
        /// bsggflx
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bsggflx")]
        public object TransferCategory {
            get {
                return this.bsggflxField;
            }
            set {
                this.bsggflxField = value;
            }
        }
        
        /// <summary>
        /// jyrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jyrq")]
        public object TransactionDate {
            get {
                return this.jyrqField;
            }
            set {
                this.jyrqField = value;
            }
        }
        
        /// <summary>
        /// sgfs
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sgfs")]
        public object TransferMethod {
            get {
                return this.sgfsField;
            }
            set {
                this.sgfsField = value;
            }
        }
        
        /// <summary>
        /// sgqbgrzwgqycgfe
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sgqbgrzwgqycgfe")]
        public object PreTransferAmount {
            get {
                return this.sgqbgrzwgqycgfeField;
            }
            set {
                this.sgqbgrzwgqycgfeField = value;
            }
        }
        
        /// <summary>
        /// sghbgrzwgqycgfe
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sghbgrzwgqycgfe")]
        public object PostTransferAmount {
            get {
                return this.sghbgrzwgqycgfeField;
            }
            set {
                this.sghbgrzwgqycgfeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zgjmgrdrwgqygghdsqkGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ShareholderDisclosureRowVO {
        
        private object zgmjgrxmField;
        
        private object zgjnczdField;
        
        private object sfzjlxField;
        
        private string sfzjhmField;
        
        private string zwField;
        
        private object rzrqqField;
        
        private object rzrqzField;
        
        /// <summary>
        /// zgmjgrxm
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zgmjgrxm")]
        public object ShareholderName {
            get {
                return this.zgmjgrxmField;
            }
            set {
                this.zgmjgrxmField = value;
            }
        }
        
        /// <summary>
        /// zgjnczd
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zgjnczd")]
        public object ResidenceCountry {
            get {
                return this.zgjnczdField;
            }
            set {
                this.zgjnczdField = value;
            }
        }
        
        /// <summary>
        /// sfzjlx
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sfzjlx")]
        public object IdType {
            get {
                return this.sfzjlxField;
            }
            set {
                this.sfzjlxField = value;
            }
        }
        
        /// <summary>
        /// sfzjhm
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("sfzjhm")]
        public string IdNumber {
            get {
                return this.sfzjhmField;
            }
            set {
                this.sfzjhmField = value;
            }
        }
        
        /// <summary>
        /// zw
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zw")]
        public string Position {
            get {
                return this.zwField;
            }
            set {
                this.zwField = value;
            }
        }
        
        /// <summary>
        /// rzrqq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("rzrqq")]
        public object StartDate {
            get {
                return this.rzrqqField;
            }
            set {
                this.rzrqqField = value;
            }
        }
        
        /// <summary>
        /// rzrqz
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("rzrqz")]
        public object EndDate {
            get {
                return this.rzrqzField;
            }
            set {
                this.rzrqzField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ybjqgfdqtgdGridlbVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RelatedPartyHoldingRowVO {
        
        private object cggdzwmcField;
        
        private object cggdwwmcField;
        
        private object jzdhcldzwField;
        
        private object jzdhcldwwField;
        
        private object cglxField;
        
        private double cgblField;

        private bool cgblFieldSpecified;
        
        private object qyfeqsrqField;
        
        /// <summary>
        /// cggdzwmc
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cggdzwmc")]
        public object ShareholderCnName {
            get {
                return this.cggdzwmcField;
            }
            set {
                this.cggdzwmcField = value;
            }
        }
        
        /// <summary>
        /// cggdwwmc
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cggdwwmc")]
        public object ShareholderForeignName {
            get {
                return this.cggdwwmcField;
            }
            set {
                this.cggdwwmcField = value;
            }
        }
        
        /// <summary>
        /// jzdhcldzw
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jzdhcldzw")]
        public object ResidenceCnAddress {
            get {
                return this.jzdhcldzwField;
            }
            set {
                this.jzdhcldzwField = value;
            }
        }
        
        /// <summary>
        /// jzdhcldww
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("jzdhcldww")]
        public object ResidenceForeignAddress {
            get {
                return this.jzdhcldwwField;
            }
            set {
                this.jzdhcldwwField = value;
            }
        }
        
        /// <summary>
        /// cglx
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cglx")]
        public object HoldingType {
            get {
                return this.cglxField;
            }
            set {
                this.cglxField = value;
            }
        }
        
        /// <summary>
        /// cgbl
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("cgbl")]
        public double HoldingRatio {
            get {
                return this.cgblField;
            }
            set {
                this.cgblField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HoldingRatioSpecified {
            get {
                return this.cgblFieldSpecified;
            }
            set {
                this.cgblFieldSpecified = value;
            }
        }

        /// <summary>
        /// qyfeqsrq
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qyfeqsrq")]
        public object EquityTransferDate {
            get {
                return this.qyfeqsrqField;
            }
            set {
                this.qyfeqsrqField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class taxList {
        
        private object nsrsbhField;
        
        private taxDoc nsrmcField;
        
        /// <summary>
        /// nsrsbh
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public object TaxpayerId {
            get {
                return this.nsrsbhField;
            }
            set {
                this.nsrsbhField = value;
            }
        }
        
        /// <summary>
        /// nsrmc
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public taxDoc TaxpayerRecord {
            get {
                return this.nsrmcField;
            }
            set {
                this.nsrmcField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="btzwgqyxxForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ForeignCompanyInfoForm {
        
        private object wgqyzwmcField;
        
        private object wgqyzwcldField;
        
        private object wgqywwmcField;
        
        private object wgqywwcldField;
        
        private object szgnssbhField;
        
        private object zyywlxField;
        
        private object bgrcgblField;
        
        /// <summary>
        /// wgqyzwmc
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("wgqyzwmc")]
        public object ForeignCompanyCnName {
            get {
                return this.wgqyzwmcField;
            }
            set {
                this.wgqyzwmcField = value;
            }
        }
        
        /// <summary>
        /// wgqyzwcld
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("wgqyzwcld")]
        public object ForeignCompanyCnAddress {
            get {
                return this.wgqyzwcldField;
            }
            set {
                this.wgqyzwcldField = value;
            }
        }
        
        /// <summary>
        /// wgqywwmc
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("wgqywwmc")]
        public object ForeignCompanyForeignName {
            get {
                return this.wgqywwmcField;
            }
            set {
                this.wgqywwmcField = value;
            }
        }
        
        /// <summary>
        /// wgqywwcld
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("wgqywwcld")]
        public object ForeignCompanyForeignAddress {
            get {
                return this.wgqywwcldField;
            }
            set {
                this.wgqywwcldField = value;
            }
        }
        
        /// <summary>
        /// szgnssbh
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("szgnssbh")]
        public object DomesticTaxId {
            get {
                return this.szgnssbhField;
            }
            set {
                this.szgnssbhField = value;
            }
        }
        
        /// <summary>
        /// zyywlx
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("zyywlx")]
        public object MainBusinessType {
            get {
                return this.zyywlxField;
            }
            set {
                this.zyywlxField = value;
            }
        }
        
        /// <summary>
        /// bgrcgbl
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("bgrcgbl")]
        public object ShareRatio {
            get {
                return this.bgrcgblField;
            }
            set {
                this.bgrcgblField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class bgrxxForm {
        
        private string qymcField;
        
        private string nssbhField;
        
        /// <summary>
        /// qymc
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("qymc")]
        public string CompanyName {
            get {
                return this.qymcField;
            }
            set {
                this.qymcField = value;
            }
        }
        
        /// <summary>
        /// nssbh
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("nssbh")]
        public string TaxpayerId {
            get {
                return this.nssbhField;
            }
            set {
                this.nssbhField = value;
            }
        }
    }
}

namespace TaxDeclarations.EnterpriseIncomeTax2014 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbQysds2014NdABody {
        
        private MainReturn sbbQysds2014NdAZbField;

        private FilingForm sbbQysds2014NdATbbdField;

        private EnterpriseBasicInfo sbbQysds2014NdAJcxxField;

        private Schedule101010Data sbbQysds2014NdAFBA101010Field;

        private Schedule101020Data sbbQysds2014NdAFBA101020Field;

        private Schedule102010Data sbbQysds2014NdAFBA102010Field;

        private Schedule102020Data sbbQysds2014NdAFBA102020Field;

        private Schedule103000Data sbbQysds2014NdAFBA103000Field;

        private Schedule104000Item[] sbbQysds2014NdAFBA104000Field;

        private Schedule105000Item[] sbbQysds2014NdAFBA105000Field;

        private Schedule105010Item[] sbbQysds2014NdAFBA105010Field;

        private Schedule105020Item[] sbbQysds2014NdAFBA105020Field;

        private Schedule105030Item[] sbbQysds2014NdAFBA105030Field;

        private Schedule105040Item[] sbbQysds2014NdAFBA105040Field;

        private Schedule105050Item[] sbbQysds2014NdAFBA105050Field;

        private Schedule105060Data sbbQysds2014NdAFBA105060Field;

        private TaxReturnSection105070 sbbQysds2014NdAFBA105070Field;

        private AdjustmentDetail[] sbbQysds2014NdAFBA105080Field;

        private TaxPreferenceDetail[] sbbQysds2014NdAFBA105081Field;

        private ReserveDeductionDetail[] sbbQysds2014NdAFBA105090Field;

        private TaxReturnSection105091 sbbQysds2014NdAFBA105091Field;

        private ShareholderEquityDetail[] sbbQysds2014NdAFBA105100Field;

        private TaxReturnSection105110 sbbQysds2014NdAFBA105110Field;

        private Schedule105120Item[] sbbQysds2014NdAFBA105120Field;

        private Schedule106000Data sbbQysds2014NdAFBA106000Field;

        private Schedule107010Data sbbQysds2014NdAFBA107010Field;

        private Schedule107011Item[] sbbQysds2014NdAFBA107011Field;

        private Schedule107012Item[] sbbQysds2014NdAFBA107012Field;

        private Schedule107013Data sbbQysds2014NdAFBA107013Field;

        private Schedule107014Item[] sbbQysds2014NdAFBA107014Field;

        private Schedule107020Item[] sbbQysds2014NdAFBA107020Field;

        private Schedule107030Data sbbQysds2014NdAFBA107030Field;

        private Schedule107040Data sbbQysds2014NdAFBA107040Field;

        private Schedule107041Data sbbQysds2014NdAFBA107041Field;

        private Schedule107042Data sbbQysds2014NdAFBA107042Field;

        private Schedule107050Item[] sbbQysds2014NdAFBA107050Field;

        private Deduction108000Item[] sbbQysds2014NdAFBA108000Field;

        private Deduction108010Item[] sbbQysds2014NdAFBA108010Field;

        private Deduction108020Item[] sbbQysds2014NdAFBA108020Field;

        private Deduction108030Item[] sbbQysds2014NdAFBA108030Field;

        private EnterpriseIncomeTaxFormA109000 sbbQysds2014NdAFBA109000Field;

        private BranchAllocation fzjgFpbField;
        
        public sbbQysds2014NdABody() {
            this.sbbQysds2014NdAZbField = new MainReturn();
            this.sbbQysds2014NdATbbdField = new FilingForm();
            this.sbbQysds2014NdAJcxxField = new EnterpriseBasicInfo();
            this.sbbQysds2014NdAFBA101010Field = new Schedule101010Data();
            this.sbbQysds2014NdAFBA101020Field = new Schedule101020Data();
            this.sbbQysds2014NdAFBA102010Field = new Schedule102010Data();
            this.sbbQysds2014NdAFBA102020Field = new Schedule102020Data();
            this.sbbQysds2014NdAFBA103000Field = new Schedule103000Data();
            this.sbbQysds2014NdAFBA104000Field = new Schedule104000Item[0];
            this.sbbQysds2014NdAFBA107014Field = new Schedule107014Item[0];
            this.sbbQysds2014NdAFBA107020Field = new Schedule107020Item[0];
            this.sbbQysds2014NdAFBA107030Field = new Schedule107030Data();
            this.sbbQysds2014NdAFBA107040Field = new Schedule107040Data();
            this.sbbQysds2014NdAFBA107041Field = new Schedule107041Data();
            this.sbbQysds2014NdAFBA107042Field = new Schedule107042Data();
            this.sbbQysds2014NdAFBA107050Field = new Schedule107050Item[0];
            this.sbbQysds2014NdAFBA105060Field = new Schedule105060Data();
            this.sbbQysds2014NdAFBA105070Field = new TaxReturnSection105070();
            this.sbbQysds2014NdAFBA105091Field = new TaxReturnSection105091();
            this.sbbQysds2014NdAFBA105110Field = new TaxReturnSection105110();
            this.sbbQysds2014NdAFBA106000Field = new Schedule106000Data();
            this.sbbQysds2014NdAFBA107010Field = new Schedule107010Data();
            this.sbbQysds2014NdAFBA107011Field = new Schedule107011Item[0];
            this.sbbQysds2014NdAFBA107012Field = new Schedule107012Item[0];
            this.sbbQysds2014NdAFBA107013Field = new Schedule107013Data();
            this.sbbQysds2014NdAFBA108000Field = new Deduction108000Item[0];
            this.sbbQysds2014NdAFBA108010Field = new Deduction108010Item[0];
            this.sbbQysds2014NdAFBA108020Field = new Deduction108020Item[0];
            this.sbbQysds2014NdAFBA108030Field = new Deduction108030Item[0];
            this.sbbQysds2014NdAFBA109000Field = new EnterpriseIncomeTaxFormA109000();
            this.fzjgFpbField = new BranchAllocation();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAZb")]
        public MainReturn MainTable {
            get {
                return this.sbbQysds2014NdAZbField;
            }
            set {
                this.sbbQysds2014NdAZbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdATbbd")]
        public FilingForm ReportInfo {
            get {
                return this.sbbQysds2014NdATbbdField;
            }
            set {
                this.sbbQysds2014NdATbbdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAJcxx")]
        public EnterpriseBasicInfo TaxpayerInfo {
            get {
                return this.sbbQysds2014NdAJcxxField;
            }
            set {
                this.sbbQysds2014NdAJcxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA101010")]
        public Schedule101010Data Schedule101010 {
            get {
                return this.sbbQysds2014NdAFBA101010Field;
            }
            set {
                this.sbbQysds2014NdAFBA101010Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA101020")]
        public Schedule101020Data Schedule101020 {
            get {
                return this.sbbQysds2014NdAFBA101020Field;
            }
            set {
                this.sbbQysds2014NdAFBA101020Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA102010")]
        public Schedule102010Data Schedule102010 {
            get {
                return this.sbbQysds2014NdAFBA102010Field;
            }
            set {
                this.sbbQysds2014NdAFBA102010Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA102020")]
        public Schedule102020Data Schedule102020 {
            get {
                return this.sbbQysds2014NdAFBA102020Field;
            }
            set {
                this.sbbQysds2014NdAFBA102020Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA103000")]
        public Schedule103000Data Schedule103000 {
            get {
                return this.sbbQysds2014NdAFBA103000Field;
            }
            set {
                this.sbbQysds2014NdAFBA103000Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA104000")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FbA104000Mxxx", IsNullable=false)]
        public Schedule104000Item[] Schedule104000 {
            get {
                return this.sbbQysds2014NdAFBA104000Field;
            }
            set {
                this.sbbQysds2014NdAFBA104000Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA105000")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105000MXxx", IsNullable=false)]
        public Schedule105000Item[] Schedule105000 {
            get {
                return this.sbbQysds2014NdAFBA105000Field;
            }
            set {
                this.sbbQysds2014NdAFBA105000Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA105010")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105010MXxx", IsNullable=false)]
        public Schedule105010Item[] Schedule105010 {
            get {
                return this.sbbQysds2014NdAFBA105010Field;
            }
            set {
                this.sbbQysds2014NdAFBA105010Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA105020")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105020MXxx", IsNullable=false)]
        public Schedule105020Item[] Schedule105020 {
            get {
                return this.sbbQysds2014NdAFBA105020Field;
            }
            set {
                this.sbbQysds2014NdAFBA105020Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA105030")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105030MXxx", IsNullable=false)]
        public Schedule105030Item[] Schedule105030 {
            get {
                return this.sbbQysds2014NdAFBA105030Field;
            }
            set {
                this.sbbQysds2014NdAFBA105030Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA105040")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105040MXxx", IsNullable=false)]
        public Schedule105040Item[] Schedule105040 {
            get {
                return this.sbbQysds2014NdAFBA105040Field;
            }
            set {
                this.sbbQysds2014NdAFBA105040Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA105050")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105050MXxx", IsNullable=false)]
        public Schedule105050Item[] Schedule105050 {
            get {
                return this.sbbQysds2014NdAFBA105050Field;
            }
            set {
                this.sbbQysds2014NdAFBA105050Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA105060")]
        public Schedule105060Data Schedule105060 {
            get {
                return this.sbbQysds2014NdAFBA105060Field;
            }
            set {
                this.sbbQysds2014NdAFBA105060Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA105070")]
        public TaxReturnSection105070 Schedule105070 {
            get {
                return this.sbbQysds2014NdAFBA105070Field;
            }
            set {
                this.sbbQysds2014NdAFBA105070Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA105080")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105080MXxx", IsNullable=false)]
        public AdjustmentDetail[] Schedule105080 {
            get {
                return this.sbbQysds2014NdAFBA105080Field;
            }
            set {
                this.sbbQysds2014NdAFBA105080Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA105081")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105081MXxx", IsNullable=false)]
        public TaxPreferenceDetail[] Schedule105081 {
            get {
                return this.sbbQysds2014NdAFBA105081Field;
            }
            set {
                this.sbbQysds2014NdAFBA105081Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA105090")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105090MXxx", IsNullable=false)]
        public ReserveDeductionDetail[] Schedule105090 {
            get {
                return this.sbbQysds2014NdAFBA105090Field;
            }
            set {
                this.sbbQysds2014NdAFBA105090Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA105091")]
        public TaxReturnSection105091 Schedule105091 {
            get {
                return this.sbbQysds2014NdAFBA105091Field;
            }
            set {
                this.sbbQysds2014NdAFBA105091Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA105100")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105100MXxx", IsNullable=false)]
        public ShareholderEquityDetail[] Schedule105100 {
            get {
                return this.sbbQysds2014NdAFBA105100Field;
            }
            set {
                this.sbbQysds2014NdAFBA105100Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA105110")]
        public TaxReturnSection105110 Schedule105110 {
            get {
                return this.sbbQysds2014NdAFBA105110Field;
            }
            set {
                this.sbbQysds2014NdAFBA105110Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA105120")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FBA105120MXxx", IsNullable=false)]
        public Schedule105120Item[] Schedule105120 {
            get {
                return this.sbbQysds2014NdAFBA105120Field;
            }
            set {
                this.sbbQysds2014NdAFBA105120Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA106000")]
        public Schedule106000Data Schedule106000 {
            get {
                return this.sbbQysds2014NdAFBA106000Field;
            }
            set {
                this.sbbQysds2014NdAFBA106000Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA107010")]
        public Schedule107010Data Schedule107010 {
            get {
                return this.sbbQysds2014NdAFBA107010Field;
            }
            set {
                this.sbbQysds2014NdAFBA107010Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA107011")]
        [System.Xml.Serialization.XmlArrayItemAttribute("A107011Mxxx", IsNullable=false)]
        public Schedule107011Item[] Schedule107011 {
            get {
                return this.sbbQysds2014NdAFBA107011Field;
            }
            set {
                this.sbbQysds2014NdAFBA107011Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA107012")]
        [System.Xml.Serialization.XmlArrayItemAttribute("A107012Mxxx", IsNullable=false)]
        public Schedule107012Item[] Schedule107012 {
            get {
                return this.sbbQysds2014NdAFBA107012Field;
            }
            set {
                this.sbbQysds2014NdAFBA107012Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA107013")]
        public Schedule107013Data Schedule107013 {
            get {
                return this.sbbQysds2014NdAFBA107013Field;
            }
            set {
                this.sbbQysds2014NdAFBA107013Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA107014")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FbA107014Mxxx", IsNullable=false)]
        public Schedule107014Item[] Schedule107014 {
            get {
                return this.sbbQysds2014NdAFBA107014Field;
            }
            set {
                this.sbbQysds2014NdAFBA107014Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA107020")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FbA107020Mxxx", IsNullable=false)]
        public Schedule107020Item[] Schedule107020 {
            get {
                return this.sbbQysds2014NdAFBA107020Field;
            }
            set {
                this.sbbQysds2014NdAFBA107020Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA107030")]
        public Schedule107030Data Schedule107030 {
            get {
                return this.sbbQysds2014NdAFBA107030Field;
            }
            set {
                this.sbbQysds2014NdAFBA107030Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA107040")]
        public Schedule107040Data Schedule107040 {
            get {
                return this.sbbQysds2014NdAFBA107040Field;
            }
            set {
                this.sbbQysds2014NdAFBA107040Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA107041")]
        public Schedule107041Data Schedule107041 {
            get {
                return this.sbbQysds2014NdAFBA107041Field;
            }
            set {
                this.sbbQysds2014NdAFBA107041Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA107042")]
        public Schedule107042Data Schedule107042 {
            get {
                return this.sbbQysds2014NdAFBA107042Field;
            }
            set {
                this.sbbQysds2014NdAFBA107042Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA107050")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FbA107050Mxxx", IsNullable=false)]
        public Schedule107050Item[] Schedule107050 {
            get {
                return this.sbbQysds2014NdAFBA107050Field;
            }
            set {
                this.sbbQysds2014NdAFBA107050Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA108000")]
        [System.Xml.Serialization.XmlArrayItemAttribute("mmxbxx", IsNullable=false)]
        public Deduction108000Item[] Deductions108000 {
            get {
                return this.sbbQysds2014NdAFBA108000Field;
            }
            set {
                this.sbbQysds2014NdAFBA108000Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA108010")]
        [System.Xml.Serialization.XmlArrayItemAttribute("sdmxbxx", IsNullable=false)]
        public Deduction108010Item[] Deductions108010 {
            get {
                return this.sbbQysds2014NdAFBA108010Field;
            }
            set {
                this.sbbQysds2014NdAFBA108010Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA108020")]
        [System.Xml.Serialization.XmlArrayItemAttribute("mbksmxbxx", IsNullable=false)]
        public Deduction108020Item[] Deductions108020 {
            get {
                return this.sbbQysds2014NdAFBA108020Field;
            }
            set {
                this.sbbQysds2014NdAFBA108020Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbQysds2014NdAFBA108030")]
        [System.Xml.Serialization.XmlArrayItemAttribute("dmjwSdsmxbxx", IsNullable=false)]
        public Deduction108030Item[] Deductions108030 {
            get {
                return this.sbbQysds2014NdAFBA108030Field;
            }
            set {
                this.sbbQysds2014NdAFBA108030Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbQysds2014NdAFBA109000")]
        public EnterpriseIncomeTaxFormA109000 Schedule109000 {
            get {
                return this.sbbQysds2014NdAFBA109000Field;
            }
            set {
                this.sbbQysds2014NdAFBA109000Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fzjgFpb")]
        public BranchAllocation BranchAllocation {
            get {
                return this.fzjgFpbField;
            }
            set {
                this.fzjgFpbField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbQysds2014NdAPrivateHead {
        
        private string fddbrField;
        
        private string fddbrQzrqField;
        
        private string jbrField;
        
        private string dlsbZjjgField;
        
        private string dlsbZjjgJbrField;
        
        private string dlsbZjjgJbrZyzjhmField;
        
        private string dlSbrqField;
        
        private string slSwjgDmField;
        
        private string slSwjgMcField;
        
        private string slSwjgSlrDmField;
        
        private string slSwjgSlrMcField;
        
        private string slrqField;
        
        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string LegalRepresentative {
            get {
                return this.fddbrField;
            }
            set {
                this.fddbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbrQzrq")]
        public string LegalRepSignDate {
            get {
                return this.fddbrQzrqField;
            }
            set {
                this.fddbrQzrqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jbr")]
        public string Handler {
            get {
                return this.jbrField;
            }
            set {
                this.jbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dlsbZjjg")]
        public string AgentAgency {
            get {
                return this.dlsbZjjgField;
            }
            set {
                this.dlsbZjjgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dlsbZjjgJbr")]
        public string AgentHandler {
            get {
                return this.dlsbZjjgJbrField;
            }
            set {
                this.dlsbZjjgJbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dlsbZjjgJbrZyzjhm")]
        public string AgentHandlerIdNumber {
            get {
                return this.dlsbZjjgJbrZyzjhmField;
            }
            set {
                this.dlsbZjjgJbrZyzjhmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dlSbrq")]
        public string AgentFilingDate {
            get {
                return this.dlSbrqField;
            }
            set {
                this.dlSbrqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slSwjgDm")]
        public string AcceptTaxOfficeCode {
            get {
                return this.slSwjgDmField;
            }
            set {
                this.slSwjgDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slSwjgMc")]
        public string AcceptTaxOfficeName {
            get {
                return this.slSwjgMcField;
            }
            set {
                this.slSwjgMcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slSwjgSlrDm")]
        public string AcceptorCode {
            get {
                return this.slSwjgSlrDmField;
            }
            set {
                this.slSwjgSlrDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slSwjgSlrMc")]
        public string AcceptorName {
            get {
                return this.slSwjgSlrMcField;
            }
            set {
                this.slSwjgSlrMcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slrq")]
        public string AcceptDate {
            get {
                return this.slrqField;
            }
            set {
                this.slrqField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sbbHeadAffix {
        
        private string sbfsDmField;
        
        private string zsxmDmField;
        
        private string pzzlDmField;
        
        private string lsbBzField;
        
        private string sbrqField;
        
        [System.Xml.Serialization.XmlElementAttribute("sbfsDm")]
        public string FilingMethodCode {
            get {
                return this.sbfsDmField;
            }
            set {
                this.sbfsDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zsxmDm")]
        public string TaxItemCode {
            get {
                return this.zsxmDmField;
            }
            set {
                this.zsxmDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pzzlDm")]
        public string CertificateTypeCode {
            get {
                return this.pzzlDmField;
            }
            set {
                this.pzzlDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lsbBz")]
        public string HistoricalReturnFlag {
            get {
                return this.lsbBzField;
            }
            set {
                this.lsbBzField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbrq")]
        public string FilingDate {
            get {
                return this.sbrqField;
            }
            set {
                this.sbrqField = value;
            }
        }
    }
}

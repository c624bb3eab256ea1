namespace belbelix._10409 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb4", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RelatedPartyAttachment4 {
        
        private CapitalFlowReport documentationField;
        
        private OverseasRelatedInfo overseasRelatedIncomeField;
        
        private OverseasRelatedInfo overseasRelatedExpenseField;
        
        [System.Xml.Serialization.XmlElementAttribute("zlwjy")]
        public CapitalFlowReport zlwjy {
            get {
                return this.documentationField;
            }
            set {
                this.documentationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwlwsrJydxjjy")]
        public OverseasRelatedInfo jwlwsrJydxjjy {
            get {
                return this.overseasRelatedIncomeField;
            }
            set {
                this.overseasRelatedIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwlwzcJydxjjy")]
        public OverseasRelatedInfo jwlwzcJydxjjy {
            get {
                return this.overseasRelatedExpenseField;
            }
            set {
                this.overseasRelatedExpenseField = value;
            }
        }
        public RelatedPartyAttachment4() {
            this.documentationField = new CapitalFlowReport();
            this.overseasRelatedIncomeField = new OverseasRelatedInfo();
            this.overseasRelatedExpenseField = new OverseasRelatedInfo();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbJwxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class OverseasRelatedInfo {
        
        private OverseasRelatedEntry[] overseasRelatedEntriesField;
        
        private OverseasUnrelatedEntry[] overseasUnrelatedEntriesField;
        
        [System.Xml.Serialization.XmlElementAttribute("jwglxx")]
        public OverseasRelatedEntry[] jwglxx {
            get {
                return this.overseasRelatedEntriesField;
            }
            set {
                this.overseasRelatedEntriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwfglxx")]
        public OverseasUnrelatedEntry[] jwfglxx {
            get {
                return this.overseasUnrelatedEntriesField;
            }
            set {
                this.overseasUnrelatedEntriesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbJwxxGlblxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class OverseasRelatedEntry {
        
        private string entityNameField;
        
        private string countryCodeField;
        
        private string countryNameField;
        
        private double transactionAmountField;
        
        private string settlementMethodField;
        
        private string remarksField;
        
        [System.Xml.Serialization.XmlElementAttribute("jwglfmc")]
        public string jwglfmc {
            get {
                return this.entityNameField;
            }
            set {
                this.entityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjdqDm")]
        public string gjdqDm {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjdqMc")]
        public string gjdqMc {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jyje")]
        public double jyje {
            get {
                return this.transactionAmountField;
            }
            set {
                this.transactionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("djff")]
        public string djff {
            get {
                return this.settlementMethodField;
            }
            set {
                this.settlementMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("beizhu")]
        public string beizhu {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbJwxxFglblxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class OverseasUnrelatedEntry {
        
        private string entityNameField;
        
        private string countryCodeField;
        
        private string countryNameField;
        
        private double transactionAmountField;
        
        private string remarksField;
        
        [System.Xml.Serialization.XmlElementAttribute("jwglfmc")]
        public string jwglfmc {
            get {
                return this.entityNameField;
            }
            set {
                this.entityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjdqDm")]
        public string gjdqDm {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjdqMc")]
        public string gjdqMc {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jyje")]
        public double jyje {
            get {
                return this.transactionAmountField;
            }
            set {
                this.transactionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("beizhu")]
        public string beizhu {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb3XssrBlxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SalesIncomeItem {
        
        private double relatedSalesField;
        
        private double unrelatedSalesField;
        
        [System.Xml.Serialization.XmlElementAttribute("glje")]
        public double glje {
            get {
                return this.relatedSalesField;
            }
            set {
                this.relatedSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fglje")]
        public double fglje {
            get {
                return this.unrelatedSalesField;
            }
            set {
                this.unrelatedSalesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb3Xssr", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SalesIncomeSummary {
        
        private SalesIncomeItem directSalesField;
        
        private SalesIncomeItem otherTradeMethodsField;
        
        [System.Xml.Serialization.XmlElementAttribute("lljg")]
        public SalesIncomeItem lljg {
            get {
                return this.directSalesField;
            }
            set {
                this.directSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtmyfs")]
        public SalesIncomeItem qtmyfs {
            get {
                return this.otherTradeMethodsField;
            }
            set {
                this.otherTradeMethodsField = value;
            }
        }
        public SalesIncomeSummary() {
            this.directSalesField = new SalesIncomeItem();
            this.otherTradeMethodsField = new SalesIncomeItem();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb3ZgxSpclxs", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class SalesRatioDetail {
        
        private double salesAmountField;
        
        private double exportRatioField;
        
        private double unrelatedExportField;
        
        private double relatedExportField;
        
        private double domesticSalesField;
        
        private double unrelatedSalesField;
        
        private double relatedSalesField;
        
        [System.Xml.Serialization.XmlElementAttribute("xsze")]
        public double xsze {
            get {
                return this.salesAmountField;
            }
            set {
                this.salesAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ckxs")]
        public double ckxs {
            get {
                return this.exportRatioField;
            }
            set {
                this.exportRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fglck")]
        public double fglck {
            get {
                return this.unrelatedExportField;
            }
            set {
                this.unrelatedExportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("glck")]
        public double glck {
            get {
                return this.relatedExportField;
            }
            set {
                this.relatedExportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gnxs")]
        public double gnxs {
            get {
                return this.domesticSalesField;
            }
            set {
                this.domesticSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fglxs")]
        public double fglxs {
            get {
                return this.unrelatedSalesField;
            }
            set {
                this.unrelatedSalesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("glxs")]
        public double glxs {
            get {
                return this.relatedSalesField;
            }
            set {
                this.relatedSalesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb3ZgxClspgr", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class PurchaseDetail {
        
        private double purchaseAmountField;
        
        private double importPurchasesField;
        
        private double unrelatedImportField;
        
        private double relatedImportField;
        
        private double domesticPurchasesField;
        
        private double unrelatedPurchasesField;
        
        private double relatedPurchasesField;
        
        [System.Xml.Serialization.XmlElementAttribute("grze")]
        public double grze {
            get {
                return this.purchaseAmountField;
            }
            set {
                this.purchaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jkgr")]
        public double jkgr {
            get {
                return this.importPurchasesField;
            }
            set {
                this.importPurchasesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fgljk")]
        public double fgljk {
            get {
                return this.unrelatedImportField;
            }
            set {
                this.unrelatedImportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gljk")]
        public double gljk {
            get {
                return this.relatedImportField;
            }
            set {
                this.relatedImportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gngr")]
        public double gngr {
            get {
                return this.domesticPurchasesField;
            }
            set {
                this.domesticPurchasesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fglgr")]
        public double fglgr {
            get {
                return this.unrelatedPurchasesField;
            }
            set {
                this.unrelatedPurchasesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("glgr")]
        public double glgr {
            get {
                return this.relatedPurchasesField;
            }
            set {
                this.relatedPurchasesField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb3Zgx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RelatedTransactionDetail {
        
        private PurchaseDetail purchaseRecordField;
        
        private SalesRatioDetail salesRecordField;
        
        [System.Xml.Serialization.XmlElementAttribute("clspgr")]
        public PurchaseDetail clspgr {
            get {
                return this.purchaseRecordField;
            }
            set {
                this.purchaseRecordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("spclxs")]
        public SalesRatioDetail spclxs {
            get {
                return this.salesRecordField;
            }
            set {
                this.salesRecordField = value;
            }
        }
        public RelatedTransactionDetail() {
            this.purchaseRecordField = new PurchaseDetail();
            this.salesRecordField = new SalesRatioDetail();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb3", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RelatedPartyAttachment3 {
        
        private RelatedTransactionDetail relatedTransactionsField;
        
        private SalesIncomeSummary exportSalesSummaryField;
        
        private OverseasRelatedInfo overseasSalesTransactionsField;
        
        private OverseasRelatedInfo overseasPurchaseTransactionsField;
        
        [System.Xml.Serialization.XmlElementAttribute("zgx")]
        public RelatedTransactionDetail zgx {
            get {
                return this.relatedTransactionsField;
            }
            set {
                this.relatedTransactionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ckmyxssr")]
        public SalesIncomeSummary ckmyxssr {
            get {
                return this.exportSalesSummaryField;
            }
            set {
                this.exportSalesSummaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwxsdxjy")]
        public OverseasRelatedInfo jwxsdxjy {
            get {
                return this.overseasSalesTransactionsField;
            }
            set {
                this.overseasSalesTransactionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwcgdxjy")]
        public OverseasRelatedInfo jwcgdxjy {
            get {
                return this.overseasPurchaseTransactionsField;
            }
            set {
                this.overseasPurchaseTransactionsField = value;
            }
        }
        public RelatedPartyAttachment3() {
            this.relatedTransactionsField = new RelatedTransactionDetail();
            this.exportSalesSummaryField = new SalesIncomeSummary();
            this.overseasSalesTransactionsField = new OverseasRelatedInfo();
            this.overseasPurchaseTransactionsField = new OverseasRelatedInfo();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb2BlxxHj", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TotalTransactionSummary {
        
        private double totalTransactionAmountField;
        
        private double relatedTransactionAmountField;
        
        private double overseasRelatedAmountField;
        
        private double overseasRelatedRatio2Field;
        
        private double domesticRelatedAmountField;
        
        private double domesticRelatedRatio2Field;
        
        [System.Xml.Serialization.XmlElementAttribute("jyzje")]
        public double jyzje {
            get {
                return this.totalTransactionAmountField;
            }
            set {
                this.totalTransactionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gljyje")]
        public double gljyje {
            get {
                return this.relatedTransactionAmountField;
            }
            set {
                this.relatedTransactionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwgljyje")]
        public double jwgljyje {
            get {
                return this.overseasRelatedAmountField;
            }
            set {
                this.overseasRelatedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwgljybl2")]
        public double jwgljybl2 {
            get {
                return this.overseasRelatedRatio2Field;
            }
            set {
                this.overseasRelatedRatio2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jngljyje")]
        public double jngljyje {
            get {
                return this.domesticRelatedAmountField;
            }
            set {
                this.domesticRelatedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jngljybl2")]
        public double jngljybl2 {
            get {
                return this.domesticRelatedRatio2Field;
            }
            set {
                this.domesticRelatedRatio2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb2BlxxRz", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class FinancingTransactionDetail {
        
        private double relatedAmountField;
        
        private double overseasRelatedAmountField;
        
        private double overseasRelatedRatio2Field;
        
        private double domesticRelatedAmountField;
        
        private double domesticRelatedRatio2Field;
        
        [System.Xml.Serialization.XmlElementAttribute("gljyje")]
        public double gljyje {
            get {
                return this.relatedAmountField;
            }
            set {
                this.relatedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwgljyje")]
        public double jwgljyje {
            get {
                return this.overseasRelatedAmountField;
            }
            set {
                this.overseasRelatedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwgljybl2")]
        public double jwgljybl2 {
            get {
                return this.overseasRelatedRatio2Field;
            }
            set {
                this.overseasRelatedRatio2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jngljyje")]
        public double jngljyje {
            get {
                return this.domesticRelatedAmountField;
            }
            set {
                this.domesticRelatedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jngljybl2")]
        public double jngljybl2 {
            get {
                return this.domesticRelatedRatio2Field;
            }
            set {
                this.domesticRelatedRatio2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb2Blxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx {
        
        private double totalAmountField;
        
        private double relatedAmountField;
        
        private double relatedRatioField;
        
        private double overseasRelatedAmountField;
        
        private double overseasRelatedRatio1Field;
        
        private double overseasRelatedRatio2Field;
        
        private double domesticRelatedAmountField;
        
        private double domesticRelatedRatio1Field;
        
        private double domesticRelatedRatio2Field;
        
        [System.Xml.Serialization.XmlElementAttribute("jyzje")]
        public double jyzje {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gljyje")]
        public double gljyje {
            get {
                return this.relatedAmountField;
            }
            set {
                this.relatedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gljybl")]
        public double gljybl {
            get {
                return this.relatedRatioField;
            }
            set {
                this.relatedRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwgljyje")]
        public double jwgljyje {
            get {
                return this.overseasRelatedAmountField;
            }
            set {
                this.overseasRelatedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwgljybl1")]
        public double jwgljybl1 {
            get {
                return this.overseasRelatedRatio1Field;
            }
            set {
                this.overseasRelatedRatio1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jwgljybl2")]
        public double jwgljybl2 {
            get {
                return this.overseasRelatedRatio2Field;
            }
            set {
                this.overseasRelatedRatio2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jngljyje")]
        public double jngljyje {
            get {
                return this.domesticRelatedAmountField;
            }
            set {
                this.domesticRelatedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jngljybl1")]
        public double jngljybl1 {
            get {
                return this.domesticRelatedRatio1Field;
            }
            set {
                this.domesticRelatedRatio1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jngljybl2")]
        public double jngljybl2 {
            get {
                return this.domesticRelatedRatio2Field;
            }
            set {
                this.domesticRelatedRatio2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb2Szxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class DocumentationStatus {
        
        private string preparedDocumentationField;
        
        private string documentationTitleField;
        
        private string costSharingAgreementField;
        
        [System.Xml.Serialization.XmlElementAttribute("bndSfzbtqzl")]
        public string bndSfzbtqzl {
            get {
                return this.preparedDocumentationField;
            }
            set {
                this.preparedDocumentationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bndMczbtqzl")]
        public string bndMczbtqzl {
            get {
                return this.documentationTitleField;
            }
            set {
                this.documentationTitleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bndSfqdcbftxy")]
        public string bndSfqdcbftxy {
            get {
                return this.costSharingAgreementField;
            }
            set {
                this.costSharingAgreementField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb2", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RelatedPartyAttachment2 {
        
        private DocumentationStatus statusField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx procurementTransactionsField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx salesTransactionsField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx serviceIncomeField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx serviceExpenseField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx intangibleIncomeField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx intangibleTransferField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx fixedAssetIncomeField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx fixedAssetTransferField;
        
        private FinancingTransactionDetail financingInterestIncomeField;
        
        private FinancingTransactionDetail financingInterestExpenseField;
        
        private T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx otherTransactionsField;
        
        private TotalTransactionSummary totalField;
        
        [System.Xml.Serialization.XmlElementAttribute("szxx")]
        public DocumentationStatus szxx {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clspgr")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx clspgr {
            get {
                return this.procurementTransactionsField;
            }
            set {
                this.procurementTransactionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("spclxs")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx spclxs {
            get {
                return this.salesTransactionsField;
            }
            set {
                this.salesTransactionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lwsr")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx lwsr {
            get {
                return this.serviceIncomeField;
            }
            set {
                this.serviceIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lwzc")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx lwzc {
            get {
                return this.serviceExpenseField;
            }
            set {
                this.serviceExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("srwxzc")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx srwxzc {
            get {
                return this.intangibleIncomeField;
            }
            set {
                this.intangibleIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("crwxzc")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx crwxzc {
            get {
                return this.intangibleTransferField;
            }
            set {
                this.intangibleTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("srgdzc")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx srgdzc {
            get {
                return this.fixedAssetIncomeField;
            }
            set {
                this.fixedAssetIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("crgdzc")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx crgdzc {
            get {
                return this.fixedAssetTransferField;
            }
            set {
                this.fixedAssetTransferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rzyjlxsr")]
        public FinancingTransactionDetail rzyjlxsr {
            get {
                return this.financingInterestIncomeField;
            }
            set {
                this.financingInterestIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("rzyjlxzc")]
        public FinancingTransactionDetail rzyjlxzc {
            get {
                return this.financingInterestExpenseField;
            }
            set {
                this.financingInterestExpenseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx qt {
            get {
                return this.otherTransactionsField;
            }
            set {
                this.otherTransactionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public TotalTransactionSummary hj {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        public RelatedPartyAttachment2() {
            this.statusField = new DocumentationStatus();
            this.procurementTransactionsField = new T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx();
            this.salesTransactionsField = new T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx();
            this.serviceIncomeField = new T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx();
            this.serviceExpenseField = new T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx();
            this.intangibleIncomeField = new T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx();
            this.intangibleTransferField = new T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx();
            this.fixedAssetIncomeField = new T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx();
            this.fixedAssetTransferField = new T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx();
            this.financingInterestIncomeField = new FinancingTransactionDetail();
            this.financingInterestExpenseField = new FinancingTransactionDetail();
            this.otherTransactionsField = new T_taxMLSbbQysds2008NdGlywwlbgbFb2BodyMxxx();
            this.totalField = new TotalTransactionSummary();
            this.szxx = new DocumentationStatus();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb1Glgxlx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RelationshipType {
        
        private string relationshipNameField;
        
        private string relationshipCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("glgxlxMc")]
        public string glgxlxMc {
            get {
                return this.relationshipNameField;
            }
            set {
                this.relationshipNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("glgxlxDm")]
        public string glgxlxDm {
            get {
                return this.relationshipCodeField;
            }
            set {
                this.relationshipCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFb1Mxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class RelatedPartyDetail {
        
        private string affiliatedEntityNameField;
        
        private string taxpayerIdField;
        
        private string countryNameField;
        
        private string countryCodeField;
        
        private string addressField;
        
        private string legalRepresentativeField;
        
        private RelationshipType[] relationshipsField;
        
        [System.Xml.Serialization.XmlElementAttribute("glfmc")]
        public string AffiliatedEntityName {
            get {
                return this.affiliatedEntityNameField;
            }
            set {
                this.affiliatedEntityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjdqMc")]
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gjdqDm")]
        public string CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dz")]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string LegalRepresentative {
            get {
                return this.legalRepresentativeField;
            }
            set {
                this.legalRepresentativeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("glgxlx")]
        public RelationshipType[] Relationships {
            get {
                return this.relationshipsField;
            }
            set {
                this.relationshipsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbQysds2008NdGlywwlbgbFmxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxpayerCoverInfo {
        
        private string taxYearField;
        
        private string taxpayerNameField;
        
        private string taxpayerIdField;
        
        private string legalRepresentativeField;
        
        private string contactPhoneField;
        
        private string declarationDateField;
        
        private string taxAuthorityNameField;
        
        private string taxAuthorityCodeField;
        
        private string acceptingOfficerCodeField;
        
        private string taxOfficePhoneField;
        
        private string acceptanceDateField;
        
        [System.Xml.Serialization.XmlElementAttribute("ssnd")]
        public string ssnd {
            get {
                return this.taxYearField;
            }
            set {
                this.taxYearField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string nsrmc {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string nsrsbh {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fddbr")]
        public string fddbr {
            get {
                return this.legalRepresentativeField;
            }
            set {
                this.legalRepresentativeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("lxdh")]
        public string lxdh {
            get {
                return this.contactPhoneField;
            }
            set {
                this.contactPhoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbrq")]
        public string sbrq {
            get {
                return this.declarationDateField;
            }
            set {
                this.declarationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgswjgMc")]
        public string zgswjgMc {
            get {
                return this.taxAuthorityNameField;
            }
            set {
                this.taxAuthorityNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zgswjgDm")]
        public string zgswjgDm {
            get {
                return this.taxAuthorityCodeField;
            }
            set {
                this.taxAuthorityCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slswryDm")]
        public string slswryDm {
            get {
                return this.acceptingOfficerCodeField;
            }
            set {
                this.acceptingOfficerCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swlxdh")]
        public string swlxdh {
            get {
                return this.taxOfficePhoneField;
            }
            set {
                this.taxOfficePhoneField = value;
            }
        }
        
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

namespace milera.common.sbbXfs2008Request {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008YlxfsFb1ZykcWgYnsk", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductionStockTaxed {
        
        private double qckcWgMjField;
        
        private double dqgjMjField;
        
        private double qmkcWgMjField;
        
        private double dqzykcWgYnskField;
        
        [System.Xml.Serialization.XmlElementAttribute("qckcWgMj")]
        public double OpeningStockArea {
            get {
                return this.qckcWgMjField;
            }
            set {
                this.qckcWgMjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dqgjMj")]
        public double CurrentPurchaseArea {
            get {
                return this.dqgjMjField;
            }
            set {
                this.dqgjMjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmkcWgMj")]
        public double ClosingStockArea {
            get {
                return this.qmkcWgMjField;
            }
            set {
                this.qmkcWgMjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dqzykcWgYnsk")]
        public double CurrentStockTaxed {
            get {
                return this.dqzykcWgYnskField;
            }
            set {
                this.dqzykcWgYnskField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008YlxfsFb3", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductionSectionThree {
        
        private ProductionDetailItem[] fb3MxxxField;
        
        private ProductionTotals fb3HjxxField;
        
        [System.Xml.Serialization.XmlElementAttribute("fb3Mxxx")]
        public ProductionDetailItem[] DetailItems {
            get {
                return this.fb3MxxxField;
            }
            set {
                this.fb3MxxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fb3Hjxx")]
        public ProductionTotals Totals {
            get {
                return this.fb3HjxxField;
            }
            set {
                this.fb3HjxxField = value;
            }
        }
        
        public ProductionSectionThree() {
            this.fb3HjxxField = new ProductionTotals();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008YlxfsFb3Mxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductionDetailItem {
        
        private string jyphField;
        
        private string yzbzggField;
        
        private double clField;
        
        private double xlField;
        
        private double xfsJsjgField;
        
        private double xseField;
        
        private string beizhuField;
        
        [System.Xml.Serialization.XmlElementAttribute("jyph")]
        public string ProductCode {
            get {
                return this.jyphField;
            }
            set {
                this.jyphField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yzbzgg")]
        public string Specification {
            get {
                return this.yzbzggField;
            }
            set {
                this.yzbzggField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cl")]
        public double Amount {
            get {
                return this.clField;
            }
            set {
                this.clField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xl")]
        public double Deduction {
            get {
                return this.xlField;
            }
            set {
                this.xlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xfsJsjg")]
        public double TaxCalcPrice {
            get {
                return this.xfsJsjgField;
            }
            set {
                this.xfsJsjgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xse")]
        public double SalesAmount {
            get {
                return this.xseField;
            }
            set {
                this.xseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("beizhu")]
        public string Remark {
            get {
                return this.beizhuField;
            }
            set {
                this.beizhuField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008YlxfsFb3Hjxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductionTotals {
        
        private double clField;
        
        private double xlField;
        
        [System.Xml.Serialization.XmlElementAttribute("cl")]
        public double Amount {
            get {
                return this.clField;
            }
            set {
                this.clField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xl")]
        public double Deduction {
            get {
                return this.xlField;
            }
            set {
                this.xlField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008YlxfsFb2", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductionSectionTwo {
        
        private BalanceItem[] zspmXxField;
        
        private double bqDsdjskHjField;
        
        [System.Xml.Serialization.XmlElementAttribute("zspmXx")]
        public BalanceItem[] InvoiceItems {
            get {
                return this.zspmXxField;
            }
            set {
                this.zspmXxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqDsdjskHj")]
        public double BalanceTaxTotal {
            get {
                return this.bqDsdjskHjField;
            }
            set {
                this.bqDsdjskHjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008CpyxfsBody", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ReturnBody {
        
        private HeaderInfo sbbXfs2008CpyxfsZbField;
        
        private SectionOne sbbXfs2008CpyxfsFb1Field;
        
        private Section2009One sbbXfs2008Cpyxfs2009Fb1Field;
        
        private SectionTwo sbbXfs2008CpyxfsFb2Field;
        
        private Section2009Two sbbXfs2008Cpyxfs2009Fb2Field;
        
        private SectionThree sbbXfs2008CpyxfsFb3Field;
        
        private SectionFour sbbXfs2008CpyxfsFb4Field;
        
        [System.Xml.Serialization.XmlElementAttribute("sbbXfs2008CpyxfsZb")]
        public HeaderInfo Header {
            get {
                return this.sbbXfs2008CpyxfsZbField;
            }
            set {
                this.sbbXfs2008CpyxfsZbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbXfs2008CpyxfsFb1")]
        public SectionOne SectionOneData {
            get {
                return this.sbbXfs2008CpyxfsFb1Field;
            }
            set {
                this.sbbXfs2008CpyxfsFb1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbXfs2008Cpyxfs2009Fb1")]
        public Section2009One Section2009OneData {
            get {
                return this.sbbXfs2008Cpyxfs2009Fb1Field;
            }
            set {
                this.sbbXfs2008Cpyxfs2009Fb1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbXfs2008CpyxfsFb2")]
        public SectionTwo SectionTwoData {
            get {
                return this.sbbXfs2008CpyxfsFb2Field;
            }
            set {
                this.sbbXfs2008CpyxfsFb2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbXfs2008Cpyxfs2009Fb2")]
        public Section2009Two Section2009TwoData {
            get {
                return this.sbbXfs2008Cpyxfs2009Fb2Field;
            }
            set {
                this.sbbXfs2008Cpyxfs2009Fb2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbXfs2008CpyxfsFb3")]
        public SectionThree SectionThreeData {
            get {
                return this.sbbXfs2008CpyxfsFb3Field;
            }
            set {
                this.sbbXfs2008CpyxfsFb3Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbXfs2008CpyxfsFb4")]
        public SectionFour SectionFourData {
            get {
                return this.sbbXfs2008CpyxfsFb4Field;
            }
            set {
                this.sbbXfs2008CpyxfsFb4Field = value;
            }
        }
        
        public ReturnBody() {
            this.sbbXfs2008CpyxfsZbField = new HeaderInfo();
            this.sbbXfs2008CpyxfsFb1Field = new SectionOne();
            this.sbbXfs2008Cpyxfs2009Fb1Field = new Section2009One();
            this.sbbXfs2008CpyxfsFb2Field = new SectionTwo();
            this.sbbXfs2008Cpyxfs2009Fb2Field = new Section2009Two();
            this.sbbXfs2008CpyxfsFb3Field = new SectionThree();
            this.sbbXfs2008CpyxfsFb4Field = new SectionFour();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008CpyxfsFb1", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SectionOne {
        
        private ItemRecord[] zspmXxField;
        
        private ProductionStockBalance fb1YlscKcYnskField;
        
        private double fb1ZykcSkhjField;
        
        [System.Xml.Serialization.XmlElementAttribute("zspmXx")]
        public ItemRecord[] InvoiceItems {
            get {
                return this.zspmXxField;
            }
            set {
                this.zspmXxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fb1YlscKcYnsk")]
        public ProductionStockBalance ProductionStock {
            get {
                return this.fb1YlscKcYnskField;
            }
            set {
                this.fb1YlscKcYnskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fb1ZykcSkhj")]
        public double StockTaxTotal {
            get {
                return this.fb1ZykcSkhjField;
            }
            set {
                this.fb1ZykcSkhjField = value;
            }
        }
        
        public SectionOne() {
            this.fb1YlscKcYnskField = new ProductionStockBalance();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008CpyxfsFb1Blxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ItemRecord {
        
        private string zspmDmField;
        
        private StockBalanceTaxFree fb1ZykcWtjgYnskField;
        
        private StockBalanceTaxed fb1ZykcWgYnskField;
        
        [System.Xml.Serialization.XmlElementAttribute("zspmDm")]
        public string GoodsCategoryCode {
            get {
                return this.zspmDmField;
            }
            set {
                this.zspmDmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fb1ZykcWtjgYnsk")]
        public StockBalanceTaxFree TaxFreeStock {
            get {
                return this.fb1ZykcWtjgYnskField;
            }
            set {
                this.fb1ZykcWtjgYnskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fb1ZykcWgYnsk")]
        public StockBalanceTaxed TaxedStock {
            get {
                return this.fb1ZykcWgYnskField;
            }
            set {
                this.fb1ZykcWgYnskField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008CpyxfsFb1ZykcWtjgYnsk", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StockBalanceTaxFree {
        
        private double qckcWtjgYnskField;
        
        private double dqshWtjgYnskField;
        
        private double qmkcWtjgYnskField;
        
        private double dqzykcWtjgYnskField;
        
        [System.Xml.Serialization.XmlElementAttribute("qckcWtjgYnsk")]
        public double OpeningStockTaxFree {
            get {
                return this.qckcWtjgYnskField;
            }
            set {
                this.qckcWtjgYnskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dqshWtjgYnsk")]
        public double CurrentTaxFree {
            get {
                return this.dqshWtjgYnskField;
            }
            set {
                this.dqshWtjgYnskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmkcWtjgYnsk")]
        public double ClosingStockTaxFree {
            get {
                return this.qmkcWtjgYnskField;
            }
            set {
                this.qmkcWtjgYnskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dqzykcWtjgYnsk")]
        public double CurrentStockTaxFree {
            get {
                return this.dqzykcWtjgYnskField;
            }
            set {
                this.dqzykcWtjgYnskField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008CpyxfsFb1ZykcWgYnsk", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class StockBalanceTaxed {
        
        private double qckcWgSlField;
        
        private double dqgjSlField;
        
        private double qmkcWgSlField;
        
        private double dqzykcWgSlField;
        
        private double dqzykcWgSkField;
        
        [System.Xml.Serialization.XmlElementAttribute("qckcWgSl")]
        public double OpeningStockQuantity {
            get {
                return this.qckcWgSlField;
            }
            set {
                this.qckcWgSlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dqgjSl")]
        public double CurrentPurchaseQuantity {
            get {
                return this.dqgjSlField;
            }
            set {
                this.dqgjSlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmkcWgSl")]
        public double ClosingStockQuantity {
            get {
                return this.qmkcWgSlField;
            }
            set {
                this.qmkcWgSlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dqzykcWgSl")]
        public double CurrentStockQuantity {
            get {
                return this.dqzykcWgSlField;
            }
            set {
                this.dqzykcWgSlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dqzykcWgSk")]
        public double CurrentStockTax {
            get {
                return this.dqzykcWgSkField;
            }
            set {
                this.dqzykcWgSkField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008CpyxfsFb1YlscKcYnsk", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ProductionStockBalance {
        
        private double dqCclField;
        
        private double xcdqYltrSlField;
        
        private double slField;
        
        private double dqzykcSnyYnskField;
        
        [System.Xml.Serialization.XmlElementAttribute("dqCcl")]
        public double CurrentProduction {
            get {
                return this.dqCclField;
            }
            set {
                this.dqCclField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xcdqYltrSl")]
        public double NextPeriodInput {
            get {
                return this.xcdqYltrSlField;
            }
            set {
                this.xcdqYltrSlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sl")]
        public double SalesQuantity {
            get {
                return this.slField;
            }
            set {
                this.slField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dqzykcSnyYnsk")]
        public double CurrentStockProduction {
            get {
                return this.dqzykcSnyYnskField;
            }
            set {
                this.dqzykcSnyYnskField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008JlxfsBody", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RecordBody {
        
        private HeaderInfo sbbXfs2008JlxfsZbField;
        
        private RecordSectionOne sbbXfs2008JlxfsFb1Field;
        
        private RecordSectionTwo sbbXfs2008JlxfsFb2Field;
        
        private ProductionRecordItem[] sbbXfs2008JlxfsFb3Field;
        
        [System.Xml.Serialization.XmlElementAttribute("sbbXfs2008JlxfsZb")]
        public HeaderInfo Header {
            get {
                return this.sbbXfs2008JlxfsZbField;
            }
            set {
                this.sbbXfs2008JlxfsZbField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbXfs2008JlxfsFb1")]
        public RecordSectionOne RecordSection {
            get {
                return this.sbbXfs2008JlxfsFb1Field;
            }
            set {
                this.sbbXfs2008JlxfsFb1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sbbXfs2008JlxfsFb2")]
        public RecordSectionTwo RecordSectionTwoData {
            get {
                return this.sbbXfs2008JlxfsFb2Field;
            }
            set {
                this.sbbXfs2008JlxfsFb2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("sbbXfs2008JlxfsFb3")]
        [System.Xml.Serialization.XmlArrayItemAttribute("fb3Zspmxx", IsNullable=false)]
        public ProductionRecordItem[] ScheduleItems {
            get {
                return this.sbbXfs2008JlxfsFb3Field;
            }
            set {
                this.sbbXfs2008JlxfsFb3Field = value;
            }
        }
        
        public RecordBody() {
            this.sbbXfs2008JlxfsZbField = new HeaderInfo();
            this.sbbXfs2008JlxfsFb1Field = new RecordSectionOne();
            this.sbbXfs2008JlxfsFb2Field = new RecordSectionTwo();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008JlxfsFb1", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RecordSectionOne {
        
        private PurchaseStockTaxed fb1ZydjWgYnskField;
        
        private double fb1ZydjJkptjYnskField;
        
        private double fb1ZydjSkhjField;
        
        private PurchaseDetailSection fb1ZydjxfsPzmxField;
        
        [System.Xml.Serialization.XmlElementAttribute("fb1ZydjWgYnsk")]
        public PurchaseStockTaxed PurchaseStock {
            get {
                return this.fb1ZydjWgYnskField;
            }
            set {
                this.fb1ZydjWgYnskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fb1ZydjJkptjYnsk")]
        public double TaxControlAmount {
            get {
                return this.fb1ZydjJkptjYnskField;
            }
            set {
                this.fb1ZydjJkptjYnskField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fb1ZydjSkhj")]
        public double TaxTotal {
            get {
                return this.fb1ZydjSkhjField;
            }
            set {
                this.fb1ZydjSkhjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fb1ZydjxfsPzmx")]
        public PurchaseDetailSection PurchaseDetail {
            get {
                return this.fb1ZydjxfsPzmxField;
            }
            set {
                this.fb1ZydjxfsPzmxField = value;
            }
        }
        
        public RecordSectionOne() {
            this.fb1ZydjWgYnskField = new PurchaseStockTaxed();
            this.fb1ZydjxfsPzmxField = new PurchaseDetailSection();
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008JlxfsFb1ZydjWgYnsk", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PurchaseStockTaxed {
        
        private double qckcWgSlField;
        
        private double dqgjSlField;
        
        private double qmkcWgSlField;
        
        private double dqzydjWgYnskField;
        
        [System.Xml.Serialization.XmlElementAttribute("qckcWgSl")]
        public double OpeningStockQuantity {
            get {
                return this.qckcWgSlField;
            }
            set {
                this.qckcWgSlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dqgjSl")]
        public double CurrentPurchaseQuantity {
            get {
                return this.dqgjSlField;
            }
            set {
                this.dqgjSlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qmkcWgSl")]
        public double ClosingStockQuantity {
            get {
                return this.qmkcWgSlField;
            }
            set {
                this.qmkcWgSlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dqzydjWgYnsk")]
        public double CurrentPurchaseTaxed {
            get {
                return this.dqzydjWgYnskField;
            }
            set {
                this.dqzydjWgYnskField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008JlxfsFb1ZydjxfsPzmxPtj", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PurchaseDetailGroup {
        
        private PurchaseDetailItem[] mxxxField;
        
        private double slHjField;
        
        private double wsjgHjField;
        
        private double skjeHjField;
        
        [System.Xml.Serialization.XmlElementAttribute("mxxx")]
        public PurchaseDetailItem[] DetailItems {
            get {
                return this.mxxxField;
            }
            set {
                this.mxxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slHj")]
        public double QuantityTotal {
            get {
                return this.slHjField;
            }
            set {
                this.slHjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wsjgHj")]
        public double UntaxedPriceTotal {
            get {
                return this.wsjgHjField;
            }
            set {
                this.wsjgHjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skjeHj")]
        public double TaxAmountTotal {
            get {
                return this.skjeHjField;
            }
            set {
                this.skjeHjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008JlxfsFb1ZydjxfsPzmxPtjMxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PurchaseDetailItem {
        
        private string hmField;
        
        private string kprqField;
        
        private double shuliangField;
        
        private double wsjgField;
        
        private double skjeField;
        
        [System.Xml.Serialization.XmlElementAttribute("hm")]
        public string InvoiceNumber {
            get {
                return this.hmField;
            }
            set {
                this.hmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kprq")]
        public string IssueDate {
            get {
                return this.kprqField;
            }
            set {
                this.kprqField = value;
            }
        }
        
        public double shuliang {
            get {
                return this.shuliangField;
            }
            set {
                this.shuliangField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("wsjg")]
        public double UntaxedPrice {
            get {
                return this.wsjgField;
            }
            set {
                this.wsjgField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("skje")]
        public double TaxAmount {
            get {
                return this.skjeField;
            }
            set {
                this.skjeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008JlxfsFb1ZydjxfsPzmxPj", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PurchaseLineGroup {
        
        private PurchaseLineItem[] mxxxField;
        
        private double slHjField;
        
        [System.Xml.Serialization.XmlElementAttribute("mxxx")]
        public PurchaseLineItem[] DetailItems {
            get {
                return this.mxxxField;
            }
            set {
                this.mxxxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("slHj")]
        public double QuantityTotal {
            get {
                return this.slHjField;
            }
            set {
                this.slHjField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008JlxfsFb1ZydjxfsPzmxPjMxxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PurchaseLineItem {
        
        private string hmField;
        
        private string kprqField;
        
        private double shuliangField;
        
        private double djField;
        
        private double deslField;
        
        [System.Xml.Serialization.XmlElementAttribute("hm")]
        public string InvoiceNumber {
            get {
                return this.hmField;
            }
            set {
                this.hmField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("kprq")]
        public string IssueDate {
            get {
                return this.kprqField;
            }
            set {
                this.kprqField = value;
            }
        }
        
        public double shuliang {
            get {
                return this.shuliangField;
            }
            set {
                this.shuliangField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dj")]
        public double UnitPrice {
            get {
                return this.djField;
            }
            set {
                this.djField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("desl")]
        public double DeductibleAmount {
            get {
                return this.deslField;
            }
            set {
                this.deslField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="sbbXfs2008JlxfsFb2", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RecordSectionTwo {
        
        private BalanceItem[] zspmXxField;
        
        private double bqDsdjskHjField;
        
        [System.Xml.Serialization.XmlElementAttribute("zspmXx")]
        public BalanceItem[] InvoiceItems {
            get {
                return this.zspmXxField;
            }
            set {
                this.zspmXxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bqDsdjskHj")]
        public double BalanceTaxTotal {
            get {
                return this.bqDsdjskHjField;
            }
            set {
                this.bqDsdjskHjField = value;
            }
        }
    }
}

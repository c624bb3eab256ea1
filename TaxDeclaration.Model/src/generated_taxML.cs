namespace TaxDeclaration.Model
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("taxML")]
    public class TaxDeclaration2 {
        
        private BasicInfoReport sydbljbqkbVOField;
        
        private FixedAssetReport sydblgdzcqkbVOField;
        
        private ProfitReport sydbllrbVOField;
        
        private TaxPaymentReport sydblsjjsbfjnqkbVOField;
        
        private StatementReport sydblqybVOField;
        
        private BusinessTaxReport sydblyyfyjyywszmxbVOField;
        
        private BalanceSheetReport sydblzcfzbVOField;
        
        private ImpairmentReport sydblzcjzzbmxbVOField;
        
        private AssetStatusReport sydblzczlqkbVOField;
        
        public TaxDeclaration2() {
            this.sydbljbqkbVOField = new BasicInfoReport();
            this.sydblgdzcqkbVOField = new FixedAssetReport();
            this.sydbllrbVOField = new ProfitReport();
            this.sydblsjjsbfjnqkbVOField = new TaxPaymentReport();
            this.sydblqybVOField = new StatementReport();
            this.sydblyyfyjyywszmxbVOField = new BusinessTaxReport();
            this.sydblzcfzbVOField = new BalanceSheetReport();
            this.sydblzcjzzbmxbVOField = new ImpairmentReport();
            this.sydblzczlqkbVOField = new AssetStatusReport();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydbljbqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BasicInfoReport BasicInfoSection {
            get {
                return this.sydbljbqkbVOField;
            }
            set {
                this.sydbljbqkbVOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblgdzcqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FixedAssetReport FixedAssetSection {
            get {
                return this.sydblgdzcqkbVOField;
            }
            set {
                this.sydblgdzcqkbVOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydbllrbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfitReport ProfitSection {
            get {
                return this.sydbllrbVOField;
            }
            set {
                this.sydbllrbVOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblsjjsbfjnqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxPaymentReport TaxPaymentSection {
            get {
                return this.sydblsjjsbfjnqkbVOField;
            }
            set {
                this.sydblsjjsbfjnqkbVOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblqybVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatementReport StatementSection {
            get {
                return this.sydblqybVOField;
            }
            set {
                this.sydblqybVOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblyyfyjyywszmxbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BusinessTaxReport BusinessTaxSection {
            get {
                return this.sydblyyfyjyywszmxbVOField;
            }
            set {
                this.sydblyyfyjyywszmxbVOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblzcfzbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BalanceSheetReport BalanceSheetSection {
            get {
                return this.sydblzcfzbVOField;
            }
            set {
                this.sydblzcfzbVOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblzcjzzbmxbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ImpairmentReport ImpairmentSection {
            get {
                return this.sydblzcjzzbmxbVOField;
            }
            set {
                this.sydblzcjzzbmxbVOField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblzczlqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetStatusReport AssetStatusSection {
            get {
                return this.sydblzczlqkbVOField;
            }
            set {
                this.sydblzczlqkbVOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydbljbqkbVO")]
    public class BasicInfoReport {
        
        private BasicInfoGrid sydbljbqkbxxGridField;
        
        private sydbljbqkbVONsrxxFormVO nsrxxFormVOField;
        
        public BasicInfoReport() {
            this.sydbljbqkbxxGridField = new BasicInfoGrid();
            this.nsrxxFormVOField = new sydbljbqkbVONsrxxFormVO();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydbljbqkbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BasicInfoGrid Grid {
            get {
                return this.sydbljbqkbxxGridField;
            }
            set {
                this.sydbljbqkbxxGridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NsrxxFormVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sydbljbqkbVONsrxxFormVO TaxpayerInfoForm {
            get {
                return this.nsrxxFormVOField;
            }
            set {
                this.nsrxxFormVOField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblgdzcqkbVO")]
    public class FixedAssetReport {
        
        private FixedAssetGrid sydblgdzcqkbxxGridField;
        
        public FixedAssetReport() {
            this.sydblgdzcqkbxxGridField = new FixedAssetGrid();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblgdzcqkbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FixedAssetGrid Grid {
            get {
                return this.sydblgdzcqkbxxGridField;
            }
            set {
                this.sydblgdzcqkbxxGridField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydbllrbVO")]
    public class ProfitReport {
        
        private ProfitGrid sydbllrbxxGridField;
        
        public ProfitReport() {
            this.sydbllrbxxGridField = new ProfitGrid();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydbllrbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfitGrid Grid {
            get {
                return this.sydbllrbxxGridField;
            }
            set {
                this.sydbllrbxxGridField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblsjjsbfjnqkbVO")]
    public class TaxPaymentReport {
        
        private TaxPaymentGrid sydblsjjsbfjnqkbxxGridField;
        
        public TaxPaymentReport() {
            this.sydblsjjsbfjnqkbxxGridField = new TaxPaymentGrid();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblsjjsbfjnqkbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxPaymentGrid Grid {
            get {
                return this.sydblsjjsbfjnqkbxxGridField;
            }
            set {
                this.sydblsjjsbfjnqkbxxGridField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblqybVO")]
    public class StatementReport {
        
        private StatementGrid sydblqybxxGridField;
        
        public StatementReport() {
            this.sydblqybxxGridField = new StatementGrid();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblqybxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatementGrid Grid {
            get {
                return this.sydblqybxxGridField;
            }
            set {
                this.sydblqybxxGridField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblyyfyjyywszmxbVO")]
    public class BusinessTaxReport {
        
        private BusinessTaxGrid sydblyyfyjyywszmxbxxGridField;
        
        public BusinessTaxReport() {
            this.sydblyyfyjyywszmxbxxGridField = new BusinessTaxGrid();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblyyfyjyywszmxbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BusinessTaxGrid Grid {
            get {
                return this.sydblyyfyjyywszmxbxxGridField;
            }
            set {
                this.sydblyyfyjyywszmxbxxGridField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblzcfzbVO")]
    public class BalanceSheetReport {
        
        private BalanceSheetGrid sydblzcfzdxxGridField;
        
        public BalanceSheetReport() {
            this.sydblzcfzdxxGridField = new BalanceSheetGrid();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblzcfzdxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BalanceSheetGrid Grid {
            get {
                return this.sydblzcfzdxxGridField;
            }
            set {
                this.sydblzcfzdxxGridField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblzcjzzbmxbVO")]
    public class ImpairmentReport {
        
        private ImpairmentGrid sydblzcjzzbmxbxxGridField;
        
        public ImpairmentReport() {
            this.sydblzcjzzbmxbxxGridField = new ImpairmentGrid();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblzcjzzbmxbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ImpairmentGrid Grid {
            get {
                return this.sydblzcjzzbmxbxxGridField;
            }
            set {
                this.sydblzcjzzbmxbxxGridField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblzczlqkbVO")]
    public class AssetStatusReport {
        
        private AssetStatusGrid sydblzczlqkbxxGridField;
        
        public AssetStatusReport() {
            this.sydblzczlqkbxxGridField = new AssetStatusGrid();
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sydblzczlqkbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetStatusGrid Grid {
            get {
                return this.sydblzczlqkbxxGridField;
            }
            set {
                this.sydblzczlqkbxxGridField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydbljbqkbVOSydbljbqkbxxGrid")]
    public class BasicInfoGrid {
        
        private BasicInfoItem[] sydbljbqkbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sydbljbqkbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BasicInfoItem[] Items {
            get {
                return this.sydbljbqkbxxGridlbField;
            }
            set {
                this.sydbljbqkbxxGridlbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydbljbqkbGridlbVO")]
    public class BasicInfoItem {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double slField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemSerialNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sl", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Quantity {
            get {
                return this.slField;
            }
            set {
                this.slField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblzczlqkbGridlbVO")]
    public class AssetStatusItem {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double ncsField;
        
        private double nmsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemSerialNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ncs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OpeningCount {
            get {
                return this.ncsField;
            }
            set {
                this.ncsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nms", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ClosingCount {
            get {
                return this.nmsField;
            }
            set {
                this.nmsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblzczlqkbVOSydblzczlqkbxxGrid")]
    public class AssetStatusGrid {
        
        private AssetStatusItem[] sydblzczlqkbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sydblzczlqkbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetStatusItem[] Items {
            get {
                return this.sydblzczlqkbxxGridlbField;
            }
            set {
                this.sydblzczlqkbxxGridlbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblzcjzzbmxbGridlbVO")]
    public class ImpairmentItem {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double ncyeField;
        
        private double bnjtField;
        
        private double hxhshField;
        
        private double cxmczcField;
        
        private double yzcjzhszhsField;
        
        private double qtbh1Field;
        
        private double nmyeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemSerialNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ncye", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OpeningBalance {
            get {
                return this.ncyeField;
            }
            set {
                this.ncyeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnjt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentAdjustment {
            get {
                return this.bnjtField;
            }
            set {
                this.bnjtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hxhsh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OffsetAmount {
            get {
                return this.hxhshField;
            }
            set {
                this.hxhshField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cxmczc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ReversalAmount {
            get {
                return this.cxmczcField;
            }
            set {
                this.cxmczcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yzcjzhszhs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double AccumulatedProvision {
            get {
                return this.yzcjzhszhsField;
            }
            set {
                this.yzcjzhszhsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtbh1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OtherAdjustment {
            get {
                return this.qtbh1Field;
            }
            set {
                this.qtbh1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nmye", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ClosingBalance {
            get {
                return this.nmyeField;
            }
            set {
                this.nmyeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblzcjzzbmxbVOSydblzcjzzbmxbxxGrid")]
    public class ImpairmentGrid {
        
        private ImpairmentItem[] sydblzcjzzbmxbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sydblzcjzzbmxbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ImpairmentItem[] Items {
            get {
                return this.sydblzcjzzbmxbxxGridlbField;
            }
            set {
                this.sydblzcjzzbmxbxxGridlbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblzcfzbdxxGridlbVO")]
    public class BalanceSheetItem {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double ncsField;
        
        private double nmsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemSerialNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ncs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OpeningCount {
            get {
                return this.ncsField;
            }
            set {
                this.ncsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nms", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ClosingCount {
            get {
                return this.nmsField;
            }
            set {
                this.nmsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblzcfzbVOSydblzcfzdxxGrid")]
    public class BalanceSheetGrid {
        
        private BalanceSheetItem[] sydblzcfzbdxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sydblzcfzbdxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BalanceSheetItem[] Items {
            get {
                return this.sydblzcfzbdxxGridlbField;
            }
            set {
                this.sydblzcfzbdxxGridlbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblyyfyjyywszmxbGridlbVO")]
    public class BusinessTaxItem {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double jeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemSerialNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("je", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Amount {
            get {
                return this.jeField;
            }
            set {
                this.jeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblyyfyjyywszmxbVOSydblyyfyjyywszmxbxxGrid")]
    public class BusinessTaxGrid {
        
        private BusinessTaxItem[] sydblyyfyjyywszmxbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sydblyyfyjyywszmxbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BusinessTaxItem[] Items {
            get {
                return this.sydblyyfyjyywszmxbxxGridlbField;
            }
            set {
                this.sydblyyfyjyywszmxbxxGridlbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblqybGridlbVO")]
    public class StatementItem {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double jeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemSerialNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("je", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Amount {
            get {
                return this.jeField;
            }
            set {
                this.jeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblqybVOSydblqybxxGrid")]
    public class StatementGrid {
        
        private StatementItem[] sydblqybxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sydblqybxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public StatementItem[] Items {
            get {
                return this.sydblqybxxGridlbField;
            }
            set {
                this.sydblqybxxGridlbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblsjjsbfjnqkbGridlbVO")]
    public class TaxPaymentItem {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double ncwjsField;
        
        private double bnyjs1Field;
        
        private double bnyjsField;
        
        private double nmmjsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemSerialNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ncwjs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OpeningUnpaidAmount {
            get {
                return this.ncwjsField;
            }
            set {
                this.ncwjsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnyjs1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentPaidAmountOne {
            get {
                return this.bnyjs1Field;
            }
            set {
                this.bnyjs1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bnyjs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentPaidAmount {
            get {
                return this.bnyjsField;
            }
            set {
                this.bnyjsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nmmjs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ClosingPaidAmount {
            get {
                return this.nmmjsField;
            }
            set {
                this.nmmjsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydblsjjsbfjnqkbVOSydblsjjsbfjnqkbxxGrid")]
    public class TaxPaymentGrid {
        
        private TaxPaymentItem[] sydblsjjsbfjnqkbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sydblsjjsbfjnqkbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxPaymentItem[] Items {
            get {
                return this.sydblsjjsbfjnqkbxxGridlbField;
            }
            set {
                this.sydblsjjsbfjnqkbxxGridlbField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydbllrbxxGridlbVO")]
    public class ProfitItem {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double snsField;
        
        private double bnsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemSerialNo {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("sns", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorYearAmount {
            get {
                return this.snsField;
            }
            set {
                this.snsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("bns", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentYearAmount {
            get {
                return this.bnsField;
            }
            set {
                this.bnsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("sydbllrbVOSydbllrbxxGrid")]
    public class ProfitGrid {
        
        private ProfitItem[] sydbllrbxxGridlbField;
        
        [System.Xml.Serialization.XmlElementAttribute("sydbllrbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfitItem[] Items {
            get {
                return this.sydbllrbxxGridlbField;
            }
            set {
                this.sydbllrbxxGridlbField = value;
            }
        }
    }
}

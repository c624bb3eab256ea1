namespace TaxDeclaration.Forms {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("taxML")]
    public class TaxReportDocument {
        
        private BasicSituationVO syzqljbqkbVOField;
        
        private FixedAssetRoot syzqlgdzcqkbVOField;
        
        private IncomeRoot syzqllrbVOField;
        
        private SurchargeRoot syzqlsjjsbfjnqkbVOField;
        
        private ProfitRoot syzqlqybVOField;
        
        private CashFlowRoot syzqlxjllbVOField;
        
        private SalesFilingRoot syzqlywjglfyyywszmxbVOField;
        
        private LiabilityVO syzqlzcfzbVOField;
        
        private AssetProvisionVO syzqlzcjzzbmxbVOField;
        
        private AssetQualityVO syzqlzczlqkbVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqljbqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BasicSituationVO BasicSituation {
            get {
                return this.syzqljbqkbVOField;
            }
            set {
                this.syzqljbqkbVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlgdzcqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FixedAssetRoot FixedAssetSituation {
            get {
                return this.syzqlgdzcqkbVOField;
            }
            set {
                this.syzqlgdzcqkbVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqllrbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IncomeRoot ProfitStatement {
            get {
                return this.syzqllrbVOField;
            }
            set {
                this.syzqllrbVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlsjjsbfjnqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SurchargeRoot TaxExemptionSituation {
            get {
                return this.syzqlsjjsbfjnqkbVOField;
            }
            set {
                this.syzqlsjjsbfjnqkbVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlqybVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfitRoot Enterprise {
            get {
                return this.syzqlqybVOField;
            }
            set {
                this.syzqlqybVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlxjllbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CashFlowRoot CashFlow {
            get {
                return this.syzqlxjllbVOField;
            }
            set {
                this.syzqlxjllbVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlywjglfyyywszmxbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SalesFilingRoot OperatingTaxDetail {
            get {
                return this.syzqlywjglfyyywszmxbVOField;
            }
            set {
                this.syzqlywjglfyyywszmxbVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlzcfzbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LiabilityVO Liability {
            get {
                return this.syzqlzcfzbVOField;
            }
            set {
                this.syzqlzcfzbVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlzcjzzbmxbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetProvisionVO AssetProvisionDetail {
            get {
                return this.syzqlzcjzzbmxbVOField;
            }
            set {
                this.syzqlzcjzzbmxbVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlzczlqkbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetQualityVO AssetQuality {
            get {
                return this.syzqlzczlqkbVOField;
            }
            set {
                this.syzqlzczlqkbVOField = value;
            }
        }
        
        public TaxReportDocument() {
            this.syzqljbqkbVOField = new BasicSituationVO();
            this.syzqlgdzcqkbVOField = new FixedAssetRoot();
            this.syzqllrbVOField = new IncomeRoot();
            this.syzqlsjjsbfjnqkbVOField = new SurchargeRoot();
            this.syzqlqybVOField = new ProfitRoot();
            this.syzqlxjllbVOField = new CashFlowRoot();
            this.syzqlywjglfyyywszmxbVOField = new SalesFilingRoot();
            this.syzqlzcfzbVOField = new LiabilityVO();
            this.syzqlzcjzzbmxbVOField = new AssetProvisionVO();
            this.syzqlzczlqkbVOField = new AssetQualityVO();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BasicSituationVO {
        
        private BasicSituationGrid syzqljbqkbxxGridField;
        
        private TaxpayerInfoForm nsrxxFormVOField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqljbqkbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BasicSituationGrid InfoGrid {
            get {
                return this.syzqljbqkbxxGridField;
            }
            set {
                this.syzqljbqkbxxGridField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NsrxxFormVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public TaxpayerInfoForm TaxpayerInfoForm {
            get {
                return this.nsrxxFormVOField;
            }
            set {
                this.nsrxxFormVOField = value;
            }
        }
        
        public BasicSituationVO() {
            this.syzqljbqkbxxGridField = new BasicSituationGrid();
            this.nsrxxFormVOField = new TaxpayerInfoForm();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BasicSituationGrid {
        
        private BasicSituationRowVO[] syzqljbqkbxxGridlbField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqljbqkbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BasicSituationRowVO[] Rows {
            get {
                return this.syzqljbqkbxxGridlbField;
            }
            set {
                this.syzqljbqkbxxGridlbField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BasicSituationRowVO {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double slField;
        
        private bool slFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SerialNumber {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sl", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Rate {
            get {
                return this.slField;
            }
            set {
                this.slField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateSpecified {
            get {
                return this.slFieldSpecified;
            }
            set {
                this.slFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetQualityRowVO {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double snsField;
        
        private bool snsFieldSpecified;
        
        private double bnsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SerialNumber {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sns", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorYear {
            get {
                return this.snsField;
            }
            set {
                this.snsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PriorYearSpecified {
            get {
                return this.snsFieldSpecified;
            }
            set {
                this.snsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bns", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentYear {
            get {
                return this.bnsField;
            }
            set {
                this.bnsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetQualityVO {
        
        private AssetQualityGrid syzqlzczlqkbxxGridField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlzczlqkbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetQualityGrid Grid {
            get {
                return this.syzqlzczlqkbxxGridField;
            }
            set {
                this.syzqlzczlqkbxxGridField = value;
            }
        }
        
        public AssetQualityVO() {
            this.syzqlzczlqkbxxGridField = new AssetQualityGrid();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetQualityGrid {
        
        private AssetQualityRowVO[] syzqlzczlqkbxxGridlbField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlzczlqkbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetQualityRowVO[] Rows {
            get {
                return this.syzqlzczlqkbxxGridlbField;
            }
            set {
                this.syzqlzczlqkbxxGridlbField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetProvisionRowVO {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double ncyeField;
        
        private bool ncyeFieldSpecified;
        
        private double bnjtField;
        
        private bool bnjtFieldSpecified;
        
        private double hxhshField;
        
        private bool hxhshFieldSpecified;
        
        private double cxmczcField;
        
        private bool cxmczcFieldSpecified;
        
        private double yzcjzhszhsField;
        
        private bool yzcjzhszhsFieldSpecified;
        
        private double qtbh1Field;
        
        private bool qtbh1FieldSpecified;
        
        private double nmyeField;
        
        private bool nmyeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SerialNumber {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ncye", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OpeningBalance {
            get {
                return this.ncyeField;
            }
            set {
                this.ncyeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpeningBalanceSpecified {
            get {
                return this.ncyeFieldSpecified;
            }
            set {
                this.ncyeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnjt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentProvision {
            get {
                return this.bnjtField;
            }
            set {
                this.bnjtField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentProvisionSpecified {
            get {
                return this.bnjtFieldSpecified;
            }
            set {
                this.bnjtFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("hxhsh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double WriteOff {
            get {
                return this.hxhshField;
            }
            set {
                this.hxhshField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WriteOffSpecified {
            get {
                return this.hxhshFieldSpecified;
            }
            set {
                this.hxhshFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("cxmczc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Disposal {
            get {
                return this.cxmczcField;
            }
            set {
                this.cxmczcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisposalSpecified {
            get {
                return this.cxmczcFieldSpecified;
            }
            set {
                this.cxmczcFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("yzcjzhszhs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ConvertedAmount {
            get {
                return this.yzcjzhszhsField;
            }
            set {
                this.yzcjzhszhsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConvertedAmountSpecified {
            get {
                return this.yzcjzhszhsFieldSpecified;
            }
            set {
                this.yzcjzhszhsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("qtbh1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OtherChange {
            get {
                return this.qtbh1Field;
            }
            set {
                this.qtbh1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherChangeSpecified {
            get {
                return this.qtbh1FieldSpecified;
            }
            set {
                this.qtbh1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nmye", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ClosingBalance {
            get {
                return this.nmyeField;
            }
            set {
                this.nmyeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClosingBalanceSpecified {
            get {
                return this.nmyeFieldSpecified;
            }
            set {
                this.nmyeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetProvisionVO {
        
        private AssetProvisionGrid syzqlzcjzzbmxbxxGridField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlzcjzzbmxbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetProvisionGrid Grid {
            get {
                return this.syzqlzcjzzbmxbxxGridField;
            }
            set {
                this.syzqlzcjzzbmxbxxGridField = value;
            }
        }
        
        public AssetProvisionVO() {
            this.syzqlzcjzzbmxbxxGridField = new AssetProvisionGrid();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AssetProvisionGrid {
        
        private AssetProvisionRowVO[] syzqlzcjzzbmxbxxGridlbField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlzcjzzbmxbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AssetProvisionRowVO[] Rows {
            get {
                return this.syzqlzcjzzbmxbxxGridlbField;
            }
            set {
                this.syzqlzcjzzbmxbxxGridlbField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LiabilityRowVO {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double ncsField;
        
        private bool ncsFieldSpecified;
        
        private double nmsField;
        
        private bool nmsFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SerialNumber {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ncs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double OpeningAmount {
            get {
                return this.ncsField;
            }
            set {
                this.ncsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpeningAmountSpecified {
            get {
                return this.ncsFieldSpecified;
            }
            set {
                this.ncsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nms", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ClosingAmount {
            get {
                return this.nmsField;
            }
            set {
                this.nmsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ClosingAmountSpecified {
            get {
                return this.nmsFieldSpecified;
            }
            set {
                this.nmsFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LiabilityVO {
        
        private LiabilityGrid syzqlzcfzdxxGridField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlzcfzdxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LiabilityGrid Grid {
            get {
                return this.syzqlzcfzdxxGridField;
            }
            set {
                this.syzqlzcfzdxxGridField = value;
            }
        }
        
        public LiabilityVO() {
            this.syzqlzcfzdxxGridField = new LiabilityGrid();
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class LiabilityGrid {
        
        private LiabilityRowVO[] syzqlzcfzbdxxGridlbField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlzcfzbdxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public LiabilityRowVO[] Rows {
            get {
                return this.syzqlzcfzbdxxGridlbField;
            }
            set {
                this.syzqlzcfzbdxxGridlbField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OperatingExpenseRowVO {
        
        private string ewbhxhField;
        
        private string xmmcField;
        
        private double jeField;
        
        private bool jeFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SerialNumber {
            get {
                return this.ewbhxhField;
            }
            set {
                this.ewbhxhField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.xmmcField;
            }
            set {
                this.xmmcField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("je", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Amount {
            get {
                return this.jeField;
            }
            set {
                this.jeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified {
            get {
                return this.jeFieldSpecified;
            }
            set {
                this.jeFieldSpecified = value;
            }
        }
    }
}

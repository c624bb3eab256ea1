namespace TaxDeclaration.Forms {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlywjglfyyywszmxbVO")]
    public class SalesFilingRoot {
        
        private SalesFilingGrid detailGridField;
        
        public SalesFilingRoot() {
            this.detailGridField = new SalesFilingGrid();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlywjglfyyywszmxbbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SalesFilingGrid DetailGrid {
            get {
                return this.detailGridField;
            }
            set {
                this.detailGridField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlywjglfyyywszmxbVOSyzqlywjglfyyywszmxbbxxGrid")]
    public class SalesFilingGrid {
        
        private OperatingExpenseRowVO[] rowsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlywjglfyyywszmxbbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OperatingExpenseRowVO[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlxjllbGridlbVO")]
    public class CashFlowRow {
        
        private string lineNoField;
        
        private string itemNameField;
        
        private double lastYearAmountField;
        
        private bool lastYearAmountFieldSpecified;
        
        private double thisYearAmountField;
        
        private bool thisYearAmountFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LineNo {
            get {
                return this.lineNoField;
            }
            set {
                this.lineNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sns", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LastYearAmount {
            get {
                return this.lastYearAmountField;
            }
            set {
                this.lastYearAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastYearAmountSpecified {
            get {
                return this.lastYearAmountFieldSpecified;
            }
            set {
                this.lastYearAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bns", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearAmount {
            get {
                return this.thisYearAmountField;
            }
            set {
                this.thisYearAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearAmountSpecified {
            get {
                return this.thisYearAmountFieldSpecified;
            }
            set {
                this.thisYearAmountFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlxjllbVO")]
    public class CashFlowRoot {
        
        private CashFlowGrid detailGridField;
        
        public CashFlowRoot() {
            this.detailGridField = new CashFlowGrid();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlxjllbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CashFlowGrid DetailGrid {
            get {
                return this.detailGridField;
            }
            set {
                this.detailGridField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlxjllbVOSyzqlxjllbxxGrid")]
    public class CashFlowGrid {
        
        private CashFlowRow[] rowsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlxjllbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CashFlowRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlqybGridlbVO")]
    public class ProfitRow {
        
        private string lineNoField;
        
        private string itemNameField;
        
        private double thisYearTaxAdjustmentField;
        
        private bool thisYearTaxAdjustmentFieldSpecified;
        
        private double thisYearCapitalAdjustmentField;
        
        private bool thisYearCapitalAdjustmentFieldSpecified;
        
        private double thisYearImportTaxField;
        
        private bool thisYearImportTaxFieldSpecified;
        
        private double thisYearOperatingCostField;
        
        private bool thisYearOperatingCostFieldSpecified;
        
        private double thisYearNonOperatingField;
        
        private bool thisYearNonOperatingFieldSpecified;
        
        private double thisYearUndistributedProfitField;
        
        private bool thisYearUndistributedProfitFieldSpecified;
        
        private double thisYearOtherField;
        
        private bool thisYearOtherFieldSpecified;
        
        private double thisYearOwnerEquityField;
        
        private bool thisYearOwnerEquityFieldSpecified;
        
        private double thisYearOwnerEquityTotalField;
        
        private bool thisYearOwnerEquityTotalFieldSpecified;
        
        private double lastYearTaxAdjustmentField;
        
        private bool lastYearTaxAdjustmentFieldSpecified;
        
        private double lastYearCapitalAdjustmentField;
        
        private bool lastYearCapitalAdjustmentFieldSpecified;
        
        private double lastYearImportTaxField;
        
        private bool lastYearImportTaxFieldSpecified;
        
        private double lastYearOperatingCostField;
        
        private bool lastYearOperatingCostFieldSpecified;
        
        private double lastYearNonOperatingField;
        
        private bool lastYearNonOperatingFieldSpecified;
        
        private double lastYearUndistributedProfitField;
        
        private bool lastYearUndistributedProfitFieldSpecified;
        
        private double lastYearOtherField;
        
        private bool lastYearOtherFieldSpecified;
        
        private double lastYearOwnerEquityField;
        
        private bool lastYearOwnerEquityFieldSpecified;
        
        private double lastYearOwnerEquityTotalField;
        
        private bool lastYearOwnerEquityTotalFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LineNo {
            get {
                return this.lineNoField;
            }
            set {
                this.lineNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnsszbhgb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearTaxAdjustment {
            get {
                return this.thisYearTaxAdjustmentField;
            }
            set {
                this.thisYearTaxAdjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearTaxAdjustmentSpecified {
            get {
                return this.thisYearTaxAdjustmentFieldSpecified;
            }
            set {
                this.thisYearTaxAdjustmentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnzbgj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearCapitalAdjustment {
            get {
                return this.thisYearCapitalAdjustmentField;
            }
            set {
                this.thisYearCapitalAdjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearCapitalAdjustmentSpecified {
            get {
                return this.thisYearCapitalAdjustmentFieldSpecified;
            }
            set {
                this.thisYearCapitalAdjustmentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnjkcg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearImportTax {
            get {
                return this.thisYearImportTaxField;
            }
            set {
                this.thisYearImportTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearImportTaxSpecified {
            get {
                return this.thisYearImportTaxFieldSpecified;
            }
            set {
                this.thisYearImportTaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnyygj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearOperatingCost {
            get {
                return this.thisYearOperatingCostField;
            }
            set {
                this.thisYearOperatingCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearOperatingCostSpecified {
            get {
                return this.thisYearOperatingCostFieldSpecified;
            }
            set {
                this.thisYearOperatingCostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnybfxzb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearNonOperating {
            get {
                return this.thisYearNonOperatingField;
            }
            set {
                this.thisYearNonOperatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearNonOperatingSpecified {
            get {
                return this.thisYearNonOperatingFieldSpecified;
            }
            set {
                this.thisYearNonOperatingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnwfplr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearUndistributedProfit {
            get {
                return this.thisYearUndistributedProfitField;
            }
            set {
                this.thisYearUndistributedProfitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearUndistributedProfitSpecified {
            get {
                return this.thisYearUndistributedProfitFieldSpecified;
            }
            set {
                this.thisYearUndistributedProfitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnqt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearOther {
            get {
                return this.thisYearOtherField;
            }
            set {
                this.thisYearOtherField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearOtherSpecified {
            get {
                return this.thisYearOtherFieldSpecified;
            }
            set {
                this.thisYearOtherFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnssgdqy", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearOwnerEquity {
            get {
                return this.thisYearOwnerEquityField;
            }
            set {
                this.thisYearOwnerEquityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearOwnerEquitySpecified {
            get {
                return this.thisYearOwnerEquityFieldSpecified;
            }
            set {
                this.thisYearOwnerEquityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnsyzqyhj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearOwnerEquityTotal {
            get {
                return this.thisYearOwnerEquityTotalField;
            }
            set {
                this.thisYearOwnerEquityTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearOwnerEquityTotalSpecified {
            get {
                return this.thisYearOwnerEquityTotalFieldSpecified;
            }
            set {
                this.thisYearOwnerEquityTotalFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snsszbhgb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LastYearTaxAdjustment {
            get {
                return this.lastYearTaxAdjustmentField;
            }
            set {
                this.lastYearTaxAdjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastYearTaxAdjustmentSpecified {
            get {
                return this.lastYearTaxAdjustmentFieldSpecified;
            }
            set {
                this.lastYearTaxAdjustmentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snzbgj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LastYearCapitalAdjustment {
            get {
                return this.lastYearCapitalAdjustmentField;
            }
            set {
                this.lastYearCapitalAdjustmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastYearCapitalAdjustmentSpecified {
            get {
                return this.lastYearCapitalAdjustmentFieldSpecified;
            }
            set {
                this.lastYearCapitalAdjustmentFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snjkcg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LastYearImportTax {
            get {
                return this.lastYearImportTaxField;
            }
            set {
                this.lastYearImportTaxField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastYearImportTaxSpecified {
            get {
                return this.lastYearImportTaxFieldSpecified;
            }
            set {
                this.lastYearImportTaxFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snyygj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LastYearOperatingCost {
            get {
                return this.lastYearOperatingCostField;
            }
            set {
                this.lastYearOperatingCostField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastYearOperatingCostSpecified {
            get {
                return this.lastYearOperatingCostFieldSpecified;
            }
            set {
                this.lastYearOperatingCostFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snybfxzb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LastYearNonOperating {
            get {
                return this.lastYearNonOperatingField;
            }
            set {
                this.lastYearNonOperatingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastYearNonOperatingSpecified {
            get {
                return this.lastYearNonOperatingFieldSpecified;
            }
            set {
                this.lastYearNonOperatingFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snwfplr", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LastYearUndistributedProfit {
            get {
                return this.lastYearUndistributedProfitField;
            }
            set {
                this.lastYearUndistributedProfitField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastYearUndistributedProfitSpecified {
            get {
                return this.lastYearUndistributedProfitFieldSpecified;
            }
            set {
                this.lastYearUndistributedProfitFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snqt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LastYearOther {
            get {
                return this.lastYearOtherField;
            }
            set {
                this.lastYearOtherField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastYearOtherSpecified {
            get {
                return this.lastYearOtherFieldSpecified;
            }
            set {
                this.lastYearOtherFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snssgdqy", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LastYearOwnerEquity {
            get {
                return this.lastYearOwnerEquityField;
            }
            set {
                this.lastYearOwnerEquityField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastYearOwnerEquitySpecified {
            get {
                return this.lastYearOwnerEquityFieldSpecified;
            }
            set {
                this.lastYearOwnerEquityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("snsyzqyhj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LastYearOwnerEquityTotal {
            get {
                return this.lastYearOwnerEquityTotalField;
            }
            set {
                this.lastYearOwnerEquityTotalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastYearOwnerEquityTotalSpecified {
            get {
                return this.lastYearOwnerEquityTotalFieldSpecified;
            }
            set {
                this.lastYearOwnerEquityTotalFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlqybVO")]
    public class ProfitRoot {
        
        private ProfitGrid detailGridField;
        
        public ProfitRoot() {
            this.detailGridField = new ProfitGrid();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlqybxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfitGrid DetailGrid {
            get {
                return this.detailGridField;
            }
            set {
                this.detailGridField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlqybVOSyzqlqybxxGrid")]
    public class ProfitGrid {
        
        private ProfitRow[] rowsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlqybxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public ProfitRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlsjjsbfjnqkbGridlbVO")]
    public class SurchargeRow {
        
        private string lineNoField;
        
        private string itemNameField;
        
        private double currentTaxBaseField;
        
        private bool currentTaxBaseFieldSpecified;
        
        private double thisYearTaxBase1Field;
        
        private bool thisYearTaxBase1FieldSpecified;
        
        private double thisYearTaxBaseField;
        
        private bool thisYearTaxBaseFieldSpecified;
        
        private double netTaxBaseField;
        
        private bool netTaxBaseFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LineNo {
            get {
                return this.lineNoField;
            }
            set {
                this.lineNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ncwjs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentTaxBase {
            get {
                return this.currentTaxBaseField;
            }
            set {
                this.currentTaxBaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurrentTaxBaseSpecified {
            get {
                return this.currentTaxBaseFieldSpecified;
            }
            set {
                this.currentTaxBaseFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnyjs1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearTaxBase1 {
            get {
                return this.thisYearTaxBase1Field;
            }
            set {
                this.thisYearTaxBase1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearTaxBase1Specified {
            get {
                return this.thisYearTaxBase1FieldSpecified;
            }
            set {
                this.thisYearTaxBase1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bnyjs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearTaxBase {
            get {
                return this.thisYearTaxBaseField;
            }
            set {
                this.thisYearTaxBaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearTaxBaseSpecified {
            get {
                return this.thisYearTaxBaseFieldSpecified;
            }
            set {
                this.thisYearTaxBaseFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nmmjs", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double NetTaxBase {
            get {
                return this.netTaxBaseField;
            }
            set {
                this.netTaxBaseField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NetTaxBaseSpecified {
            get {
                return this.netTaxBaseFieldSpecified;
            }
            set {
                this.netTaxBaseFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlsjjsbfjnqkbVO")]
    public class SurchargeRoot {
        
        private SurchargeGrid detailGridField;
        
        public SurchargeRoot() {
            this.detailGridField = new SurchargeGrid();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlsjjsbfjnqkbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SurchargeGrid DetailGrid {
            get {
                return this.detailGridField;
            }
            set {
                this.detailGridField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlsjjsbfjnqkbVOSyzqlsjjsbfjnqkbxxGrid")]
    public class SurchargeGrid {
        
        private SurchargeRow[] rowsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlsjjsbfjnqkbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SurchargeRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqllrbxxGridlbVO")]
    public class IncomeRow {
        
        private string lineNoField;
        
        private string itemNameField;
        
        private double lastYearAmountField;
        
        private bool lastYearAmountFieldSpecified;
        
        private double thisYearAmountField;
        
        private bool thisYearAmountFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LineNo {
            get {
                return this.lineNoField;
            }
            set {
                this.lineNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sns", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double LastYearAmount {
            get {
                return this.lastYearAmountField;
            }
            set {
                this.lastYearAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastYearAmountSpecified {
            get {
                return this.lastYearAmountFieldSpecified;
            }
            set {
                this.lastYearAmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bns", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ThisYearAmount {
            get {
                return this.thisYearAmountField;
            }
            set {
                this.thisYearAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThisYearAmountSpecified {
            get {
                return this.thisYearAmountFieldSpecified;
            }
            set {
                this.thisYearAmountFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqllrbVO")]
    public class IncomeRoot {
        
        private IncomeGrid detailGridField;
        
        public IncomeRoot() {
            this.detailGridField = new IncomeGrid();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqllrbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IncomeGrid DetailGrid {
            get {
                return this.detailGridField;
            }
            set {
                this.detailGridField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqllrbVOSyzqllrbxxGrid")]
    public class IncomeGrid {
        
        private IncomeRow[] rowsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqllrbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IncomeRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlgdzcqkbGridlbVO")]
    public class FixedAssetRow {
        
        private string lineNoField;
        
        private string itemNameField;
        
        private double amountField;
        
        private bool amountFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string LineNo {
            get {
                return this.lineNoField;
            }
            set {
                this.lineNoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("xmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("je", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountSpecified {
            get {
                return this.amountFieldSpecified;
            }
            set {
                this.amountFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlgdzcqkbVO")]
    public class FixedAssetRoot {
        
        private FixedAssetGrid detailGridField;
        
        public FixedAssetRoot() {
            this.detailGridField = new FixedAssetGrid();
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlgdzcqkbxxGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FixedAssetGrid DetailGrid {
            get {
                return this.detailGridField;
            }
            set {
                this.detailGridField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqlgdzcqkbVOSyzqlgdzcqkbxxGrid")]
    public class FixedAssetGrid {
        
        private FixedAssetRow[] rowsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("syzqlgdzcqkbxxGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FixedAssetRow[] Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="syzqljbqkbVONsrxxFormVO")]
    public class TaxpayerInfoForm {
        
        private string taxpayerIdField;
        
        private string taxpayerNameField;
        
        private string filingDateField;
        
        private string taxPeriodStartField;
        
        private string taxPeriodEndField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.taxpayerIdField;
            }
            set {
                this.taxpayerIdField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.taxpayerNameField;
            }
            set {
                this.taxpayerNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("bsrq")]
        public string FilingDate {
            get {
                return this.filingDateField;
            }
            set {
                this.filingDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("skssqq")]
        public string TaxPeriodStart {
            get {
                return this.taxPeriodStartField;
            }
            set {
                this.taxPeriodStartField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("skssqz")]
        public string TaxPeriodEnd {
            get {
                return this.taxPeriodEndField;
            }
            set {
                this.taxPeriodEndField = value;
            }
        }
    }
}

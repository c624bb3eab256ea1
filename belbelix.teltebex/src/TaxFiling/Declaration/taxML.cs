namespace TaxFiling.Declaration {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("taxML")]
    public class TaxReturn {

        private BalanceSheetReport BalanceSheetField;

        private IncomeStatementReport IncomeStatementField;

        private CashFlowReport CashFlowField;

        private EquityChangeReport EquityChangeField;

        [System.Xml.Serialization.XmlElementAttribute("ybqyzcfzbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BalanceSheetReport BalanceSheet {
            get {
                return this.BalanceSheetField;
            }
            set {
                this.BalanceSheetField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybqylrbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public IncomeStatementReport IncomeStatement {
            get {
                return this.IncomeStatementField;
            }
            set {
                this.IncomeStatementField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybqyxjllbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CashFlowReport CashFlow {
            get {
                return this.CashFlowField;
            }
            set {
                this.CashFlowField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ybqysyzqybdbVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public EquityChangeReport EquityChange {
            get {
                return this.EquityChangeField;
            }
            set {
                this.EquityChangeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BalanceSheetReport {

        private nsrxxForm1VO nsrxxForm1Field;

        private BalanceSheetItem[] ItemsField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public nsrxxForm1VO nsrxxForm1 {
            get {
                return this.nsrxxForm1Field;
            }
            set {
                this.nsrxxForm1Field = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("ybqyzcfzbzbGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ybqyzcfzbzbGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public BalanceSheetItem[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class nsrxxForm1VO {

        private string TaxpayerIdField;

        private string TaxpayerNameField;

        private string BalanceSheetDateField;

        private string TaxPeriodStartField;

        private string TaxPeriodEndField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.TaxpayerIdField;
            }
            set {
                this.TaxpayerIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.TaxpayerNameField;
            }
            set {
                this.TaxpayerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zcfzbr")]
        public string BalanceSheetDate {
            get {
                return this.BalanceSheetDateField;
            }
            set {
                this.BalanceSheetDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skssqq")]
        public string TaxPeriodStart {
            get {
                return this.TaxPeriodStartField;
            }
            set {
                this.TaxPeriodStartField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skssqz")]
        public string TaxPeriodEnd {
            get {
                return this.TaxPeriodEndField;
            }
            set {
                this.TaxPeriodEndField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BalanceSheetItem {

        private string RowNumberField;

        private string AssetNameField;

        private double AssetEndingBalanceField;

        private double AssetOpeningBalanceField;

        private string EquityNameField;

        private double EquityEndingBalanceField;

        private double ncyeQyField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                this.RowNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("zcxmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AssetName {
            get {
                return this.AssetNameField;
            }
            set {
                this.AssetNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qmyeZc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double AssetEndingBalance {
            get {
                return this.AssetEndingBalanceField;
            }
            set {
                this.AssetEndingBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ncyeZc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double AssetOpeningBalance {
            get {
                return this.AssetOpeningBalanceField;
            }
            set {
                this.AssetOpeningBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qyxmmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EquityName {
            get {
                return this.EquityNameField;
            }
            set {
                this.EquityNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("qmyeQy", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double EquityEndingBalance {
            get {
                return this.EquityEndingBalanceField;
            }
            set {
                this.EquityEndingBalanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double ncyeQy {
            get {
                return this.ncyeQyField;
            }
            set {
                this.ncyeQyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IncomeStatementReport {

        private nsrxxForm2VO nsrxxForm2Field;

        private IncomeStatementItem[] ItemsField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public nsrxxForm2VO nsrxxForm2 {
            get {
                return this.nsrxxForm2Field;
            }
            set {
                this.nsrxxForm2Field = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("ybqylrbGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ybqylrbGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public IncomeStatementItem[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class nsrxxForm2VO {

        private string TaxpayerIdField;

        private string TaxpayerNameField;

        private string DeclarationDateField;

        private string TaxPeriodStartField;

        private string TaxPeriodEndField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.TaxpayerIdField;
            }
            set {
                this.TaxpayerIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.TaxpayerNameField;
            }
            set {
                this.TaxpayerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bsrq")]
        public string DeclarationDate {
            get {
                return this.DeclarationDateField;
            }
            set {
                this.DeclarationDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skssqq")]
        public string TaxPeriodStart {
            get {
                return this.TaxPeriodStartField;
            }
            set {
                this.TaxPeriodStartField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skssqz")]
        public string TaxPeriodEnd {
            get {
                return this.TaxPeriodEndField;
            }
            set {
                this.TaxPeriodEndField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IncomeStatementItem {

        private string RowNumberField;

        private string RowNameField;

        private double CurrentAmountField;

        private double PriorAmountField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                this.RowNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowName {
            get {
                return this.RowNameField;
            }
            set {
                this.RowNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqje", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentAmount {
            get {
                return this.CurrentAmountField;
            }
            set {
                this.CurrentAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sqje1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorAmount {
            get {
                return this.PriorAmountField;
            }
            set {
                this.PriorAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CashFlowReport {

        private nsrxxForm3VO nsrxxForm3Field;

        private CashFlowItem[] ItemsField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public nsrxxForm3VO nsrxxForm3 {
            get {
                return this.nsrxxForm3Field;
            }
            set {
                this.nsrxxForm3Field = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("ybqyxjllbGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ybqyxjllbGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public CashFlowItem[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class nsrxxForm3VO {

        private string TaxpayerIdField;

        private string TaxpayerNameField;

        private string DeclarationDateField;

        private string TaxPeriodStartField;

        private string TaxPeriodEndField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.TaxpayerIdField;
            }
            set {
                this.TaxpayerIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.TaxpayerNameField;
            }
            set {
                this.TaxpayerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bsrq")]
        public string DeclarationDate {
            get {
                return this.DeclarationDateField;
            }
            set {
                this.DeclarationDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skssqq")]
        public string TaxPeriodStart {
            get {
                return this.TaxPeriodStartField;
            }
            set {
                this.TaxPeriodStartField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skssqz")]
        public string TaxPeriodEnd {
            get {
                return this.TaxPeriodEndField;
            }
            set {
                this.TaxPeriodEndField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CashFlowItem {

        private string RowNumberField;

        private string RowNameField;

        private double CurrentAmountField;

        private double PriorAmountField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                this.RowNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowName {
            get {
                return this.RowNameField;
            }
            set {
                this.RowNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bqje", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentAmount {
            get {
                return this.CurrentAmountField;
            }
            set {
                this.CurrentAmountField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("sqje1", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorAmount {
            get {
                return this.PriorAmountField;
            }
            set {
                this.PriorAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EquityChangeReport {

        private nsrxxForm4VO nsrxxForm4Field;

        private EquityChangeItem[] ItemsField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public nsrxxForm4VO nsrxxForm4 {
            get {
                return this.nsrxxForm4Field;
            }
            set {
                this.nsrxxForm4Field = value;
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute("ybqysyzqybdbGrid", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ybqysyzqybdbGridlb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public EquityChangeItem[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class nsrxxForm4VO {

        private string TaxpayerIdField;

        private string TaxpayerNameField;

        private string DeclarationDateField;

        private string TaxPeriodStartField;

        private string TaxPeriodEndField;

        [System.Xml.Serialization.XmlElementAttribute("nsrsbh")]
        public string TaxpayerId {
            get {
                return this.TaxpayerIdField;
            }
            set {
                this.TaxpayerIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("nsrmc")]
        public string TaxpayerName {
            get {
                return this.TaxpayerNameField;
            }
            set {
                this.TaxpayerNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bsrq")]
        public string DeclarationDate {
            get {
                return this.DeclarationDateField;
            }
            set {
                this.DeclarationDateField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skssqq")]
        public string TaxPeriodStart {
            get {
                return this.TaxPeriodStartField;
            }
            set {
                this.TaxPeriodStartField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("skssqz")]
        public string TaxPeriodEnd {
            get {
                return this.TaxPeriodEndField;
            }
            set {
                this.TaxPeriodEndField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EquityChangeItem {

        private string RowNumberField;

        private string RowNameField;

        private double CurrentPaidInCapitalField;

        private double CurrentCapitalReserveField;

        private double CurrentTreasuryStockField;

        private double CurrentSurplusReserveField;

        private double CurrentUndistributedProfitField;

        private double CurrentEquityTotalField;

        private double PriorPaidInCapitalField;

        private double PriorCapitalReserveField;

        private double PriorTreasuryStockField;

        private double PriorSurplusReserveField;

        private double PriorUndistributedProfitField;

        private double PriorEquityTotalField;

        [System.Xml.Serialization.XmlElementAttribute("ewbhxh", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowNumber {
            get {
                return this.RowNumberField;
            }
            set {
                this.RowNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("hmc", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string RowName {
            get {
                return this.RowNameField;
            }
            set {
                this.RowNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bnsszbhgb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentPaidInCapital {
            get {
                return this.CurrentPaidInCapitalField;
            }
            set {
                this.CurrentPaidInCapitalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bnzbgj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentCapitalReserve {
            get {
                return this.CurrentCapitalReserveField;
            }
            set {
                this.CurrentCapitalReserveField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bnjkcg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentTreasuryStock {
            get {
                return this.CurrentTreasuryStockField;
            }
            set {
                this.CurrentTreasuryStockField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bnyygj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentSurplusReserve {
            get {
                return this.CurrentSurplusReserveField;
            }
            set {
                this.CurrentSurplusReserveField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bnwfply", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentUndistributedProfit {
            get {
                return this.CurrentUndistributedProfitField;
            }
            set {
                this.CurrentUndistributedProfitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("bnsyzqyhj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double CurrentEquityTotal {
            get {
                return this.CurrentEquityTotalField;
            }
            set {
                this.CurrentEquityTotalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("snsszbhgb", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorPaidInCapital {
            get {
                return this.PriorPaidInCapitalField;
            }
            set {
                this.PriorPaidInCapitalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("snzbgj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorCapitalReserve {
            get {
                return this.PriorCapitalReserveField;
            }
            set {
                this.PriorCapitalReserveField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("snjkcg", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorTreasuryStock {
            get {
                return this.PriorTreasuryStockField;
            }
            set {
                this.PriorTreasuryStockField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("snyygj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorSurplusReserve {
            get {
                return this.PriorSurplusReserveField;
            }
            set {
                this.PriorSurplusReserveField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("snwfply", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorUndistributedProfit {
            get {
                return this.PriorUndistributedProfitField;
            }
            set {
                this.PriorUndistributedProfitField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("snsyzqyhj", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double PriorEquityTotal {
            get {
                return this.PriorEquityTotalField;
            }
            set {
                this.PriorEquityTotalField = value;
            }
        }
    }
}

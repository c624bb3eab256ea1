namespace FixedAssetResponse {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("GDZCBXX", IsNullable=false)]
    public class FixedAssetInfo {
        
        private string resultStatusField;
        
        private string resultMessageField;
        
        private FixedAssetDetailItem[] detailItemsField;
        
        private AcceleratedDepreciationItem[] acceleratedItemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("HQZT")]
        public string ResultStatus {
            get {
                return this.resultStatusField;
            }
            set {
                this.resultStatusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("HQXX")]
        public string ResultMessage {
            get {
                return this.resultMessageField;
            }
            set {
                this.resultMessageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("YJDGDZCMXxx")]
        public FixedAssetDetailItem[] DetailItems {
            get {
                return this.detailItemsField;
            }
            set {
                this.detailItemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("NDA105081MXxx")]
        public AcceleratedDepreciationItem[] AcceleratedItems {
            get {
                return this.acceleratedItemsField;
            }
            set {
                this.acceleratedItemsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class FixedAssetDetailItem {
        
        private string rowNumberField;
        
        private string itemNameField;
        
        private double buildingOriginalValueField;
        
        private bool buildingOriginalValueFieldSpecified;
        
        private double buildingCurrentDeductionField;
        
        private bool buildingCurrentDeductionFieldSpecified;
        
        private double buildingAccumulatedDeductionField;
        
        private bool buildingAccumulatedDeductionFieldSpecified;
        
        private double otherAssetOriginalValueField;
        
        private bool otherAssetOriginalValueFieldSpecified;
        
        private double otherAssetCurrentDeductionField;
        
        private bool otherAssetCurrentDeductionFieldSpecified;
        
        private double otherAssetAccumulatedDeductionField;
        
        private bool otherAssetAccumulatedDeductionFieldSpecified;
        
        private double totalOriginalValueField;
        
        private bool totalOriginalValueFieldSpecified;
        
        private double totalAccountingDepreciationCurrentField;
        
        private bool totalAccountingDepreciationCurrentFieldSpecified;
        
        private double totalTaxPolicyDepreciationCurrentField;
        
        private bool totalTaxPolicyDepreciationCurrentFieldSpecified;
        
        private double totalCurrentDeductionCurrentField;
        
        private bool totalCurrentDeductionCurrentFieldSpecified;
        
        private double totalTaxAdjustmentCurrentField;
        
        private bool totalTaxAdjustmentCurrentFieldSpecified;
        
        private double totalPreferentialAmountCurrentField;
        
        private bool totalPreferentialAmountCurrentFieldSpecified;
        
        private double totalAccountingDepreciationAccumulatedField;
        
        private bool totalAccountingDepreciationAccumulatedFieldSpecified;
        
        private double totalTaxPolicyDepreciationAccumulatedField;
        
        private bool totalTaxPolicyDepreciationAccumulatedFieldSpecified;
        
        private double totalCurrentDeductionAccumulatedField;
        
        private bool totalCurrentDeductionAccumulatedFieldSpecified;
        
        private double totalTaxAdjustmentAccumulatedField;
        
        private bool totalTaxAdjustmentAccumulatedFieldSpecified;
        
        private double totalPreferentialAmountAccumulatedField;
        
        private bool totalPreferentialAmountAccumulatedFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public string RowNumber {
            get {
                return this.rowNumberField;
            }
            set {
                this.rowNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fwjzwyz")]
        public double BuildingOriginalValue {
            get {
                return this.buildingOriginalValueField;
            }
            set {
                this.buildingOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuildingOriginalValueSpecified {
            get {
                return this.buildingOriginalValueFieldSpecified;
            }
            set {
                this.buildingOriginalValueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fwjzwbqzjkce")]
        public double BuildingCurrentDeduction {
            get {
                return this.buildingCurrentDeductionField;
            }
            set {
                this.buildingCurrentDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuildingCurrentDeductionSpecified {
            get {
                return this.buildingCurrentDeductionFieldSpecified;
            }
            set {
                this.buildingCurrentDeductionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fwjzwljzjkce")]
        public double BuildingAccumulatedDeduction {
            get {
                return this.buildingAccumulatedDeductionField;
            }
            set {
                this.buildingAccumulatedDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuildingAccumulatedDeductionSpecified {
            get {
                return this.buildingAccumulatedDeductionFieldSpecified;
            }
            set {
                this.buildingAccumulatedDeductionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jqsbhqtgdzcyz")]
        public double OtherAssetOriginalValue {
            get {
                return this.otherAssetOriginalValueField;
            }
            set {
                this.otherAssetOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherAssetOriginalValueSpecified {
            get {
                return this.otherAssetOriginalValueFieldSpecified;
            }
            set {
                this.otherAssetOriginalValueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jqsbhqtgdzcbqzjkce")]
        public double OtherAssetCurrentDeduction {
            get {
                return this.otherAssetCurrentDeductionField;
            }
            set {
                this.otherAssetCurrentDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherAssetCurrentDeductionSpecified {
            get {
                return this.otherAssetCurrentDeductionFieldSpecified;
            }
            set {
                this.otherAssetCurrentDeductionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jqsbhqtgdzcljzjkce")]
        public double OtherAssetAccumulatedDeduction {
            get {
                return this.otherAssetAccumulatedDeductionField;
            }
            set {
                this.otherAssetAccumulatedDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherAssetAccumulatedDeductionSpecified {
            get {
                return this.otherAssetAccumulatedDeductionFieldSpecified;
            }
            set {
                this.otherAssetAccumulatedDeductionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjyz")]
        public double TotalOriginalValue {
            get {
                return this.totalOriginalValueField;
            }
            set {
                this.totalOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalOriginalValueSpecified {
            get {
                return this.totalOriginalValueFieldSpecified;
            }
            set {
                this.totalOriginalValueFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjkjzjebqzje")]
        public double TotalAccountingDepreciationCurrent {
            get {
                return this.totalAccountingDepreciationCurrentField;
            }
            set {
                this.totalAccountingDepreciationCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAccountingDepreciationCurrentSpecified {
            get {
                return this.totalAccountingDepreciationCurrentFieldSpecified;
            }
            set {
                this.totalAccountingDepreciationCurrentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjzczjebqzje")]
        public double TotalTaxPolicyDepreciationCurrent {
            get {
                return this.totalTaxPolicyDepreciationCurrentField;
            }
            set {
                this.totalTaxPolicyDepreciationCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxPolicyDepreciationCurrentSpecified {
            get {
                return this.totalTaxPolicyDepreciationCurrentFieldSpecified;
            }
            set {
                this.totalTaxPolicyDepreciationCurrentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjbqzjkcebqzje")]
        public double TotalCurrentDeductionCurrent {
            get {
                return this.totalCurrentDeductionCurrentField;
            }
            set {
                this.totalCurrentDeductionCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalCurrentDeductionCurrentSpecified {
            get {
                return this.totalCurrentDeductionCurrentFieldSpecified;
            }
            set {
                this.totalCurrentDeductionCurrentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjnstzebqzje")]
        public double TotalTaxAdjustmentCurrent {
            get {
                return this.totalTaxAdjustmentCurrentField;
            }
            set {
                this.totalTaxAdjustmentCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxAdjustmentCurrentSpecified {
            get {
                return this.totalTaxAdjustmentCurrentFieldSpecified;
            }
            set {
                this.totalTaxAdjustmentCurrentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjjszjyhtjebqzje")]
        public double TotalPreferentialAmountCurrent {
            get {
                return this.totalPreferentialAmountCurrentField;
            }
            set {
                this.totalPreferentialAmountCurrentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPreferentialAmountCurrentSpecified {
            get {
                return this.totalPreferentialAmountCurrentFieldSpecified;
            }
            set {
                this.totalPreferentialAmountCurrentFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjkjzjeljzjkce")]
        public double TotalAccountingDepreciationAccumulated {
            get {
                return this.totalAccountingDepreciationAccumulatedField;
            }
            set {
                this.totalAccountingDepreciationAccumulatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAccountingDepreciationAccumulatedSpecified {
            get {
                return this.totalAccountingDepreciationAccumulatedFieldSpecified;
            }
            set {
                this.totalAccountingDepreciationAccumulatedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjzczjeljzjkce")]
        public double TotalTaxPolicyDepreciationAccumulated {
            get {
                return this.totalTaxPolicyDepreciationAccumulatedField;
            }
            set {
                this.totalTaxPolicyDepreciationAccumulatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxPolicyDepreciationAccumulatedSpecified {
            get {
                return this.totalTaxPolicyDepreciationAccumulatedFieldSpecified;
            }
            set {
                this.totalTaxPolicyDepreciationAccumulatedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjbqzjkceljzjkce")]
        public double TotalCurrentDeductionAccumulated {
            get {
                return this.totalCurrentDeductionAccumulatedField;
            }
            set {
                this.totalCurrentDeductionAccumulatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalCurrentDeductionAccumulatedSpecified {
            get {
                return this.totalCurrentDeductionAccumulatedFieldSpecified;
            }
            set {
                this.totalCurrentDeductionAccumulatedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjnstzeljzjkce")]
        public double TotalTaxAdjustmentAccumulated {
            get {
                return this.totalTaxAdjustmentAccumulatedField;
            }
            set {
                this.totalTaxAdjustmentAccumulatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxAdjustmentAccumulatedSpecified {
            get {
                return this.totalTaxAdjustmentAccumulatedFieldSpecified;
            }
            set {
                this.totalTaxAdjustmentAccumulatedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjjszjyhtjeljzjkce")]
        public double TotalPreferentialAmountAccumulated {
            get {
                return this.totalPreferentialAmountAccumulatedField;
            }
            set {
                this.totalPreferentialAmountAccumulatedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPreferentialAmountAccumulatedSpecified {
            get {
                return this.totalPreferentialAmountAccumulatedFieldSpecified;
            }
            set {
                this.totalPreferentialAmountAccumulatedFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class AcceleratedDepreciationItem {
        
        private string rowNumberField;
        
        private string itemNameField;
        
        private double buildingOriginalValueField;
        
        private double buildingTaxDeductionField;
        
        private double productionEquipmentOriginalValueField;
        
        private double productionEquipmentTaxDeductionField;
        
        private double lowValueAssetOriginalValueField;
        
        private double lowValueAssetTaxDeductionField;
        
        private double otherAcceleratedAssetOriginalValueField;
        
        private double otherAcceleratedAssetTaxDeductionField;
        
        private double electronicEquipmentOriginalValueField;
        
        private double electronicEquipmentTaxDeductionField;
        
        private double otherOriginalValueField;
        
        private double otherTaxDeductionField;
        
        private double totalOriginalValueField;
        
        private double totalAccountingDepreciationField;
        
        private bool totalAccountingDepreciationFieldSpecified;
        
        private double totalTaxPolicyDepreciationField;
        
        private bool totalTaxPolicyDepreciationFieldSpecified;
        
        private double totalTaxDeductionField;
        
        private bool totalTaxDeductionFieldSpecified;
        
        private double totalTaxReductionField;
        
        private bool totalTaxReductionFieldSpecified;
        
        private double totalPreferentialAmountField;
        
        private bool totalPreferentialAmountFieldSpecified;
        
        private string industryCodeField;
        
        private string enterpriseTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public string RowNumber {
            get {
                return this.rowNumberField;
            }
            set {
                this.rowNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fwjzwyz")]
        public double BuildingOriginalValue {
            get {
                return this.buildingOriginalValueField;
            }
            set {
                this.buildingOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fwjzwsszjkce")]
        public double BuildingTaxDeduction {
            get {
                return this.buildingTaxDeductionField;
            }
            set {
                this.buildingTaxDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fjhclcqtscsbyz")]
        public double ProductionEquipmentOriginalValue {
            get {
                return this.productionEquipmentOriginalValueField;
            }
            set {
                this.productionEquipmentOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fjhclcqtscsbsskce")]
        public double ProductionEquipmentTaxDeduction {
            get {
                return this.productionEquipmentTaxDeductionField;
            }
            set {
                this.productionEquipmentTaxDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yscjyhdygdqjyz")]
        public double LowValueAssetOriginalValue {
            get {
                return this.lowValueAssetOriginalValueField;
            }
            set {
                this.lowValueAssetOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yscjyhdygdqjsskce")]
        public double LowValueAssetTaxDeduction {
            get {
                return this.lowValueAssetTaxDeductionField;
            }
            set {
                this.lowValueAssetTaxDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cfjhclcywysgjdyz")]
        public double OtherAcceleratedAssetOriginalValue {
            get {
                return this.otherAcceleratedAssetOriginalValueField;
            }
            set {
                this.otherAcceleratedAssetOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("cfjhclcywysgjdsskce")]
        public double OtherAcceleratedAssetTaxDeduction {
            get {
                return this.otherAcceleratedAssetTaxDeductionField;
            }
            set {
                this.otherAcceleratedAssetTaxDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dzsbyz")]
        public double ElectronicEquipmentOriginalValue {
            get {
                return this.electronicEquipmentOriginalValueField;
            }
            set {
                this.electronicEquipmentOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dzsbsskce")]
        public double ElectronicEquipmentTaxDeduction {
            get {
                return this.electronicEquipmentTaxDeductionField;
            }
            set {
                this.electronicEquipmentTaxDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtyz")]
        public double OtherOriginalValue {
            get {
                return this.otherOriginalValueField;
            }
            set {
                this.otherOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtsskce")]
        public double OtherTaxDeduction {
            get {
                return this.otherTaxDeductionField;
            }
            set {
                this.otherTaxDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjyz")]
        public double TotalOriginalValue {
            get {
                return this.totalOriginalValueField;
            }
            set {
                this.totalOriginalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjkjzje")]
        public double TotalAccountingDepreciation {
            get {
                return this.totalAccountingDepreciationField;
            }
            set {
                this.totalAccountingDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalAccountingDepreciationSpecified {
            get {
                return this.totalAccountingDepreciationFieldSpecified;
            }
            set {
                this.totalAccountingDepreciationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjzzzje")]
        public double TotalTaxPolicyDepreciation {
            get {
                return this.totalTaxPolicyDepreciationField;
            }
            set {
                this.totalTaxPolicyDepreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxPolicyDepreciationSpecified {
            get {
                return this.totalTaxPolicyDepreciationFieldSpecified;
            }
            set {
                this.totalTaxPolicyDepreciationFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjsszje")]
        public double TotalTaxDeduction {
            get {
                return this.totalTaxDeductionField;
            }
            set {
                this.totalTaxDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxDeductionSpecified {
            get {
                return this.totalTaxDeductionFieldSpecified;
            }
            set {
                this.totalTaxDeductionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjnsjse")]
        public double TotalTaxReduction {
            get {
                return this.totalTaxReductionField;
            }
            set {
                this.totalTaxReductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxReductionSpecified {
            get {
                return this.totalTaxReductionFieldSpecified;
            }
            set {
                this.totalTaxReductionFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hjjszjyhtje")]
        public double TotalPreferentialAmount {
            get {
                return this.totalPreferentialAmountField;
            }
            set {
                this.totalPreferentialAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPreferentialAmountSpecified {
            get {
                return this.totalPreferentialAmountFieldSpecified;
            }
            set {
                this.totalPreferentialAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hydm")]
        public string IndustryCode {
            get {
                return this.industryCodeField;
            }
            set {
                this.industryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qylx")]
        public string EnterpriseType {
            get {
                return this.enterpriseTypeField;
            }
            set {
                this.enterpriseTypeField = value;
            }
        }
    }
}

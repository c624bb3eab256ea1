using System;
using System.Xml.Serialization;

namespace belbelix.FixedAssetResponse {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FixedAssetDetailRecord {
        [System.Xml.Serialization.XmlElementAttribute("ewbhxh")]
        public string ItemSerialNumber { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hmc")]
        public string ItemName { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("fwjzwyz")]
        public double BuildingOriginalValue { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuildingOriginalValueSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("fwjzwbqzjkce")]
        public double BuildingPeriodDeduction { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuildingPeriodDeductionSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("fwjzwljzjkce")]
        public double BuildingAccumulatedDeduction { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BuildingAccumulatedDeductionSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("jqsbhqtgdzcyz")]
        public double EquipmentOriginalValue { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquipmentOriginalValueSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("jqsbhqtgdzcbqzjkce")]
        public double EquipmentPeriodDeduction { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquipmentPeriodDeductionSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("jqsbhqtgdzcljzjkce")]
        public double EquipmentAccumulatedDeduction { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquipmentAccumulatedDeductionSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hjyz")]
        public double TotalOriginalValue { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalOriginalValueSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hjkjzjebqzje")]
        public double TotalDeductionPeriodAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalDeductionPeriodAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hjzczjebqzje")]
        public double TotalCapitalPeriodAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalCapitalPeriodAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hjbqzjkcebqzje")]
        public double TotalPeriodDeductionAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPeriodDeductionAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hjnstzebqzje")]
        public double TotalTaxAdjustmentPeriodAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxAdjustmentPeriodAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hjjszjyhtjebqzje")]
        public double TotalCalculatedPeriodAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalCalculatedPeriodAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hjkjzjeljzjkce")]
        public double TotalDeductionAccumulatedAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalDeductionAccumulatedAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hjzczjeljzjkce")]
        public double TotalCapitalAccumulatedAmount { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalCapitalAccumulatedAmountSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hjbqzjkceljzjkce")]
        public double TotalPeriodDeductionAccumulated { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalPeriodDeductionAccumulatedSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hjnstzeljzjkce")]
        public double TotalTaxAdjustmentAccumulated { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalTaxAdjustmentAccumulatedSpecified { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("hjjszjyhtjeljzjkce")]
        public double TotalCalculatedAccumulated { get; set; }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalCalculatedAccumulatedSpecified { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnnualTaxDetailA {
        
        [System.Xml.Serialization.XmlElementAttribute("fblc")]
        public string ReportCategory { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("zzjeZczzje")]
        public double VatTotalAssetAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("zzjeBnjjtxe")]
        public double VatCurrentDeductibleAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("zzjeLjzjtxe")]
        public double VatAccumulatedDeductibleAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ssjeZcjsjc")]
        public double IncomeTotalAssetBase { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ssjeBnzjtxe")]
        public double IncomeCurrentDeductibleAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ssjeBnjszjtxe")]
        public double IncomeCurrentCalculatedDeductibleAmount { get; set; }

        public double ssjeQze { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ssjeLjzjtxe")]
        public double IncomeAccumulatedDeductibleAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("nstzJe")]
        public double TaxAdjustmentAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("nstzTzyyDm")]
        public string TaxAdjustmentReasonCode { get; set; }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AnnualTaxDetailB {
        
        [System.Xml.Serialization.XmlElementAttribute("sbbl")]
        public string FilingRatio { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("ldhygdzc")]
        public double LowValueFixedAssets { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("swypzzy")]
        public double BusinessPropertyAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("zysbzzy")]
        public double MainBusinessTaxAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("tlcbhkhthqtyssbzzy")]
        public double TransportCostAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("jsjtxhqtdzsbzzy")]
        public double ConstructionTaxAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("yqybzzy")]
        public double ExportTaxAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("xxcsrjhxxjsfwy")]
        public double InformationServiceAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("qthy")]
        public double OtherIndustryAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("yxycxkcdgdzc")]
        public double EquipmentLeaseAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dwjzbcg100wydyfyqsb")]
        public double SmallUnitAssetAmount { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("ldhyxxwlqyyfhscjygydyqsb")]
        public double LowValueNetworkAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("dwjzbcg5000ydgdzc")]
        public double UnitAssetAmount { get; set; }

        [System.Xml.Serialization.XmlElementAttribute("zj")]
        public double Total { get; set; }
    }
    
}

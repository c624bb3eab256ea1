using System;
using System.Xml.Serialization;

namespace TaxDeclarations.EnterpriseIncomeTax2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FBA105080MX", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AdjustmentDetail {
        
        private string formLineCodeField;
        
        private double valueAddedAssetTotalField;
        
        private double valueAddedCurrentDeductionField;
        
        private double valueAddedCumulativeDeductionField;
        
        private double taxBaseAssetCostField;
        
        private double taxCurrentDeductionField;
        
        private double taxCurrentRecoverableDeductionField;
        
        private double ssjeQzeField;
        
        private double taxCumulativeDeductionField;
        
        private double taxAdjustmentAmountField;
        
        private string taxAdjustmentReasonCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("fblc")]
        public string FormLineCode {
            get {
                return this.formLineCodeField;
            }
            set {
                this.formLineCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzjeZczzje")]
        public double ValueAddedAssetTotal {
            get {
                return this.valueAddedAssetTotalField;
            }
            set {
                this.valueAddedAssetTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzjeBnjjtxe")]
        public double ValueAddedCurrentDeduction {
            get {
                return this.valueAddedCurrentDeductionField;
            }
            set {
                this.valueAddedCurrentDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzjeLjzjtxe")]
        public double ValueAddedCumulativeDeduction {
            get {
                return this.valueAddedCumulativeDeductionField;
            }
            set {
                this.valueAddedCumulativeDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssjeZcjsjc")]
        public double TaxBaseAssetCost {
            get {
                return this.taxBaseAssetCostField;
            }
            set {
                this.taxBaseAssetCostField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssjeBnzjtxe")]
        public double TaxCurrentDeduction {
            get {
                return this.taxCurrentDeductionField;
            }
            set {
                this.taxCurrentDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssjeBnjszjtxe")]
        public double TaxCurrentRecoverableDeduction {
            get {
                return this.taxCurrentRecoverableDeductionField;
            }
            set {
                this.taxCurrentRecoverableDeductionField = value;
            }
        }
        
        public double ssjeQze {
            get {
                return this.ssjeQzeField;
            }
            set {
                this.ssjeQzeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssjeLjzjtxe")]
        public double TaxCumulativeDeduction {
            get {
                return this.taxCumulativeDeductionField;
            }
            set {
                this.taxCumulativeDeductionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nstzJe")]
        public double TaxAdjustmentAmount {
            get {
                return this.taxAdjustmentAmountField;
            }
            set {
                this.taxAdjustmentAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("nstzTzyyDm")]
        public string TaxAdjustmentReasonCode {
            get {
                return this.taxAdjustmentReasonCodeField;
            }
            set {
                this.taxAdjustmentReasonCodeField = value;
            }
        }
    }
}

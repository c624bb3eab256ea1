using System;
using System.Xml.Serialization;

namespace TaxDeclarations.EnterpriseIncomeTax2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FBA105070MXxx", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxUnitDetail {
        
        private string taxUnitNameField;
        
        private double sharedAssetValueAddedAmountField;
        
        private double sharedAssetDeductionAmountField;
        
        private double sharedAssetTaxAmountField;
        
        private double sharedAssetAdjustmentAmountField;
        
        private double nonSharedAssetValueAddedAmountField;
        
        private double nstzjeField;
        
        [System.Xml.Serialization.XmlElementAttribute("szdwmc")]
        public string TaxUnitName {
            get {
                return this.taxUnitNameField;
            }
            set {
                this.taxUnitNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyxjzZzje")]
        public double SharedAssetValueAddedAmount {
            get {
                return this.sharedAssetValueAddedAmountField;
            }
            set {
                this.sharedAssetValueAddedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyxjzAssgdjskcxe")]
        public double SharedAssetDeductionAmount {
            get {
                return this.sharedAssetDeductionAmountField;
            }
            set {
                this.sharedAssetDeductionAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyxjzSsje")]
        public double SharedAssetTaxAmount {
            get {
                return this.sharedAssetTaxAmountField;
            }
            set {
                this.sharedAssetTaxAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyxjzNstzje")]
        public double SharedAssetAdjustmentAmount {
            get {
                return this.sharedAssetAdjustmentAmountField;
            }
            set {
                this.sharedAssetAdjustmentAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("fgyxjzZzje")]
        public double NonSharedAssetValueAddedAmount {
            get {
                return this.nonSharedAssetValueAddedAmountField;
            }
            set {
                this.nonSharedAssetValueAddedAmountField = value;
            }
        }
        
        public double nstzje {
            get {
                return this.nstzjeField;
            }
            set {
                this.nstzjeField = value;
            }
        }
    }
}

using System;
using System.Xml.Serialization;

namespace TaxDeclarations.EnterpriseIncomeTax2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FBA105091MXFhbzcss", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class NonMonetaryAssetDetail {
        
        private string itemTypeField;
        
        private string itemNameField;
        
        private double valueAddedAmountField;
        
        private double disposalIncomeField;
        
        private double periodIncomeField;
        
        private double deductionBalanceField;
        
        private double taxAmountField;
        
        private double nstzjeField;
        
        [System.Xml.Serialization.XmlElementAttribute("xmlx")]
        public string ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zzje")]
        public double ValueAddedAmount {
            get {
                return this.valueAddedAmountField;
            }
            set {
                this.valueAddedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("czsr")]
        public double DisposalIncome {
            get {
                return this.disposalIncomeField;
            }
            set {
                this.disposalIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("pcsr")]
        public double PeriodIncome {
            get {
                return this.periodIncomeField;
            }
            set {
                this.periodIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsjc")]
        public double DeductionBalance {
            get {
                return this.deductionBalanceField;
            }
            set {
                this.deductionBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ssje")]
        public double TaxAmount {
            get {
                return this.taxAmountField;
            }
            set {
                this.taxAmountField = value;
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

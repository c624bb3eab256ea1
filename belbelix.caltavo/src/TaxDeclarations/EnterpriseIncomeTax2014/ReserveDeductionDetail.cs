using System;
using System.Xml.Serialization;

namespace TaxDeclarations.EnterpriseIncomeTax2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FBA105090MX", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ReserveDeductionDetail {
        
        private string declarationRatioField;
        
        private double preDeclaredAssetLossField;
        
        private double preDeclaredSalesDeptLossField;
        
        private double preDeclaredMaintenanceLossField;
        
        private double preDeclaredFixedAssetLossField;
        
        private double preDeclaredProductionLossField;
        
        private double preDeclaredSecuritiesLossField;
        
        private double preDeclaredNonStateLossField;
        
        private double preDeclaredOtherLossField;
        
        private double actualDeclaredAssetLossField;
        
        private double actualMonetaryLossField;
        
        private double actualNonMonetaryLossField;
        
        private double actualInvestmentLossField;
        
        private double actualOtherLossField;
        
        private double totalField;
        
        [System.Xml.Serialization.XmlElementAttribute("sbbl")]
        public string DeclarationRatio {
            get {
                return this.declarationRatioField;
            }
            set {
                this.declarationRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsbzcss")]
        public double PreDeclaredAssetLoss {
            get {
                return this.preDeclaredAssetLossField;
            }
            set {
                this.preDeclaredAssetLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsbzcssXszrbmzcss")]
        public double PreDeclaredSalesDeptLoss {
            get {
                return this.preDeclaredSalesDeptLossField;
            }
            set {
                this.preDeclaredSalesDeptLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsbzcssChfszcsh")]
        public double PreDeclaredMaintenanceLoss {
            get {
                return this.preDeclaredMaintenanceLossField;
            }
            set {
                this.preDeclaredMaintenanceLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsbzcssGdzcbfqlss")]
        public double PreDeclaredFixedAssetLoss {
            get {
                return this.preDeclaredFixedAssetLossField;
            }
            set {
                this.preDeclaredFixedAssetLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsbzcssScxswzcss")]
        public double PreDeclaredProductionLoss {
            get {
                return this.preDeclaredProductionLossField;
            }
            set {
                this.preDeclaredProductionLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsbzcssAzgpjyfsss")]
        public double PreDeclaredSecuritiesLoss {
            get {
                return this.preDeclaredSecuritiesLossField;
            }
            set {
                this.preDeclaredSecuritiesLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsbzcssFzjgsbzcss")]
        public double PreDeclaredNonStateLoss {
            get {
                return this.preDeclaredNonStateLossField;
            }
            set {
                this.preDeclaredNonStateLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qdsbzcssQt")]
        public double PreDeclaredOtherLoss {
            get {
                return this.preDeclaredOtherLossField;
            }
            set {
                this.preDeclaredOtherLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zxsbzcss")]
        public double ActualDeclaredAssetLoss {
            get {
                return this.actualDeclaredAssetLossField;
            }
            set {
                this.actualDeclaredAssetLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zxsbzcssHbzcss")]
        public double ActualMonetaryLoss {
            get {
                return this.actualMonetaryLossField;
            }
            set {
                this.actualMonetaryLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zxsbzcssFhbzcss")]
        public double ActualNonMonetaryLoss {
            get {
                return this.actualNonMonetaryLossField;
            }
            set {
                this.actualNonMonetaryLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zxsbzcssTzss")]
        public double ActualInvestmentLoss {
            get {
                return this.actualInvestmentLossField;
            }
            set {
                this.actualInvestmentLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zxsbzcssQt")]
        public double ActualOtherLoss {
            get {
                return this.actualOtherLossField;
            }
            set {
                this.actualOtherLossField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("hj")]
        public double Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}

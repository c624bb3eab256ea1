using System;
using System.Xml.Serialization;

namespace TaxDeclarations.EnterpriseIncomeTax2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FBA105100MX", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class ShareholderEquityDetail {
        private string declarationRatioField;
        
        private double debtBalanceField;
        
        private double debtNonMonetaryAssetBalanceField;
        
        private double debtAdjustedBalanceField;
        
        private double equityInvestmentField;
        
        private double equityInvestmentAdjustmentField;
        
        private double capitalInvestmentField;
        
        private double capitalInvestmentAdjustmentField;
        
        private double corporateMonetaryAssetField;
        
        private double corporateMonetaryAssetControlledField;
        
        private double corporateMonetaryAssetUncontrolledField;
        
        private double corporateLiabilityField;
        
        private double otherBalanceField;
        
        private double otherNonMonetaryInvestmentField;
        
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
        
        [System.Xml.Serialization.XmlElementAttribute("zwcz")]
        public double DebtBalance {
            get {
                return this.debtBalanceField;
            }
            set {
                this.debtBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwczFhbxzcqczw")]
        public double DebtNonMonetaryAssetBalance {
            get {
                return this.debtNonMonetaryAssetBalanceField;
            }
            set {
                this.debtNonMonetaryAssetBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zwczZzg")]
        public double DebtAdjustedBalance {
            get {
                return this.debtAdjustedBalanceField;
            }
            set {
                this.debtAdjustedBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsg")]
        public double EquityInvestment {
            get {
                return this.equityInvestmentField;
            }
            set {
                this.equityInvestmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gqsgSjkjczgqsg")]
        public double EquityInvestmentAdjustment {
            get {
                return this.equityInvestmentAdjustmentField;
            }
            set {
                this.equityInvestmentAdjustmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcsg")]
        public double CapitalInvestment {
            get {
                return this.capitalInvestmentField;
            }
            set {
                this.capitalInvestmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcsgSjkjczzcsg")]
        public double CapitalInvestmentAdjustment {
            get {
                return this.capitalInvestmentAdjustmentField;
            }
            set {
                this.capitalInvestmentAdjustmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qyhb")]
        public double CorporateMonetaryAsset {
            get {
                return this.corporateMonetaryAssetField;
            }
            set {
                this.corporateMonetaryAssetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qyhbTykzxqy")]
        public double CorporateMonetaryAssetControlled {
            get {
                return this.corporateMonetaryAssetControlledField;
            }
            set {
                this.corporateMonetaryAssetControlledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qyhbFtykzxqy")]
        public double CorporateMonetaryAssetUncontrolled {
            get {
                return this.corporateMonetaryAssetUncontrolledField;
            }
            set {
                this.corporateMonetaryAssetUncontrolledField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qyfz")]
        public double CorporateLiability {
            get {
                return this.corporateLiabilityField;
            }
            set {
                this.corporateLiabilityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qt")]
        public double OtherBalance {
            get {
                return this.otherBalanceField;
            }
            set {
                this.otherBalanceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qtFhbxzcdwtz")]
        public double OtherNonMonetaryInvestment {
            get {
                return this.otherNonMonetaryInvestmentField;
            }
            set {
                this.otherNonMonetaryInvestmentField = value;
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

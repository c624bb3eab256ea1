using System;
using System.Xml.Serialization;

namespace TaxDeclarations.EnterpriseIncomeTax2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FBA105081MX", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class TaxPreferenceDetail {
        
        private string declarationRatioField;
        
        private double smallCompanyFixedAssetsField;
        
        private double businessTaxOffsetField;
        
        private double primaryIndustryTaxOffsetField;
        
        private double contractualLossTaxOffsetField;
        
        private double constructionTaxOffsetField;
        
        private double employeeCostOffsetField;
        
        private double informationServiceIncomeField;
        
        private double otherIndustryAmountField;
        
        private double researchFixedAssetsField;
        
        private double unitAssetBelow100kAmountField;
        
        private double smallEnterpriseNetworkAmountField;
        
        private double unitAssetBelow5000FixedField;
        
        private double subtotalField;
        
        [System.Xml.Serialization.XmlElementAttribute("sbbl")]
        public string DeclarationRatio {
            get {
                return this.declarationRatioField;
            }
            set {
                this.declarationRatioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ldhygdzc")]
        public double SmallCompanyFixedAssets {
            get {
                return this.smallCompanyFixedAssetsField;
            }
            set {
                this.smallCompanyFixedAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("swypzzy")]
        public double BusinessTaxOffset {
            get {
                return this.businessTaxOffsetField;
            }
            set {
                this.businessTaxOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zysbzzy")]
        public double PrimaryIndustryTaxOffset {
            get {
                return this.primaryIndustryTaxOffsetField;
            }
            set {
                this.primaryIndustryTaxOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("tlcbhkhthqtyssbzzy")]
        public double ContractualLossTaxOffset {
            get {
                return this.contractualLossTaxOffsetField;
            }
            set {
                this.contractualLossTaxOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("jsjtxhqtdzsbzzy")]
        public double ConstructionTaxOffset {
            get {
                return this.constructionTaxOffsetField;
            }
            set {
                this.constructionTaxOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yqybzzy")]
        public double EmployeeCostOffset {
            get {
                return this.employeeCostOffsetField;
            }
            set {
                this.employeeCostOffsetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("xxcsrjhxxjsfwy")]
        public double InformationServiceIncome {
            get {
                return this.informationServiceIncomeField;
            }
            set {
                this.informationServiceIncomeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("qthy")]
        public double OtherIndustryAmount {
            get {
                return this.otherIndustryAmountField;
            }
            set {
                this.otherIndustryAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yxycxkcdgdzc")]
        public double ResearchFixedAssets {
            get {
                return this.researchFixedAssetsField;
            }
            set {
                this.researchFixedAssetsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dwjzbcg100wydyfyqsb")]
        public double UnitAssetBelow100kAmount {
            get {
                return this.unitAssetBelow100kAmountField;
            }
            set {
                this.unitAssetBelow100kAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ldhyxxwlqyyfhscjygydyqsb")]
        public double SmallEnterpriseNetworkAmount {
            get {
                return this.smallEnterpriseNetworkAmountField;
            }
            set {
                this.smallEnterpriseNetworkAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("dwjzbcg5000ydgdzc")]
        public double UnitAssetBelow5000Fixed {
            get {
                return this.unitAssetBelow5000FixedField;
            }
            set {
                this.unitAssetBelow5000FixedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zj")]
        public double Subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
            }
        }
    }
}

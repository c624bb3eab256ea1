using System;
using System.Xml.Serialization;

namespace TaxDeclarations.EnterpriseIncomeTax2014
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FBA105091MX", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AssetLossSchedule {
        
        private MonetaryAssetDetail[] monetaryAssetDetailsField;
        
        private NonMonetaryAssetDetail[] nonMonetaryAssetDetailsField;
        
        private InvestmentIncomeDetail[] investmentIncomeDetailsField;
        
        private OtherItemDetail[] otherItemDetailsField;
        
        [System.Xml.Serialization.XmlArrayAttribute("Hbzcss")]
        [System.Xml.Serialization.XmlArrayItemAttribute("HbzcssMx", IsNullable=false)]
        public MonetaryAssetDetail[] MonetaryAssetDetails {
            get {
                return this.monetaryAssetDetailsField;
            }
            set {
                this.monetaryAssetDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("Fhbzcss")]
        [System.Xml.Serialization.XmlArrayItemAttribute("FhbzcssMx", IsNullable=false)]
        public NonMonetaryAssetDetail[] NonMonetaryAssetDetails {
            get {
                return this.nonMonetaryAssetDetailsField;
            }
            set {
                this.nonMonetaryAssetDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("Tzss")]
        [System.Xml.Serialization.XmlArrayItemAttribute("TzssMx", IsNullable=false)]
        public InvestmentIncomeDetail[] InvestmentIncomeDetails {
            get {
                return this.investmentIncomeDetailsField;
            }
            set {
                this.investmentIncomeDetailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute("Qt")]
        [System.Xml.Serialization.XmlArrayItemAttribute("QtMx", IsNullable=false)]
        public OtherItemDetail[] OtherItemDetails {
            get {
                return this.otherItemDetailsField;
            }
            set {
                this.otherItemDetailsField = value;
            }
        }
    }
}

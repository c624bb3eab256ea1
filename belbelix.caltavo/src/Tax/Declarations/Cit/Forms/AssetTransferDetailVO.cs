namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zcsgMxxxVO", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AssetTransferDetailVO {
        
        private string itemNameField;
        
        private double originalValueField;
        
        private double netBookValueField;
        
        private double depreciationField;
        
        private double transferDeferredAmountField;

        [System.Xml.Serialization.XmlElementAttribute("xmmc")]
        public string ItemName {
            get {
                return this.itemNameField;
            }
            set {
                this.itemNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("gyjz")]
        public double OriginalValue {
            get {
                return this.originalValueField;
            }
            set {
                this.originalValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zmjz")]
        public double NetBookValue {
            get {
                return this.netBookValueField;
            }
            set {
                this.netBookValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("yjsjc")]
        public double Depreciation {
            get {
                return this.depreciationField;
            }
            set {
                this.depreciationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zczrsdhss")]
        public double TransferDeferredAmount {
            get {
                return this.transferDeferredAmountField;
            }
            set {
                this.transferDeferredAmountField = value;
            }
        }
    }
}

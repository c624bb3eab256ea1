namespace Tax.Declarations.Cit.Forms {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("zcsgForm", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class AssetTransferForm {
        
        private AssetTransferFormVO transferHeaderField;
        
        private TransferorGridList transferorGridField;
        
        private TransfereeDetailGridList transfereeDetailGridField;
        
        private TransferorAdjustmentList transferorAdjustmentsField;
        
        private TransfereeAdjustmentList transfereeAdjustmentsField;

        [System.Xml.Serialization.XmlElementAttribute("zcsgFormVO")]
        public AssetTransferFormVO TransferHeader {
            get {
                return this.transferHeaderField;
            }
            set {
                this.transferHeaderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcsgzrfGrid")]
        public TransferorGridList TransferorGrid {
            get {
                return this.transferorGridField;
            }
            set {
                this.transferorGridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcsgsrfmxGrid")]
        public TransfereeDetailGridList TransfereeDetailGrid {
            get {
                return this.transfereeDetailGridField;
            }
            set {
                this.transfereeDetailGridField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zczrfsjqdgqjqqtzc")]
        public TransferorAdjustmentList TransferorAdjustments {
            get {
                return this.transferorAdjustmentsField;
            }
            set {
                this.transferorAdjustmentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("zcsrfsjqdgqjqqtzc")]
        public TransfereeAdjustmentList TransfereeAdjustments {
            get {
                return this.transfereeAdjustmentsField;
            }
            set {
                this.transfereeAdjustmentsField = value;
            }
        }
    }
}

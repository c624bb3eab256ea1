namespace Tax.VatReturnData {
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("evnono", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="zzsybnsrsb_yzqyfzjgzzshznsxxcdd", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BranchVatReturn {
        
        private sbbheadVO sbbheadVOField;

        private PrepaidVatSituationForm situationFormField;

        private DeductionItemsGrid deductionGridField;
        
        /// <remarks/>
        public sbbheadVO sbbheadVO {
            get {
                return this.sbbheadVOField;
            }
            set {
                this.sbbheadVOField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zzsybnsrsb_yjnzzsqkForm")]
        public PrepaidVatSituationForm SituationForm {
            get {
                return this.situationFormField;
            }
            set {
                this.situationFormField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("zzsybnsrsb_qdjxseqkGrid")]
        public DeductionItemsGrid DeductionGrid {
            get {
                return this.deductionGridField;
            }
            set {
                this.deductionGridField = value;
            }
        }
    }
}

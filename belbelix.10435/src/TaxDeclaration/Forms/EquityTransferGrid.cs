namespace TaxDeclaration.Forms
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="czgfxxGrid", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class EquityTransferGrid
    {
        private EquityTransferItem[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("czgfxxGridlb")]
        public EquityTransferItem[] czgfxxGridlb
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }
    }
}

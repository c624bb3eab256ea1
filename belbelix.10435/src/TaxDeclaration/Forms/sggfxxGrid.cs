namespace TaxDeclaration.Forms
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class sggfxxGrid
    {
        private EquityAcquisitionItem[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("sggfxxGridlb")]
        public EquityAcquisitionItem[] sggfxxGridlb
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

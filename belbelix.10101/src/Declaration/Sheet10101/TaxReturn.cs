using System.Xml.Serialization;

namespace belbelix.Model
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute("DZSBB", Namespace = "", IsNullable = false)]
    public class TaxReturn
    {
        private object[] itemsField;

        [System.Xml.Serialization.XmlElementAttribute("SB_CPYGXCMX", typeof(DZSBBSB_CPYGXCMX), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("SB_NSSBB", typeof(DZSBBSB_NSSBB), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("SB_SBQKSM", typeof(DZSBBSB_SBQKSM), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZLY", typeof(DZSBBSB_FLZLY), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Xml.Serialization.XmlElementAttribute("SB_FLZLE", typeof(DZSBBSB_FLZLE), Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] Items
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

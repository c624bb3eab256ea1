using System.Xml.Serialization;
using belbelix._caltavo;

namespace Tax.Declarations.Cit.Root
{
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "T_taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class TaxDeclarationRoot
    {

        private CitDeclarationBody citDeclarationFormField;

        private T_taxMLVersion versionField;

        private T_taxMLName documentNameField;

        private T_taxMLCnName cnNameField;

        [System.Xml.Serialization.XmlElementAttribute("sbbSdsfhbtzdynstzb")]
        public CitDeclarationBody CitDeclarationForm
        {
            get
            {
                return this.citDeclarationFormField;
            }
            set
            {
                this.citDeclarationFormField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLVersion version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("name")]
        public T_taxMLName DocumentName
        {
            get
            {
                return this.documentNameField;
            }
            set
            {
                this.documentNameField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public T_taxMLCnName cnName
        {
            get
            {
                return this.cnNameField;
            }
            set
            {
                this.cnNameField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CitDeclarationBody
    {

        private CitDeclarationHeader headerField;

        private T_taxMLSbbSdsfhbtzdynstzbBody contentField;

        [System.Xml.Serialization.XmlElementAttribute("head")]
        public CitDeclarationHeader Header
        {
            get
            {
                return this.headerField;
            }
            set
            {
                this.headerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("body")]
        public T_taxMLSbbSdsfhbtzdynstzbBody Content
        {
            get
            {
                return this.contentField;
            }
            set
            {
                this.contentField = value;
            }
        }
    }

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("solmeren_tools", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CitDeclarationHeader
    {

        private sbbPublicHead publicHeadField;

        public sbbPublicHead publicHead
        {
            get
            {
                return this.publicHeadField;
            }
            set
            {
                this.publicHeadField = value;
            }
        }
    }
}

using System;
using System.Xml.Serialization;

namespace milera.common
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.3038")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SCHEMABody
    {
        private SCHEMABodySBFILE sBFILEField;

        public SCHEMABodySBFILE SBFILE
        {
            get
            {
                return this.sBFILEField;
            }
            set
            {
                this.sBFILEField = value;
            }
        }

        public SCHEMABody()
        {
            sBFILEField = new SCHEMABodySBFILE();
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using belbelix;
using belbelix._caltavo;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [DebuggerStepThrough]
    public class SpecialReserveAdjustmentDetailForm : taxDoc
    {
        private DeclarationRecord specialReserveDataField;

        [XmlElement("zxytczxzjnstzMxbVO")]
        public DeclarationRecord SpecialReserveData
        {
            get { return specialReserveDataField; }
            set { specialReserveDataField = value; }
        }
    }
}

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
    public class AssetImpairmentForm : taxDoc
    {
        private jzzcnstzmxbVO assetImpairmentDataField;

        private AssetImpairmentGrid impairmentGridField;

        [XmlElement("jzzcnstzMxbVO")]
        public jzzcnstzmxbVO jzzcnstzMxbVO
        {
            get { return assetImpairmentDataField; }
            set { assetImpairmentDataField = value; }
        }

        [XmlElement("jzzcnstzMxGrid")]
        public AssetImpairmentGrid jzzcnstzMxGrid
        {
            get { return impairmentGridField; }
            set { impairmentGridField = value; }
        }
    }
}

using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace CorporateTax.Form10423.Declaration
{
    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [DebuggerStepThrough]
    public class AssetImpairmentGrid
    {
        private jzzcnstzmxGridlbVO[] assetImpairmentItemsField;

        [XmlElement("jzzcnstzMxGridlb")]
        public jzzcnstzmxGridlbVO[] AssetImpairmentItems
        {
            get { return assetImpairmentItemsField; }
            set { assetImpairmentItemsField = value; }
        }
    }
}

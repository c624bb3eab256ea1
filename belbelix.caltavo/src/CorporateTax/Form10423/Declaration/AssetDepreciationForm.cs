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
    public class AssetDepreciationForm : taxDoc
    {
        private AssetDepreciationGrid depreciationGridField;

        [XmlElement("zczjtxqkjnstzMxbGrid")]
        public AssetDepreciationGrid DepreciationGrid
        {
            get { return depreciationGridField; }
            set { depreciationGridField = value; }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [DebuggerStepThrough]
    public class AssetDepreciationGrid
    {
        private AssetDepreciationItem[] depreciationItemsField;

        [XmlElement("zczjtxqkjnstzmxbgridVO")]
        public AssetDepreciationItem[] DepreciationItems
        {
            get { return depreciationItemsField; }
            set { depreciationItemsField = value; }
        }
    }
}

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
    public class FixedAssetDepreciationForm : taxDoc
    {
        private FixedAssetDepreciationGrid fixedAssetGridField;

        [XmlElement("gdzcjszjkcMxbGrid")]
        public FixedAssetDepreciationGrid FixedAssetGrid
        {
            get { return fixedAssetGridField; }
            set { fixedAssetGridField = value; }
        }
    }

    [Serializable]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.0.30319.33440")]
    [DebuggerStepThrough]
    public class FixedAssetDepreciationGrid
    {
        private FixedAssetDepreciationItem[] fixedAssetItemsField;

        [XmlElement("gdzcjszjkcmxbgridVO")]
        public FixedAssetDepreciationItem[] FixedAssetItems
        {
            get { return fixedAssetItemsField; }
            set { fixedAssetItemsField = value; }
        }
    }
}

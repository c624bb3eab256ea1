// Types the 19801 schema classes name and that exist nowhere else; nothing in the code fills them.
namespace Belbelix.Report19801.BalanceSheet
{
    /// <summary>The head of the balance-sheet request (ZCFZB).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public partial class sbbPublicHead
    {
    }
}

namespace Belbelix.Report19801.CashFlowNbForm
{
    /// <summary>The public head of the annual cash-flow request (xjllbHeadReq).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "")]
    public partial class sbbPublicHead
    {
    }
}

namespace belbelix._19801.BalanceSheet
{
    /// <summary>The assets of the balance sheet (SB_ZCFZB_ZC).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class AssetSection
    {
    }

    /// <summary>The liabilities and owners' equity of the balance sheet (SB_ZCFZB_FZHSYZQY).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public partial class LiabilityEquitySection
    {
    }
}

namespace belbelix._19801._003
{
    /// <summary>A line of the 2005 cash-flow statement (mxxx).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public partial class T_taxMLSbbCwbb2005XjllbMxxx
    {
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public enum T_taxMLVersion
    {
        [System.Xml.Serialization.XmlEnumAttribute("V1.0")]
        Version1Point0,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public enum T_taxMLName
    {
        sbbCwbb2005Xjllb,
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "")]
    public enum T_taxMLCnName
    {
        现金流量表,
    }
}

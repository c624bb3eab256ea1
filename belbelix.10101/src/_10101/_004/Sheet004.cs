using System.Xml.Serialization;

namespace belbelix._10101._004 {

    /// <summary>
    /// The stored file 10101_004: 固定资产进项税额抵扣情况表 (sheet 3): the input tax on fixed assets this
    /// period and accumulated, from special VAT invoices, from customs payment receipts and in total.
    /// </summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet004Document {
        public Sheet004Form sbbGdzcjxsedkqkb { get; set; } = new Sheet004Form();
    }

    public class Sheet004Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet004Body body { get; set; } = new Sheet004Body();
    }

    public class Sheet004Body {
        public Sheet004Line zzszyfp { get; set; } = new Sheet004Line();
        public Sheet004Line hgjkzzszyjks { get; set; } = new Sheet004Line();
        public Sheet004Line hj { get; set; } = new Sheet004Line();
    }

    /// <summary>当期申报抵扣的固定资产进项税额、申报抵扣的固定资产进项税额累计。</summary>
    public class Sheet004Line {
        public double se { get; set; }
        public double selj { get; set; }
    }

    /// <summary>
    /// The older client's fixed-asset file SB_&lt;nsrsbh&gt;_&lt;yyyyMM&gt;_FLZL_GDZCJXSEDKQKB.xml (root DZSBB):
    /// SetImportCWBB reads it into sheet 3, GetXmlFileInfoByData writes it.
    /// </summary>
    [XmlRoot("DZSBB", Namespace = "", IsNullable = false)]
    public class FixedAssetDeductionForm {
        public DZSBBSB_FLZL_GDZCJXSEDKQKB SB_FLZL_GDZCJXSEDKQKB { get; set; } = new DZSBBSB_FLZL_GDZCJXSEDKQKB();
    }

    [XmlType(AnonymousType = true)]
    public class DZSBBSB_FLZL_GDZCJXSEDKQKB {
        public FixedAssetHeader SB_FLZL_GDZCJXSEDKQKB_BTXX { get; set; } = new FixedAssetHeader();
        public FixedAssetDetail SB_FLZL_GDZCJXSEDKQKB_MXXX { get; set; } = new FixedAssetDetail();
        public string SB_FLZL_GDZCJXSEDKQKB_DQSBDKGDZCJXSE_HJ { get; set; }
        public string SB_FLZL_GDZCJXSEDKQKB_DQSBDKGDZCJXSELJ_HJ { get; set; }
    }
}

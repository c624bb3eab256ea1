/*
 * Two XML shapes for the customs receipt list on sheet 7. One is the stored taxML form, with
 * receipt lines and a total. The other is the import file that SetImportCWBB reads, in which the
 * taxpayer and each receipt are XML attributes. An imported Record has no port name, so that
 * column of a stored line has no counterpart in the import file.
 */
using System.Xml.Serialization;

namespace belbelix._10101._008 {

    /// <summary>The stored file 10101_008: 海关完税凭证抵扣清单 (sheet 7), one line per customs payment receipt.</summary>
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class Sheet008Document {
        public Sheet008Form sbbHgwspzdkqd { get; set; } = new Sheet008Form();
    }

    public class Sheet008Form {
        public sbbHead head { get; set; } = new sbbHead();
        public Sheet008Body body { get; set; } = new Sheet008Body();
    }

    public class Sheet008Body {
        /// <summary>
        /// The lines appear directly in body as repeated mxxx elements, ahead of the hjxx total.
        /// </summary>
        [XmlElement("mxxx")]
        public Sheet008CustomsLine[] mxxx { get; set; }

        public Sheet008Total hjxx { get; set; } = new Sheet008Total();
    }

    /// <summary>专用缴款书号码、进口口岸代码、进口口岸名称、填发日期、税款金额、备注。</summary>
    public class Sheet008CustomsLine {
        /// <summary>
        /// SetCellLimited caps these two values on sheet 7 at 22 and 4 characters, in columns 2 and
        /// 4.
        /// </summary>
        public string zyjkshm { get; set; }
        public string jkkadm { get; set; }
        public string jkkamc { get; set; }
        public string tfrq { get; set; }
        public double skje { get; set; }
        public string bz { get; set; }
    }

    /// <summary>份数合计、金额合计。</summary>
    public class Sheet008Total {
        public long fshj { get; set; }
        public double jehj { get; set; }
    }

    /// <summary>
    /// The customs receipts file HGWSPZ&lt;yyyyMM&gt;_&lt;nsrsbh&gt;_JK.xml that SetImportCWBB reads into sheet 7:
    /// the taxpayer, the period and one Record per receipt.
    /// </summary>
    [XmlRoot(Namespace = "", IsNullable = false)]
    public class SCHEMA {
        /// <summary>
        /// With no element name given, the root element is named SCHEMA after the class and has no
        /// namespace; TAXPAYER is unqualified.
        /// </summary>
        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SCHEMATAXPAYER TAXPAYER { get; set; }

        [XmlAttribute]
        public string SSSQ { get; set; }
    }

    [XmlType(AnonymousType = true)]
    public class SCHEMATAXPAYER {
        /// <summary>
        /// Written as a Records element that wraps one Record element per receipt.
        /// </summary>
        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlArrayItem("Record", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public SCHEMATAXPAYERRecord[] Records { get; set; }

        [XmlAttribute] public string SWSBH { get; set; }
        [XmlAttribute] public string NSRMC { get; set; }
        [XmlAttribute] public string SBRQ { get; set; }
        /// <summary>
        /// RECORDCOUNT is plain text, and nothing here checks it against the number of Records.
        /// </summary>
        [XmlAttribute] public string RECORDCOUNT { get; set; }
    }

    /// <summary>缴款书号码、进口口岸代码、填发日期、税额、备注。</summary>
    [XmlType(AnonymousType = true)]
    public class SCHEMATAXPAYERRecord {
        [XmlAttribute] public string FPHM { get; set; }
        [XmlAttribute] public string JKKADM { get; set; }
        [XmlAttribute] public string TFRQ { get; set; }
        [XmlAttribute] public string SE { get; set; }
        [XmlAttribute] public string BZ { get; set; }
    }
}

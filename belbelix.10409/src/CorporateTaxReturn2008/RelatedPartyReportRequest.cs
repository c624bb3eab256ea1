/*
 * Defines the XML model of the related-party report filing: a taxML root in the tax bureau's
 * dataspec namespace. The root carries name, cnName and version as attributes, plus the tjfsxx
 * filing facts and the sbbQysds2008NdGlywwlbgb form. The form pairs a head, whose publicHead holds
 * the taxpayer and the period, with a body holding the cover and the tables. The constructors
 * build every single-valued child declared here, down to publicHead.sssq, so a fresh object
 * serializes with those elements present. Only the fb1 and fb8 arrays and the string fields start
 * null.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10409 {

    /// <summary>
    /// The filing file of the annual related-party transactions report (slSbbtjQysds2008NdGlywwlbgbRequest):
    /// the cover and the nine tables (fm, fb1 to fb9) under one head, and the filing facts (tjfsxx).
    /// GetXmlFileInfoByData fills it from the stored files 10409_001 to 10409_010.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class RelatedPartyReportRequest {

        public RelatedPartyReportRequest() {
            this.tjfsxx = new RelatedPartyReportFiling();
            this.sbbQysds2008NdGlywwlbgb = new RelatedPartyReportForm();
        }

        public RelatedPartyReportFiling tjfsxx { get; set; }

        public RelatedPartyReportForm sbbQysds2008NdGlywwlbgb { get; set; }

        /// <summary>
        /// The three root attributes are plain strings, so nothing here restricts their values. A
        /// null attribute is left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cnName { get; set; }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version { get; set; }
    }

    /// <summary>申报方式、征收项目、凭证种类等报送信息，及是否存在关联关系、对外投资、对外支付款项。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class RelatedPartyReportFiling {

        /// <summary>
        /// sbbHeadAffix is created here, so the filing element always contains it. Its own fields
        /// are strings with no defaults.
        /// </summary>
        public RelatedPartyReportFiling() {
            this.sbbHeadAffix = new RelatedPartyReportFilingHead();
        }

        public RelatedPartyReportFilingHead sbbHeadAffix { get; set; }

        /// <summary>
        /// These flags and the voucher fields are free-form strings. The serializer writes none of
        /// them while they are null.
        /// </summary>
        public string czglgx { get; set; }

        public string czdwtz { get; set; }

        public string czdwzfkx { get; set; }

        public string ndsbpzxh { get; set; }

        public string ndsbpzzl { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class RelatedPartyReportFilingHead {

        public string sbfsDm { get; set; }

        public string zsxmDm { get; set; }

        public string pzzlDm { get; set; }

        public string lsbBz { get; set; }

        /// <summary>
        /// sbrq is a string, not a DateTime, so the date format written is whatever the caller puts
        /// in.
        /// </summary>
        public string sbrq { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class RelatedPartyReportForm {

        public RelatedPartyReportForm() {
            this.head = new RelatedPartyReportHead();
            this.body = new RelatedPartyReportBody();
        }

        public RelatedPartyReportHead head { get; set; }

        public RelatedPartyReportBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class RelatedPartyReportHead {

        public RelatedPartyReportHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    /// <summary>封面（fm）、表一关联关系表（fb1）至表九对外支付款项情况表（fb9）。</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class RelatedPartyReportBody {

        /// <summary>
        /// Every single table except fb1 and fb8 is created here. The body therefore always writes
        /// fm, fb2 to fb7 and fb9, even when a table was never filled.
        /// </summary>
        public RelatedPartyReportBody() {
            this.fm = new TaxpayerCoverInfo();
            this.fb2 = new RelatedPartyAttachment2();
            this.fb3 = new RelatedPartyAttachment3();
            this.fb4 = new RelatedPartyAttachment4();
            this.fb5 = new IntangibleAssetReport();
            this.fb6 = new PropertyAssetReport();
            this.fb7 = new RelatedPartyReport();
            this.fb9 = new ForeignTaxCreditSchedule();
        }

        public TaxpayerCoverInfo fm { get; set; }

        /// <summary>
        /// XmlElement writes each RelatedPartyDetail as a repeated fb1 element directly in body. A
        /// null or empty array writes no fb1 at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("fb1")]
        public RelatedPartyDetail[] fb1 { get; set; }

        public RelatedPartyAttachment2 fb2 { get; set; }

        public RelatedPartyAttachment3 fb3 { get; set; }

        public RelatedPartyAttachment4 fb4 { get; set; }

        public IntangibleAssetReport fb5 { get; set; }

        public PropertyAssetReport fb6 { get; set; }

        public RelatedPartyReport fb7 { get; set; }

        /// <summary>
        /// fb8 repeats in the same way, one element per TaxReturnForm, so the body can hold several
        /// table-eight entries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("fb8")]
        public TaxReturnForm[] fb8 { get; set; }

        public ForeignTaxCreditSchedule fb9 { get; set; }
    }

    /// <summary>
    /// The common head of a filing file: taxpayer, period (rqfw, DateRange), filler, fill date and print
    /// password. The request and every stored sheet file (10409_001 to 10409_011) carry it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class sbbPublicHead {

        /// <summary>
        /// sssq is created here, so the period element is always present. This type is not
        /// anonymous, so it is a named schema type in the dataspec namespace.
        /// </summary>
        public sbbPublicHead() {
            this.sssq = new DateRange();
        }

        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public DateRange sssq { get; set; }

        public string tbr { get; set; }

        public string tbrq { get; set; }

        public string dymm { get; set; }
    }
}

/*
 * XML serialization tree for the taxML file of form 12101_001. The taxML root holds
 * sbbZdsyQyJbxxb, which pairs a head (the public head and its period) with a body holding one
 * record of string fields. Each constructor creates its children, so a new T_taxML is already a
 * complete tree that code fills in place and hands to XmlSerializer. A deserialized one has no
 * null levels even when an element is missing. All types share the chinatax dataspec namespace,
 * and AnonymousType keeps the nested types from appearing as named schema types.
 */
namespace Tax.Return.Header {

    /// <summary>12101_001 重点税源企业基本信息表: the taxML file that GetXmlBySheet writes from sheet 0 (December only).</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class T_taxML {

        /// <summary>
        /// Creates the form element at once, so callers can set head and body values without null
        /// checks, and a fresh instance still serializes with its sbbZdsyQyJbxxb element.
        /// </summary>
        public T_taxML() {
            this.sbbZdsyQyJbxxb = new T_taxMLSbbZdsyQyJbxxb();
        }

        /// <summary>
        /// The single child of taxML; the element takes the property name, so renaming the property
        /// changes the written file.
        /// </summary>
        public T_taxMLSbbZdsyQyJbxxb sbbZdsyQyJbxxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyJbxxb {

        /// <summary>
        /// Both parts are built here, and XmlSerializer runs this constructor when reading too, so
        /// a file without head or body still yields non-null objects.
        /// </summary>
        public T_taxMLSbbZdsyQyJbxxb() {
            this.head = new T_taxMLSbbZdsyQyJbxxbHead();
            this.body = new T_taxMLSbbZdsyQyJbxxbBody();
        }

        public T_taxMLSbbZdsyQyJbxxbHead head { get; set; }

        public T_taxMLSbbZdsyQyJbxxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyJbxxbHead {

        /// <summary>
        /// Adds only the publicHead level, the same shape as sbbZdsyHead in belbelix._12101._000.
        /// </summary>
        public T_taxMLSbbZdsyQyJbxxbHead() {
            this.publicHead = new T_taxMLSbbZdsyQyJbxxbHeadPublicHead();
        }

        public T_taxMLSbbZdsyQyJbxxbHeadPublicHead publicHead { get; set; }
    }

    /// <summary>The public head of the other sheet files (belbelix._12101._000), its period named as this sheet's code names it.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyJbxxbHeadPublicHead {

        /// <summary>
        /// Only sssq is created; the string fields stay null, and XmlSerializer leaves null strings
        /// out, so an unset field writes no element at all.
        /// </summary>
        public T_taxMLSbbZdsyQyJbxxbHeadPublicHead() {
            this.sssq = new T_taxMLSbbZdsyQyJbxxbHeadPublicHeadSssq();
        }

        /// <summary>
        /// Same members in the same order as sbbZdsyPublicHead; only the period uses a type of its
        /// own.
        /// </summary>
        public string nsrsbh { get; set; }

        public string nsrmc { get; set; }

        public T_taxMLSbbZdsyQyJbxxbHeadPublicHeadSssq sssq { get; set; }

        public string tbr { get; set; }

        public string tbrq { get; set; }

        public string dymm { get; set; }
    }

    /// <summary>The period: first and last day, yyyyMMdd.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyJbxxbHeadPublicHeadSssq {

        /// <summary>
        /// The attribute fixes the element name as rqQ, the name rqfw uses, so the property can be
        /// renamed without changing the file; editing the string breaks that match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("rqQ")]
        public string ReturnFieldOne { get; set; }

        /// <summary>
        /// Written as rqZ, the last day, under the same rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("rqZ")]
        public string ReturnFieldTwo { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyJbxxbBody {

        public T_taxMLSbbZdsyQyJbxxbBody() {
            this.sbbZdsyQyJbxx = new T_taxMLSbbZdsyQyJbxxbBodySbbZdsyQyJbxx();
        }

        public T_taxMLSbbZdsyQyJbxxbBodySbbZdsyQyJbxx sbbZdsyQyJbxx { get; set; }
    }

    /// <summary>
    /// The basic information, rows 4-36 of column C: codes of the drop-lists (industry, supervising department,
    /// payment methods), G/D for the two ticked pairs, 是/否 for the two single ticks, the rest as typed.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbZdsyQyJbxxbBodySbbZdsyQyJbxx {

        /// <summary>
        /// All 33 properties are strings, as many as rows 4 to 36; a null one is omitted from the
        /// XML, while an empty string writes an empty element.
        /// </summary>
        public string EnterpriseCode { get; set; }

        public string EnterpriseName { get; set; }

        public string IndustryCode { get; set; }

        public string RegistrationTypeCode { get; set; }

        public string BusinessRegistrationDate { get; set; }

        public string SupervisingAuthorityCode { get; set; }

        public string GroupStructure { get; set; }

        public string AccountingMethod { get; set; }

        public string VatPaymentMethod { get; set; }

        public string ConsumptionPaymentMethod { get; set; }

        public string BusinessPaymentMethod { get; set; }

        public string IncomeTaxPaymentMethod { get; set; }

        public string IncomeTaxPaymentType { get; set; }

        public string IncomeTaxHistoricalRelation { get; set; }

        public string VatRefundMethod { get; set; }

        public string IsForeignInvestedEnterprise { get; set; }

        public string IsCentralizedAccounting { get; set; }

        public string SupervisingCommerceOffice { get; set; }

        public string SupervisingTaxOffice { get; set; }

        public string LegalRepresentative { get; set; }

        public string ChiefAccountant { get; set; }

        public string ContactPhone { get; set; }

        public string EmailAddress { get; set; }

        public string EnterpriseAddress { get; set; }

        public string PostalCode { get; set; }

        public string ShortName { get; set; }

        public string EnterpriseSubordination { get; set; }

        /// <summary>
        /// The six spare fields serialize like the others, so leaving them null keeps them out of
        /// the file.
        /// </summary>
        public string SpareField1 { get; set; }

        public string SpareField2 { get; set; }

        public string SpareField3 { get; set; }

        public string SpareField4 { get; set; }

        public string SpareField5 { get; set; }

        public string SpareField6 { get; set; }
    }
}

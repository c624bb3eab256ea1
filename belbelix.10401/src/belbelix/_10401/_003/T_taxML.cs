/*
 * Defines the XML shape of one report for XmlSerializer. A taxML root carries three fixed
 * attributes and wraps a head, split into public and private parts, and a body of entries, each
 * with four repeating lists. All types share one namespace, and the anonymous nested types take
 * their element names from the property names. Constructors create each single child object in
 * advance, so a new root already has a head, a public head and a private head, while body and
 * every list stay null until a caller fills them. Deserialization runs the same constructors, so
 * input that lacks those single elements still yields empty objects rather than null.
 */
using System.Xml.Serialization;
using Tax.Returns.EnterpriseIncome2008;

namespace belbelix._10401._003 {
    
    /// <summary>
    /// Sheet 003, the resident enterprise's report on its holdings in foreign enterprises
    /// (居民企业参股外国企业信息报告表): one cgwgqyBgbxx per foreign enterprise sheet.
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(TypeName="T_taxML", Namespace="http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace="http://www.chinatax.gov.cn/dataspec/", IsNullable=false)]
    public class T_taxML {
        
        /// <summary>
        /// Only the child object is created here; the body array inside it starts null and is
        /// written only once a caller assigns it.
        /// </summary>
        public T_taxML() {
            this.sbbQysdsCgwgqybgb = new T_taxMLSbbQysdsCgwgqybgb();
        }
        
        public T_taxMLSbbQysdsCgwgqybgb sbbQysdsCgwgqybgb { get; set; }
        
        /// <summary>
        /// Each of the three enums has a single member at value 0, so these attributes are written
        /// with that member even when never assigned.
        /// </summary>
        [XmlAttribute()]
        public T_taxMLVersion version { get; set; }
        
        [XmlAttribute()]
        public T_taxMLName name { get; set; }
        
        [XmlAttribute()]
        public T_taxMLCnName cnName { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLVersion {
        
        /// <summary>
        /// XmlEnum maps the identifier V10 to the text V1.0, since a dot cannot appear in a C#
        /// name; input with any other version text fails to deserialize.
        /// </summary>
        [XmlEnum("V1.0")]
        V10,
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLName {
        
        sbbQysdsCgwgqybgb,
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public enum T_taxMLCnName {
        
        /// <summary>
        /// With no XmlEnum, the member name itself is the attribute text, so renaming the member
        /// changes the XML that is written and accepted.
        /// </summary>
        居民企业参股外国企业信息报告表,
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgb {
        
        public T_taxMLSbbQysdsCgwgqybgb() {
            this.head = new T_taxMLSbbQysdsCgwgqybgbHead();
        }
        
        public T_taxMLSbbQysdsCgwgqybgbHead head { get; set; }
        
        /// <summary>
        /// XmlArray puts all entries inside one body element as repeated cgwgqyBgbxx items. An
        /// empty array writes an empty body element, while a null array writes no body at all.
        /// </summary>
        [XmlArray("body")]
        [XmlArrayItem("cgwgqyBgbxx", IsNullable=false)]
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx[] body { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbHead {
        
        public T_taxMLSbbQysdsCgwgqybgbHead() {
            this.publicHead = new sbbPublicHead();
            this.privateHead = new T_taxMLSbbQysdsCgwgqybgbHeadPrivateHead();
        }
        
        public sbbPublicHead publicHead { get; set; }
        
        public T_taxMLSbbQysdsCgwgqybgbHeadPrivateHead privateHead { get; set; }
    }
    
    /// <summary>The preparer (name, phone), the legal representative and the chief accountant.</summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbHeadPrivateHead {
        
        public string jbrmc { get; set; }
        
        public string jbrdh { get; set; }
        
        public string fddbr { get; set; }
        
        public string kjzg { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxx {
        
        /// <summary>
        /// This wrapper has no constructor, so cgwgqyBgb starts null and its element is left out
        /// unless a caller sets it.
        /// </summary>
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgb cgwgqyBgb { get; set; }
    }
    
    /// <summary>
    /// One foreign enterprise: name, tax id in its country, place of incorporation, main business,
    /// the reporter's share, and the lists of other shareholders (qtgdxx), Chinese resident
    /// directors or officers (drggdsxx), acquisitions (sgwggfxx) and disposals (czwggfxx).
    /// </summary>
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgb {
        
        public string wgqymc { get; set; }
        
        public string nsrsbhSzg { get; set; }
        
        public string cld { get; set; }
        
        public string zyywlx { get; set; }
        
        /// <summary>
        /// Doubles are always written, 0 included. On reading, a missing element leaves 0, but an
        /// empty element fails to parse.
        /// </summary>
        public double cgblBgr { get; set; }
        
        /// <summary>
        /// Unlike body, these XmlElement arrays have no wrapper element: each item is written as a
        /// qtgdxx element directly inside cgwgqyBgb, and a null or empty array writes nothing.
        /// </summary>
        [XmlElement("qtgdxx")]
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx[] qtgdxx { get; set; }
        
        [XmlElement("drggdsxx")]
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx[] drggdsxx { get; set; }
        
        [XmlElement("sgwggfxx")]
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx[] sgwggfxx { get; set; }
        
        [XmlElement("czwggfxx")]
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx[] czwggfxx { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx {
        
        /// <summary>
        /// Each list item wraps exactly one inner record. It is created here, so a new item is
        /// written with its inner element even before any field is set; its strings are then
        /// omitted and its double is written as 0.
        /// </summary>
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxx() {
            this.qtgd = new T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxxQtgd();
        }
        
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxxQtgd qtgd { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbQtgdxxQtgd {
        
        public string gdmc { get; set; }
        
        public string jzdCld { get; set; }
        
        public string cglx { get; set; }
        
        public double cgbl { get; set; }
        
        /// <summary>
        /// Held as a string, so the serializer writes whatever text is set, with no check of its
        /// format.
        /// </summary>
        public string qsrq { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx {
        
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxx() {
            this.drggds = new T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxxDrggds();
        }
        
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxxDrggds drggds { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbDrggdsxxDrggds {
        
        public string zgjmXm { get; set; }
        
        public string zgjnCzd { get; set; }
        
        public string sfsbh { get; set; }
        
        public string zw { get; set; }
        
        public string rzrqQ { get; set; }
        
        public string rzrqZ { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx {
        
        /// <summary>
        /// Follows the same pattern as qtgdxx and drggdsxx: one pre-created inner record per item.
        /// </summary>
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxx() {
            this.sgwggf = new T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxxSgwggf();
        }
        
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxxSgwggf sgwggf { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbSgwggfxxSgwggf {
        
        public string gflxBsg { get; set; }
        
        public string jyrq { get; set; }
        
        public string sgfs { get; set; }
        
        public double cgfeSgq { get; set; }
        
        public double cgfeSgh { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx {
        
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxx() {
            this.czwggf = new T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxxCzwggf();
        }
        
        public T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxxCzwggf czwggf { get; set; }
    }
    
    [System.SerializableAttribute()]
    [XmlType(AnonymousType=true, Namespace="http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsCgwgqybgbCgwgqyBgbxxCgwgqyBgbCzwggfxxCzwggf {
        
        public string gflxBcz { get; set; }
        
        public string czrq { get; set; }
        
        public string czfs { get; set; }
        
        /// <summary>
        /// Like cgfeSgq and cgfeSgh, both values are plain doubles, so they appear in the output
        /// even when left at 0.
        /// </summary>
        public double cgfeCzq { get; set; }
        
        public double cgfeCzh { get; set; }
    }
}

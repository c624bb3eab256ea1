/*
 * Maps one taxML XML document onto objects for XmlSerializer. Here the record's body is itself a
 * flat array of rows, with no body class and no totals entry. Only the head chain is created by
 * constructors. The rows are null until assigned.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._012 {

    /// <summary>The stored file 10104_012: 机动车销售统一发票领用存月报表.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class T_taxML {

        public T_taxML() {
            this.sbbJdcxstyfplycybb = new T_taxMLSbbJdcxstyfplycybb();
        }

        public T_taxMLSbbJdcxstyfplycybb sbbJdcxstyfplycybb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcxstyfplycybb {

        /// <summary>
        /// Only the head is created here. The body array starts null, and the serializer writes no
        /// body element until a caller assigns an array.
        /// </summary>
        public T_taxMLSbbJdcxstyfplycybb() {
            this.head = new T_taxMLSbbJdcxstyfplycybbHead();
        }

        public T_taxMLSbbJdcxstyfplycybbHead head { get; set; }

        /// <summary>
        /// Because the array sits directly on the record, the body element's children are the mxxx
        /// rows themselves. An empty array still writes an empty body element, while null writes
        /// nothing.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbJdcxstyfplycybbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcxstyfplycybbHead {

        public T_taxMLSbbJdcxstyfplycybbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbJdcxstyfplycybbMxxx {

        /// <summary>
        /// After lc and jdcxstyfp, the fields come in six groups: qckc, bqlg, bqkj, bqjhwkjsl,
        /// bqzfhys and qmkc. Each group is one long followed by two strings.
        /// </summary>
        public long lc { get; set; }

        public string jdcxstyfp { get; set; }

        public long qckcfs { get; set; }

        /// <summary>
        /// These paired fields are strings, so their text round-trips exactly. For example,
        /// "000120" stays "000120", where a long would read it as 120.
        /// </summary>
        public string qckcqh { get; set; }

        public string qckczh { get; set; }

        public long bqlgfs { get; set; }

        public string bqlgqh { get; set; }

        public string bqlgzh { get; set; }

        public long bqkjfs { get; set; }

        public string bqkjqh { get; set; }

        public string bqkjzh { get; set; }

        public long bqjhwkjslfs { get; set; }

        public string bqjhwkjslqh { get; set; }

        public string bqjhwkjslzh { get; set; }

        public long bqzfhysfs { get; set; }

        public string bqzfhysqh { get; set; }

        public string bqzfhyszh { get; set; }

        public long qmkcfs { get; set; }

        public string qmkcqh { get; set; }

        public string qmkczh { get; set; }
    }
}

/*
 * Maps the taxML message of another sheet for XmlSerializer: root, then sbbZzsybnsrBqdkjxsejgmxb,
 * then a head with publicHead and a body of mxxx rows of two strings and two amounts. On reading,
 * XmlSerializer runs these constructors before filling properties. A message that lacks a head
 * element therefore still yields a non-null head with an empty publicHead.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10104._032 {

    /// <summary>The file 10104_032: 本期抵扣进项税额结构明细表, read into the filing message.</summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class ImportBqdkjxseRoot {

        public ImportBqdkjxseRoot() {
            this.sbbZzsybnsrBqdkjxsejgmxb = new T_taxMLSbbZzsybnsrBqdkjxsejgmxb();
        }

        public T_taxMLSbbZzsybnsrBqdkjxsejgmxb sbbZzsybnsrBqdkjxsejgmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrBqdkjxsejgmxb {

        public T_taxMLSbbZzsybnsrBqdkjxsejgmxb() {
            this.head = new T_taxMLSbbZzsybnsrBqdkjxsejgmxbHead();
        }

        public T_taxMLSbbZzsybnsrBqdkjxsejgmxbHead head { get; set; }

        /// <summary>
        /// A null body writes no body element. A message read without one leaves body null rather
        /// than an empty array.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("mxxx", IsNullable = false)]
        public T_taxMLSbbZzsybnsrBqdkjxsejgmxbMxxx[] body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrBqdkjxsejgmxbHead {

        public T_taxMLSbbZzsybnsrBqdkjxsejgmxbHead() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class T_taxMLSbbZzsybnsrBqdkjxsejgmxbMxxx {

        public string ewbhxh { get; set; }

        public string hmc { get; set; }

        /// <summary>
        /// je and se have no Specified companion, so they are always written, a value of 0
        /// included. A row whose element is missing reads back as 0, the same as an explicit zero.
        /// </summary>
        public double je { get; set; }

        public double se { get; set; }
    }
}

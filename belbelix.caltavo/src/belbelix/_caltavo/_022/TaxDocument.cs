/*
 * Maps the policy-relocation schedule to XML for XmlSerializer: a taxML root with one record
 * element, whose head holds the public head and whose body holds a single record of relocation
 * amounts. Constructors build every level down to that record, so a new TaxDocument serializes the
 * whole tree, with each amount written as 0 until set. The record is flat: the income, expense and
 * gain-or-loss totals sit beside their breakdown fields rather than in nested groups.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._caltavo._022 {

    /// <summary>The sheet file caltavo_022: A105110 政策性搬迁纳税调整明细表.</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [XmlRoot("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public class TaxDocument {

        public TaxDocument() {
            this.sbbQysdsNdA2014FBA105110 = new T_taxMLSbbQysdsNdA2014FBA105110();
        }

        public T_taxMLSbbQysdsNdA2014FBA105110 sbbQysdsNdA2014FBA105110 { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105110 {

        public T_taxMLSbbQysdsNdA2014FBA105110() {
            this.head = new T_taxMLSbbQysdsNdA2014FBA105110Head();
            this.body = new T_taxMLSbbQysdsNdA2014FBA105110Body();
        }

        public T_taxMLSbbQysdsNdA2014FBA105110Head head { get; set; }

        public T_taxMLSbbQysdsNdA2014FBA105110Body body { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105110Head {

        public T_taxMLSbbQysdsNdA2014FBA105110Head() {
            this.publicHead = new sbbPublicHead();
        }

        public sbbPublicHead publicHead { get; set; }
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105110Body {

        public T_taxMLSbbQysdsNdA2014FBA105110Body() {
            // Creating the single detail record here lets callers set amounts through
            // body.FBA105110MXxx at once; setting it to null drops the element.
            this.FBA105110MXxx = new T_taxMLSbbQysdsNdA2014FBA105110BodyFBA105110MXxx();
        }

        public T_taxMLSbbQysdsNdA2014FBA105110BodyFBA105110MXxx FBA105110MXxx { get; set; }
    }

    /// <summary>政策性搬迁：搬迁收入、搬迁支出、搬迁所得或损失及纳税调整金额。</summary>
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public class T_taxMLSbbQysdsNdA2014FBA105110BodyFBA105110MXxx {

        /// <summary>
        /// bqsr is followed by its seven bqsr-prefixed parts. No code here checks that the total
        /// equals their sum, so each value is written as assigned.
        /// </summary>
        public double bqsr { get; set; }

        public double bqsrBqbcsr { get; set; }

        public double bqsrDbzyzcjzbc { get; set; }

        public double bqsrYbqazjybc { get; set; }

        public double bqsrDtctyssjybc { get; set; }

        public double bqsrYbqshqdbxpk { get; set; }

        public double bqsrQt { get; set; }

        public double bqsrBqzcczsr { get; set; }

        /// <summary>
        /// Same pattern for expenses: bqzc, then its seven bqzc-prefixed parts, kept in this order
        /// because declaration order sets element order.
        /// </summary>
        public double bqzc { get; set; }

        public double bqzcBqfyzc { get; set; }

        public double bqzcAzzgfsfy { get; set; }

        public double bqzcTgqjgzflf { get; set; }

        public double bqzcLscfbqzcfsfy { get; set; }

        public double bqzcGlzcbqazfy { get; set; }

        public double bqzcQtfy { get; set; }

        public double bqzcBqzclzzc { get; set; }

        public double bqsdhss { get; set; }

        /// <summary>
        /// bnynsdebqsdhss precedes its three suffixed parts, Sd, Yckc and Fqkc, again with no
        /// cross-check between them.
        /// </summary>
        public double bnynsdebqsdhss { get; set; }

        public double bnynsdebqsdhssSd { get; set; }

        public double bnynsdebqsdhssYckc { get; set; }

        public double bnynsdebqsdhssFqkc { get; set; }

        public double jsdqsybqsyhss { get; set; }

        public double yqndbqssdqkcje { get; set; }

        public double nstzje { get; set; }
    }
}

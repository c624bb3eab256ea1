/*
 * Maps the taxML document for sheet 13 onto objects for XmlSerializer. AppendixSheet13Xml holds
 * sbbQysdsNdAZczjTzmxb, whose head carries publicHead and whose body carries seven column blocks.
 * Five blocks (zcyzZzje, zcyzJsjc, bqzjtxeKj, bqzjtxeSs, nstze) declare the same 18 double columns
 * ending in hj. zjtxnxKj and zjtxnxSs declare 14, without gdzc, scxswzc, cqdtfy or hj.
 * Constructors create every block up front, so a new tree writes all seven blocks with all columns
 * at 0. No block is computed from another here; each value is whatever the caller stores.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._014 {

    /// <summary>
    /// The stored file 10421_014: 资产折旧、摊销纳税调整明细表 (sheet 13).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet13Xml {

        public AppendixSheet13Xml() {
            // The single child is created ahead of time. XmlSerializer keeps this default if the
            // document lacks the element and replaces it if the element is present.
            this.sbbQysdsNdAZczjTzmxb = new SbbQysdsNdAZczjTzmxb();
        }

        public SbbQysdsNdAZczjTzmxb sbbQysdsNdAZczjTzmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZczjTzmxb {

        public SbbQysdsNdAZczjTzmxb() {
            this.head = new SbbQysdsNdAZczjTzmxbHead();
            this.body = new SbbQysdsNdAZczjTzmxbBody();
        }

        public SbbQysdsNdAZczjTzmxbHead head { get; set; }

        public SbbQysdsNdAZczjTzmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZczjTzmxbBody {

        /// <summary>
        /// All seven blocks are built here so code can write body.nstze.hj or any other column
        /// straight away. Assigning null to a block later makes XmlSerializer omit its element
        /// instead of writing zeros.
        /// </summary>
        public SbbQysdsNdAZczjTzmxbBody() {
            this.zcyzZzje = new SbbQysdsNdAZczjTzmxbBodyZcyzZzje();
            this.zcyzJsjc = new SbbQysdsNdAZczjTzmxbBodyZcyzJsjc();
            this.zjtxnxKj = new SbbQysdsNdAZczjTzmxbBodyZjtxnxKj();
            this.zjtxnxSs = new SbbQysdsNdAZczjTzmxbBodyZjtxnxSs();
            this.bqzjtxeKj = new SbbQysdsNdAZczjTzmxbBodyBqzjtxeKj();
            this.bqzjtxeSs = new SbbQysdsNdAZczjTzmxbBodyBqzjtxeSs();
            this.nstze = new SbbQysdsNdAZczjTzmxbBodyNstze();
        }

        /// <summary>
        /// Block element names come from these property names and are written in this order:
        /// zcyzZzje, zcyzJsjc, zjtxnxKj, zjtxnxSs, bqzjtxeKj, bqzjtxeSs, nstze.
        /// </summary>
        public SbbQysdsNdAZczjTzmxbBodyZcyzZzje zcyzZzje { get; set; }

        public SbbQysdsNdAZczjTzmxbBodyZcyzJsjc zcyzJsjc { get; set; }

        public SbbQysdsNdAZczjTzmxbBodyZjtxnxKj zjtxnxKj { get; set; }

        public SbbQysdsNdAZczjTzmxbBodyZjtxnxSs zjtxnxSs { get; set; }

        public SbbQysdsNdAZczjTzmxbBodyBqzjtxeKj bqzjtxeKj { get; set; }

        public SbbQysdsNdAZczjTzmxbBodyBqzjtxeSs bqzjtxeSs { get; set; }

        public SbbQysdsNdAZczjTzmxbBodyNstze nstze { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZczjTzmxbBodyNstze {

        /// <summary>
        /// This block has the same 18 columns as the other full blocks. hj is stored, not summed,
        /// so setting gdzc to 300 and wxzc to 200 still writes hj as 0 unless hj is set as well.
        /// </summary>
        public double gdzc { get; set; }

        public double fwjzw { get; set; }

        public double fjhclcjqjxqtScsb { get; set; }

        public double yscjyygQjgjjj { get; set; }

        public double fjhclcywYsgj { get; set; }

        public double dzsb { get; set; }

        public double scxswzc { get; set; }

        public double lml { get; set; }

        public double cl { get; set; }

        public double cqdtfy { get; set; }

        public double yzetqzjGdzcGjzc { get; set; }

        public double zrGdzcGjzc { get; set; }

        public double gdzcDxlzc { get; set; }

        public double qtCqdtfy { get; set; }

        public double wxzc { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZczjTzmxbBodyBqzjtxeSs {

        /// <summary>
        /// This class shares its layout with bqzjtxeKj but is a separate class. A new column has to
        /// be added to both, and to the other full blocks, in the same position if the blocks are
        /// to keep the same element order.
        /// </summary>
        public double gdzc { get; set; }

        public double fwjzw { get; set; }

        public double fjhclcjqjxqtScsb { get; set; }

        public double yscjyygQjgjjj { get; set; }

        public double fjhclcywYsgj { get; set; }

        public double dzsb { get; set; }

        public double scxswzc { get; set; }

        public double lml { get; set; }

        public double cl { get; set; }

        public double cqdtfy { get; set; }

        public double yzetqzjGdzcGjzc { get; set; }

        public double zrGdzcGjzc { get; set; }

        public double gdzcDxlzc { get; set; }

        public double qtCqdtfy { get; set; }

        public double wxzc { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZczjTzmxbBodyBqzjtxeKj {

        /// <summary>
        /// Each property becomes a child element of bqzjtxeKj with the same name, for example
        /// taxML/sbbQysdsNdAZczjTzmxb/body/bqzjtxeKj/dzsb. A double such as 1250.5 is written as
        /// 1250.5, and 0 as 0.
        /// </summary>
        public double gdzc { get; set; }

        public double fwjzw { get; set; }

        public double fjhclcjqjxqtScsb { get; set; }

        public double yscjyygQjgjjj { get; set; }

        public double fjhclcywYsgj { get; set; }

        public double dzsb { get; set; }

        public double scxswzc { get; set; }

        public double lml { get; set; }

        public double cl { get; set; }

        public double cqdtfy { get; set; }

        public double yzetqzjGdzcGjzc { get; set; }

        public double zrGdzcGjzc { get; set; }

        public double gdzcDxlzc { get; set; }

        public double qtCqdtfy { get; set; }

        public double wxzc { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZczjTzmxbBodyZjtxnxSs {

        /// <summary>
        /// This block and zjtxnxKj have only 14 columns: gdzc, scxswzc, cqdtfy and hj are absent.
        /// Those elements are never written under zjtxnxSs and are skipped if they appear there on
        /// read.
        /// </summary>
        public double fwjzw { get; set; }

        public double fjhclcjqjxqtScsb { get; set; }

        public double yscjyygQjgjjj { get; set; }

        public double fjhclcywYsgj { get; set; }

        public double dzsb { get; set; }

        public double lml { get; set; }

        public double cl { get; set; }

        public double yzetqzjGdzcGjzc { get; set; }

        public double zrGdzcGjzc { get; set; }

        public double gdzcDxlzc { get; set; }

        public double qtCqdtfy { get; set; }

        public double wxzc { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZczjTzmxbBodyZjtxnxKj {

        /// <summary>
        /// This block has the same 14 columns as zjtxnxSs, in the same order. A column missing from
        /// the incoming XML stays 0 rather than null.
        /// </summary>
        public double fwjzw { get; set; }

        public double fjhclcjqjxqtScsb { get; set; }

        public double yscjyygQjgjjj { get; set; }

        public double fjhclcywYsgj { get; set; }

        public double dzsb { get; set; }

        public double lml { get; set; }

        public double cl { get; set; }

        public double yzetqzjGdzcGjzc { get; set; }

        public double zrGdzcGjzc { get; set; }

        public double gdzcDxlzc { get; set; }

        public double qtCqdtfy { get; set; }

        public double wxzc { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZczjTzmxbBodyZcyzJsjc {

        /// <summary>
        /// This block uses the full 18-column layout, like zcyzZzje. A value read here is not
        /// checked against any other block.
        /// </summary>
        public double gdzc { get; set; }

        public double fwjzw { get; set; }

        public double fjhclcjqjxqtScsb { get; set; }

        public double yscjyygQjgjjj { get; set; }

        public double fjhclcywYsgj { get; set; }

        public double dzsb { get; set; }

        public double scxswzc { get; set; }

        public double lml { get; set; }

        public double cl { get; set; }

        public double cqdtfy { get; set; }

        public double yzetqzjGdzcGjzc { get; set; }

        public double zrGdzcGjzc { get; set; }

        public double gdzcDxlzc { get; set; }

        public double qtCqdtfy { get; set; }

        public double wxzc { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZczjTzmxbBodyZcyzZzje {

        /// <summary>
        /// This is the first block in body, so it is written first. Its hj, like every other hj, is
        /// a stored value.
        /// </summary>
        public double gdzc { get; set; }

        public double fwjzw { get; set; }

        public double fjhclcjqjxqtScsb { get; set; }

        public double yscjyygQjgjjj { get; set; }

        public double fjhclcywYsgj { get; set; }

        public double dzsb { get; set; }

        public double scxswzc { get; set; }

        public double lml { get; set; }

        public double cl { get; set; }

        public double cqdtfy { get; set; }

        public double yzetqzjGdzcGjzc { get; set; }

        public double zrGdzcGjzc { get; set; }

        public double gdzcDxlzc { get; set; }

        public double qtCqdtfy { get; set; }

        public double wxzc { get; set; }

        public double yqkttz { get; set; }

        public double yqkftz { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZczjTzmxbHead {

        /// <summary>
        /// Only publicHead is created; this head has no private part.
        /// </summary>
        public SbbQysdsNdAZczjTzmxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}

/*
 * Maps the taxML document for sheet 14 onto objects for XmlSerializer. AppendixSheet14Xml holds
 * sbbQysdsNdAZcjzTzmxb, whose head carries publicHead. Its body carries five column blocks,
 * written in this order: qcye, bqzhe, bqjte, qmye, nstze. Four blocks declare the same 17 double
 * columns ending in hj, while bqzhe declares 16 and lacks kgcsjrZcjz. Constructors build the whole
 * tree, so a new object writes every block with every column at 0. Values are only carried here,
 * never derived or cross-checked.
 */
using System;
using System.Xml.Serialization;

namespace belbelix._10421._015 {

    /// <summary>
    /// The stored file 10421_015: 资产减值准备项目调整明细表 (sheet 14).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    [System.Xml.Serialization.XmlRootAttribute("taxML", Namespace = "http://www.chinatax.gov.cn/dataspec/", IsNullable = false)]
    public partial class AppendixSheet14Xml {

        public AppendixSheet14Xml() {
            // As in the other sheets, the child exists from construction and is replaced on read
            // only when its element appears.
            this.sbbQysdsNdAZcjzTzmxb = new SbbQysdsNdAZcjzTzmxb();
        }

        public SbbQysdsNdAZcjzTzmxb sbbQysdsNdAZcjzTzmxb { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZcjzTzmxb {

        public SbbQysdsNdAZcjzTzmxb() {
            this.head = new SbbQysdsNdAZcjzTzmxbHead();
            this.body = new SbbQysdsNdAZcjzTzmxbBody();
        }

        public SbbQysdsNdAZcjzTzmxbHead head { get; set; }

        public SbbQysdsNdAZcjzTzmxbBody body { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZcjzTzmxbBody {

        /// <summary>
        /// Every block exists from the start. Setting one to null later drops its element from the
        /// output instead of writing zeros.
        /// </summary>
        public SbbQysdsNdAZcjzTzmxbBody() {
            this.qcye = new SbbQysdsNdAZcjzTzmxbBodyQcye();
            this.bqzhe = new SbbQysdsNdAZcjzTzmxbBodyBqzhe();
            this.bqjte = new SbbQysdsNdAZcjzTzmxbBodyBqjte();
            this.qmye = new SbbQysdsNdAZcjzTzmxbBodyQmye();
            this.nstze = new SbbQysdsNdAZcjzTzmxbBodyNstze();
        }

        public SbbQysdsNdAZcjzTzmxbBodyQcye qcye { get; set; }

        public SbbQysdsNdAZcjzTzmxbBodyBqzhe bqzhe { get; set; }

        public SbbQysdsNdAZcjzTzmxbBodyBqjte bqjte { get; set; }

        public SbbQysdsNdAZcjzTzmxbBodyQmye qmye { get; set; }

        public SbbQysdsNdAZcjzTzmxbBodyNstze nstze { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZcjzTzmxbBodyNstze {

        /// <summary>
        /// hj sits next to the sixteen other columns as a stored value, and nothing here sums them.
        /// A caller that sets hdzzb to 80 and qt to 20 writes hj as 0 unless it sets hj itself.
        /// </summary>
        public double hdzzb { get; set; }

        public double chDjzb { get; set; }

        public double qzXhxswzcJzzb { get; set; }

        public double cyzdqtzJzzb { get; set; }

        public double kgcsjrZcjz { get; set; }

        public double dqtzDjzb { get; set; }

        public double cqgqtzJzzb { get; set; }

        public double tzxfdcJzzb { get; set; }

        public double gdzcJzzb { get; set; }

        public double zjgcJzzb { get; set; }

        public double scxswzcJzzb { get; set; }

        public double wxzcJzzb { get; set; }

        public double syJzzb { get; set; }

        public double dkSszb { get; set; }

        public double kqqyjz { get; set; }

        public double qt { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZcjzTzmxbBodyQmye {

        /// <summary>
        /// This block has the same 17 columns in the same order as qcye, bqjte and nstze, but it is
        /// a separate class, so a column change has to be repeated in each.
        /// </summary>
        public double hdzzb { get; set; }

        public double chDjzb { get; set; }

        public double qzXhxswzcJzzb { get; set; }

        public double cyzdqtzJzzb { get; set; }

        public double kgcsjrZcjz { get; set; }

        public double dqtzDjzb { get; set; }

        public double cqgqtzJzzb { get; set; }

        public double tzxfdcJzzb { get; set; }

        public double gdzcJzzb { get; set; }

        public double zjgcJzzb { get; set; }

        public double scxswzcJzzb { get; set; }

        public double wxzcJzzb { get; set; }

        public double syJzzb { get; set; }

        public double dkSszb { get; set; }

        public double kqqyjz { get; set; }

        public double qt { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZcjzTzmxbBodyBqjte {

        /// <summary>
        /// Each column becomes a child element with the same name, for example
        /// taxML/sbbQysdsNdAZcjzTzmxb/body/bqjte/gdzcJzzb.
        /// </summary>
        public double hdzzb { get; set; }

        public double chDjzb { get; set; }

        public double qzXhxswzcJzzb { get; set; }

        public double cyzdqtzJzzb { get; set; }

        public double kgcsjrZcjz { get; set; }

        public double dqtzDjzb { get; set; }

        public double cqgqtzJzzb { get; set; }

        public double tzxfdcJzzb { get; set; }

        public double gdzcJzzb { get; set; }

        public double zjgcJzzb { get; set; }

        public double scxswzcJzzb { get; set; }

        public double wxzcJzzb { get; set; }

        public double syJzzb { get; set; }

        public double dkSszb { get; set; }

        public double kqqyjz { get; set; }

        public double qt { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZcjzTzmxbBodyBqzhe {

        /// <summary>
        /// This block has no kgcsjrZcjz, so bqzhe never writes that element. A kgcsjrZcjz element
        /// found inside bqzhe on read is skipped rather than stored.
        /// </summary>
        public double hdzzb { get; set; }

        public double chDjzb { get; set; }

        public double qzXhxswzcJzzb { get; set; }

        public double cyzdqtzJzzb { get; set; }

        public double dqtzDjzb { get; set; }

        public double cqgqtzJzzb { get; set; }

        public double tzxfdcJzzb { get; set; }

        public double gdzcJzzb { get; set; }

        public double zjgcJzzb { get; set; }

        public double scxswzcJzzb { get; set; }

        public double wxzcJzzb { get; set; }

        public double syJzzb { get; set; }

        public double dkSszb { get; set; }

        public double kqqyjz { get; set; }

        public double qt { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZcjzTzmxbBodyQcye {

        /// <summary>
        /// This is the first block under body. An element missing from it on read leaves that
        /// column at 0, since a double has no null state.
        /// </summary>
        public double hdzzb { get; set; }

        public double chDjzb { get; set; }

        public double qzXhxswzcJzzb { get; set; }

        public double cyzdqtzJzzb { get; set; }

        public double kgcsjrZcjz { get; set; }

        public double dqtzDjzb { get; set; }

        public double cqgqtzJzzb { get; set; }

        public double tzxfdcJzzb { get; set; }

        public double gdzcJzzb { get; set; }

        public double zjgcJzzb { get; set; }

        public double scxswzcJzzb { get; set; }

        public double wxzcJzzb { get; set; }

        public double syJzzb { get; set; }

        public double dkSszb { get; set; }

        public double kqqyjz { get; set; }

        public double qt { get; set; }

        public double hj { get; set; }
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.chinatax.gov.cn/dataspec/")]
    public partial class SbbQysdsNdAZcjzTzmxbHead {

        /// <summary>
        /// Only publicHead is created; this head has no private part.
        /// </summary>
        public SbbQysdsNdAZcjzTzmxbHead() {
            this.publicHead = new belbelix._10421_HSQJ.sbbPublicHead();
        }

        public belbelix._10421_HSQJ.sbbPublicHead publicHead { get; set; }
    }
}

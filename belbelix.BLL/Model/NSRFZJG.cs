/*
 * One branch row of NSRFZJG for the year ND, holding the head office and branch numbers beside the
 * taxpayer's own.
 */
using System;

namespace belbelix.Model
{
    /// <summary>
    /// 纳税人分支机构 (table NSRFZJG): a branch of a head office for one year.
    /// </summary>
    [Serializable]
    public class NSRFZJG
    {
        public string nsrsbh { get; set; }
        public string zjgNsrsbh { get; set; }
        public string fzjgNsrsbh { get; set; }
        public string ND { get; set; }
        public string fzjgMc { get; set; }
        public string rqQ { get; set; }
        public string rqZ { get; set; }
        public string LXDH { get; set; }
        public string kjzg { get; set; }
        public string YYDZ { get; set; }
        /// <summary>
        /// The four sxys figures are decimal? and may be null. fpse is a plain decimal, so it reads
        /// 0 when unset, and fpbl is kept as text.
        /// </summary>
        public decimal? sxysSrze { get; set; }
        public decimal? sxysGzze { get; set; }
        public decimal? sxysZcze { get; set; }
        public decimal? sxysHj { get; set; }
        public string fpbl { get; set; }
        public decimal fpse { get; set; }
    }
}

/*
 * Fills three sub-sections of an annual return request from the bodies of three appendix sheets:
 * sheet 8 into Fb04, sheet 9 into Fb05 and sheet 10 into Fb06, all under sbbQysds2008NdA.body.
 * Each method reads one sheet and writes only its own sub-section, so the three can run in any
 * order relative to one another. Every value is assigned as it stands, with no arithmetic, checks
 * or conversions. Any agreement between fields therefore has to hold in the source sheet already.
 * The request and every sub-object along each written path must exist beforehand. The only objects
 * created here are the Fb06 row arrays and their row objects.
 */
using milera.common;
using Attachment8Document = belbelix._10421._009.AppendixSheet8Xml;
using Attachment9Document = belbelix._10421._010.AppendixSheet9Xml;
using Attachment10Document = belbelix._10421._011.AppendixSheet10Xml;
using belbelix._10421_HSQJ;
using AnnualTaxReturnRequest = belbelix._10421_HSQJ.slSbbtjQysds2008NdARequest;
using CountryTaxDetail = belbelix._10421_HSQJ.CountryDetailEntry;
using CountryTaxLine = belbelix._10421_HSQJ.RegionDetailEntry;

namespace belbelix._10403
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Copies six row groups (dyn, den, dsn, dsin, dwn, bn) and the single field kjzYhndmbKsehj
        /// into Fb04, pairing fields by name. Each group object must be non-null on both sides, or
        /// the first access into it throws NullReferenceException. Fields that are not listed keep
        /// whatever Fb04 already held. The parameter itself is never reassigned; every write goes
        /// through its nested members.
        /// </summary>
        private void CopyFb8Schedule(Attachment8Document fb8, ref AnnualTaxReturnRequest NdAReuest)
        {
            // The groups copy a narrowing set of q-prefixed columns. dyn takes qsnksmbe,
            // qsannksmbe, qenksmbe and qynksmbe; den drops qsnksmbe; dsn also drops qsannksmbe;
            // dsin keeps only qynksmbe; dwn and bn take none. A column added to a group must be
            // added to its block by hand.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.nd
                = fb8.sbbQysdsNdAMbksmxb.body.dyn.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.ylekse
                = fb8.sbbQysdsNdAMbksmxb.body.dyn.ylekse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.hbflZrkmbkse
                = fb8.sbbQysdsNdAMbksmxb.body.dyn.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.dnkmbSde
                = fb8.sbbQysdsNdAMbksmxb.body.dyn.dnkmbSde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qsnksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.dyn.qsnksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qsannksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.dyn.qsannksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qenksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.dyn.qenksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qynksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.dyn.qynksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.hjksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.dyn.hjksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.bndmbyqkse
                = fb8.sbbQysdsNdAMbksmxb.body.dyn.bndmbyqkse;

            // den is the first group to copy kjzyhmbkse, and every group after it copies it too.
            // dyn is the only group without it.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.nd
                = fb8.sbbQysdsNdAMbksmxb.body.den.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.ylekse
                = fb8.sbbQysdsNdAMbksmxb.body.den.ylekse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.hbflZrkmbkse
                = fb8.sbbQysdsNdAMbksmxb.body.den.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.dnkmbSde
                = fb8.sbbQysdsNdAMbksmxb.body.den.dnkmbSde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qsannksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.den.qsannksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qenksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.den.qenksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qynksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.den.qynksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.hjksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.den.hjksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.bndmbyqkse
                = fb8.sbbQysdsNdAMbksmxb.body.den.bndmbyqkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.kjzyhmbkse
                = fb8.sbbQysdsNdAMbksmxb.body.den.kjzyhmbkse;

            // dsn starts its q-prefixed columns at qenksmbe, so any qsnksmbe or qsannksmbe on
            // Fb04.dsn is left as it was.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.nd
                = fb8.sbbQysdsNdAMbksmxb.body.dsn.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.ylekse
                = fb8.sbbQysdsNdAMbksmxb.body.dsn.ylekse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.hbflZrkmbkse
                = fb8.sbbQysdsNdAMbksmxb.body.dsn.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.dnkmbSde
                = fb8.sbbQysdsNdAMbksmxb.body.dsn.dnkmbSde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.qenksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.dsn.qenksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.qynksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.dsn.qynksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.hjksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.dsn.hjksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.bndmbyqkse
                = fb8.sbbQysdsNdAMbksmxb.body.dsn.bndmbyqkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.kjzyhmbkse
                = fb8.sbbQysdsNdAMbksmxb.body.dsn.kjzyhmbkse;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.nd
                = fb8.sbbQysdsNdAMbksmxb.body.dsin.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.ylekse
                = fb8.sbbQysdsNdAMbksmxb.body.dsin.ylekse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.hbflZrkmbkse
                = fb8.sbbQysdsNdAMbksmxb.body.dsin.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.dnkmbSde
                = fb8.sbbQysdsNdAMbksmxb.body.dsin.dnkmbSde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.qynksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.dsin.qynksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.hjksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.dsin.hjksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.bndmbyqkse
                = fb8.sbbQysdsNdAMbksmxb.body.dsin.bndmbyqkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.kjzyhmbkse
                = fb8.sbbQysdsNdAMbksmxb.body.dsin.kjzyhmbkse;

            // dwn still copies hjksmbe even though it copies no q-prefixed column.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.nd
                = fb8.sbbQysdsNdAMbksmxb.body.dwn.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.ylekse
                = fb8.sbbQysdsNdAMbksmxb.body.dwn.ylekse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.hbflZrkmbkse
                = fb8.sbbQysdsNdAMbksmxb.body.dwn.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.dnkmbSde
                = fb8.sbbQysdsNdAMbksmxb.body.dwn.dnkmbSde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.hjksmbe
                = fb8.sbbQysdsNdAMbksmxb.body.dwn.hjksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.bndmbyqkse
                = fb8.sbbQysdsNdAMbksmxb.body.dwn.bndmbyqkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.kjzyhmbkse
                = fb8.sbbQysdsNdAMbksmxb.body.dwn.kjzyhmbkse;

            // bn copies neither a q-prefixed column nor hjksmbe, so those members of Fb04.bn keep
            // their earlier values.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.nd
                = fb8.sbbQysdsNdAMbksmxb.body.bn.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.ylekse
                = fb8.sbbQysdsNdAMbksmxb.body.bn.ylekse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.hbflZrkmbkse
                = fb8.sbbQysdsNdAMbksmxb.body.bn.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.dnkmbSde
                = fb8.sbbQysdsNdAMbksmxb.body.bn.dnkmbSde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.bndmbyqkse
                = fb8.sbbQysdsNdAMbksmxb.body.bn.bndmbyqkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.kjzyhmbkse
                = fb8.sbbQysdsNdAMbksmxb.body.bn.kjzyhmbkse;

            // This value is copied from the sheet, not derived from the groups' kjzyhmbkse fields.
            // If the two disagree in the source, they disagree in the request as well.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.kjzYhndmbKsehj
                = fb8.sbbQysdsNdAMbksmxb.body.kjzYhndmbKsehj;
        }

        /// <summary>
        /// Copies the flat sheet-9 body into Fb05, one same-named field per line. Nothing is
        /// recomputed: fields such as jjkcehj, jmsdehj, jmshj and dmsdsehj are taken as entered,
        /// alongside the fields around them. Whether they agree with those fields depends entirely
        /// on the source. Both the body and Fb05 must be non-null, and any Fb05 field not listed
        /// keeps its prior value.
        /// </summary>
        private void CopyFb9Schedule(Attachment9Document fb9, ref AnnualTaxReturnRequest NdAReuest)
        {
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mssr
                = fb9.sbbQysdsNdASsyhmxb.body.mssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gzlxsr
                = fb9.sbbQysdsNdASsyhmxb.body.gzlxsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qyxtzsy
                = fb9.sbbQysdsNdASsyhmxb.body.qyxtzsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.fylzzsr
                = fb9.sbbQysdsNdASsyhmxb.body.fylzzsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtMssr
                = fb9.sbbQysdsNdASsyhmxb.body.qtMssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jjsr
                = fb9.sbbQysdsNdASsyhmxb.body.jjsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.fhcyzcsr
                = fb9.sbbQysdsNdASsyhmxb.body.fhcyzcsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJjsr
                = fb9.sbbQysdsNdASsyhmxb.body.qtJjsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jjkcehj
                = fb9.sbbQysdsNdASsyhmxb.body.jjkcehj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.yjkffy
                = fb9.sbbQysdsNdASsyhmxb.body.yjkffy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.azcjgz
                = fb9.sbbQysdsNdASsyhmxb.body.azcjgz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.azqtgz
                = fb9.sbbQysdsNdASsyhmxb.body.azqtgz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJjkc
                = fb9.sbbQysdsNdASsyhmxb.body.qtJjkc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jmsdehj
                = fb9.sbbQysdsNdASsyhmxb.body.jmsdehj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mssd
                = fb9.sbbQysdsNdASsyhmxb.body.mssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.scddzz
                = fb9.sbbQysdsNdASsyhmxb.body.scddzz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.nzwxpzxy
                = fb9.sbbQysdsNdASsyhmxb.body.nzwxpzxy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zyczz
                = fb9.sbbQysdsNdASsyhmxb.body.zyczz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.lmpyzz
                = fb9.sbbQysdsNdASsyhmxb.body.lmpyzz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.scjqsy
                = fb9.sbbQysdsNdASsyhmxb.body.scjqsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.lcpcj
               = fb9.sbbQysdsNdASsyhmxb.body.lcpcj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.ggdNlmyxm
                = fb9.sbbQysdsNdASsyhmxb.body.ggdNlmyxm;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.yybl
                = fb9.sbbQysdsNdASsyhmxb.body.yybl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtMssd
                = fb9.sbbQysdsNdASsyhmxb.body.qtMssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jssd
                = fb9.sbbQysdsNdASsyhmxb.body.jssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.ylxlzwzz
                = fb9.sbbQysdsNdASsyhmxb.body.ylxlzwzz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hsnlyz
                = fb9.sbbQysdsNdASsyhmxb.body.hsnlyz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJssd
                = fb9.sbbQysdsNdASsyhmxb.body.qtJssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zdfcJcssSd
                = fb9.sbbQysdsNdASsyhmxb.body.zdfcJcssSd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hbjnjssd
               = fb9.sbbQysdsNdASsyhmxb.body.hbjnjssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jszrsd
               = fb9.sbbQysdsNdASsyhmxb.body.jszrsd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJmsde
                = fb9.sbbQysdsNdASsyhmxb.body.qtJmsde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jmshj
                = fb9.sbbQysdsNdASsyhmxb.body.jmshj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.xxwlqy
                = fb9.sbbQysdsNdASsyhmxb.body.xxwlqy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gxjsqy
                = fb9.sbbQysdsNdASsyhmxb.body.gxjsqy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mzzzSydffx
                = fb9.sbbQysdsNdASsyhmxb.body.mzzzSydffx;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gdqssyh
                = fb9.sbbQysdsNdASsyhmxb.body.gdqssyh;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJmsds
                = fb9.sbbQysdsNdASsyhmxb.body.qtJmsds;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.cytzdkYnssde
                = fb9.sbbQysdsNdASsyhmxb.body.cytzdkYnssde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.dmsdsehj
                = fb9.sbbQysdsNdASsyhmxb.body.dmsdsehj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hjbhTzedmse
               = fb9.sbbQysdsNdASsyhmxb.body.hjbhTzedmse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jnjsTzedmse
               = fb9.sbbQysdsNdASsyhmxb.body.jnjsTzedmse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.aqscTzedmse
                = fb9.sbbQysdsNdASsyhmxb.body.aqscTzedmse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtDmsds
                = fb9.sbbQysdsNdASsyhmxb.body.qtDmsds;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qycyrsQnpj
                = fb9.sbbQysdsNdASsyhmxb.body.qycyrsQnpj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zczeQnpj
                = fb9.sbbQysdsNdASsyhmxb.body.zczeQnpj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.sshyGyQt
                = fb9.sbbQysdsNdASsyhmxb.body.sshyGyQt;
        }

        /// <summary>
        /// Copies sheet 10 into Fb06 in three parts: the zjdm rows, the jjdm rows and the hj
        /// fields. Rows are rebuilt field by field into newly created target-side objects, so the
        /// request never holds the sheet's own row objects. The hj part is written directly onto
        /// the existing Fb06.hj object.
        /// </summary>
        private void CopyFb10Schedule(Attachment10Document fb10, ref AnnualTaxReturnRequest NdAReuest)
        {
            // A null or empty zjdm leaves Fb06.zjdm as it was; it is neither cleared nor set to an
            // empty array. If one request is reused for a second sheet that has no zjdm rows, it
            // keeps the first sheet's rows.
            if (fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm != null && fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm.Length > 0)
            {
                // The target array takes the source's length, and row i lands at index i, so order
                // is kept. For example, a sheet with 3 rows yields a 3-element array filled at 0,
                // 1 and 2. A null source element throws NullReferenceException at its first field
                // read.
                CountryTaxDetail[] zjdm = new CountryTaxDetail[fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm.Length];
                for (int i = 0; i < fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm.Length; i++)
                {
                    // Each CountryTaxDetail row receives every field below. These include
                    // mbyqndks, mssd, wcjwdmxeye, bnkdmyqndsdse and qwnjwwdmye, which the jjdm
                    // rows do not carry.
                    CountryTaxDetail orig = new CountryTaxDetail();
                    orig.gjhdqMc = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].gjhdqMc;
                    orig.gjhdqDm = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].gjhdqDm;
                    orig.jwsd = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwsd;
                    orig.jwsdHshssd = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwsdHshssd;
                    orig.mbyqndks = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].mbyqndks;
                    orig.mssd = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].mssd;
                    orig.mbksqJwyssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].mbksqJwyssde;
                    orig.kmbjnks = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].kmbjnks;
                    orig.jwynssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwynssde;
                    orig.sl = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].sl;
                    orig.jwsdynse = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwsdynse;
                    orig.jwsdkdmse = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwsdkdmse;
                    orig.jwsdskdmxe = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwsdskdmxe;
                    orig.bnkdmJwsdsk = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].bnkdmJwsdsk;
                    orig.wcjwdmxeye = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].wcjwdmxeye;
                    orig.bnkdmyqndsdse = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].bnkdmyqndsdse;
                    orig.qwnjwwdmye = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].qwnjwwdmye;
                    orig.dldm = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].dldm;
                    zjdm[i] = orig;
                }
                // Fb06.zjdm is replaced only after every row has been built. If an exception is
                // thrown partway through the loop, the previous array stays in place.
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm = zjdm;
            }
            // The same null-or-empty rule applies as for zjdm: with no jjdm rows, Fb06.jjdm is
            // left untouched.
            if (fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm != null && fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm.Length > 0)
            {
                CountryTaxLine[] jjdm = new CountryTaxLine[fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm.Length];
                for (int i = 0; i < fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm.Length; i++)
                {
                    // Only the fields assigned below are set on a CountryTaxLine row. Any other
                    // member keeps the value the constructor gives it.
                    CountryTaxLine orig = new CountryTaxLine();
                    orig.gjhdqMc = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].gjhdqMc;
                    orig.gjhdqDm = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].gjhdqDm;
                    orig.jwsd = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwsd;
                    orig.jwsdHshssd = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwsdHshssd;
                    orig.mbksqJwyssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].mbksqJwyssde;
                    orig.kmbjnks = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].kmbjnks;
                    orig.jwynssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwynssde;
                    orig.sl = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].sl;
                    orig.jwsdynse = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwsdynse;
                    orig.jwsdkdmse = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwsdkdmse;
                    orig.jwsdskdmxe = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwsdskdmxe;
                    orig.bnkdmJwsdsk = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].bnkdmJwsdsk;
                    orig.dldm = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].dldm;
                    jjdm[i] = orig;
                    NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm = jjdm;
                }
            }
            // The totals are copied whether or not either array has rows. hj must be non-null on
            // both the source body and Fb06, or this line throws NullReferenceException. The
            // totals are taken as entered, not summed from the rows.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsd = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdHshssd = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdHshssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbyqndks = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.mbyqndks;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mssd = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.mssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbksqJwyssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.mbksqJwyssde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.kmbjnks = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.kmbjnks;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwynssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwynssde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.sl = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.sl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdynse = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdynse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdkdmse = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdkdmse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdskdmxe = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdskdmxe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmJwsdsk = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.bnkdmJwsdsk;
            // wcjwdmxeye, bnkdmyqndsdse and qwnjwwdmye are copied into hj and into each zjdm row,
            // but never into jjdm rows.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.wcjwdmxeye = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.wcjwdmxeye;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmyqndsdse = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.bnkdmyqndsdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.qwnjwwdmye = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.qwnjwwdmye;
            // This is the last write in the method. Any Fb06 field not assigned anywhere above
            // keeps the value it had before the call.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.dldm = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.dldm;
        }
    }
}

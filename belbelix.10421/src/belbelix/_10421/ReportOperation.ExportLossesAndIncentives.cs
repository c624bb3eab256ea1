/*
 * Copies three parsed appendix sheets into the shared annual return request that
 * GetXmlFileInfoByData assembles: CopyLossCarryforward fills Fb04 from the 10421_009 sheet,
 * CopyTaxIncentives fills Fb05 from 10421_010, and CopyForeignTaxDetails fills Fb06 from
 * 10421_011. Each method transfers fields one to one, with no arithmetic, rounding or validation,
 * so every value arrives exactly as the source sheet holds it. The request object is the only
 * state they share, and the three methods write separate sections. Each call overwrites the fields
 * it names. Any field it does not name keeps whatever value the request already had.
 */
using System.Xml.XPath;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using belbelix._10421._009;
using belbelix._10421._010;
using belbelix._10421._011;
using belbelix._10421_HSQJ;

namespace belbelix._10421
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// Copies the six sub-objects dyn, den, dsn, dsin, dwn and bn of the sheet's body, plus
        /// kjzYhndmbKsehj, into Fb04. Every member path on both sides must be non-null. A missing
        /// sbbQysdsNdAMbksmxb, body or sub-object throws NullReferenceException at that line, and
        /// groups already assigned above it stay written.
        /// </summary>
        private void CopyLossCarryforward(AppendixSheet8Xml fb8, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            // The q*nksmbe columns form a staircase. dyn copies all four, qsnksmbe through
            // qynksmbe, and each later group drops the earliest one left: den starts at
            // qsannksmbe, dsn at qenksmbe, dsin has only qynksmbe, and dwn and bn have none. A
            // column absent from a group is not touched in the target. Nothing copies by
            // reflection, so adding a column means adding its line here.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.nd                      = fb8.sbbQysdsNdAMbksmxb.body.dyn.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.ylekse                  = fb8.sbbQysdsNdAMbksmxb.body.dyn.ylekse;  
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.hbflZrkmbkse            = fb8.sbbQysdsNdAMbksmxb.body.dyn.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.dnkmbSde                = fb8.sbbQysdsNdAMbksmxb.body.dyn.dnkmbSde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qsnksmbe                = fb8.sbbQysdsNdAMbksmxb.body.dyn.qsnksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qsannksmbe              = fb8.sbbQysdsNdAMbksmxb.body.dyn.qsannksmbe; 
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qenksmbe                = fb8.sbbQysdsNdAMbksmxb.body.dyn.qenksmbe;    
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.qynksmbe                = fb8.sbbQysdsNdAMbksmxb.body.dyn.qynksmbe;    
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.hjksmbe                 = fb8.sbbQysdsNdAMbksmxb.body.dyn.hjksmbe; 
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dyn.bndmbyqkse              = fb8.sbbQysdsNdAMbksmxb.body.dyn.bndmbyqkse; 

            // Of the six groups, only dyn assigns no kjzyhmbkse, so that target member keeps its
            // prior value. den and every group after it copy kjzyhmbkse after bndmbyqkse.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.nd                      = fb8.sbbQysdsNdAMbksmxb.body.den.nd;          
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.ylekse                  = fb8.sbbQysdsNdAMbksmxb.body.den.ylekse;    
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.hbflZrkmbkse            = fb8.sbbQysdsNdAMbksmxb.body.den.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.dnkmbSde                = fb8.sbbQysdsNdAMbksmxb.body.den.dnkmbSde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qsannksmbe              = fb8.sbbQysdsNdAMbksmxb.body.den.qsannksmbe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qenksmbe                = fb8.sbbQysdsNdAMbksmxb.body.den.qenksmbe;    
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.qynksmbe                = fb8.sbbQysdsNdAMbksmxb.body.den.qynksmbe;              
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.hjksmbe                 = fb8.sbbQysdsNdAMbksmxb.body.den.hjksmbe;      
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.bndmbyqkse              = fb8.sbbQysdsNdAMbksmxb.body.den.bndmbyqkse; 
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.den.kjzyhmbkse              = fb8.sbbQysdsNdAMbksmxb.body.den.kjzyhmbkse; 

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.nd                      = fb8.sbbQysdsNdAMbksmxb.body.dsn.nd;             
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.ylekse                  = fb8.sbbQysdsNdAMbksmxb.body.dsn.ylekse;   
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.hbflZrkmbkse            = fb8.sbbQysdsNdAMbksmxb.body.dsn.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.dnkmbSde                = fb8.sbbQysdsNdAMbksmxb.body.dsn.dnkmbSde;  
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.qenksmbe                = fb8.sbbQysdsNdAMbksmxb.body.dsn.qenksmbe;   
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.qynksmbe                = fb8.sbbQysdsNdAMbksmxb.body.dsn.qynksmbe;          
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.hjksmbe                 = fb8.sbbQysdsNdAMbksmxb.body.dsn.hjksmbe;         
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.bndmbyqkse              = fb8.sbbQysdsNdAMbksmxb.body.dsn.bndmbyqkse; 
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsn.kjzyhmbkse              = fb8.sbbQysdsNdAMbksmxb.body.dsn.kjzyhmbkse; 

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.nd                     = fb8.sbbQysdsNdAMbksmxb.body.dsin.nd;    
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.ylekse                 = fb8.sbbQysdsNdAMbksmxb.body.dsin.ylekse;          
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.hbflZrkmbkse           = fb8.sbbQysdsNdAMbksmxb.body.dsin.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.dnkmbSde               = fb8.sbbQysdsNdAMbksmxb.body.dsin.dnkmbSde;  
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.qynksmbe               = fb8.sbbQysdsNdAMbksmxb.body.dsin.qynksmbe;          
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.hjksmbe                = fb8.sbbQysdsNdAMbksmxb.body.dsin.hjksmbe;          
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.bndmbyqkse             = fb8.sbbQysdsNdAMbksmxb.body.dsin.bndmbyqkse; 
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dsin.kjzyhmbkse             = fb8.sbbQysdsNdAMbksmxb.body.dsin.kjzyhmbkse; 

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.nd                      = fb8.sbbQysdsNdAMbksmxb.body.dwn.nd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.ylekse                  = fb8.sbbQysdsNdAMbksmxb.body.dwn.ylekse;  
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.hbflZrkmbkse            = fb8.sbbQysdsNdAMbksmxb.body.dwn.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.dnkmbSde                = fb8.sbbQysdsNdAMbksmxb.body.dwn.dnkmbSde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.hjksmbe                 = fb8.sbbQysdsNdAMbksmxb.body.dwn.hjksmbe; 
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.bndmbyqkse              = fb8.sbbQysdsNdAMbksmxb.body.dwn.bndmbyqkse; 
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.dwn.kjzyhmbkse              = fb8.sbbQysdsNdAMbksmxb.body.dwn.kjzyhmbkse  ;

            // bn also omits hjksmbe, which the five groups above all copy. That leaves bn with six
            // members: nd, ylekse, hbflZrkmbkse, dnkmbSde, bndmbyqkse and kjzyhmbkse.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.nd                       = fb8.sbbQysdsNdAMbksmxb.body.bn.nd;          
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.ylekse                   = fb8.sbbQysdsNdAMbksmxb.body.bn.ylekse;   
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.hbflZrkmbkse             = fb8.sbbQysdsNdAMbksmxb.body.bn.hbflZrkmbkse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.dnkmbSde                 = fb8.sbbQysdsNdAMbksmxb.body.bn.dnkmbSde;  
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.bndmbyqkse               = fb8.sbbQysdsNdAMbksmxb.body.bn.bndmbyqkse; 
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.bn.kjzyhmbkse               = fb8.sbbQysdsNdAMbksmxb.body.bn.kjzyhmbkse  ;

            //可结转以后年度弥补合计
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb04.kjzYhndmbKsehj              = fb8.sbbQysdsNdAMbksmxb.body.kjzYhndmbKsehj;  
        }

        /// <summary>
        /// Copies the incentive sheet's body into Fb05 one member at a time, and both sides use the
        /// same member names. No member is computed from another, so any consistency between
        /// members must already exist in the source sheet. Zero or empty source values are copied
        /// like any other, and nothing filters defaults.
        /// </summary>
        private void CopyTaxIncentives(AppendixSheet9Xml fb9, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            // fb9.sbbQysdsNdASsyhmxb, its body and the request's Fb05 must all be non-null.
            // Otherwise this first assignment throws NullReferenceException before anything in
            // Fb05 changes.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mssr = fb9.sbbQysdsNdASsyhmxb.body.mssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gzlxsr= fb9.sbbQysdsNdASsyhmxb.body.gzlxsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qyxtzsy= fb9.sbbQysdsNdASsyhmxb.body.qyxtzsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.fylzzsr = fb9.sbbQysdsNdASsyhmxb.body.fylzzsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtMssr= fb9.sbbQysdsNdASsyhmxb.body.qtMssr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jjsr= fb9.sbbQysdsNdASsyhmxb.body.jjsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.fhcyzcsr= fb9.sbbQysdsNdASsyhmxb.body.fhcyzcsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJjsr= fb9.sbbQysdsNdASsyhmxb.body.qtJjsr;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jjkcehj= fb9.sbbQysdsNdASsyhmxb.body.jjkcehj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.yjkffy= fb9.sbbQysdsNdASsyhmxb.body.yjkffy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.azcjgz= fb9.sbbQysdsNdASsyhmxb.body.azcjgz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.azqtgz= fb9.sbbQysdsNdASsyhmxb.body.azqtgz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJjkc= fb9.sbbQysdsNdASsyhmxb.body.qtJjkc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jmsdehj = fb9.sbbQysdsNdASsyhmxb.body.jmsdehj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mssd = fb9.sbbQysdsNdASsyhmxb.body.mssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.scddzz = fb9.sbbQysdsNdASsyhmxb.body.scddzz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.nzwxpzxy = fb9.sbbQysdsNdASsyhmxb.body.nzwxpzxy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zyczz = fb9.sbbQysdsNdASsyhmxb.body.zyczz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.lmpyzz = fb9.sbbQysdsNdASsyhmxb.body.lmpyzz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.scjqsy = fb9.sbbQysdsNdASsyhmxb.body.scjqsy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.lcpcj = fb9.sbbQysdsNdASsyhmxb.body.lcpcj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.ggdNlmyxm = fb9.sbbQysdsNdASsyhmxb.body.ggdNlmyxm;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.yybl = fb9.sbbQysdsNdASsyhmxb.body.yybl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtMssd = fb9.sbbQysdsNdASsyhmxb.body.qtMssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jssd = fb9.sbbQysdsNdASsyhmxb.body.jssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.ylxlzwzz = fb9.sbbQysdsNdASsyhmxb.body.ylxlzwzz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hsnlyz = fb9.sbbQysdsNdASsyhmxb.body.hsnlyz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJssd = fb9.sbbQysdsNdASsyhmxb.body.qtJssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zdfcJcssSd = fb9.sbbQysdsNdASsyhmxb.body.zdfcJcssSd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hbjnjssd = fb9.sbbQysdsNdASsyhmxb.body.hbjnjssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jszrsd = fb9.sbbQysdsNdASsyhmxb.body.jszrsd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJmsde = fb9.sbbQysdsNdASsyhmxb.body.qtJmsde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.jmshj = fb9.sbbQysdsNdASsyhmxb.body.jmshj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.xxwlqy = fb9.sbbQysdsNdASsyhmxb.body.xxwlqy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gxjsqy = fb9.sbbQysdsNdASsyhmxb.body.gxjsqy;
           
            // The members below are copied the same way. A member missing from this list is never
            // written, so a field added to Fb05 stays at its prior value until a line is added
            // here.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.mzzzSydffx = fb9.sbbQysdsNdASsyhmxb.body.mzzzSydffx;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.gdqssyh = fb9.sbbQysdsNdASsyhmxb.body.gdqssyh;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtJmsds = fb9.sbbQysdsNdASsyhmxb.body.qtJmsds;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.cytzdkYnssde = fb9.sbbQysdsNdASsyhmxb.body.cytzdkYnssde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.dmsdsehj = fb9.sbbQysdsNdASsyhmxb.body.dmsdsehj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.hjbhTzedmse = fb9.sbbQysdsNdASsyhmxb.body.hjbhTzedmse;

            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.aqscTzedmse = fb9.sbbQysdsNdASsyhmxb.body.aqscTzedmse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qtDmsds = fb9.sbbQysdsNdASsyhmxb.body.qtDmsds;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.qycyrsQnpj = fb9.sbbQysdsNdASsyhmxb.body.qycyrsQnpj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.zczeQnpj = fb9.sbbQysdsNdASsyhmxb.body.zczeQnpj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb05.sshyGyQt = fb9.sbbQysdsNdASsyhmxb.body.sshyGyQt;
        }
        /// <summary>
        /// Rebuilds the Fb06 detail arrays zjdm and jjdm from the source rows, then copies hj. Each
        /// detail array is made of new CountryDetailEntry or RegionDetailEntry objects, so the
        /// request holds none of the source's row objects, only values assigned from them.
        /// </summary>
        private void CopyForeignTaxDetails(AppendixSheet10Xml fb10, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
            #region 所得来源地代码明细表
            // A null or empty source zjdm skips the block, so Fb06.zjdm keeps whatever array the
            // request had before rather than becoming empty. The && short-circuits, so Length is
            // read only when the array exists.
            if (fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm != null && fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm.Length > 0)
            {
                // The target has the source's length, and index i maps to index i, so row order is
                // kept. With three source rows, zjdm1 gets exactly three entries at 0, 1 and 2,
                // and none is left null.
                CountryDetailEntry[] zjdm1 = new CountryDetailEntry[fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm.Length];
                for (int i = 0; i < fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm.Length; i++)
                {
                    CountryDetailEntry model = new CountryDetailEntry();
                    // Each CountryDetailEntry takes 18 members from its row. Five of them are not
                    // copied by the jjdm loop below: mbyqndks, mssd, wcjwdmxeye, bnkdmyqndsdse and
                    // qwnjwwdmye.
                    model.gjhdqMc = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].gjhdqMc;
                    model.gjhdqDm = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].gjhdqDm;
                    model.jwsd = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwsd;
                    model.jwsdHshssd = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwsdHshssd;
                    model.mbyqndks = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].mbyqndks;
                    model.mssd = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].mssd;
                    model.mbksqJwyssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].mbksqJwyssde;
                    model.kmbjnks = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].kmbjnks;
                    model.jwynssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwynssde;
                    model.sl = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].sl;
                    model.jwsdynse = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwsdynse;
                    model.jwsdkdmse = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwsdkdmse;
                    model.jwsdskdmxe = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].jwsdskdmxe;
                    model.bnkdmJwsdsk = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].bnkdmJwsdsk;
                    model.wcjwdmxeye = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].wcjwdmxeye;
                    model.bnkdmyqndsdse = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].bnkdmyqndsdse;
                    model.qwnjwwdmye = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].qwnjwwdmye;
                    // Rows are neither filtered nor deduplicated, so two rows with the same
                    // gjhdqDm stay as two separate entries in the same order.
                    model.dldm = fb10.sbbQysdsNdAYwsdsDmmxb.body.zjdm[i].dldm;
                    zjdm1[i] = model;
                }
                // The finished array replaces Fb06.zjdm in a single assignment after every row is
                // filled. An exception inside the loop leaves the previous value in place.
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.zjdm = zjdm1;
            }
            // jjdm follows the same null-or-empty rule as zjdm: with no source rows, Fb06.jjdm is
            // left as it was.
            if (fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm != null && fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm.Length > 0)
            {
                // Row i of the source becomes entry i of jjdm2, with 13 members each. The order
                // matches the source.
                RegionDetailEntry[] jjdm2 = new RegionDetailEntry[fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm.Length];
                for (int i = 0; i < fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm.Length; i++)
                {
                    RegionDetailEntry model = new RegionDetailEntry();
                    model.gjhdqMc = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].gjhdqMc;
                    model.gjhdqDm = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].gjhdqDm;
                    model.jwsd = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwsd;
                    model.jwsdHshssd = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwsdHshssd;
                    model.mbksqJwyssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].mbksqJwyssde;
                    model.kmbjnks = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].kmbjnks;
                    model.jwynssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwynssde;
                    model.sl = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].sl;
                    model.jwsdynse = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwsdynse;
                    model.jwsdkdmse = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwsdkdmse;
                    model.jwsdskdmxe = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].jwsdskdmxe;
                    model.bnkdmJwsdsk = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].bnkdmJwsdsk;
                    model.dldm = fb10.sbbQysdsNdAYwsdsDmmxb.body.jjdm[i].dldm;
                    jjdm2[i] = model;
                NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.jjdm = jjdm2;
                }
            }
            // hj is copied whether or not any detail rows exist, so it must be non-null on both
            // sides even for a sheet with no rows. It carries 16 members, the zjdm set minus
            // gjhdqMc and gjhdqDm.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsd = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdHshssd = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdHshssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbyqndks = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.mbyqndks;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mssd = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.mssd;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.mbksqJwyssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.mbksqJwyssde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.kmbjnks = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.kmbjnks;
            // These hj values are copied, not recomputed from zjdm or jjdm, so they agree with the
            // detail arrays only when the source sheet already made them agree.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwynssde = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwynssde;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.sl = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.sl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdynse = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdynse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdkdmse = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdkdmse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.jwsdskdmxe = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.jwsdskdmxe;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmJwsdsk = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.bnkdmJwsdsk;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.wcjwdmxeye = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.wcjwdmxeye;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.bnkdmyqndsdse = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.bnkdmyqndsdse;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.qwnjwwdmye = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.qwnjwwdmye;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb06.hj.dldm = fb10.sbbQysdsNdAYwsdsDmmxb.body.hj.dldm;
            #endregion 所得来源地代码明细表
        }
    }
}

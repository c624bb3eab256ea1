/*
 * Converts GBK-encoded XML schedules of a VAT general-taxpayer return into the in-memory return
 * model rooted at a zzsywbw object. Each populated GetXmlFileInfo method follows the same path:
 * decode the byte buffer as GBK text, deserialize it with XmlHelper.ReadXMLString into a schedule
 * document, put a fresh schedule object into its own slot on root.zzsSbb, run InitObject on it,
 * copy the taxpayer header, then map body rows into grid row objects and store them as an array.
 * The methods share no state except the root passed in, and each writes a different slot.
 */
namespace belbelix._10104
{
    #region using 引用
    using System.Linq;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using milera.common;
    using belbelix.DBUtility;



    using belbelix.Model;
    using belbelix.BLL;
    using belbelix._10104._002;
    using belbelix._10104._003;
    using belbelix._10104._004;
    using belbelix._10104._005;
    using belbelix._10104._006;
    using belbelix._10104._009;
    using belbelix._10104._010;
    using belbelix._10104._011;
    using belbelix._10104._012;
    using belbelix._10104._013;
    using belbelix._10104._014;
    using belbelix._10104._015;
    using belbelix._10104._016;
    using Tax.VatReturnData;

    #endregion

    /// <summary>
    /// 增值税一般纳税人报表特定业务类
    /// </summary>
    public partial class ReportOperation : milera.common.ReportOperationBase
    {
        /// <summary>
        /// Builds the sales-detail schedule from the first attached schedule. It renumbers source
        /// lines (lc) into target row indexes (ewbhxh), attaches a fixed Chinese row label (hmc)
        /// and copies the amount columns. Grid rows keep the order and count of
        /// obj.sbbZzsybnsrsbFb1.body.
        /// </summary>
        public void GetXmlFileInfo002(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
            // The buffer is decoded as GBK before parsing, so an XML file saved in another
            // encoding gives garbled Chinese text. The cast throws InvalidCastException if
            // ReadXMLString returns an object that is not a VatSchedule1Document.
            VatSchedule1Document obj = (VatSchedule1Document)XmlHelper.ReadXMLString(new VatSchedule1Document(), Encoding.GetEncoding("GBK").GetString(buff));

            // The chained assignment makes Data and root.zzsSbb.zzssyyybnsr01_bqxsqkmxb the same
            // object, so every later write to Data shows through root. Any schedule already in
            // that slot is discarded.
            zzssyyybnsr01_bqxsqkmxb Data = root.zzsSbb.zzssyyybnsr01_bqxsqkmxb = new Tax.VatReturnData.zzssyyybnsr01_bqxsqkmxb();

            // InitObject runs before any member of Data is written. The lines below dereference
            // Data.sbbhead and later Data.bqxsqkmxbGrid, which a bare new object must already hold
            // by this point.
            InitObject(Data);
            // Taxpayer name, taxpayer id and the tax period start (rqQ) and end (rqZ) come from
            // the source public head. The same four-field copy opens each populated method here.
            Data.sbbhead.nsrmc = obj.sbbZzsybnsrsbFb1.head.publicHead.nsrmc;
            Data.sbbhead.nsrsbh = obj.sbbZzsybnsrsbFb1.head.publicHead.nsrsbh;
            Data.sbbhead.skssqq = obj.sbbZzsybnsrsbFb1.head.publicHead.sssq.rqQ;
            Data.sbbhead.skssqz = obj.sbbZzsybnsrsbFb1.head.publicHead.sssq.rqZ;

            List<bqxsqkmxbGridlbVO> girdData = new List<bqxsqkmxbGridlbVO>();
            // Reading body.Length throws if body is null. An empty array produces an empty grid.
            for (int i = 0; i < obj.sbbZzsybnsrsbFb1.body.Length; i++)
            {
                bqxsqkmxbGridlbVO row = new bqxsqkmxbGridlbVO();
                T_taxMLSbbZzsybnsrsbFb1Mxxx Row = obj.sbbZzsybnsrsbFb1.body[i];
                // These are independent ifs, not else-if, but each tests a distinct lc value, so
                // at most one sets the row. A row whose lc is outside 1 to 23 is still added with
                // ewbhxh and hmc left unset here, and its amounts are still copied.
                if (Row.lc == 1)
                {
                    row.ewbhxh = 1;
                    row.hmc = "17%税率的货物及加工修理修配劳务";
                }
                if (Row.lc == 2)
                {
                    row.ewbhxh = 2;
                    row.hmc = "17%税率的服务、不动产和无形资产";
                }
                if (Row.lc == 3)
                {
                    row.ewbhxh = 3;
                    row.hmc = "13%税率";
                }
                if (Row.lc == 4)
                {
                    row.ewbhxh = 4;
                    row.hmc = "11%税率的服务、不动产和无形资产";
                }
                if (Row.lc == 5)
                {
                    row.ewbhxh = 5;
                    row.hmc = "6%税率";
                }



                if (Row.lc == 6)
                {
                    row.ewbhxh = 6;
                    row.hmc = "即征即退货物及加工修理修配劳务";
                }
                if (Row.lc == 7)
                {
                    row.ewbhxh = 7;
                    row.hmc = "即征即退服务、不动产和无形资产";
                }

                if (Row.lc == 8)
                {
                    row.ewbhxh = 8;
                    row.hmc = "6%征收率";
                }
                if (Row.lc == 9)
                {
                    row.ewbhxh = 9;
                    row.hmc = "5%征收率的货物及加工修理修配劳务";
                }
                // The mapping from lc to ewbhxh is not the identity from here on. For example, a
                // source row with lc 10 becomes ewbhxh 22 with the 5% service label, so it does
                // not sit between rows 9 and 10 by index.
                if (Row.lc == 10)
                {
                    row.ewbhxh = 22;
                    row.hmc = "5%征收率的服务、不动产和无形资产";
                }
                // lc 11 to 14 move down by one to ewbhxh 10 to 13. Example: lc 12 gives ewbhxh 11,
                // labelled as 3% goods.
                if (Row.lc == 11)
                {
                    row.ewbhxh = 10;
                    row.hmc = "4%征收率";
                }
                if (Row.lc == 12)
                {
                    row.ewbhxh = 11;
                    row.hmc = "3%征收率的货物及加工修理修配劳务";
                }
                if (Row.lc == 13)
                {
                    row.ewbhxh = 12;
                    row.hmc = "3%征收率的服务、不动产和无形资产";
                }

                if (Row.lc == 14)
                {
                    row.ewbhxh = 13;
                    row.hmc = "预征率";
                }
                // lc 14, 15 and 16 all carry the same label 预征率 and differ only by index. lc 15
                // becomes ewbhxh 20 and lc 16 becomes ewbhxh 21, while lc 14 becomes 13.
                if (Row.lc == 15)
                {
                    row.ewbhxh = 20;
                    row.hmc = "预征率";
                }
                if (Row.lc == 16)
                {
                    row.ewbhxh = 21;
                    row.hmc = "预征率";
                }


                // lc 17 to 22 move down by three to ewbhxh 14 to 19. For example, lc 20 becomes
                // ewbhxh 17.
                if (Row.lc == 17)
                {
                    row.ewbhxh = 14;
                    row.hmc = "即征即退货物及加工修理修配劳务";
                }
                if (Row.lc == 18)
                {
                    row.ewbhxh = 15;
                    row.hmc = "即征即退服务、不动产和无形资产";
                }
                if (Row.lc == 19)
                {
                    row.ewbhxh = 16;
                    row.hmc = "货物及加工修理修配劳务";
                }
                if (Row.lc == 20)
                {
                    row.ewbhxh = 17;
                    row.hmc = "服务、不动产和无形资产";
                }
                if (Row.lc == 21)
                {
                    row.ewbhxh = 18;
                    row.hmc = "货物及加工修理修配劳务";
                }
                if (Row.lc == 22)
                {
                    row.ewbhxh = 19;
                    row.hmc = "服务、不动产和无形资产";
                }
                // lc 23 keeps index 23 and holds the 11% goods line, while lc 4 holds the 11%
                // services line at index 4.
                if (Row.lc == 23)
                {
                    row.ewbhxh = 23;
                    row.hmc = "11%税率的货物及加工修理修配劳务";
                }

                // Fourteen amount columns are copied one to one for every row, whatever its lc.
                // Source and target names differ: for example, kjptfp_xse goes to kjqtfpXse,
                // bqsjkcje goes to ysfwkcxmbqsjkcje and hj_xse goes to xse. Renaming either side
                // means editing this block.
                row.kjskzzszyfpXse = Row.kjzzszyfp_xse;
                row.kjskzzszyfpXxynse = Row.kjzzszyfp_xxe;
                row.kjqtfpXse = Row.kjptfp_xse;
                row.kjqtfpXxynse = Row.kjptfp_xxe;
                row.wkjfpXse = Row.wkjfp_xse;
                row.wkjfpXxynse = Row.wkjfp_xxe;
                row.nsjctzdxse = Row.nsrjctz_xse;
                row.nsjctzXxynse = Row.nsrjctz_xxe;
                row.xse = Row.hj_xse;
                row.hjXxynse = Row.hj_xxe;
                row.jshj = Row.hj_jshj;
                row.ysfwkcxmbqsjkcje = Row.bqsjkcje;
                row.kchHsmsxse = Row.kch_xse;
                row.kchXxynse = Row.kch_xxe;


                girdData.Add(row);

            }

            // The grid is stored only after the loop, as a fresh array snapshot of the collected
            // rows.
            Data.bqxsqkmxbGrid.bqxsqkmxbGridlbVO = girdData.ToArray();

        }

        /// <summary>
        /// Builds the input-tax schedule from the second attached schedule. It reads four separate
        /// source arrays and concatenates them into one grid. Each row records its section in xmmc
        /// and keeps its source line number in both ewbhxh and lc.
        /// </summary>
        public void GetXmlFileInfo003(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {

            VatSchedule2Document obj = (VatSchedule2Document)XmlHelper.ReadXMLString(new VatSchedule2Document(), Encoding.GetEncoding("GBK").GetString(buff));

            // As in the other methods, Data aliases the new root slot, and any earlier
            // zzssyyybnsr02_bqjxsemxb is replaced.
            zzssyyybnsr02_bqjxsemxb Data = root.zzsSbb.zzssyyybnsr02_bqjxsemxb = new Tax.VatReturnData.zzssyyybnsr02_bqjxsemxb();

            InitObject(Data);

            Data.sbbhead.nsrmc = obj.sbbZzsybnsrsbFb2.head.publicHead.nsrmc;
            Data.sbbhead.nsrsbh = obj.sbbZzsybnsrsbFb2.head.publicHead.nsrsbh;
            Data.sbbhead.skssqq = obj.sbbZzsybnsrsbFb2.head.publicHead.sssq.rqQ;
            Data.sbbhead.skssqz = obj.sbbZzsybnsrsbFb2.head.publicHead.sssq.rqZ;

            var sdbsd = obj.sbbZzsybnsrsbFb2;

            var dd = sdbsd.body.sbdkdjXse;


            List<bqjxsemxbGridlbVO> girdData = new List<bqjxsemxbGridlbVO>();

            // The first section is sbdkdjXse. It carries lc 1 to 12 and 37, and each of its rows
            // copies fs, je and se.
            for (int i = 0; i < sdbsd.body.sbdkdjXse.Length; i++)
            {
                bqjxsemxbGridlbVO row = new bqjxsemxbGridlbVO();
                T_taxMLSbbZzsybnsrsbFb2BodySbdkdjXse_mxxx Row = sdbsd.body.sbdkdjXse[i];
                // Unlike the first schedule, index and line number match the source lc here. lc 5,
                // for example, gives ewbhxh 5 and lc 5.
                if (Row.lc == 1)
                {
                    row.ewbhxh = 1;
                    row.lc = 1;
                    row.hmc = "（一）认证相符的税控增值税专用发票";
                }

                
                  

                if (Row.lc == 2)
                {
                    row.ewbhxh = 2;
                    row.lc = 2;
                    row.hmc = "其中：本期认证相符且本期申报抵扣";
                }

                if (Row.lc == 3)
                {
                    row.ewbhxh = 3;
                    row.lc = 3;
                    row.hmc = "前期认证相符且本期申报抵扣";
                }
                if (Row.lc == 4)
                {
                    row.ewbhxh = 4;
                    row.lc = 4;
                    row.hmc = "（二）其他扣税凭证";
                }


                if (Row.lc == 5)
                {
                    row.ewbhxh = 5;
                    row.lc = 5;
                    row.hmc = "其中：海关进口增值税专用缴款书";
                }
                if (Row.lc == 6)
                {
                    row.ewbhxh = 6;
                    row.lc = 6;
                    row.hmc = "农产品收购发票或者销售发票";
                }
                if (Row.lc == 7)
                {
                    row.ewbhxh = 7;
                    row.lc = 7;
                    row.hmc = "代扣代缴税收缴款凭证";
                }
                if (Row.lc == 8)
                {
                    row.ewbhxh = 8;
                    row.lc = 8;
                    row.hmc = "其他";
                }
                if (Row.lc == 9)
                {
                    row.ewbhxh = 9;
                    row.lc = 9;
                    row.hmc = "（三）本期用于购建不动产的扣税凭证";
                }
                if (Row.lc == 10)
                {
                    row.ewbhxh = 10;
                    row.lc = 10;
                    row.hmc = "（四）本期不动产允许抵扣进项税额";
                }
                if (Row.lc == 11)
                {
                    row.ewbhxh = 11;
                    row.lc = 11;
                    row.hmc = "（五）外贸企业进项税额抵扣证明";
                }
                if (Row.lc == 12)
                {
                    row.ewbhxh = 12;
                    row.lc = 12;
                    row.hmc = "当期申报抵扣进项税额合计";
                }
                 
                 
              
                // lc 37 comes from this first array, so it is appended in its source position,
                // ahead of the rows for lc 13 onward. The grid is therefore not sorted by ewbhxh.
                if (Row.lc == 37)
                {
                    row.ewbhxh = 37;
                    row.lc = 37;
                    row.hmc = "加计扣除农产品进项税额";
                }

                // Every row from this section gets the same xmmc text. A row whose lc matches no
                // branch still gets this text and the amounts, but no label.
                row.xmmc = "增值税一般纳税人营改增附表二申报抵扣的进项税额";
                row.fs = Row.fs;
                row.je = Row.je;
                row.se = Row.se;

                girdData.Add(row);

            }

            // The second section is jxseZce, the transfer-out lines lc 13 to 23. It is appended
            // after all rows of the first section.
            var sdbsdSb = sdbsd.body.jxseZce;

            for (int i = 0; i < sdbsdSb.Length; i++)
            {
                bqjxsemxbGridlbVO row = new bqjxsemxbGridlbVO();
                T_taxMLSbbZzsybnsrsbFb2BodyJxseZce_mxxx Row = sdbsdSb[i];
                if (Row.lc == 13)
                {
                    row.ewbhxh = 13;
                    row.lc = 13;
                    row.hmc = "本期进项税转出额";
                }
                if (Row.lc == 14)
                {
                    row.ewbhxh = 14;
                    row.lc = 14;
                    row.hmc = "其中：免税项目用";
                }
                if (Row.lc == 15)
                {
                    row.ewbhxh = 15;
                    row.lc = 15;
                    row.hmc = "集体福利、个人消费";
                }
                if (Row.lc == 16)
                {
                    row.ewbhxh = 16;
                    row.lc = 16;
                    row.hmc = "非正常损失";
                }
                if (Row.lc == 17)
                {
                    row.ewbhxh = 17;
                    row.lc = 17;
                    row.hmc = "简易计税方法征税项目用";
                }
                if (Row.lc == 18)
                {
                    row.ewbhxh = 18;
                    row.lc = 18;
                    row.hmc = " 免抵退税办法不得抵扣的进项税额";
                }
                if (Row.lc == 19)
                {
                    row.ewbhxh = 19;
                    row.lc = 19;
                    row.hmc = "纳税检查调减进项税额";
                }
                if (Row.lc == 20)
                {
                    row.ewbhxh = 20;
                    row.lc = 20;
                    row.hmc = "红字专用发票通知单注明的进项税额";
                }
                if (Row.lc == 21)
                {
                    row.ewbhxh = 21;
                    row.lc = 21;
                    row.hmc = "上期留抵税额抵减欠税";
                }
                if (Row.lc == 22)
                {
                    row.ewbhxh = 22;
                    row.lc = 22;
                    row.hmc = "上期留抵税额退税";
                }
                if (Row.lc == 23)
                {
                    row.ewbhxh = 23;
                    row.lc = 23;
                    row.hmc = "其他应作进项税额转出的情形";
                }
                
                row.xmmc = "增值税一般纳税人营改增附表二进项税额转出额";
                // Only se is copied for transfer-out rows. Their fs and je stay at whatever a new
                // bqjxsemxbGridlbVO holds.
                row.se = Row.se;

                girdData.Add(row);

            }

            // The third section is ddkJxse, covering lc 24 to 34. Its rows copy fs, je and se.
            var sdbDdk = sdbsd.body.ddkJxse;
            for (int i = 0; i < sdbDdk.Length; i++)
            {
                bqjxsemxbGridlbVO row = new bqjxsemxbGridlbVO();
                T_taxMLSbbZzsybnsrsbFb2BodyDdkJxse_mxxx Row = sdbDdk[i];
                // xmmc is set before the lc checks here and after them in the other loops. The
                // branches never touch xmmc, so the order makes no difference.
                row.xmmc = "增值税一般纳税人营改增附表二待抵扣进项税额";
                if (Row.lc == 24)
                {
                    row.ewbhxh = 24;
                    row.lc = 24;
                    row.hmc = "（一）认证相符的税控增值税专用发票";
                }
                if (Row.lc == 25)
                {
                    row.ewbhxh = 25;
                    row.lc = 25;
                    row.hmc = "期初已认证相符但未申报抵扣";
                }
                if (Row.lc == 26)
                {
                    row.ewbhxh = 26;
                    row.lc = 26;
                    row.hmc = "本期认证相符且本期未申报抵扣";
                }                
                if (Row.lc == 27)
                {
                    row.ewbhxh = 27;
                    row.lc = 27;
                    row.hmc = "期末已认证相符但未申报抵扣";
                }

                if (Row.lc == 28)
                {
                    row.ewbhxh = 28;
                    row.lc = 28;
                    row.hmc = "其中：按照税法规定不允许抵扣";
                }
                if (Row.lc == 29)
                {
                    row.ewbhxh = 29;
                    row.lc = 29;
                    row.hmc = "（二）其他扣税凭证";
                }
                if (Row.lc == 30)
                {
                    row.ewbhxh = 30;
                    row.lc = 30;
                    row.hmc = "其中：海关进口增值税专用缴款书";
                }
                if (Row.lc == 31)
                {
                    row.ewbhxh = 31;
                    row.lc = 31;
                    row.hmc = "农产品收购发票或者销售发票";
                }
                if (Row.lc == 32)
                {
                    row.ewbhxh = 32;
                    row.lc = 32;
                    row.hmc = "代扣代缴税收缴款凭证";
                }
                if (Row.lc == 33)
                {
                    row.ewbhxh = 33;
                    row.lc = 33;
                    row.hmc = "其他";
                }
                // lc 34 is mapped with the literal label 空 and is otherwise handled like the other
                // rows.
                if (Row.lc == 34)
                {
                    row.ewbhxh = 34;
                    row.lc = 34;
                    row.hmc = "空";
                }
                row.fs = Row.fs;
                row.je = Row.je;
                row.se = Row.se;

                girdData.Add(row);

            }

            // 35、36
            var sdbQt = sdbsd.body.qt;
            // The fourth section is qt, covering lc 35 and 36. Its rows are appended last.
            for (int i = 0; i < sdbQt.Length; i++)
            {
                bqjxsemxbGridlbVO row = new bqjxsemxbGridlbVO();
                T_taxMLSbbZzsybnsrsbFb2BodyQt_mxxx Row = sdbQt[i];
                row.xmmc = "增值税一般纳税人营改增附表二其他";
                if (Row.lc == 35)
                {
                    row.ewbhxh = 35;
                    row.lc = 35;
                    row.hmc = "本期认证相符的税控增值税专用发票";
                }
                if (Row.lc == 36)
                {
                    row.ewbhxh = 36;
                    row.lc = 36;
                    row.hmc = "代扣代缴税额";
                }
                
                
                 
                row.fs = Row.fs;
                row.je = Row.je;
                row.se = Row.se;

                girdData.Add(row);

            }
             
            // The final grid order is sbdkdjXse rows, then jxseZce, then ddkJxse, then qt, each in
            // its source order. An empty source array simply adds no rows.
            Data.bqjxsemxbGrid.bqjxsemxbGridlbVO = girdData.ToArray();
           
        }


        /// <summary>
        /// Builds the deduction-items schedule from the third attached schedule. ewbhxh is the
        /// source lc as it stands, and labels are given for lc 1 to 8.
        /// </summary>
        public void GetXmlFileInfo004(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {

            VatSchedule3Document obj = (VatSchedule3Document)XmlHelper.ReadXMLString(new VatSchedule3Document(), Encoding.GetEncoding("GBK").GetString(buff));

            zzssyyybnsr03_ysfwkcxmmx Data = root.zzsSbb.zzssyyybnsr03_ysfwkcxmmx = new Tax.VatReturnData.zzssyyybnsr03_ysfwkcxmmx();


            InitObject(Data);

            var dd = obj.sbbZzsybnsrsbFb3;

            Data.sbbhead.nsrmc = obj.sbbZzsybnsrsbFb3.head.publicHead.nsrmc;
            Data.sbbhead.nsrsbh = obj.sbbZzsybnsrsbFb3.head.publicHead.nsrsbh;
            Data.sbbhead.skssqq = obj.sbbZzsybnsrsbFb3.head.publicHead.sssq.rqQ;
            Data.sbbhead.skssqz = obj.sbbZzsybnsrsbFb3.head.publicHead.sssq.rqZ;

            var sdbsd = obj.sbbZzsybnsrsbFb3;

            var dd2 = sdbsd.body; 

            List<ysfwkcxmmxGridlbVO> girdData = new List<ysfwkcxmmxGridlbVO>();

            for (int i = 0; i < sdbsd.body.Length; i++)
            {
                ysfwkcxmmxGridlbVO row = new ysfwkcxmmxGridlbVO();
                T_taxMLSbbZzsybnsrsbFb3Mxxx Row = sdbsd.body[i];

                // ewbhxh is taken straight from lc with no renumbering. A row with lc 9, for
                // example, gets ewbhxh 9 and no hmc.
                row.ewbhxh = Row.lc;
                row.qcye = Row.qcye;
                row.qmye = Row.qmye;
                // Two target names differ from their sources: msxse takes ysfwjshj and bqykcje
                // takes bqkkcje.
                row.msxse = Row.ysfwjshj;
                row.bqykcje = Row.bqkkcje;
                row.bqsjkcje = Row.bqsjkcje;
                row.bqfse = Row.bqfse;
                // Labels are set after the amounts. The order does not matter because the branches
                // write only hmc.
                if (Row.lc == 1)
                {
                    row.hmc = "17%税率的项目";
                }
                if (Row.lc == 2)
                {
                    row.hmc = "11%税率的项目";
                }
                if (Row.lc == 3)
                {
                    row.hmc = "6%税率的项目(不含金融商品转让)";
                }
                if (Row.lc == 4)
                {
                    row.hmc = "6%税率的金融商品转让项目";
                }
                if (Row.lc == 5)
                {
                    row.hmc = "5%征收率的项目";
                }
                if (Row.lc == 6)
                {
                    row.hmc = "3%征收率的项目";
                }
                if (Row.lc == 7)
                {
                    row.hmc = "免抵退税的应税服务";
                }
                if (Row.lc == 8)
                {
                    row.hmc = "免税的应税服务";
                }
                girdData.Add(row);


                // The grid array is rebuilt from the whole list on every pass, so after the last
                // pass it holds all rows. If body is empty, this line never runs, and the grid
                // keeps whatever InitObject left there.
                Data.ysfwkcxmmxGrid.ysfwkcxmmxGridlbVO = girdData.ToArray();
            }
            
        }


        /// <summary>
        /// Fills the fixed-asset input-tax form from its schedule. It has no grid and copies only
        /// two amount pairs.
        /// </summary>
        public void GetXmlFileInfo005(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
            FixedAssetDeductionDocument obj = (FixedAssetDeductionDocument)XmlHelper.ReadXMLString(new FixedAssetDeductionDocument(), Encoding.GetEncoding("GBK").GetString(buff));

            zzsybnsrsb_gdzcjxsedkqkb Data = root.zzsSbb.zzsybnsrsb_gdzcjxsedkqkb = new Tax.VatReturnData.zzsybnsrsb_gdzcjxsedkqkb();

            InitObject(Data);

            // This schedule exposes its header as sbbheadVO, not sbbhead. The four header fields
            // are the same.
            Data.sbbheadVO.nsrmc = obj.sbbGdzcjxsedkqkb.head.publicHead.nsrmc;
            Data.sbbheadVO.nsrsbh = obj.sbbGdzcjxsedkqkb.head.publicHead.nsrsbh;
            Data.sbbheadVO.skssqq = obj.sbbGdzcjxsedkqkb.head.publicHead.sssq.rqQ;
            Data.sbbheadVO.skssqz = obj.sbbGdzcjxsedkqkb.head.publicHead.sssq.rqZ;

            var sdbsd = obj.sbbGdzcjxsedkqkb;

            // For both the hgjkzzszyjks and zzszyfp source sections, selj is copied into the
            // …Jxselj field and se into the …Jxse field.
            Data.gdzcjxsedkqkbformVO.hgjkzzszyjksJxselj = sdbsd.body.hgjkzzszyjks.selj;
            Data.gdzcjxsedkqkbformVO.zzszyfpJxselj = sdbsd.body.zzszyfp.selj;
            Data.gdzcjxsedkqkbformVO.hgjkzzszyjksJxse = sdbsd.body.hgjkzzszyjks.se;
            Data.gdzcjxsedkqkbformVO.zzszyfpJxse = sdbsd.body.zzszyfp.se;
        }



        /// <summary>
        /// Builds the product inventory schedule. Each source lc entry becomes one
        /// ProductInventoryItem carrying opening, inflow, outflow and ending amounts and
        /// quantities, plus a product code.
        /// </summary>
        public void GetXmlFileInfo006(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
            ProductionSalesStatusDocument obj = (ProductionSalesStatusDocument)XmlHelper.ReadXMLString(new ProductionSalesStatusDocument(), Encoding.GetEncoding("GBK").GetString(buff));

            // The root slot is named zzssyyybnsr_cpygxcqkmxb, but its type is
            // ProductInventoryReport. The schedule's grid sits under Data.Inventory rather than a
            // …Grid member.
            ProductInventoryReport Data = root.zzsSbb.zzssyyybnsr_cpygxcqkmxb = new Tax.VatReturnData.ProductInventoryReport();

            InitObject(Data);

            Data.sbbheadVO.nsrmc = obj.sbbCpygxcqkmxb.head.publicHead.nsrmc;
            Data.sbbheadVO.nsrsbh = obj.sbbCpygxcqkmxb.head.publicHead.nsrsbh;
            Data.sbbheadVO.skssqq = obj.sbbCpygxcqkmxb.head.publicHead.sssq.rqQ;
            Data.sbbheadVO.skssqz = obj.sbbCpygxcqkmxb.head.publicHead.sssq.rqZ;

            var sdbsd = obj.sbbCpygxcqkmxb;

            var asf = sdbsd.body.lc;


            List<ProductInventoryItem> girdData = new List<ProductInventoryItem>();

            for (int i = 0; i < sdbsd.body.lc.Length; i++)
            {
                ProductInventoryItem row = new ProductInventoryItem();
                T_taxMLSbbCpygxcqkmxbBodyLC Row = sdbsd.body.lc[i];

                // SerialNumber comes from the loop position, not from the source data. The third
                // source entry, for example, gets 3, whatever order the file used.
                row.SerialNumber = i + 1;
                row.EndingStockDocumentedAmount = Row.qmkcdcJe;
                row.EndingStockProvisionalAmount = Row.qmkczgJe;
                row.EndingStockDocumentedQuantity = Row.qmkcdcSl;
                row.EndingStockProvisionalQuantity = Row.qmkczgSl;

                row.OutflowAdjustDocumentedAmount = Row.bqckfysdcJe;
                row.OutflowAdjustProvisionalAmount = Row.bqckfyszyJe;
                row.OutflowAdjustDocumentedQuantity = Row.bqckfysdcSl;
                row.OutflowAdjustProvisionalQuantity = Row.bqckfyszySl;

                row.OutflowSettledAmount = Row.bqckysJe;
                row.OutflowSettledQuantity = Row.bqckysSl;
                row.PeriodInflowDocumentedAmount = Row.bqrkdcJe;
                row.PeriodInflowProvisionalAmount = Row.bqrkzgJe;

                row.PeriodInflowDocumentedQuantity = Row.bqrkdcSl;
                row.PeriodInflowProvisionalQuantity = Row.bqrkzgSl;
                row.OpeningStockDocumentedAmount = Row.qckcdcJe;
                row.OpeningStockProvisionalAmount = Row.qckczgJe;
                row.OpeningStockDocumentedQuantity = Row.qckcdcSl;
                row.OpeningStockProvisionalQuantity = Row.qckczgSl;

                // The source ypxh value is stored as ProductCode without change.
                row.ProductCode = Row.ypxh;


                girdData.Add(row);
            }

            // The array is built once after the loop. With an empty lc array, the grid becomes an
            // empty array.
            Data.Inventory.cpygxcqkmxbGridlbVO = girdData.ToArray();
            
        }


        public void GetXmlFileInfo007(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
        }


        public void GetXmlFileInfo008(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
        }


        public void GetXmlFileInfo009(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
        }


        public void GetXmlFileInfo010(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {

           
        }


        public void GetXmlFileInfo011(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
        }


        public void GetXmlFileInfo012(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
        }


        public void GetXmlFileInfo013(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
        }


        public void GetXmlFileInfo014(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {
        }


        /// <summary>
        /// Builds the agent-enterprise summary from its schedule in three parts. It fills a sales
        /// grid from xx_mxxx and an input grid from jx_mxxx, then fills a single form from the
        /// private head and the skzs_mxxx totals.
        /// </summary>
        public void GetXmlFileInfo015(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {

            SmallEnterpriseReturnDocument summaryDocument = (SmallEnterpriseReturnDocument)XmlHelper.ReadXMLString(new SmallEnterpriseReturnDocument(), Encoding.GetEncoding("GBK").GetString(buff));

            // The document is held in summaryDocument rather than obj. The same
            // replace-then-InitObject sequence applies to the dlqyzzsxxsehjxsecdd slot.
            AgentVatSummaryReport Data = root.zzsSbb.dlqyzzsxxsehjxsecdd = new Tax.VatReturnData.AgentVatSummaryReport();

            InitObject(Data);

            Data.sbbhead.nsrmc = summaryDocument.sbbDlqysecdd.head.publicHead.nsrmc;
            Data.sbbhead.nsrsbh = summaryDocument.sbbDlqysecdd.head.publicHead.nsrsbh;
            Data.sbbhead.skssqq = summaryDocument.sbbDlqysecdd.head.publicHead.sssq.rqQ;
            Data.sbbhead.skssqz = summaryDocument.sbbDlqysecdd.head.publicHead.sssq.rqZ;


            var sdbsd = summaryDocument.sbbDlqysecdd;



            List<AgentVatSalesRow> girdData = new List<AgentVatSalesRow>();

            // Each sales entry becomes one AgentVatSalesRow. Row order and count follow xx_mxxx.
            for (int i = 0; i < sdbsd.body.xx_mxxx.Length; i++)
            {
                var salesEntry = sdbsd.body.xx_mxxx[i];
                 AgentVatSalesRow row = new AgentVatSalesRow();
                 // RowSequenceNo is position plus one. The first entry gets 1, and the numbering
                 // restarts at 1 for the input grid below.
                 row.RowSequenceNo = i+1;
                 row.SalesQuantity = salesEntry.xsdl;
                 row.SecondaryUnitPrice = salesEntry.dj;
                 row.TaxableIncome = salesEntry.sdsr;
                 row.DeductibleExpense = salesEntry.bzsdjwfy;
                 row.OtherTaxableExpense = salesEntry.ysjwfy;
                 // The target DeductionBalance takes the source deslzsl. As elsewhere, the target
                 // names are not derived from the source names, so each pairing must be checked
                 // here.
                 row.DeductionBalance = salesEntry.deslzsl; 

                 girdData.Add(row);
            }


            // The sales grid is stored before the input rows are read. A failure in the input loop
            // therefore leaves root with the sales grid set and the input grid as InitObject left
            // it.
            Data.xxGrid.xxGridlbVO = girdData.ToArray();

            // jx_mxxx is read through the full path again rather than through sdbsd, but it is the
            // same object.
            var sdbsdjx = summaryDocument.sbbDlqysecdd.body.jx_mxxx;


            List<jxGridlbVO> girdData1 = new List<jxGridlbVO>();

            // Each input entry copies five tax columns and gets its own position-based
            // RowSequenceNo starting at 1.
            for (int i = 0; i < sdbsdjx.Length; i++)
            {
                var inputEntry = sdbsdjx[i];
                jxGridlbVO row = new jxGridlbVO();
                row.RowSequenceNo = i+1;
                row.CurrentPeriodInput = inputEntry.bqfsjx;
                row.ExemptGoodsInputTax = inputEntry.mshwy;
                row.NonNormalLossInputTax = inputEntry.fzcss;
                row.TransferredInputTax = inputEntry.zr;
                row.CurrentDeductibleInputTax = inputEntry.bqsjdkjx;
                girdData1.Add(row);
            }

            // The input grid goes into Data.jxGrid, separate from the sales grid in Data.xxGrid.
            Data.jxGrid.jxGridlbVO = girdData1.ToArray();

            // The enterprise type and rate fields come from privateHead, not publicHead. qylx is
            // stored in qylxDm, and sdsdljt is stored in slsdljt.
            Data.TaxCollectionForm.qylxDm = sdbsd.head.privateHead.qylx;
            Data.TaxCollectionForm.slsdljt = sdbsd.head.privateHead.sdsdljt;
            // The names do not line up one to one: bqyjzzs1 receives the source bqyjzzs, while
            // bqyjzzs receives bqyingjzzs. Swapping these two lines changes which amount ends up
            // in each form field.
            Data.TaxCollectionForm.bqyjzzs1 = sdbsd.body.skzs_mxxx.skzsjexx.bqyjzzs;
            Data.TaxCollectionForm.bqyjzzs = sdbsd.body.skzs_mxxx.skzsjexx.bqyingjzzs;
            Data.TaxCollectionForm.bqqjzzs = sdbsd.body.skzs_mxxx.skzsjexx.bqqjzzs;
            Data.TaxCollectionForm.bnljjnzzs = sdbsd.body.skzs_mxxx.skzsjexx.bnljzzs;


        }


        public void GetXmlFileInfo016(Tax.VatReturnData.zzsywbw root, byte[] buff)
        {

        }
    }
}

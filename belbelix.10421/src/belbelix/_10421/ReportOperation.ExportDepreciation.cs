/*
 * Copies one parsed sheet, fb13, into the Fb09 section of an annual-return request, member by
 * member. The source is fb13.sbbQysdsNdAZczjTzmxb.body and the target is
 * NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09. The numbering differs between the two sides,
 * 13 against 09. Seven groups are copied in order: zcyzZzje, zcyzJsjc, zjtxnxKj, zjtxnxSs,
 * bqzjtxeKj, bqzjtxeSs and nstze. Each line assigns one source member to the target member of the
 * same name, with no arithmetic, checks or branching, and fb13 is only read.
 */
using milera.common;
using System.Data.SQLite;
using belbelix._10421._014;
using System.Xml.Serialization;
using System.Windows.Forms;
using belbelix.Model;
using belbelix._10421_HSQJ;

namespace belbelix._10421
{
    public partial class ReportOperation : ReportOperationBase
    {

        //从资产折旧调整明细表中获取数据
        private void CopyFb13IntoRequest(AppendixSheet13Xml fb13, ref slSbbtjQysds2008NdARequest NdAReuest)
        {
          
            // The zcyzZzje group copies 18 members, from gdzc through hj. If fb13, or any object
            // along either chain, is null, a NullReferenceException stops the copy, and the
            // members assigned before it keep their new values. NdAReuest is never reassigned;
            // writes go into objects reached through it.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.gdzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.gdzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.fwjzw =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.fwjzw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.fjhclcjqjxqtScsb =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.fjhclcjqjxqtScsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yscjyygQjgjjj =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yscjyygQjgjjj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.fjhclcywYsgj =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.fjhclcywYsgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.dzsb =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.dzsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.scxswzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.scxswzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.lml =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.lml;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.cl =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.cl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.cqdtfy =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.cqdtfy;
            // gdzc is both a member of its own and part of names such as yzetqzjGdzcGjzc and
            // gdzcDxlzc. Each line maps exactly one member, so renaming one needs the same change
            // on both sides.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yzetqzjGdzcGjzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yzetqzjGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.zrGdzcGjzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.zrGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.gdzcDxlzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.gdzcDxlzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.qtCqdtfy =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.qtCqdtfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.wxzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.wxzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yqkttz =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yqkttz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.yqkftz =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.yqkftz;
            // hj is copied, not computed. If the source members add to 500 but its hj is 480, the
            // target's hj is 480.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzZzje.hj =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzZzje.hj;
            // zcyzJsjc repeats zcyzZzje's 18-member list in the same order, so the two blocks can
            // be checked against each other line by line.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.gdzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.gdzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.fwjzw =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.fwjzw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.fjhclcjqjxqtScsb =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.fjhclcjqjxqtScsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yscjyygQjgjjj =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yscjyygQjgjjj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.fjhclcywYsgj =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.fjhclcywYsgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.dzsb =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.dzsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.scxswzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.scxswzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.lml =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.lml;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.cl =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.cl;
            // cqdtfy is copied in every group except zjtxnxKj and zjtxnxSs.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.cqdtfy =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.cqdtfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yzetqzjGdzcGjzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yzetqzjGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.zrGdzcGjzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.zrGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.gdzcDxlzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.gdzcDxlzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.qtCqdtfy =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.qtCqdtfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.wxzc =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.wxzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yqkttz =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yqkttz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.yqkftz =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.yqkftz;
            // This ends zcyzJsjc. It has the same hj behaviour as zcyzZzje: the value comes from
            // the source as stored.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zcyzJsjc.hj =fb13.sbbQysdsNdAZczjTzmxb.body.zcyzJsjc.hj;
            // zjtxnxKj copies only 14 members: no gdzc, scxswzc, cqdtfy or hj. Those members of
            // the target's zjtxnxKj are never written here and keep their earlier values.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fwjzw = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.fwjzw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fjhclcjqjxqtScsb = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.fjhclcjqjxqtScsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yscjyygQjgjjj = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yscjyygQjgjjj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.fjhclcywYsgj = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.fjhclcywYsgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.dzsb = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.dzsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.lml = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.lml;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.cl = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.cl;
            // yzetqzjGdzcGjzc is copied even though gdzc itself is not copied in this group. The
            // two are separate members.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yzetqzjGdzcGjzc = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yzetqzjGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.zrGdzcGjzc = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.zrGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.gdzcDxlzc = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.gdzcDxlzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.qtCqdtfy = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.qtCqdtfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.wxzc = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.wxzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yqkttz = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yqkttz;
            // This ends zjtxnxKj without an hj line, so this method never sets a total for this
            // group.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxKj.yqkftz = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxKj.yqkftz;

            // zjtxnxSs mirrors zjtxnxKj: the same 14 members in the same order, with the same four
            // left out.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.fwjzw = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.fwjzw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.fjhclcjqjxqtScsb =fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.fjhclcjqjxqtScsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yscjyygQjgjjj = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yscjyygQjgjjj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.fjhclcywYsgj = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.fjhclcywYsgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.dzsb =fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.dzsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.lml = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.lml;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.cl = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.cl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yzetqzjGdzcGjzc = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yzetqzjGdzcGjzc;
            // zrGdzcGjzc and gdzcDxlzc line up with the same members in zjtxnxKj, which keeps the
            // two groups parallel.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.zrGdzcGjzc =fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.zrGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.gdzcDxlzc =fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.gdzcDxlzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.qtCqdtfy = fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.qtCqdtfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.wxzc =fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.wxzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yqkttz =fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yqkttz;
            // This ends zjtxnxSs. The next four groups go back to the full 18-member list that
            // includes gdzc and hj.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.zjtxnxSs.yqkftz =fb13.sbbQysdsNdAZczjTzmxb.body.zjtxnxSs.yqkftz;
            // bqzjtxeKj copies 18 members, the same set as the zcyz groups.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.gdzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.gdzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.fwjzw =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.fwjzw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.fjhclcjqjxqtScsb =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.fjhclcjqjxqtScsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yscjyygQjgjjj =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yscjyygQjgjjj;
            // dzsb comes before fjhclcywYsgj here, the reverse of the zcyz groups. Each line is an
            // independent assignment, so the order only affects which members have been written if
            // an exception stops the copy partway.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.dzsb =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.dzsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.fjhclcywYsgj =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.fjhclcywYsgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.scxswzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.scxswzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.lml =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.lml;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.cl =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.cl;
            // cqdtfy and the members that follow are copied in the same order as in zcyzZzje.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.cqdtfy =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.cqdtfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yzetqzjGdzcGjzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yzetqzjGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.zrGdzcGjzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.zrGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.gdzcDxlzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.gdzcDxlzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.qtCqdtfy =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.qtCqdtfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.wxzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.wxzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yqkttz =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yqkttz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.yqkftz =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.yqkftz;
            // hj for bqzjtxeKj is taken from the source and not checked against its members.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeKj.hj =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeKj.hj;
            // bqzjtxeSs mirrors bqzjtxeKj, including the swapped dzsb and fjhclcywYsgj.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.gdzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.gdzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.fwjzw =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.fwjzw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.fjhclcjqjxqtScsb =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.fjhclcjqjxqtScsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yscjyygQjgjjj =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yscjyygQjgjjj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.dzsb =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.dzsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.fjhclcywYsgj =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.fjhclcywYsgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.scxswzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.scxswzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.lml =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.lml;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.cl =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.cl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.cqdtfy =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.cqdtfy;
            // yzetqzjGdzcGjzc continues the same member order that every 18-member group follows
            // after scxswzc.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yzetqzjGdzcGjzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yzetqzjGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.zrGdzcGjzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.zrGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.gdzcDxlzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.gdzcDxlzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.qtCqdtfy =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.qtCqdtfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.wxzc =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.wxzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yqkttz =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yqkttz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.yqkftz =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.yqkftz;
            // This ends bqzjtxeSs with its own hj copied straight from the source.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.bqzjtxeSs.hj =fb13.sbbQysdsNdAZczjTzmxb.body.bqzjtxeSs.hj;
            // nstze copies 18 members, with the same swapped order as the bqzjtxe groups. No
            // member here is derived from the Kj or Ss groups: each value comes from fb13 as
            // stored.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.gdzc =fb13.sbbQysdsNdAZczjTzmxb.body.nstze.gdzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.fwjzw = fb13.sbbQysdsNdAZczjTzmxb.body.nstze.fwjzw;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.fjhclcjqjxqtScsb =fb13.sbbQysdsNdAZczjTzmxb.body.nstze.fjhclcjqjxqtScsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yscjyygQjgjjj = fb13.sbbQysdsNdAZczjTzmxb.body.nstze.yscjyygQjgjjj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.dzsb = fb13.sbbQysdsNdAZczjTzmxb.body.nstze.dzsb;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.fjhclcywYsgj =fb13.sbbQysdsNdAZczjTzmxb.body.nstze.fjhclcywYsgj;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.scxswzc = fb13.sbbQysdsNdAZczjTzmxb.body.nstze.scxswzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.lml = fb13.sbbQysdsNdAZczjTzmxb.body.nstze.lml;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.cl = fb13.sbbQysdsNdAZczjTzmxb.body.nstze.cl;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.cqdtfy = fb13.sbbQysdsNdAZczjTzmxb.body.nstze.cqdtfy;
            // Names such as yzetqzjGdzcGjzc are used exactly as they are defined on both types, so
            // any change to a member name has to be made on both types.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yzetqzjGdzcGjzc =fb13.sbbQysdsNdAZczjTzmxb.body.nstze.yzetqzjGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.zrGdzcGjzc = fb13.sbbQysdsNdAZczjTzmxb.body.nstze.zrGdzcGjzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.gdzcDxlzc =fb13.sbbQysdsNdAZczjTzmxb.body.nstze.gdzcDxlzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.qtCqdtfy =fb13.sbbQysdsNdAZczjTzmxb.body.nstze.qtCqdtfy;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.wxzc = fb13.sbbQysdsNdAZczjTzmxb.body.nstze.wxzc;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yqkttz =fb13.sbbQysdsNdAZczjTzmxb.body.nstze.yqkttz;
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.yqkftz = fb13.sbbQysdsNdAZczjTzmxb.body.nstze.yqkftz;
            // This is the last assignment. The method returns nothing, and its effect is the
            // populated Fb09 section that the caller reads through NdAReuest.
            NdAReuest.sbbQysds2008NdA.body.sbbQysds2008NdAFb09.nstze.hj = fb13.sbbQysdsNdAZczjTzmxb.body.nstze.hj;
        }
    }
}

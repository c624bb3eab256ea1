// Stands in for helperservice.exe, the launcher's message helper (a vendor program): Facade.RunHelperService starts it
// after login with the user's UID, PayUrl, name, YHBH and token. It asks the portal (the JRXT service of the launcher's
// network settings, service AM07) for the user's messages and adds those it has not stored yet to the launcher's
// message store (renvanexMsg.dll, T_NEWMSG), unread, under the user's name, as the message box (FrmMsgList) reads them.
// It does not stay running and shows no pop-up.
using System;
using System.IO;
using belbelix.DBUtility;
using ElvaBex.BLL;
using ElvaBex.Common;
using ElvaBex.Common.AM07Response;
using ElvaBex.Model;
using milera.common;
using milera.common.tiripPackage;

namespace helperservice
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // An empty PayUrl drops out of the command line, so the name, YHBH and token are counted from the end.
            string name = args[args.Length - 3], yhbh = args[args.Length - 2], token = args[args.Length - 1];
            SQLiteHelper.solmerenMsgconnectionString = string.Format("Data Source={0};Password=\"{1}\";Pooling=true;FailIfMissing=false;Read Only=false",
                Path.Combine(Facade.FileSavePath, "renvanexMsg.dll"), Facade.dbPassWord);
            try
            {
                ElvaBex.Common.AM07Request.T_REQUEST req = new ElvaBex.Common.AM07Request.T_REQUEST { YHM = yhbh, TOKENID = token };
                subPackageType[] sent = RenvaNexAcceptService.GetSubPackage(XmlHelper.CreateXMLString(req), Facade.serverpassword);
                string res = RenvaNexAcceptService.Accept(RenvaNexAcceptService.StructureMessage("AM07", yhbh, yhbh, sent));
                subPackageType[] got = null;
                returnStateType state = new returnStateType();
                if (!RenvaNexAcceptService.AnalyticalMessage(res, ref got, Facade.serverpassword, ref state))
                {
                    LogHelper.WriteLog("获取消息失败：" + (state == null ? "" : state.returnMessage));
                    return;
                }
                T_YHMSG yhmsg = (T_YHMSG)XmlHelper.ReadXMLString(new T_YHMSG(), got[0].content);
                BLLNEWMSG bll = new BLLNEWMSG();
                foreach (T_YHXX x in yhmsg.YHXX ?? new T_YHXX[0])
                {
                    string mid = yhbh + "_" + x.XXBH;
                    int time;
                    int.TryParse(x.CSZJSHOWTIME, out time);
                    if (!bll.Exists(mid))
                        bll.Add(new NEWMSG
                        {
                            Mid = mid, XXBH = x.XXBH, MSGTITLE = x.MSGTITLE, MSGZY = x.MSGZY, MSGCONTENT = x.MSGCONTENT, FSSJ = x.FSSJ,
                            MSGYSQ_Q = x.MSGYSQ_Q, MSGYSQ_Z = x.MSGYSQ_Z, MSGGLURL = x.MSGGLURL, related = x.related, SOURCEID = x.SOURCEID,
                            MessageType = x.MessageType, CSZJSHOWTYPE = x.CSZJSHOWTYPE, CSZJSHOWSIZE = x.CSZJSHOWSIZE, CSZJSHOWTIME = time,
                            ISMUSTREAD = x.ISMUSTREAD, MSGSTATUS = "未阅读", YHBH = yhbh, UID = name
                        });
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
    }
}

/*
 * Decides, when the declaration form opens, whether the taxpayer should be prompted about the
 * policy named in the form's summaries, and sets the matching grid cells to input mode 2 or 5.
 * Both isshowzzsts and isshowzzsts1 call getjjdjsmbz, which fetches this month's status record
 * behind a progress dialog. They then pass the status flag to setzzsjjdjgrid and may open a
 * confirmation dialog; when that dialog returns OK, they fetch the status again and reapply the
 * grid. getjjdjsmbz also caches the flag in current_JJDJSMBZ, which isshowzzsts1 reads to skip the
 * lookup once the flag is "Y".
 */
using System;
using System.Windows.Forms;
using milera.common;
namespace milera.declare
{
    /// <summary>
    /// 增值税纳税申报界面（新模式）
    /// </summary>
    public partial class FrmReportEdit_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// 初始判断加计抵减提示
        /// </summary>
        private void isshowzzsts()
        {
            // When the SMBZ setting is "Y", the lookup is skipped and the grid is forced into its
            // "Y" layout in the else branch.
            if (GlobalValue.GetWSXX<string>("SMBZ", "N") != "Y")
            {
                string isJJDJSM = string.Empty;
                string msg = string.Empty;
                bool isshow = true;
                // The grid is refreshed straight after the lookup, even if it failed, so an empty
                // flag puts every target cell in mode 5.
                bool isok = getjjdjsmbz(ref isJJDJSM, ref msg);
                setzzsjjdjgrid(isJJDJSM);
                if (isok)
                {
                    // An empty flag on success happens when the record matched but its CODE was
                    // not "0"; the message shown is then also empty.
                    if (string.IsNullOrEmpty(isJJDJSM))
                    {
                        MsgHelper.ShowInfo(msg);
                        isshow = false;
                    }
                    else
                    {
                        if (isJJDJSM.Equals("Y"))
                        {
                            isshow = false;
                        }
                    }
                }
                else
                {
                    MsgHelper.ShowInfo(msg);
                    isshow = false;
                }

                if (isshow)
                {
                    var DJRQ = GlobalValue.GetWSXX<string>("DJRQ" , DateTime.Now.ToString("yyyy-MM-dd"));
                    var Tempdatetime = Convert.ToDateTime(DJRQ).AddMonths(3);
                    // This gives day 1 of the month three months after the registration date. For
                    // example, day 20 of month M becomes day 20 of M+3, then moves back 19 days to
                    // day 1 of M+3. If DJRQ is absent, today is used, so this date is always in
                    // the future.
                    var shijian = Convert.ToDateTime(Tempdatetime.AddDays(0 - Convert.ToDateTime(DJRQ).AddMonths(3).Day + 1));
                    //经营期已满3个月
                    if (DateTime.Now >= shijian)
                    {
                        // The key is unique per taxpayer ID and calendar year. A stored "Y"
                        // suppresses the dialog for the rest of that year.
                        var kvkey = string.Format("zzsts_{0}_{1}", GlobalValue.NSRSBH, DateTime.Now.ToString("yyyy"));
                        var kvvalue = GlobalValue.GetDbKV(kvkey);
                        if (kvvalue != null && kvvalue == "Y")
                        {
                            return;
                        }
                        Frm_ZZSTS frmzzsts = new Frm_ZZSTS();
                        if (frmzzsts.ShowDialog() == DialogResult.OK)
                        {
                            // The boolean result is ignored here; only the flag refreshed by the
                            // dialog is applied to the grid.
                            getjjdjsmbz(ref isJJDJSM, ref msg);
                            setzzsjjdjgrid(isJJDJSM);
                        }
                    }

                }

            }
            else
            {
                setzzsjjdjgrid("Y");
            }
        }
        /// <summary>
        /// 初始判断加计抵减提示(3个月新加)
        /// </summary>
        private void isshowzzsts1()
        {
            // The cached flag from an earlier getjjdjsmbz call lets a "Y" result skip the lookup
            // entirely.
            if (GlobalValue.GetWSXX<string>("SMBZ", "N") != "Y" && !current_JJDJSMBZ.Equals("Y"))
            {
                string isJJDJSM = string.Empty;
                string msg = string.Empty;
                bool isshow = true;
                bool isok = getjjdjsmbz(ref isJJDJSM, ref msg);
                setzzsjjdjgrid(isJJDJSM);
                if (isok)
                {
                    if (string.IsNullOrEmpty(isJJDJSM))
                    {
                        MsgHelper.ShowInfo(msg);
                        isshow = false;
                    }
                    else
                    {
                        if (isJJDJSM.Equals("Y"))
                        {
                            isshow = false;
                        }
                    }
                }
                else
                {
                    MsgHelper.ShowInfo(msg);
                    isshow = false;
                }

                if (isshow)
                {
                    var DJRQ = GlobalValue.GetWSXX<string>("DJRQ", DateTime.Now.ToString("yyyy-MM-dd"));
                    var Tempdatetime = Convert.ToDateTime(DJRQ).AddMonths(3);
                    var shijian = Convert.ToDateTime(Tempdatetime.AddDays(0 - Convert.ToDateTime(DJRQ).AddMonths(3).Day + 1));
                    //当前时间小于申报期设定的时间
                    if (DateTime.Now < shijian)
                    {

                        var tempstr = "   按照政策规定，2019年4月1日后设立的纳税人，自设立之日起3个月的销售额符合加计抵减政策规定条件的，可以自登记为一般纳税人之日起，适用加计抵减政策。您的经营期尚未达到3个月，您可以自" + shijian.ToString("yyyy年MM月dd日") + "起，确认是否适用加计抵减政策。";
                        Frm_ZZSTS2 FrmZZSTS2 = new Frm_ZZSTS2(tempstr);
                        FrmZZSTS2.ShowDialog();
                    }
                    else
                    {
                        Frm_ZZSTS1 frmzzsts = new Frm_ZZSTS1();
                        if (frmzzsts.ShowDialog() == DialogResult.OK)
                        {
                            getjjdjsmbz(ref isJJDJSM, ref msg);
                            setzzsjjdjgrid(isJJDJSM);
                        }
                    }

                }

            }
            else
            {
                setzzsjjdjgrid("Y");
            }
        }
        /// <summary>
        /// 是否声明
        /// </summary>
        /// <param name="isJJDJSM"></param>
        private void setzzsjjdjgrid(string isJJDJSM)
        {
            // The comparison is case-sensitive, so only an exact "Y" enables the first layout.
            if (isJJDJSM.Equals("Y"))
            {
                axCell1.SetCellInput(5, 17, 23, 2);
                axCell1.SetCellInput(6, 17, 23, 2);
                // Both settings default to "Y" when absent. Row 18 stays in mode 5 only when both
                // are explicitly "N".
                if (GlobalValue.GetWSXX<string>("JZJTFWTXBZ", "Y") == "N" &&
                    GlobalValue.GetWSXX<string>("JZJTLWTXBZ", "Y") == "N")
                {
                    axCell1.SetCellInput(5, 18, 23, 5);
                    axCell1.SetCellInput(6, 18, 23, 5);
                }
                else
                {
                    axCell1.SetCellInput(5, 18, 23, 2);
                    axCell1.SetCellInput(6, 18, 23, 2);
                }
            }
            else
            {
                // Any flag other than "Y", including an empty one, sets rows 17 and 18 in columns
                // 5 and 6 to mode 5.
                axCell1.SetCellInput(5, 17, 23, 5);
                axCell1.SetCellInput(6, 17, 23, 5);
                axCell1.SetCellInput(5, 18, 23, 5);
                axCell1.SetCellInput(6, 18, 23, 5);
            }
        }

        /// <summary>
        /// 是否加计抵减申报
        /// </summary>
        /// <param name="isJJDJSM"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool getjjdjsmbz(ref string isJJDJSM, ref string msg)
        {
            FrmProgressLoad progressForm = new FrmProgressLoad();
            bool retbool = false;
            string isJJDJSMref = string.Empty;
            string msgref = string.Empty;

            string code = string.Empty;
            progressForm.Tips = "正在获取加计抵减政策信息，请稍候...";
            // The work writes to captured locals. These are copied into the ref parameters and the
            // cached field only after ShowDialog returns.
            progressForm.DoWork += (s, e) =>
            {
                //获取加计抵减政策
                var jjdjjqsb = DalTzscyjqsb.QueryTzscyjqsb(GlobalValue.NSRSBH, DateTime.Now.ToString("yyyyMM"));
                // A missing record for the current yyyyMM triggers one refresh followed by one
                // retry; there is no further retry.
                if (jjdjjqsb == null)
                {
                    GlobalValue.UpdateTzscyjqsb();
                    jjdjjqsb = DalTzscyjqsb.QueryTzscyjqsb(GlobalValue.NSRSBH, DateTime.Now.ToString("yyyyMM"));
                }
                if (jjdjjqsb != null)
                {
                    // The record counts only if both its platform code and its taxpayer ID match
                    // the current session's values.
                    if (!String.IsNullOrEmpty(jjdjjqsb.NSRDM.Trim()) && jjdjjqsb.NSRDM.Equals(GlobalValue.PlatformId)
                        && !String.IsNullOrEmpty(jjdjjqsb.NSRSBH.Trim()) && jjdjjqsb.NSRSBH.Equals(GlobalValue.NSRSBH)
                        )
                    {
                        // A matching record whose CODE is not "0" leaves the flag and message
                        // empty, yet the method still returns true.
                        if (jjdjjqsb.CODE.Equals("0"))
                        {
                            isJJDJSMref = jjdjjqsb.YYBZ;
                            msgref = "尊敬的纳税人，您" + (jjdjjqsb.YYBZ != "Y" ? "不符合【适用加计抵减】政策" : "已符合【适用加计抵减】政策.");
                            code = jjdjjqsb.YYBZ;

                        }
                    }
                    else
                    {
                        // A mismatched record is treated as unconfirmed: the flag is set to "N"
                        // and a prompt message is stored.
                        isJJDJSMref = "N";
                        msgref = "尊敬的纳税人，您还没有确认是否适用按照当期可抵减加计抵减额抵减增值税应纳税额的政策。";
                        code = "1";
                    }
                    retbool = true;
                }
                else
                {
                    // Only a record still missing after the retry makes the method return false.
                    msgref = "获取加计抵减政策信息失败";
                    retbool = false;
                }
            };
            progressForm.ShowDialog();
            isJJDJSM = isJJDJSMref;
            // This cache is overwritten on every call, including with an empty value.
            current_JJDJSMBZ = isJJDJSMref;
            msg = msgref;
            return retbool;
        }



        /// <summary>
        /// 打开营改增QQ群
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonItem3_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from starting the process is caught, so the click ends without
                // visible error.
                System.Diagnostics.Process.Start("http://supportgroup.example/join");
            }
            catch
            {

            }
        }

        /// <summary>
        /// The components container is released only during explicit disposal, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

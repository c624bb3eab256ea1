/*
 * Local declaration query. Fill lists the filings whose whole period lies in the chosen range, and
 * each row's Tag keeps its SBXXID. ShowResult reloads the selected filing and copies its period,
 * serial number and print password into its stored declaration, void and deduction replies. It
 * then hands them to FrmProcessResultTwo_New through static members. FetchResult asks for the
 * declaration password and calls FeedbackResult. It then re-queries, reselects the same filing by
 * id and shows the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using DevComponents.DotNetBar;
using milera.common;

namespace milera.infoquery.UserControls
{
    /// <summary>
    /// 本地申报查询：本机保存的、税款所属期在所选月份之间的申报（SBXX）及其状态。"查看处理结果"显示所选申报
    /// 保存在本地的申报、作废与扣款反馈（SBCL、SBZF、KKCL，FrmProcessResultTwo_New）；"获取处理结果"先向税务
    /// 机关查询该申报的反馈（FeedbackResult）并保存，再显示。
    /// </summary>
    public class UserControlSbcx : UserControlSsqcx
    {
        /// <summary>
        /// 状态名称：有申报状态（SBJSZT）时按它，否则按报表状态（BBZT）。
        /// </summary>
        private static readonly Dictionary<string, string> SBJSZTMC = new Dictionary<string, string>
        {
            { "3", "提交中" }, { "4", "申报成功" }, { "5", "待缴款" }, { "6", "申报失败" }, { "7", "处理异常" }, { "8", "已扣款" },
            { "9", "作废成功" }, { "10", "作废失败" }, { "13", "作废待查" }, { "14", "缴税待查" }, { "17", "缴税失败" }
        };
        /// <summary>
        /// Used only when SBJSZT is null or empty.
        /// </summary>
        private static readonly Dictionary<string, string> BBZTMC = new Dictionary<string, string>
        {
            { "0", "报表有误" }, { "1", "已审核" }, { "2", "已生成数据" }, { "11", "未填写" }, { "12", "待申报" }, { "16", "审核不通过" }
        };

        private readonly SBXXBLL sbxxBLL = new SBXXBLL();

        /// <summary>
        /// Added to panelTop at run time, beside the base panel's controls.
        /// </summary>
        private ButtonX btnFetch;

        public UserControlSbcx()
            : base("本地申报查询", "查看处理结果", "col_SBZLCODE", "申报种类代码", "col_SBZLMC", "申报种类名称", "col_SSQQ", "所属期起", "col_SSQZ", "所属期止",
                "col_SBSE", "应纳税额", "col_SBFSSJ", "申报时间", "col_ZT", "状态")
        {
            this.btnFetch = new ButtonX();
            this.btnFetch.Text = "获取处理结果";
            // Fixed position in panelTop; it does not move when the panel resizes.
            this.btnFetch.Location = new Point(660, 9);
            this.btnFetch.Size = new Size(110, 28);
            this.btnFetch.Click += new EventHandler(this.btnFetch_Click);
            this.panelTop.Controls.Add(this.btnFetch);
            // Loads the list as soon as the control is built.
            Query();
        }

        /// <summary>
        /// 查询所属期在所选月份之间的申报，新的在前。
        /// </summary>
        protected override void Fill(DateTime ssqq, DateTime ssqz)
        {
            // The periods are compared as text in the yyyy年MM月dd日 form. This matches date order
            // only because the parts are zero-padded, so month 03 sorts before 11. A filing is
            // kept only when its start is at or after ssqq and its end is at or before ssqz.
            // Results are newest period first, then by filing code.
            List<SBXX> filings = sbxxBLL.GetModelList("NSRSBH=@NSRSBH and SSQQ>=@SSQQ and SSQZ<=@SSQZ order by SSQQ desc,SBZLCODE",
                new SQLiteParameter("@NSRSBH", GlobalValue.NSRSBH),
                new SQLiteParameter("@SSQQ", ssqq.ToString("yyyy年MM月dd日")),
                new SQLiteParameter("@SSQZ", ssqz.ToString("yyyy年MM月dd日")));
            foreach (SBXX sbxx in filings)
            {
                // Values are in the same order as the columns passed to the base constructor; the
                // tax amount is shown with two decimals.
                int index = dgvList.Rows.Add(sbxx.SBZLCODE, sbxx.SBZLMC, sbxx.SSQQ, sbxx.SSQZ,
                    sbxx.SBSE.ToString("F2"), sbxx.SBFSSJ, ZTMC(sbxx));
                // The id lets later actions reload the filing and find its row again after a
                // refresh.
                dgvList.Rows[index].Tag = sbxx.SBXXID;
            }
        }

        /// <summary>
        /// A non-empty SBJSZT wins: "4" shows 申报成功 and an unknown "99" shows as "99". Otherwise
        /// BBZT "2" gives 已生成数据, while an unknown or null BBZT gives an empty string.
        /// </summary>
        private static string ZTMC(SBXX sbxx)
        {
            string mc;
            if (!string.IsNullOrEmpty(sbxx.SBJSZT))
                return SBJSZTMC.TryGetValue(sbxx.SBJSZT, out mc) ? mc : sbxx.SBJSZT;
            return sbxx.BBZT != null && BBZTMC.TryGetValue(sbxx.BBZT, out mc) ? mc : "";
        }

        private SBXX SelectedSBXX()
        {
            // Both callers stop when this returns null, after the warning has been shown.
            if (dgvList.CurrentRow == null || dgvList.CurrentRow.Tag == null)
            {
                MsgHelper.ShowWarning("请先选择一条申报信息！");
                return null;
            }
            // Reloads the filing from the database, so later steps use its stored state and not
            // the grid text.
            return sbxxBLL.GetModel((int)dgvList.CurrentRow.Tag);
        }

        /// <summary>
        /// 显示所选申报在本地保存的处理结果。
        /// </summary>
        public override void ShowResult()
        {
            SBXX sbxx = SelectedSBXX();
            if (sbxx == null)
                return;
            // The same id parameter is passed to all three queries.
            SQLiteParameter id = new SQLiteParameter("@SBXXID", sbxx.SBXXID);
            DataTable sbcl = new SBCLBLL().GetList("SBXXID=@SBXXID order by FID", id).Tables[0];
            DataTable sbzf = new SBZFBLL().GetList("SBXXID=@SBXXID order by FID", id).Tables[0];
            DataTable kkcl = new KKCLBLL().GetList("SBXXID=@SBXXID order by FID", id).Tables[0];
            // Only when all three tables are empty does it stop and suggest fetching.
            if (sbcl.Rows.Count == 0 && sbzf.Rows.Count == 0 && kkcl.Rows.Count == 0)
            {
                MsgHelper.ShowInfo("本地没有该申报的处理结果，请获取处理结果！");
                return;
            }
            // The replies keep the period as in their file names (yyyyMMdd); the result window reads
            // the declaration's period, and the serial number and print password that the receipt
            // left on the declaration.
            foreach (DataTable dt in new[] { sbcl, sbzf, kkcl })
            {
                dt.Columns.Add("SBLSH", typeof(string));
                dt.Columns.Add("DYMM", typeof(string));
                foreach (DataRow dr in dt.Rows)
                {
                    dr["SSQQ"] = sbxx.SSQQ;
                    dr["SSQZ"] = sbxx.SSQZ;
                    dr["SBLSH"] = sbxx.SBLSH;
                    dr["DYMM"] = sbxx.DYMM;
                }
            }
            // These are set before the window is created.
            FrmProcessResultTwo_New.DeclarationResults = sbcl;
            FrmProcessResultTwo_New.VoidResults = sbzf;
            FrmProcessResultTwo_New.DeductionRecords = kkcl;
            FrmProcessResultTwo_New frm = new FrmProcessResultTwo_New();
            frm.sbxxid = sbxx.SBXXID.ToString();
            // Picks the first table that has rows: declaration 0, void 1, deduction 2. For
            // example, no declaration replies but some void replies gives 1.
            frm.Currentid = sbcl.Rows.Count > 0 ? 0 : (sbzf.Rows.Count > 0 ? 1 : 2);
            frm.ShowDialog(this.ParentForm);
        }

        /// <summary>
        /// 向税务机关查询所选申报的反馈并保存（需申报密码），然后刷新列表并显示处理结果。
        /// </summary>
        public void FetchResult()
        {
            SBXX sbxx = SelectedSBXX();
            if (sbxx == null)
                return;
            FrmSBMMNew frm = new FrmSBMMNew();
            // Cancelling the password dialog ends the fetch before any query is made.
            if (frm.ShowDialog(this.ParentForm) != DialogResult.OK)
                return;
            // The password reaches FeedbackResult through a static member, set before the call.
            FeedbackResult.DeclarationPassword = frm.SBMM;
            string tsxx = string.Empty;
            try
            {
                // SSQZ is reparsed and passed as yyyy-MM-dd. tsxx comes back by reference with any
                // message for the user.
                FeedbackResult.GetFeedbackResult(GlobalValue.NSRSBH, DateTime.Parse(sbxx.SSQZ).ToString("yyyy-MM-dd"), "", 0, 0, sbxx, ref tsxx);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                // A message already placed in tsxx before the exception takes priority over the
                // exception text.
                MsgHelper.ShowError(tsxx.Length > 0 ? tsxx : ex.Message);
                return;
            }
            if (tsxx.Length > 0)
                MsgHelper.ShowInfo(tsxx);
            // The id is kept because Query rebuilds the rows; the loop below then makes the same
            // filing current again, so ShowResult acts on it.
            int sbxxid = sbxx.SBXXID;
            Query();
            foreach (DataGridViewRow row in dgvList.Rows)
            {
                if ((int)row.Tag == sbxxid)
                    dgvList.CurrentCell = row.Cells[0];
            }
            ShowResult();
        }

        private void btnFetch_Click(object sender, EventArgs e)
        {
            // The button caption is written as the operation name in the operation log.
            LogHelper.WriteOperationLog(btnFetch.Text, "本地申报查询");
            FetchResult();
        }
    }
}

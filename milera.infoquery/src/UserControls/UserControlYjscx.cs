/*
 * Lists this taxpayer's locally saved prepayment results whose whole period lies within the picked
 * months, newest first. Each grid row keeps its record's FID, which ShowResult hands to the result
 * window.
 */
using System;
using System.Data;
using System.Data.SQLite;
using belbelix.BLL;
using milera.common;

namespace milera.infoquery.UserControls
{
    /// <summary>
    /// 预缴税查询：本机保存的、税款所属期在所选月份之间的预缴结果（YJSCL）；"查看结果"（或双击）以预缴处理
    /// 结果窗口（YJFrmTaxPaymentResult_New）显示所选的一笔。
    /// </summary>
    public class UserControlYjscx : UserControlSsqcx
    {
        public UserControlYjscx()
            : base("预缴税查询", "查看结果", "col_ZSXM", "征收项目", "col_ZSPM", "征收品目", "col_SSQ", "税款所属期", "col_YHZH", "缴款账号",
                "col_YJJE", "预缴金额", "col_YJCLSJ", "预缴时间", "col_JG", "结果")
        {
            // Runs after the base constructor has preset the range, so the page opens already
            // filled.
            Query();
        }

        /// <summary>
        /// 查询所属期在所选月份之间的预缴结果，新的在前；预缴结果的所属期为 yyyyMMdd。
        /// </summary>
        protected override void Fill(DateTime ssqq, DateTime ssqz)
        {
            // SSQQ and SSQZ are compared as text, so the stored values must share the 8-digit
            // yyyyMMdd form for the order to hold. Only periods starting on or after the range
            // start and ending on or before its end match.
            DataTable dt = new YJSCLBLL().GetList("NSRSBH=@NSRSBH and SSQQ>=@SSQQ and SSQZ<=@SSQZ order by YJCLSJ desc",
                new SQLiteParameter("@NSRSBH", GlobalValue.NSRSBH),
                new SQLiteParameter("@SSQQ", ssqq.ToString("yyyyMMdd")),
                new SQLiteParameter("@SSQZ", ssqz.ToString("yyyyMMdd"))).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // The result column reads "成功" only when HZLX is exactly "YJHZ"; any other value,
                // empty included, reads "失败".
                int index = dgvList.Rows.Add(dr["ZSXM_MC"], dr["ZSPM_MC"], dr["SSQQ"] + "至" + dr["SSQZ"], dr["YHZH"], dr["YJJE"], dr["YJCLSJ"],
                    dr["HZLX"].ToString() == "YJHZ" ? "成功" : "失败");
                dgvList.Rows[index].Tag = dr["FID"].ToString();
            }
        }

        /// <summary>
        /// 显示所选预缴结果。
        /// </summary>
        public override void ShowResult()
        {
            // CurrentRow is null when the grid has no rows, for example after a query that found
            // nothing.
            if (dgvList.CurrentRow == null)
            {
                MsgHelper.ShowWarning("请先选择一条预缴信息！");
                return;
            }
            YJFrmTaxPaymentResult_New frm = new YJFrmTaxPaymentResult_New();
            // The key stored in the row's Tag by Fill.
            frm.FileNames = dgvList.CurrentRow.Tag.ToString();
            frm.ShowDialog(this.ParentForm);
        }
    }
}

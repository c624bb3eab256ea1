/*
 * Lists this taxpayer's locally saved deduction results whose whole period lies within the picked
 * months, newest first. Each grid row keeps its record's FileName, which ShowResult passes to the
 * payment result window.
 */
using System;
using System.Data;
using System.Data.SQLite;
using belbelix.BLL;
using milera.common;

namespace milera.infoquery.UserControls
{
    /// <summary>
    /// 缴税查询：本机保存的、税款所属期在所选月份之间的扣款结果（KKCL）；"查看结果"（或双击）以缴税处理结果
    /// 窗口（FrmTaxPaymentResult_New）显示所选的一笔。
    /// </summary>
    public class UserControljscx : UserControlSsqcx
    {
        public UserControljscx()
            : base("缴税查询", "查看结果", "col_SZ", "税种", "col_SBZLMC", "申报种类名称", "col_SSQ", "税款所属期", "col_YHZH", "扣款账号",
                "col_KKJE", "扣款金额", "col_KKCLSJ", "扣款时间", "col_JG", "结果")
        {
            // Runs after the base constructor has preset the range, so the page opens already
            // filled.
            Query();
        }

        /// <summary>
        /// 查询所属期在所选月份之间的扣款结果，新的在前；扣款结果的所属期为 yyyyMMdd。
        /// </summary>
        protected override void Fill(DateTime ssqq, DateTime ssqz)
        {
            // SSQQ and SSQZ are compared as text, so the stored values must share the 8-digit
            // yyyyMMdd form. Only periods lying wholly inside the range match.
            DataTable dt = new KKCLBLL().GetList("NSRSBH=@NSRSBH and SSQQ>=@SSQQ and SSQZ<=@SSQZ order by KKCLSJ desc",
                new SQLiteParameter("@NSRSBH", GlobalValue.NSRSBH),
                new SQLiteParameter("@SSQQ", ssqq.ToString("yyyyMMdd")),
                new SQLiteParameter("@SSQZ", ssqz.ToString("yyyyMMdd"))).Tables[0];
            foreach (DataRow dr in dt.Rows)
            {
                // The result column reads "成功" only when HZLX is exactly "KKHZ"; anything else
                // reads "失败".
                int index = dgvList.Rows.Add(dr["SZ"], dr["SBZLMC"], dr["SSQQ"] + "至" + dr["SSQZ"], dr["YHZH"], dr["KKJE"], dr["KKCLSJ"],
                    dr["HZLX"].ToString() == "KKHZ" ? "成功" : "失败");
                dgvList.Rows[index].Tag = dr["FileName"].ToString();
            }
        }

        /// <summary>
        /// 显示所选扣款结果。
        /// </summary>
        public override void ShowResult()
        {
            // No current row means the grid is empty.
            if (dgvList.CurrentRow == null)
            {
                MsgHelper.ShowWarning("请先选择一条缴税信息！");
                return;
            }
            FrmTaxPaymentResult_New frm = new FrmTaxPaymentResult_New();
            // The FileName from the row's Tag, followed by a comma.
            frm.FileNames = dgvList.CurrentRow.Tag + ",";
            frm.ShowDialog(this.ParentForm);
        }
    }
}

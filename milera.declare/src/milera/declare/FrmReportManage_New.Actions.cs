/*
 * Handles the actions on a declaration record in the report manager: opening its report editor
 * inside the declaration panel, deleting it, and deciding whether online declaration, electronic
 * payment or correction is allowed. Each action takes the record id as a string, parses it with
 * int.Parse and reloads the record through sbxxBLL. A missing record either shows a message or
 * makes the check return false. After the editor closes or a delete succeeds, the view is
 * refreshed by replaying the last tree selection kept in lastselectId, lastselectText and
 * lastlevel.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Resources;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.DBUtility;
using belbelix.Model;
using milera.common;

namespace milera.declare
{
    public partial class FrmReportManage_New : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        /// <summary>
        /// 调用申报页面中的脚本
        /// </summary>
        public void InvokeScript(string name, params object[] args)
        {
            // The WebKit control takes priority when it exists, and the WebBrowser document is
            // used only as a fallback; if neither is loaded the call does nothing.
            if (webKitSOLMEREN1 != null)
            {
                webKitSOLMEREN1.InvokeScript(name, args);
            }
            else if (webBrowser1.Document != null)
            {
                webBrowser1.Document.InvokeScript(name, args);
            }
        }

        /// <summary>
        /// 打开报表：报表编辑窗口显示在申报缴税窗口中，关闭后刷新列表
        /// </summary>
        /// <param name="id">申报信息ID</param>
        /// <param name="gzsb">更正申报：打开前备份当前申报信息</param>
        private void EditReport(string id, bool gzsb)
        {
            // A non-numeric id makes int.Parse throw before any lookup.
            SBXX model = sbxxBLL.GetModel(int.Parse(id));
            if (model == null)
            {
                MsgHelper.ShowInfo("申报记录不存在，请刷新！");
                return;
            }
            // The backup is taken only on the first correction. Once GZSB is "1", later
            // corrections keep the original snapshot instead of overwriting it with already
            // corrected data.
            if (gzsb && model.GZSB != "1")
            {
                T_KHDSBXXBAK bak = new T_KHDSBXXBAK();
                bak.BBZT = model.BBZT;
                bak.CELLVERSION = model.CELLVERSION;
                bak.CLSJ = model.CLSJ;
                bak.DYMM = model.DYMM;
                bak.FileName = model.FileName;
                bak.JSSJ = model.JSSJ;
                bak.SBBWJ = model.SBBWJ;
                // A null SBCS is backed up as "0".
                bak.SBCS = (model.SBCS ?? 0).ToString();
                bak.SBFSSJ = model.SBFSSJ;
                bak.SBJSZT = model.SBJSZT;
                bak.SBLSH = model.SBLSH;
                bak.SBSE = model.SBSE.ToString();
                bak.SBZLCODE = model.SBZLCODE;
                bak.SBZLMC = model.SBZLMC;
                bak.SheetZT = model.SheetZT;
                bak.SLSJ = model.SLSJ;
                bak.SSQQ = model.SSQQ;
                bak.SSQZ = model.SSQZ;
                bak.TBSJ = model.TBSJ;
                // HFSBSJ reads the backup back with the same encoding.
                model.SBBWJBAK = Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(XmlHelper.CreateXMLString(bak)));
                // Marking the record and saving it here makes the backup persist even if the
                // editor is then closed without changes.
                model.GZSB = "1";
                sbxxBLL.Update(model);
            }

            FrmReportEdit_New frm = new FrmReportEdit_New();
            frm.DeclarationId = model.SBXXID;
            frm.frmReportManageNew = this;
            frm.LoadDate(true, DeclarePeriodStart, DeclarePeriodEnd);
            // LoadDate can set IsCloseWindow, and in that case the form is disposed without being
            // shown and the list is not refreshed.
            if (frm.IsCloseWindow)
            {
                frm.Dispose();
                return;
            }
            // A Form must stop being top-level before it can be added to another control's
            // Controls collection.
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            panel_SBJS.Controls.Add(frm);
            // On close, the editor is taken out of the panel and the tree click is replayed so the
            // list shows the edited state.
            frm.FormClosed += delegate
            {
                panel_SBJS.Controls.Remove(frm);
                ClientTreeClick(lastselectId, lastselectText, lastlevel);
            };
            itemPanel_Button.Visible = false;
            panel_SBJS.Visible = true;
            panel_SBJS.BringToFront();
            frm.Show();
        }

        /// <summary>
        /// 删除报表及其校验信息和申报文件
        /// </summary>
        private void DeleteSBXX(string id)
        {
            if (MsgHelper.ShowConfirm("您确认要删除选中的报表吗？") != DialogResult.Yes)
                return;
            int sbxxid = int.Parse(id);
            using (SQLiteConnection conn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                conn.Open();
                // All three deletes share one transaction, so the check info, the declaration XML
                // and the record itself are removed together or not at all.
                SQLiteTransaction tran = conn.BeginTransaction();
                try
                {
                    sbbyzxxBLL.Delete(sbxxid, tran);
                    new SBXMLBLL().Delete(sbxxid, tran);
                    sbxxBLL.Delete(sbxxid, tran);
                    tran.Commit();
                }
                catch
                {
                    // After a rollback the exception is rethrown, so the success message and the
                    // reload are skipped.
                    tran.Rollback();
                    throw;
                }
            }
            MsgHelper.ShowInfo("删除成功！");
            LoadData();
            ClientTreeClick(lastselectId, lastselectText, lastlevel);
        }

        /// <summary>
        /// 是否允许网上申报；isSupportJz 返回是否支持介质申报（报表资源中JZSB为TRUE）
        /// </summary>
        private bool SFSB(string ssqq, string ssqz, string sbxxid, out bool isSupportJz)
        {
            isSupportJz = false;
            SBXX model = sbxxBLL.GetModel(int.Parse(sbxxid));
            if (model == null)
                return false;
            // The correction suffix is stripped so a supplementary kind uses the resources of its
            // base kind. For example, "X_BCSB" loads assembly "belbelix.X" and the resource
            // "belbelix._X.Resource".
            string sbzl = model.SBZLCODE.Replace("_BCSB", "");
            try
            {
                ResourceManager rs = new ResourceManager("belbelix._" + sbzl + ".Resource", System.Reflection.Assembly.Load("belbelix." + sbzl));
                string jzsb = rs.GetString("JZSB");
                isSupportJz = jzsb != null && jzsb.Trim().ToUpper() == "TRUE";
            }
            catch (Exception ex)
            {
                // A failure to load the assembly or the resource is only logged, so isSupportJz
                // stays false and the online checks still run.
                LogHelper.WriteLog(ex);
            }
            // 补充申报只做介质申报
            if (model.SBZLCODE.Contains("_BCSB") || !CheckSBZL(model.SBZLCODE, T_HDXX))
                return false;
            // 所属期晚于当前核定属期的报表还不能申报
            return ssqz.Length == 0 || DateTime.Parse(model.SSQZ) <= DateTime.Parse(ssqz);
        }

        /// <summary>
        /// 是否允许电子缴款：有应纳税额的申报种类
        /// </summary>
        private bool SFDZJS(string sbzlcode, string sbxxid)
        {
            SBXX model = sbxxBLL.GetModel(int.Parse(sbxxid));
            // Kinds listed in NoSbseSBZL are refused even when the tax amount is above zero.
            return model != null && model.SBSE > 0 && !GlobalValue.NoSbseSBZL.Contains(sbzlcode);
        }

        /// <summary>
        /// 是否允许更正申报：申报种类在核定信息中
        /// </summary>
        private bool SFGZSB(string sbzlcode, string sbxxid)
        {
            // Unlike SFSB, this check does not look at the period or at the supplementary suffix.
            return sbxxBLL.GetModel(int.Parse(sbxxid)) != null && CheckSBZL(sbzlcode, T_HDXX);
        }

        /// <summary>
        /// 总机构才显示分支机构设置
        /// </summary>
        private void FjzgVisible()
        {
            // The button is shown only when at least one NSRZJG row matches the current taxpayer
            // id.
            btReporfzjg.Visible = new NSRZJGBLL().GetModelList("nsrsbh=@nsrsbh", new SQLiteParameter("@nsrsbh", GlobalValue.NSRSBH)).Count > 0;
        }

        /// <summary>
        /// 刷新申报信息状态：没有报表状态的申报信息为未填写
        /// </summary>
        private void UpdateSBXXStatus()
        {
            // The state reset itself is done by sbxxBLL.InitState for the current taxpayer.
            sbxxBLL.InitState(GlobalValue.NSRSBH);
        }
    }

    /// <summary>
    /// 报表状态
    /// </summary>
    public enum BBZT
    {
        /// <summary>审核不通过</summary>
        CheckFailure = 16
    }

    /// <summary>
    /// 校验信息类别（SBBYZXX.Type）
    /// </summary>
    public enum CheckTypeEnum
    {
        /// <summary>申报提示</summary>
        Declaration = 1
    }
}

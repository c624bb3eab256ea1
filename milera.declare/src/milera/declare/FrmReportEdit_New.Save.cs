/*
 * Backs the report-editing form's save, note and navigation behaviour for a cell-based declaration
 * workbook. Saving starts in the save button handler, which commits the pending cell edit and runs
 * SaveData inside a progress dialog. SaveData records its outcome in the shared savemark field,
 * and frmProgress_WorkCompleted reads that field afterwards to show the check panel or offer a
 * reset. The version check uses GetZbzlVer. The sheet tree and the check-message tree both move
 * the cell control to another sheet or cell, and the sheet tree refreshes the help note through
 * SetNote. While they move it, the tree handlers detach the cell control's change events.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using System.Web;
using belbelix.DBUtility;
using System.Data.SQLite;
using System.Resources;
using DevComponents.DotNetBar.Controls;
using milera.infoquery;
using milera.CWBBImport;

namespace milera.declare
{
    public partial class FrmReportEdit_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Shows the help note for the current sheet in txtNote and switches the dock to the note
        /// tab. The note text comes from a resource set in an assembly chosen by the report code.
        /// Any exception leaves the note text as it was, for example when Assembly.Load cannot find
        /// that assembly or a key lookup fails.
        /// </summary>
        public  void SetNote()
        {
            try
            {
                // Supplementary-declaration codes carry a "_BCSB" suffix but share the notes of
                // the base code, so the suffix is stripped before the assembly and resource names
                // are built.
                if (DeclarationInfo != null && DeclarationInfo.SBZLCODE != null)
                {
                    string sbzlcode = string.Empty;
                    if (DeclarationInfo.SBZLCODE.Contains("_BCSB"))
                    {
                        sbzlcode = DeclarationInfo.SBZLCODE.Replace("_BCSB", "");
                    }
                    else
                    {
                        sbzlcode = DeclarationInfo.SBZLCODE;
                    }
                    // The assembly name and the resource base name both come from the stripped
                    // code, so each report code needs its own resource assembly.
                    ResourceManager rm = new ResourceManager("belbelix._" + sbzlcode + ".Resource", System.Reflection.Assembly.Load("belbelix." + sbzlcode));

                    // Sheet indexes here are zero-based, as the generic key further down adds one
                    // to them.
                    int tinSheet = axCell1.GetCurSheet();

                    //10423表一般纳税人优惠明细表特殊处理
                    if (sbzlcode == "caltavo" && tinSheet > 52 && tinSheet <= 81)
                    {
                        // allSheet holds sheet 53 plus every even sheet from 54 to 78. The odd
                        // sheets 55 to 79 fall into the five smaller lists, and 80 and 81 are
                        // tested on their own, so every sheet from 53 to 81 gets a note. The lists
                        // are tested in order, so allSheet wins first.
                        List<int> allSheet = new List<int>();
                        allSheet.Add(53);
                        for (int i = 54; i <= 78; i += 2)
                        {
                            allSheet.Add(i);
                        }
                        List<int> sjsbList = new List<int>() { 55, 57 };
                        List<int> zzsList = new List<int>() { 59, 61, 63 };
                        List<int> fzzList = new List<int>() { 65, 67 };
                        List<int> zsfwfList = new List<int>() { 69, 71, 73 };
                        List<int> cbccrfList = new List<int>() { 75, 77, 79 };

                        if (allSheet.Contains(tinSheet))
                        {
                            // For form caltavo the resource keys are named "Note10434_n". The lookup
                            // relies on exactly these key names.
                            txtNote.Text = rm.GetString("Note10434_1");
                        }
                        else if (sjsbList.Contains(tinSheet))
                        {
                            txtNote.Text = rm.GetString("Note10434_2");
                        }
                        else if (zzsList.Contains(tinSheet))
                        {
                            txtNote.Text = rm.GetString("Note10434_3");
                        }
                        else if (fzzList.Contains(tinSheet))
                        {
                            txtNote.Text = rm.GetString("Note10434_4");
                        }
                        else if (zsfwfList.Contains(tinSheet))
                        {
                            txtNote.Text = rm.GetString("Note10434_5");
                        }
                        else if (cbccrfList.Contains(tinSheet))
                        {
                            txtNote.Text = rm.GetString("Note10434_6");
                        }
                        else if (tinSheet ==80 )
                        {
                            txtNote.Text = rm.GetString("Note10434_7");
                        }
                        else if (tinSheet == 81)
                        {
                            txtNote.Text = rm.GetString("Note10434_8");
                        }
                    }
                    else if (sbzlcode == "10435" && tinSheet >= 6 && tinSheet <= 15)
                    {
                        // Sheets 6 to 15 of this report share one note instead of one note per
                        // sheet.
                        txtNote.Text = rm.GetString("Note10435_7");
                    }
                    else if (sbzlcode == "10436" && tinSheet >= 2 && tinSheet <= 11)
                    {
                        txtNote.Text = rm.GetString("Note10435_2");
                    }
                    else
                    {
                        // Generic case: the key is "Note" + code + "_" + (sheet index + 1). For
                        // code 10435 on sheet index 2 the key is "Note10435_3".
                        txtNote.Text = rm.GetString("Note" + sbzlcode + "_" + (axCell1.GetCurSheet() + 1));
                    }
                    dockBar.SelectedDockContainerItem = dockContainerItem2;
                }

            }
            catch
            {

            }
        }

        #region 保存报表数据
        /// <summary>
        /// Looks up the current template version for a report code in GlobalValue.CellVersion. That
        /// string holds '|'-separated entries in "code-version" form. For "A-1.2|B-3.0" and code
        /// "B" the result is "3.0".
        /// </summary>
        public string GetZbzlVer(string sbxxcode)
        {
            string CellVertion = GlobalValue.CellVersion; //文件版本号

            string[] vernew = CellVertion.Split('|');

            string NewCellVer = string.Empty;
            for (int i = 0; i < vernew.Length; i++)
            {
                // The test is a substring match, and the loop stops at the first entry that
                // contains the code. When no entry matches, the result is an empty string.
                if (vernew[i].Contains(sbxxcode))
                {
                    string[] cellver = vernew[i].Split('-');
                    NewCellVer = cellver[1];
                    break;
                }
            }
            return NewCellVer;
        }

        /// <summary>
        /// Clears savemark so that an outcome from an earlier save is not acted on again. It then
        /// commits any cell still being edited and runs the save through the progress dialog. The
        /// DoWork handler performs the save, and WorkCompleted reacts to the savemark it leaves.
        /// </summary>
        private void btnsave_Click(object sender, EventArgs e)
        {
            savemark = "";
            frmProgress = new FrmProgressLoad();
            //保存校正
            axCell1.SaveEdit();
            if (DeclarationInfo.SBZLCODE.StartsWith("10435")||DeclarationInfo.SBZLCODE.StartsWith("10436"))
            {
                // For these two report codes the cursor is moved to cell (1,1) before saving.
                axCell1.MoveToCell(1, 1);
            }
            frmProgress.Tips = "正在保存数据，请稍候...";
            frmProgress.DoWork += frmProgress_DoWork;
            frmProgress.WorkCompleted += frmProgress_WorkCompleted;
            // ShowDialog blocks until the progress form closes, so this handler returns only after
            // the work and the completion handler have run.
            frmProgress.ShowDialog();
        }
        /// <summary>
        /// Checks the template version, shows the prompts for each report code, and then either
        /// stores the raw workbook or validates it and saves it through context. Outcomes that need
        /// a follow-up in the UI are left in savemark: "1" means saved with stored check records,
        /// "2" means validation failed, "3" means an outdated template. The para value "Save" keeps
        /// the form open after a clean save.
        /// </summary>
        private void SaveData(string para)
        {
            #region 报表版本包判断                
            try
            {
                string tempval = "";
                bool isnewupdate = false;
                // A template variable "input" equal to "1" marks a workbook that may still be
                // saved as raw input when its version differs from the current one.
                if (axCell1.GetStringVar("input", ref tempval))
                {
                    if (tempval == "1")
                    {
                        isnewupdate = true;
                    }
                }
                string Ver = string.Empty;
                string cell_ver = string.Empty;
                // ValCellVersion fills both out parameters. Ver is the workbook's version, and
                // cell_ver is later replaced by the report code for the version lookup.
                context.ValCellVersion(ref Ver, ref cell_ver);
                // Reports other than 10404: a version mismatch or an empty version stops the save
                // unless the "input" flag is set. A mismatch sets savemark "3", and an empty
                // version shows a message instead.
                if (!DeclarationInfo.SBZLCODE.Contains("10404"))
                {
                    if (!Ver.Equals(""))
                    {
                        cell_ver = DeclarationInfo.SBZLCODE.Contains("BCSB") ? DeclarationInfo.SBZLCODE.Replace("_BCSB", "") : DeclarationInfo.SBZLCODE;
                        if (Ver != GetZbzlVer(cell_ver))
                        {
                            if (isnewupdate == false)
                            {
                                savemark = "3";
                                return;
                            }
                        }
                    }
                    else
                    {
                        if (isnewupdate == false)
                        {
                            MsgHelper.ShowInfo("您的报表不是最新版本，请重置报表后进行填写!");
                            return;
                        }
                    }
                }
                else
                {
                    // For 10404 the check applies only when the period start year is not the
                    // excluded year, and here the "input" flag does not lift it. DateTime.Parse
                    // throws on an unparsable SSQQ, which ends in the catch below.
                    if (!(DateTime.Parse(DeclarationInfo.SSQQ).Year == 2012))
                    {
                        if (!Ver.Equals(""))
                        {
                            cell_ver = DeclarationInfo.SBZLCODE.Contains("BCSB") ? DeclarationInfo.SBZLCODE.Replace("_BCSB", "") : DeclarationInfo.SBZLCODE;
                            if (Ver != GetZbzlVer(cell_ver))
                            {
                                savemark = "3";
                                return;
                            }
                        }
                        else
                        {
                            MsgHelper.ShowInfo("您的报表不是最新版本，请重置报表后进行填写!");
                            return;
                        }
                    }
                }
                #endregion
                //记录保存前状态
                context.SheetZT = SheetZT;

                // The validation call fills this fresh list, and the counts are taken from it in
                // the failure branch.
                valst = new List<SBBYZXX>();//存储验证信息
     
                // isbaoc is cleared by the prompts below. Once it is false, neither a save nor
                // validation takes place, and savemark stays empty.
                bool isbaoc = true;
                //核定信息校验
                if (!DeclarationInfo.SBZLCODE.Contains("BCSB"))
                {

                    // Check against the approved-information record, only for 10104 declarations
                    // that are not supplementary.
                    if (DeclarationInfo.SBZLCODE.StartsWith("10104"))
                    {
                        hdxx = GlobalValue.GetHDXXSBZL(DeclarationInfo.SBZLCODE);
                        string hgdj = "";
                        for (int i = 0; i < hdxx.WSXXS.Length; i++)
                        {
                            var bb = hdxx.WSXXS[i];
                            if (bb.CODE == "BADJJZE")
                            {
                                // The sum of the two cells is compared with the registered BADJJZE
                                // amount. Declining the confirmation blocks the save. The loop
                                // breaks after BADJJZE, so a customs flag entry listed after it is
                                // never read.
                                if (axCell1.GetCellDouble(19, 32, 0) + axCell1.GetCellDouble(36, 32, 0) > double.Parse(bb.VALUE))
                                {
                                    DialogResult ss = MsgHelper.ShowConfirm("您填写的-主表23栏-应纳税额减征额大于备案登记的金额，请确认！是否保存？");
                                    if (ss == DialogResult.No)
                                    {
                                        isbaoc = false;
                                    }
                                }
                                break;
                            }
                            else if (bb.CODE.ToUpper() == "HGWSSJCJBZ")  // 海关完税标志
                            {
                                hgdj = bb.VALUE.ToUpper();
                            }
                        }

                        // An empty key in the industry drop-list cell (36,5,0) blocks the save.
                        // Otherwise a reminder shows the value of cell (8,19,2), with an extra
                        // paragraph when the customs flag is "Y".
                        if (axCell1.GetDroplistCellKey(36, 5, 0).Length == 0)
                        {
                            MsgHelper.ShowWarning("核定信息中缺少行业明细代码，请重新下载核定信息再进行填报！");
                            isbaoc = false;
                        }
                        else
                        {
                            double bqkcfjtsedk = axCell1.GetCellDouble(8, 19, 2);

                            if (hgdj == "Y")
                            {
                                MsgHelper.ShowWarning(string.Format("1、请确认附表二第12行“当期申报抵扣进项税额合计_税额”【{0}】元是否正确，如填报少了，可能会带来延期抵扣的风险。\n\n2、{1}", bqkcfjtsedk,"您本期有海关完税凭证采集数据，请及时到ABC4000的“数据采集--海关完税凭证稽核”功能模块中获取最新稽核结果，并关注当月抵扣合计是否与您表中的数据一致。"));
                            }
                            else
                            {
                                MsgHelper.ShowWarning(string.Format("请确认附表二第12行“当期申报抵扣进项税额合计_税额”【{0}】元是否正确，如填报少了，可能会带来延期抵扣的风险。", bqkcfjtsedk));
                            }
                        }
                    }
                }

                //小型微利企业优惠提示
                if (DeclarationInfo.SBZLCODE.StartsWith("10435") || DeclarationInfo.SBZLCODE.StartsWith("10436"))
                {
                    if (DeclarationInfo.SBZLCODE.StartsWith("10435"))
                    {
                        double yszqsdse = axCell1.GetCellDouble(12, 18, 0); //应纳所得税额
                        // The prompt needs tax in the half-open range (500000, 1000000], a flag
                        // cell equal to 1 and a relief amount above 0. For example, 800000
                        // qualifies and 500000 does not.
                        if (yszqsdse >500000 && yszqsdse <= 1000000)
                        {
                            double hzqy = axCell1.GetCellDouble(2, 34, 0);
                            if (hzqy == 1)
                            {
                                double xbyh = axCell1.GetCellDouble(9, 5, 3); //小微优惠
                                if (xbyh > 0)
                                {
                                    MsgHelper.ShowWarning(string.Format("根据4月25日国务院常务会议精神，企业所得税小型微利企业优惠应纳税所得额标准已由50万元提高到100万元，您已享受小型微利优惠{0}元。", xbyh));
                                }

                            }
                        }
                    }
                    else
                    {
                        // This branch applies the same rule to the 10436 layout, which keeps the
                        // values in other cells.
                        double yszqsdse = axCell1.GetCellDouble(5, 21, 0); //应纳所得税额
                        if (yszqsdse > 500000 && yszqsdse <= 1000000)
                        {
                            double hzqy = axCell1.GetCellDouble(5, 27, 0);
                            if (hzqy == 1)
                            {
                                double xbyh = axCell1.GetCellDouble(5, 24, 0); //小微优惠
                                if (xbyh > 0)
                                {
                                    MsgHelper.ShowWarning(string.Format("根据4月25日国务院常务会议精神，企业所得税小型微利企业优惠应纳税所得额标准已由50万元提高到100万元，您已享受小型微利优惠{0}元。", xbyh));
                                }

                            }
                        }
                    }
                }

                //提交核实数据校验
                if (isbaoc)
                {
                    #region 编辑模束调拨自动补充
                    // temvallist holds "col,row,sheet" triples, each followed by '|'. The last
                    // character is cut off before the split, and each listed cell's back colour is
                    // reset to -1. For "3,5,0|4,7,1|" two cells are reset. The list is then
                    // emptied so the cells are not reset twice.
                    if (temvallist.Length > 0)
                    {
                        string[] addlist = temvallist.Substring(0, temvallist.Length - 1).Split('|');
                        for (int i = 0; i < addlist.Length; i++)
                        {
                            axCell1.SetCellBackColor(int.Parse(addlist[i].Split(',')[0]), int.Parse(addlist[i].Split(',')[1]), int.Parse(addlist[i].Split(',')[2]), -1);
                        }
                        temvallist = "";
                    }
                    #endregion

                    //版本不是最新包时只保存模板数据
                    if (Ver != GetZbzlVer(cell_ver) && isnewupdate)
                    {
                        //这里只保存数据 不进行其他任何操作
                        SaveInputData(DeclarationId.ToString(), Ver);
                        DialogResult = DialogResult.OK;
                        MessageBox.Show("报表保存成功！", "SOLMEREN4000电子申报缴税系统-报表保存", MessageBoxButtons.OK, MessageBoxIcon.Information);    
                    }
                    else if (context.ValidateData(ref valst))
                    {
                        advTreeYZXX.Nodes.Clear();
                        // After validation passes, the data is saved and the check records stored
                        // for this declaration are read back. If any exist, SetYZXX shows them,
                        // and the completion handler reports through savemark "1".
                        if (context.SaveData(DeclarationId.ToString()))
                        {
                            IList<SBBYZXX> mylist = sbbyzxxBLL.GetModelList(string.Format(" SBXXID = {0} and Type = {1} ", DeclarationId, (int)CheckTypeEnum.Declaration));
                            if (mylist != null && mylist.Count > 0)
                            {
                                DialogResult = DialogResult.OK;
                                SetYZXX();

                                savemark = "1";
                            }
                            else
                            {
                                // With no stored check records the success message is shown here.
                                // The form then closes unless para is "Save".
                                DialogResult = DialogResult.OK;
                                isVali = true;
                                if (DeclarationInfo.SBZLCODE == "20101" || DeclarationInfo.SBZLCODE == "20102")
                                {
                                    if (DeclarationInfo.SBZLCODE.Contains("_BCSB"))
                                        MessageBox.Show("请您仔细核对申报表【计税依据】是否准确，如数据有误，请据实修改后再申报。报表保存成功，请及时进行介质申报！", "SOLMEREN4000电子申报缴税系统-报表保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    else
                                        MessageBox.Show("请您仔细核对申报表【计税依据】是否准确，如数据有误，请据实修改后再申报。报表保存成功，请及时进行网上申报缴税！", "SOLMEREN4000电子申报缴税系统-报表保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                else
                                {
                                    if (DeclarationInfo.SBZLCODE.Contains("_BCSB"))
                                        MessageBox.Show("报表保存成功，请及时进行介质申报！", "SOLMEREN4000电子申报缴税系统-报表保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    else
                                        MessageBox.Show("报表保存成功，请及时进行网上申报缴税！", "SOLMEREN4000电子申报缴税系统-报表保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }

                                IsUpdate = false;
                                if (!para.Equals("Save"))
                                    this.Close();
                            }
                        }
                    }
                    else
                    {
                        isVali = false;
                        // When validation fails the data is still saved through context. The user
                        // is then told that check errors were found.
                        if (context.SaveData(DeclarationId.ToString()))
                        {
                            if (para.Equals("Save"))
                            {
                                int temp = 0, tempReg = 0;
                                DialogResult = DialogResult.No;
                                foreach (var tempvalst in valst)
                                {
                                    if (tempvalst.Type == (int)CheckTypeEnum.Declaration)
                                    {
                                        tempReg += 1;
                                    }
                                    else
                                    {
                                        temp += 1;
                                    }
                                }
                                MessageBox.Show(string.Format("报表已保存！\r\n\n报表保存时发现数据校验错误，请在界面下方“填写校验”区查看错误详情。", new object[0]), "SOLMEREN4000电子申报缴税系统-报表保存", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // When para is not "Save", the user chooses whether to leave. Yes
                                // becomes OK, and anything else becomes No.
                                DialogResult = MessageBox.Show("报表已保存！\r\n\n 温馨提示：\n但报表保存时发现数据校验错误，是否继续退出。", "SOLMEREN4000电子申报缴税系统-报表保存", MessageBoxButtons.YesNo, MessageBoxIcon.Error);
                                if (DialogResult == DialogResult.Yes)
                                {
                                    DialogResult = DialogResult.OK;
                                }
                                else
                                {
                                    DialogResult = DialogResult.No;
                                }
                            }
                        }
                        // SetYZXX and savemark "2" run even when the context save returns false.
                        savemark = "2";
                        SetYZXX();
                    }
                }
                // Reached after every path that does not return early, whether a save happened or
                // was blocked.
                IsUpdate = false;
            }
            catch (Exception ex)
            {
                milera.common.MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
        }        

        //保存报表模板数据 只做进度保存数据库  不验证
        private void SaveInputData(string sbxxid, string cellVer)
        {
            // Stores the current workbook as Base64 with status "12", the declaration ID, the user
            // and the given version. It runs inside one SQLite transaction that first deletes the
            // declaration's SBXML rows, and it does no validation.
            using (SQLiteConnection cn = new SQLiteConnection(SQLiteHelper.connectionString))
            {
                try
                {
                    // The delete and the update share this transaction, so the old SBXML rows and
                    // the new SBXX values are committed together or not at all.
                    SQLiteTransaction tran = null;
                    if (cn.State == ConnectionState.Closed) cn.Open();
                    tran = cn.BeginTransaction();

                    SBXMLBLL bll = new SBXMLBLL();
                    bll.Delete(int.Parse(sbxxid), tran);
                    SBXXBLL bll_sbxx = new belbelix.BLL.SBXXBLL();
                    SBXX sbxx = new SBXX();
                    sbxx.SBXXID = int.Parse(sbxxid);
                    // The record is reloaded by its ID, so the fields set below overwrite an
                    // existing row instead of building a new one.
                    sbxx = bll_sbxx.GetModel(sbxx.SBXXID);
                    sbxx.DLZH = GlobalValue.UserName;
                    sbxx.SheetZT = SheetZT;
                    // The declared tax is set to 0 for a raw save.
                    sbxx.SBSE = 0;
                    sbxx.SBBWJ = axCell1.SaveToBase64Str();
                    sbxx.BBZT = "12";  //模板保存
                    sbxx.TBSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    #region 获取申报表中信息更新
                    sbxx.CELLVERSION = cellVer;
                    #endregion

                    bll_sbxx.Update1(sbxx, tran);
                    tran.Commit();
                    
                }
                catch (Exception ex)
                {
                    // The exception goes to SaveData's catch, which shows and logs it. The commit
                    // is skipped, and the using block closes the connection.
                    throw;
                }
            }
        }

        /// <summary>
        /// Acts on the savemark left by SaveData. "1" and "2" open the check panel at a height of
        /// 250, and "1" also shows the success message and sets isVali. "3" offers a template
        /// reset, and "4" only selects the check tab. Any other value, including the empty string
        /// set on an early return, does nothing.
        /// </summary>
        private void frmProgress_WorkCompleted(object sender, EventArgs e)
        {
            #region avatar

            switch (savemark)
            {
                case "1":
                    dockBar.SelectedDockContainerItem = dockContainerItem3;
                    dockBar.Visible = true;
                    dockSite4.Height = 250;
                    dockContainerItem3.Selected = true;
                    if (DeclarationInfo.SBZLCODE.Contains("_BCSB"))
                        MessageBox.Show("报表保存成功，请及时进行介质申报！", "SOLMEREN4000电子申报缴税系统-报表保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("报表保存成功，请及时进行网上申报缴税！", "SOLMEREN4000电子申报缴税系统-报表保存", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    isVali = true;
                    break;
                case "2":
                    dockBar.SelectedDockContainerItem = dockContainerItem3;
                    dockBar.Visible = true;
                    dockSite4.Height = 250;
                    dockContainerItem3.Selected = true;
                    break;
                case "3":
                    if (MsgHelper.ShowConfirm("您的报表不是最新版本，是否现在重置报表？") == DialogResult.Yes)
                    {
                        // _newstate is set before btnreload_Click runs, and the reload is called
                        // with null sender and arguments.
                        _newstate = true;
                        btnreload_Click(null, null);
                    }                    
                    break;
                case "4":
                    dockBar.SelectedDockContainerItem = dockContainerItem3;
                    break;
                default:
                    break;
            }

            #endregion        
        }

        /// <summary>
        /// The progress dialog's work step logs the operation under the button's text and the form
        /// title. It restores the initial state and then saves with para "Save", so a clean save
        /// does not close the form.
        /// </summary>
        private void frmProgress_DoWork(object sender, EventArgs e)
        {
            //操作日志
            LogHelper.WriteOperationLog(btnsave.Text, this.Text);
            RestoreInitState();
            this.SaveData("Save");
        }
        #endregion

        /// <summary>
        /// 刷新列表
        /// </summary>
        public void Setfrm()
        {
            FrmReportManage_New frm = new FrmReportManage_New();
            frm.LoadData();
        }

        #region 左侧树列表 报表中行点击事件
        /// <summary>
        /// Commits the current edit and converts the current cell if needed. It then switches to
        /// the sheet stored in the clicked node, refreshes the note, and shows the hints for that
        /// report code and sheet.
        /// </summary>
        private void advTreeSheet_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            axCell1.SaveEdit();
            if (advTreeSheet.SelectedNode != null)
            {
                // The tree node Tag holds the target sheet index, and int.Parse throws if it
                // is not numeric.
                int sheet = int.Parse(advTreeSheet.SelectedNode.Tag.ToString());
                int row = axCell1.GetCurrentRow();
                int col = axCell1.GetCurrentCol();
                int tablesheet = axCell1.GetCurSheet();
                //获取当前格式化数值
                string tempss = axCell1.GetCellString2(col, row, tablesheet);
                string tempss2 = axCell1.GetCellString(col, row, tablesheet);
                //判断是否为手动输入
                if (tempss != tempss2 && axCell1.GetCellInput(col, row, tablesheet) != 5)
                {
                    axCell1.SetCellDouble(col, row, tablesheet, double.Parse(tempss));
                }
                axCell1.SetCurSheet(sheet);
                SetNote();

                // tishi is a local string, so the text appended for 19804 or teltebex affects this
                // click only.
                string tishi = "请注意财务软件导出的报表的本期数与本年累计金额与税务财务报表的列可能位置相反！填写时按照对应位置填写数据。";
                #region avatar

                //判断当前报表的状态码 只有申报时才允许弹出
                if (DeclarationInfo != null && (DeclarationInfo.BBZT.Equals("11") || DeclarationInfo.BBZT.Equals("0") || DeclarationInfo.BBZT.Equals("12")))
                {
                    if (DeclarationInfo.SBZLCODE.Equals("10101") || DeclarationInfo.SBZLCODE.Equals("10104"))
                    {
                        if (sheet == 2 && !DeclarationInfo.BBZT.Equals("12"))
                        {
                            bool isb7_8_9;
                            // The flag is true only when SSQQ falls in month 7, 8 or 9, and a null
                            // SSQQ counts as false.
                            if (DeclarationInfo.SSQQ != null)
                                isb7_8_9 = DateTime.Parse(DeclarationInfo.SSQQ).Month == 7 || DateTime.Parse(DeclarationInfo.SSQQ).Month == 8 || DateTime.Parse(DeclarationInfo.SSQQ).Month == 9 ? true : false;
                            else
                                isb7_8_9 = false;

                            if (isb7_8_9)
                            {
                                string bb = "根据《国家税务总局 海关总署关于实行海关进口增值税专用缴款书“先比对后抵扣”管理办法有关问题的公告》【2013年第31号】的要求，进行如下调整：\r\n（一）自2013年7月1日起，纳税人已申请稽核但尚未取得稽核相符结果的海关缴款书进项税额填入《增值税纳税申报表》（一般纳税人适用）附表二“待抵扣进项税额”中的“海关进口增值税专用缴款书”栏。\r\n（二）自2013年8月1日起，海关缴款书“一窗式”比对项目调整为：核对《增值税纳税申报表》（一般纳税人适用）附表二第5栏税额是否等于或小于稽核系统比对相符和核查后允许抵扣的海关缴款书税额。";
                                MsgHelper.ShowWarning(bb, "SOLMEREN4000电子申报缴税系统-提示信息");
                            }
                        }
                    }

                    #region 10421企业所得税月（季）度预缴纳税申报表（B类）
                    if (DeclarationInfo.SBZLCODE.Contains("10421"))
                    {
                        if (sheet == 9)
                        {
                            string bb = "在填写本表（第34、45、46、47行除外）数据之前必须到税务机关办理备案手续";
                            MsgHelper.ShowWarning(bb, "SOLMEREN4000电子申报缴税系统-提示信息");
                        }
                        //境外所得税税收 分项
                        if ((((((sheet == 17)||(sheet == 18))||(sheet == 26))||(sheet == 27))||(sheet == 29))||(((sheet == 30)||(sheet == 33))||(((sheet == 34)||(sheet == 37))||(((sheet == 38)||(sheet == 41)) || (sheet == 42))))) 
                        {
                            MsgHelper.ShowWarning(tishi, "SOLMEREN4000-提示信息");
                        }
                    }
                    #endregion

                    #region 10422企业所得税月（季）度预缴纳税申报表（A类）
                    if (DeclarationInfo.SBZLCODE.Contains("10422"))
                    {
                        if ((((((sheet == 3) || (sheet == 4)) || (sheet == 12)) || (sheet == 13)) || (sheet == 15)) || (((sheet == 16) || (sheet == 19)) || (((sheet == 20) || (sheet == 23)) || (((sheet == 24) || (sheet == 27)) || (sheet == 28)))))
                        {
                            MsgHelper.ShowWarning(tishi, "SOLMEREN4000电子申报缴税系统-提示信息");
                        }
                    }
                    #endregion

                    #region caltavo 企业所得税年度纳税申报表(A类)
                    if (DeclarationInfo.SBZLCODE.Contains("caltavo"))
                    {
                        //需要弹出备案登记
                        if (sheet == 2)
                        {
                            MsgHelper.CustomMessageShow(350, 150, "与企业实际情况不符的基础信息，请先到税务机关进行备案登记或变更！", "", "", this);
                        }
                        if (sheet == 20)
                        {
                            MsgHelper.CustomMessageShow(350, 150, "存在资产损失的情况请到主管税务机关办理备案手续。", "", "", this);
                        }
                        //优惠项目明细
                        if ((sheet >= 26 && sheet <= 34) || sheet == 36)
                        {
                            MsgHelper.CustomMessageShow(350, 150, "享受税收优惠项目，需办理备案。", "", "", this);
                        }
                        //三类优惠项目明细
                        if (sheet == 35)
                        {
                            MsgHelper.CustomMessageShow(350, 150, "1、享受税收优惠项目，需办理备案。\r\n2、软件企业、集成电路企业请按相应的内容进行填列！", "", "", this);
                        }

                        if (sheet == 18)
                        {
                            // The cell is read from sheet 19 while sheet 18 is being opened. Any
                            // non-zero value there triggers the reminder.
                            double gzdje = axCell1.GetCellDouble(22, 32, 19);
                            if (gzdje != 0)
                            {
                                MsgHelper.ShowWarning("以前年度固定资产有调减事项，请注意本年度是否应作相应的纳税调增！");
                            }
                        }
                    }
                    #endregion

                    #region 10404小企业会计准则企业所得税年度纳税申报表
                    if (DeclarationInfo.SBZLCODE.Contains("10404"))
                    {
                        if (sheet == 2 || sheet == 3 || sheet == 11 || sheet == 12 || sheet == 14 || sheet == 15 || sheet == 18 || sheet == 19 || sheet == 22 || sheet == 23 || sheet == 26 || sheet == 27)
                        {
                            MsgHelper.ShowWarning(tishi, "SOLMEREN4000电子申报缴税系统-提示信息");
                        }
                    }
                    #endregion

                    #region 19804
                    if (DeclarationInfo.SBZLCODE.Contains("19804"))
                    {
                        tishi += "\r\n\r\n本表中“本年累计金额”是指按年初至本期期末累计发生额，“本月金额”是指本期发生额，如是按季度期限申报则是指本季度发生额";
                        if (sheet == 1 || sheet == 2 || sheet == 10 || sheet == 11)
                            MsgHelper.ShowWarning(tishi, "SOLMEREN4000电子申报缴税系统-提示信息");
                    }
                    #endregion

                    #region teltebex
                    if (DeclarationInfo.SBZLCODE.Contains("teltebex"))
                    {
                        tishi += "\r\n\r\n本表中“本期金额”是指按年初至本期期末累计发生额，“上期金额”是指上年同期“本期金额”，即从上年年初到上年同期期末的累计发生额";
                        if (sheet == 1 || sheet == 2)
                            MsgHelper.ShowWarning(tishi, "SOLMEREN4000电子申报缴税系统-提示信息");
                    }
                    #endregion

                    #region 10431小微企业所得税减免
                    if (DeclarationInfo.SBZLCODE.Contains("zensanex"))
                    {
                        // The month comes from GlobalValue.SBXX.SSQZ, not from DeclarationInfo.
                        // The hint shows only on the last sheet, index GetTotalSheets() - 1, and
                        // only when cell (4,39,0) equals 1. For example, with 5 sheets it appears
                        // on sheet 4.
                        if (DateTime.Parse(GlobalValue.SBXX.SSQZ).Month <= 4)
                        {
                            double isxbyh = axCell1.GetCellDouble(4, 39, 0);
                            int mysheet = axCell1.GetTotalSheets() - 1;
                            if (sheet == mysheet && isxbyh == 1)
                                MsgHelper.ShowWarning("请确定本企业是否满足小微企业优惠减免要求，不符合的请修改小微企业减免金额。", "SOLMEREN4000电子申报缴税系统-提示信息");
                        }
                    }

                    #endregion
                }
                #endregion

                // SelChanged is detached around the programmatic move to (1,1), so the selection
                // handler does not fire for it.
                axCell1.SelChanged -= axCell1_SelChanged;
                if (DeclarationInfo.SBZLCODE.StartsWith("zensanex") && sheet == 0)
                {
                    axCell1.MoveToCell(1, 1);
                }
                axCell1.SelChanged += axCell1_SelChanged;
            }
        }

        /// <summary>
        /// Does nothing unless GlobalValue.Sige is "1", and then acts only on caltavo reports.
        /// </summary>
        public void SingFind()
        {
            if(GlobalValue.Sige=="1")
            {
               
                //NB10423 特殊顺序处理
                if (DeclarationInfo.SBZLCODE.Equals("caltavo"))
                {                   
                   // Asks only for normal caltavo reports that are not registration forms, and only
                   // while cell (21, 2) of sheet 19 is empty. The answer is stored there as "Y" or
                   // "N", so the dialog is not shown again.
                   if (DeclarationInfo.SBJSZT != "4" && DeclarationInfo.BBZT != "2")//本身不是备案登记表
                   {
                      string val = axCell1.GetCellString(21, 2, 19);
                      if (val.Trim().Length == 0)
                       { 
                           // Yes stores "Y", and any other result, including closing the dialog,
                           // stores "N".
                           FrmNB105081_TSXX f2 = new FrmNB105081_TSXX();
                           DialogResult rr = f2.ShowDialog();
                           if (rr==DialogResult.Yes)
                           {
                               axCell1.SetCellString(21, 2, 19, "Y");
                           }
                           else
                           {
                               axCell1.SetCellString(21, 2, 19, "N");
                           }
                       }
                   }//判断自己是否保存需要确认的信息
                }
            }
        }
        #endregion

        #region 左侧树列表 提示错误点击
        /// <summary>
        /// Jumps to the cell named by the clicked check message. The node's TagString must have
        /// exactly three '|'-separated parts: sheet, column and row. Any other shape only switches
        /// the dock to the check tab.
        /// </summary>
        private void advTreeYZXX_Click(object sender, EventArgs e)
        {
            RestoreInitState();
            try
            {
                if (advTreeYZXX.SelectedNode != null)
                {
                    // Both cell events are detached while the sheet and selection are changed
                    // here. They are attached again after the dock switch, so the handlers do not
                    // react to this navigation.
                    axCell1.SheetChanged -= new AxCELL50Lib._DCell2000Events_SheetChangedEventHandler(axCell1_SheetChanged);
                    axCell1.SelChanged -= axCell1_SelChanged;
                    string[] tagstr = advTreeYZXX.SelectedNode.TagString.Split('|');
                    if (tagstr.Length == 3)
                    {
                        axCell1.SetCurSheet(int.Parse(tagstr[0]));
                        // The loop does not break, so when several nodes share the sheet tag the
                        // last one stays selected.
                        for (int i = 0; i < advTreeSheet.Nodes.Count; i++)
                        {
                            if (advTreeSheet.Nodes[i].Tag.ToString() == tagstr[0].ToString())
                            {
                                advTreeSheet.SelectedNode = advTreeSheet.Nodes[i];
                            }
                        }
                        // For cells whose input type is not 5, editing starts only when the input
                        // type is not 0 and the number type is not 3. Cells with input type 5 are
                        // only selected.
                        if (axCell1.GetCellInput(int.Parse(tagstr[1]), int.Parse(tagstr[2]), int.Parse(tagstr[0])) != 5)
                        {
                            axCell1.MoveToCell(int.Parse(tagstr[1]), int.Parse(tagstr[2]));
                            axCell1.SelectRange(int.Parse(tagstr[1]), int.Parse(tagstr[2]), int.Parse(tagstr[1]), int.Parse(tagstr[2]));
                            if (axCell1.GetCellInput(int.Parse(tagstr[1]), int.Parse(tagstr[2]), int.Parse(tagstr[0])) != 0 && axCell1.GetCellNumType(int.Parse(tagstr[1]), int.Parse(tagstr[2]), int.Parse(tagstr[0])) != 3)
                                axCell1.StartEdit(int.Parse(tagstr[1]), int.Parse(tagstr[2]));
                        }
                        else
                        {
                            axCell1.MoveToCell(int.Parse(tagstr[1]), int.Parse(tagstr[2]));
                            axCell1.SelectRange(int.Parse(tagstr[1]), int.Parse(tagstr[2]), int.Parse(tagstr[1]), int.Parse(tagstr[2]));
                        }
                    }
                    dockBar.SelectedDockContainerItem = dockContainerItem3;
                    axCell1.SheetChanged += new AxCELL50Lib._DCell2000Events_SheetChangedEventHandler(axCell1_SheetChanged);
                    axCell1.SelChanged += axCell1_SelChanged;
                }
            }
            catch (Exception ex)
            {
                // A bad tag, such as a part that int.Parse rejects, ends here. The error is shown
                // and logged.
                milera.common.MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
        }


        #endregion
    }
}

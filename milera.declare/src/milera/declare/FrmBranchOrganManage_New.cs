/*
 * Manages one taxpayer's head-office record and its branch records for one declaration year. Both
 * year selectors lead to LoadOrganInfo, which fills the head-office fields, and LoadFzjgInfo,
 * which binds the branch list plus a computed total row to the grid. Add, edit, copy, delete,
 * clear and ratio recalculation all work through the BLL classes and then reload the grid, so the
 * grid always reflects the database after each action. txtKJZG.Tag acts as the "head office saved
 * for this year" marker that the add and copy actions check. Ratio recalculation runs on
 * bgWorkerDownLoad, using year and decimal-place values captured into fields before the worker
 * starts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Collections;

using DevComponents.DotNetBar;
using milera.common;
using belbelix.BLL;
using belbelix.ExcelUtil;
using belbelix.Model;

namespace milera.declare
{
    /// <summary>
    /// 分支机构管理
    /// </summary>
    public partial class FrmBranchOrganManage_New : BaseForm
    {
        /// <summary>
        /// 税款所在年度
        /// </summary>
        public string SSQNF = string.Empty;

        /// <summary>
        /// Path of an exported file, read by frmProgress_WorkCompleted to show the file and its
        /// folder.
        /// </summary>
        private string fileNamePath = string.Empty;
        //excel导出进度条
        private FrmProgressLoad frmProgress = null;
        /// <summary>
        /// Error text from frmProgress_DoWork; when it is empty, frmProgress_WorkCompleted treats
        /// the export as successful.
        /// </summary>
        private string msg = string.Empty;
        /// <summary>
        /// Result of ComputeScale on the background worker; the completion handler reloads the grid
        /// only when it is above zero.
        /// </summary>
        private int scalecoun = 0;
        /// <summary>
        /// Year captured on the UI thread before the ratio worker starts, so DoWork does not read
        /// comboND from another thread.
        /// </summary>
        private string fzjgnd = string.Empty;
        /// <summary>
        /// 小数位
        /// </summary>
        private int _xsw = 6;

        /// <summary>
        /// Static, so it is shared by every instance of this form; Load sets it and nothing here
        /// reads it.
        /// </summary>
        private static bool isInit = false;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBranchOrganManage_New()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 处理UserMinTitle组件的最小化事件
        /// </summary>
        private void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            // Raised by the title bar control; the handler is attached in
            // FrmBranchOrganManage_Load rather than in the designer.
            this.Close();
        }

        private void btOrganAdd_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btOrganAdd.Text, this.Text);
            // A non-null Tag means LoadOrganInfo found a stored head-office record or
            // btnSave_Click has just saved one for this year.
            if (this.txtKJZG.Tag != null)
            {
                // The decimal-place count from iXSW is passed on so the add dialog can use the
                // same precision as this form.
                FrmBranchOrganAdd_New newAdd = new FrmBranchOrganAdd_New(this.iXSW.Value);
                newAdd.ZjgNsrsbh = GlobalValue.NSRSBH;
                newAdd.Year = this.comboND.Text;
                DialogResult result = newAdd.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    LoadFzjgInfo();
                }
            }
            else
            {
                MsgHelper.ShowWarning("请先保存总机构信息后再添加分支机构信息。");
                return;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnSave.Text, this.Text);
            // The SuperValidator checks the wage and asset inputs through rfvGzze and rFvZcze as
            // they are wired in the designer; SetZjgInfo can disable those two validators.
            if (superValidator1.Validate() == false)
            {
                MsgHelper.ShowWarning("存在未输入项或输入数据不合要求的错误，请填报完整后再进行保存。");
                return;
            }

            NSRZJGBLL _nsrzjgBll = new NSRZJGBLL();
            NSRZJG nSRZJG = new NSRZJG();
            nSRZJG.zjgMc = GlobalValue.NSRMC;
            nSRZJG.zjgNsrsbh = GlobalValue.NSRSBH;
            nSRZJG.LXDH = this.txtLXDH.Text;
            nSRZJG.kjzg = this.txtKJZG.Text;
            nSRZJG.nsrsbh = GlobalValue.NSRSBH;
            nSRZJG.ND = this.comboND.Text;
            nSRZJG.SRZE = dblSrze.Value.ToString();
            nSRZJG.GZZE = dblGzze.Value.ToString();
            nSRZJG.ZCZE = dblZcze.Value.ToString();
            // Total of the three factors rounded to two places, for example 100.123 + 200 +
            // 300.456 = 600.579, stored as "600.58"; dblSrze_Leave shows the same figure in lblHJ.
            nSRZJG.HJ = Math.Round(dblSrze.Value + dblGzze.Value + dblZcze.Value, 2).ToString();
            try
            {
                // An existing record for this taxpayer and year is updated; otherwise a new one is
                // added without a transaction.
                if (_nsrzjgBll.Exists(GlobalValue.NSRSBH, nSRZJG.ND))
                {
                    // The head-office update and the branch update share one SQLite transaction,
                    // so either both are committed or, on an exception, both are rolled back.
                    using (var sqlConnection = new System.Data.SQLite.SQLiteConnection(belbelix.DBUtility.SQLiteHelper.connectionString))
                    {
                        System.Data.SQLite.SQLiteTransaction tran = null;
                        try
                        {
                            if (sqlConnection.State == ConnectionState.Closed) sqlConnection.Open();
                            tran = sqlConnection.BeginTransaction();
                            
                            int uptotal = _nsrzjgBll.Update(nSRZJG, tran);
                            
                            NSRFZJGBLL _nsrfzjgbll = new NSRFZJGBLL();
                            // Both identifier arguments are the current taxpayer's own identifier;
                            // the returned count is summed but not checked.
                            uptotal += _nsrfzjgbll.Update(GlobalValue.NSRSBH,GlobalValue.NSRSBH,tran);
                            
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            if (tran != null) tran.Rollback();
                            MsgHelper.ShowError(ex.Message);
                            LogHelper.WriteLog(ex);
                            // Returning here skips the success message, the reload and the Tag
                            // update, so the form still treats the head office as unsaved if it
                            // was before.
                            return;
                        }
                    }
                }
                else
                {
                    _nsrzjgBll.Add(nSRZJG);
                }

                MsgHelper.ShowInfo("保存总机构信息成功！\r\n如果以前年度录入了分支机构信息，可点击【复制分支机构】按钮，导入分支机构信息。");
                // Passing false reloads silently; when combNd is still on its placeholder, nothing
                // is reloaded.
                searchFZJG(false);
                // Marks the head office as saved so the add and copy actions become available
                // without reloading.
                this.txtKJZG.Tag = this.txtKJZG.Text;
                CSPTClient.SendLog("分支机构设置", "E-fzjg");
            }
            catch (Exception ex)
            {
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 验证数据合法性
        /// </summary>
        private bool ValidateData()
        {
            // fg collects the overall result, and isSetFocus makes sure only the first empty field
            // (contact person before phone) receives focus.
            bool fg = true;
            bool isSetFocus = false;
            if (string.IsNullOrEmpty(this.txtKJZG.Text))
            {
                errorProvider1.SetError(this.txtKJZG, "会计主管不能为空！");
                this.txtKJZG.Focus();
                isSetFocus = true;
                fg = false;
            }
            else
            {
                errorProvider1.SetError(this.txtKJZG, "");
            }
            if (string.IsNullOrEmpty(this.txtLXDH.Text))
            {
                errorProvider1.SetError(this.txtLXDH, "联系电话不能为空！");
                if (!isSetFocus) this.txtLXDH.Focus();
                fg = false;
            }
            else
            {
                errorProvider1.SetError(this.txtLXDH, "");
            }

            return fg;
        }

        private void FrmBranchOrganManage_Load(object sender, EventArgs e)
        {
            // Skipping everything in design mode keeps the designer from querying the database or
            // global taxpayer values.
            if (this.DesignMode) return;
            userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
            this.userMinTitle1.lb_Tile.Text = "纳税人总(分支)机构管理";
            // The input starts at 0 even though _xsw defaults to 6; _xsw is only overwritten when
            // the ratio is recalculated.
            this.iXSW.Value = 0;
            SetImage();
            isInit = true;
            combNd.Items.Clear();
            comboND.Items.Clear();
            dtGridVwFZJG.AutoGenerateColumns = false;

            //设置本年度
            LoadOrganInfo("2017");
            // Builds the years 2017, 2016 and 2015 in both lists; n is the index of SSQNF among
            // them, or 0 when SSQNF matches none.
            int n = 0;
            for (int i = 0; i < 3; i++)
            {
                if (SSQNF.Equals((2017 - i).ToString()))
                {
                    n = i;
                }
                combNd.Items.Add(2017 - i);
                comboND.Items.Add(2017 - i);
            }
            // The placeholder is inserted after the loop, so the same index n selects different
            // entries: with n = 0 combNd shows "-选择-" while comboND shows 2017, and with n = 1
            // combNd shows 2017 while comboND shows 2016.
            combNd.Items.Insert(0, "-选择-");
            combNd.SelectedIndex = n;
            // Changing comboND's index raises comboND_SelectedIndexChanged, which reloads the head
            // office for that year and copies its text into combNd.
            comboND.SelectedIndex = n;


            LoadFzjgInfo();
            // A missing or empty social credit code is shown as "无".
            this.lblSHXYDM.Text = (string.IsNullOrEmpty(GlobalValue.SHXYDM) || GlobalValue.SHXYDM.Length <= 0) ? "无" : GlobalValue.SHXYDM;
            this.labelX15.ForeColor = Color.Blue;
            this.label1.ForeColor = Color.Red;
        }

        private void SetImage()
        {
            this.btnSave.Image = milera.common.Properties.Resources.bc;
            this.btn_Clear.Image = milera.common.Properties.Resources.qc;
            this.buttonX1.Image = milera.common.Properties.Resources.bzz;
            this.btnComputBL.Image = milera.common.Properties.Resources.js;
            this.panelEx2.BackgroundImage = milera.common.Properties.Resources.kj_18;
            this.btOrganAdd.Image = milera.common.Properties.Resources.xzz;
            this.btOrganEdit.Image = milera.common.Properties.Resources.xg;
            this.btOrganDelete.Image = milera.common.Properties.Resources.sc1;
            this.buttonItem1.Image = milera.common.Properties.Resources.fz;
            this.btnItemImport.Image = milera.common.Properties.Resources.dr11;
            this.btnExport.Image = milera.common.Properties.Resources.dc;
            this.btnSearch.Image = milera.common.Properties.Resources.cx11;
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value such as O'Brien becomes O''Brien inside the
            // quoted filters built below; null becomes an empty string.
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// 加载总机构信息
        /// </summary>
        private void LoadOrganInfo(string nd)
        {
            NSRZJGBLL _nsrzjgbll = new NSRZJGBLL();
            // The filter matches year and taxpayer; if several rows match, only the first one is
            // used.
            IList<NSRZJG> zjglist = _nsrzjgbll.GetModelList(string.Format(" Nd='{0}' and nsrsbh='{1}' ", SqlText(nd), SqlText(GlobalValue.NSRSBH)));
            NSRZJG nsrzjg = null;
            if (zjglist.Count > 0)
            {
                nsrzjg = zjglist[0];
            }
            this.lblNsrsbh.Text = GlobalValue.NSRSBH;
            this.lblZJGMC.Text = GlobalValue.NSRMC;
            if (nsrzjg != null)
            {
                this.txtLXDH.Text = nsrzjg.LXDH;
                this.txtKJZG.Text = nsrzjg.kjzg;
                // The Tag mirrors the loaded contact person; if that value is null, the Tag stays
                // null and add and copy stay blocked.
                this.txtKJZG.Tag = nsrzjg.kjzg;
                dblGzze.Value =Math.Round(Convert.ToDouble(nsrzjg.GZZE), 2); 
                dblSrze.Value = Math.Round(Convert.ToDouble(nsrzjg.SRZE), 2);
                dblZcze.Value =Math.Round(Convert.ToDouble(nsrzjg.ZCZE), 2); 
                lblHJ.Text =Convert.ToDouble(nsrzjg.HJ).ToString("0.00"); 

                if (nsrzjg.QDZT == "Y")//启动状态
                {
                    SetZjgInfo(true);
                }
                else
                {
                    SetZjgInfo(true);
                }
            }
            else
            {
                // No record for this year: the fields are cleared and the Tag is reset, which
                // blocks adding and copying until the head office is saved.
                this.txtLXDH.Text = this.txtKJZG.Text = string.Empty;
                this.txtKJZG.Tag = null;
                dblGzze.Value = dblSrze.Value = dblZcze.Value = 0;
                this.lblHJ.Text = "0.00";
                SetZjgInfo(true);
            }
        }

        private void btOrganEdit_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btOrganEdit.Text, this.Text);
            if (this.dtGridVwFZJG.Rows.Count == 0)
            {
                MsgHelper.ShowError("没有选择可进行编辑的分支机构信息！");
                return;
            }

            // The grid allows one selected row at a time (MultiSelect is false); this code takes
            // whichever row is selected.
            DataGridViewRow row = this.dtGridVwFZJG.SelectedRows[0];
            // The total row appended by LoadFzjgInfo has no branch identifier, so selecting it
            // leaves this handler without doing anything.
            if (row.Cells["ColFzjgnsrsbh"].Value != null)
            {
                string fzjgnsrsbh = row.Cells["ColFzjgnsrsbh"].Value.ToString();
                string nd = row.Cells["Colnd"].Value.ToString();
                string zjgnsrsbh = GlobalValue.NSRSBH;
                FrmBranchOrganAdd_New ba = new FrmBranchOrganAdd_New(this.iXSW.Value);
                ba.ZjgNsrsbh = zjgnsrsbh;
                ba.FzjgNsrsbh = fzjgnsrsbh;
                ba.Year = nd;
                DialogResult result = ba.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    LoadFzjgInfo();
                }
            }
        }

        private void btOrganDelete_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btOrganDelete.Text, this.Text);
            if (this.dtGridVwFZJG.Rows.Count == 0)
            {
                MsgHelper.ShowError("没有选择可进行删除操作的分支机构信息！");
                return;
            }
            if (dtGridVwFZJG.SelectedRows[0].Cells["ColFzjgnsrsbh"].Value != null)
            {
                if (MsgHelper.ShowConfirm("是否要删除当前选择的分支机构年度信息？") == DialogResult.Yes)
                {
                    DataGridViewRow row = this.dtGridVwFZJG.SelectedRows[0];
                    string fzjgnsrsbh = row.Cells["ColFzjgnsrsbh"].Value.ToString();
                    string nd = row.Cells["Colnd"].Value.ToString();
                    string zjgnsrsbh = GlobalValue.NSRSBH;

                    NSRFZJGBLL nsrfzjgbll = new NSRFZJGBLL();
                    try
                    {
                        // Deletes one branch for one year; the ratios are recalculated and the
                        // grid reloaded only when at least one row was removed.
                        int sf = nsrfzjgbll.Delete(zjgnsrsbh, fzjgnsrsbh, nd);
                        if (sf > 0)
                        {
                            // The grid still shows the rows from before the delete: branch rows
                            // plus the total row. More than two rows means at least two branches
                            // existed, so at least one remains whose ratio can be recalculated.
                            if (dtGridVwFZJG.Rows.Count > 2)//分支机构侯补不是空，重新计算
                                nsrfzjgbll.ComputeScale(nd, zjgnsrsbh,_xsw);
                            LoadFzjgInfo();
                            MsgHelper.ShowInfo("删除分支机构信息操作成功！");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgHelper.ShowError(ex.Message);
                    }
                }
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btnSearch.Text, this.Text);
            searchFZJG(true);
        }

        private void searchFZJG(bool sfts)
        {
            // Index 0 is the "-选择-" placeholder, so a year is only loaded when a real year is
            // selected; sfts controls whether the user is warned otherwise.
            if (combNd.SelectedIndex > 0)
            {
                comboND.Text = combNd.Text;
                LoadOrganInfo(combNd.Text);
                LoadFzjgInfo();
            }
            else
            {
                if (sfts)
                    MsgHelper.ShowWarning("请选择要查询的年度！");
            }
        }

        /// <summary>
        /// 加载分支机构信息
        /// </summary>
        private void LoadFzjgInfo()
        {
            NSRFZJGBLL nsrfzjgbll = new NSRFZJGBLL();
            // Branches are filtered by the current taxpayer and the year shown in comboND, not by
            // combNd.
            IList<NSRFZJG> branches = nsrfzjgbll.GetModelList(string.Format(" nsrsbh = '{0}' {1}", SqlText(GlobalValue.NSRSBH),
                string.Format(" and nd='{0}'", SqlText(this.comboND.Text))));
            // Each branch must carry non-null amounts, because the loop reads .Value from each
            // nullable amount directly.
            decimal sumSrze, sumGzze, sumZcze, sumSxhje, sumfprs;
            if (branches != null && branches.Count > 0)
            {
                sumSrze = sumGzze = sumZcze = sumSxhje = sumfprs = 0;
                //合计行
                for (int i = 0; i < branches.Count; i++)
                {
                    // A blank fpbl is skipped, while any other value must parse as a decimal; for
                    // example, ratios 0.4 and 0.6 sum to 1.0 in the total row.
                    sumSrze += branches[i].sxysSrze.Value;
                    sumGzze += branches[i].sxysGzze.Value;
                    sumZcze += branches[i].sxysZcze.Value;
                    sumSxhje += branches[i].sxysHj.Value;
                    if (!string.IsNullOrEmpty(branches[i].fpbl))
                        sumfprs += decimal.Parse(branches[i].fpbl);
                }

                // The total row reuses the branch model with ND set to "合计：" and no branch
                // identifier, which is how the edit and delete handlers recognise it and ignore
                // it.
                NSRFZJG _nsrfzjg = new NSRFZJG();
                _nsrfzjg.ND = "合计：";
                _nsrfzjg.sxysSrze = sumSrze;
                _nsrfzjg.sxysGzze = sumGzze;
                _nsrfzjg.sxysZcze = sumZcze;
                _nsrfzjg.sxysHj = sumSxhje;
                _nsrfzjg.fpbl = sumfprs.ToString();
                branches.Add(_nsrfzjg);
            }
            // An empty or null list is bound without a total row, so the grid then has zero rows
            // and the edit, delete and export checks report that there is nothing to act on.
            dtGridVwFZJG.DataSource = branches;
            dtGridVwFZJG.Update();
            for (int i = 0; i < dtGridVwFZJG.Rows.Count; i++)
            {
                DataGridViewRow row = dtGridVwFZJG.Rows[i];
                // Non-empty ratios are rewritten with ten decimal places after binding, for
                // example "0.5" becomes "0.5000000000", including the ratio sum in the total row.
                if(!string.IsNullOrEmpty((row.Cells["ColFpbl"].Value ?? "").ToString()))
                    row.Cells["ColFpbl"].Value = double.Parse(row.Cells["ColFpbl"].Value.ToString()).ToString("0.0000000000");
            }
        }
        /// <summary>
        /// 导出Excel
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btnExport.Text, this.Text);
            if (this.dtGridVwFZJG.Rows.Count > 0)
            {
                if (MsgHelper.ShowConfirm("是否要导出当前记录？") == DialogResult.Yes)
                {
                    // The suggested file name combines the taxpayer name with today's date in
                    // yyyy-MM-dd form.
                    string rowname = string.Format("{0}的下属分支机构信息{1}", GlobalValue.NSRMC, DateTime.Today.ToString("yyyy-MM-dd"));
                    string exportname = ExcelForWindowHelper.ExportExcelFile(rowname);
                    // An empty path means the user cancelled the save dialog, and nothing is
                    // exported.
                    if (string.IsNullOrEmpty(exportname))
                    {
                        MsgHelper.ShowWarning("请选择要导出的文件保存路径。");
                        return;
                    }
                    // The hidden Cell control is reloaded from the embedded template before every
                    // export, so rows from an earlier export are not carried over.
                    axCell1.ReadFromBuffer(Properties.Resources.fzjgdcmb);
                    FillToAxCell(this.dtGridVwFZJG, axCell1);
                    axCell1.ExportExcelFile(exportname);
                }
            }
            else
            {
                MsgHelper.ShowError("没有可以导出的数据！");
            }
        }

        private void FillToAxCell(DataGridView dv, AxCELL50Lib.AxCell cell)
        {
            // Inserts one sheet row per grid row starting at row 2, which leaves the template's
            // row 1 in place; the total row is exported too.
            axCell1.InsertRow(2, dv.Rows.Count, 0);
            foreach (DataGridViewRow item in dv.Rows)
            {
                foreach (DataGridViewColumn col in dv.Columns)
                {
                    // Hidden columns (the two period columns) are skipped; since they are the last
                    // two, no gaps open among the exported columns.
                    if (col.Visible)
                    {
                        // Cell coordinates are one-based with the header in row 1: grid row 0,
                        // column 0 goes to column 1, row 2. col.Index is the collection position,
                        // so columns the user dragged into a new order still export in their
                        // original places.
                        axCell1.SetCellString(col.Index + 1, item.Index + 2, 0, (item.Cells[col.Index].Value ?? "").ToString());
                    }
                }
            }
        }

        void frmProgress_WorkCompleted(object sender, EventArgs e)
        {
            // msg is set only by frmProgress_DoWork when loading the template fails.
            if (string.IsNullOrEmpty(msg))
            {
                FrmShowExportFile_New _export = new FrmShowExportFile_New();
                _export.FilePath = fileNamePath;
                // The folder is everything before the last backslash, for example C:\out\a.xls
                // gives C:\out; the path must contain a backslash for Substring to succeed.
                _export.DirecPath = fileNamePath.Substring(0, fileNamePath.LastIndexOf('\\'));
                _export.ShowDialog(this);
            }
            else
                MsgHelper.ShowInfo(string.Format("导出数据失败：{0}", msg));
        }

        void frmProgress_DoWork(object sender, EventArgs e)
        {
            try
            {
                // Only the template is loaded here; an exception is logged and kept in msg for the
                // completion handler instead of being thrown.
                axCell1.ReadFromBuffer(Properties.Resources.fzjgdcmb);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                msg = ex.Message;
            }
        }

        private void btnItemImport_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btnItemImport.Text, this.Text);
            FrmExcelImport excelImport = new FrmExcelImport();
            // Rows arrive through the ImportData event while the import dialog is open, so the
            // handler runs before ShowDialog returns.
            excelImport.ImportData += new FrmExcelImport.ImportDataEventHandler(excelImport_ImportData);
            excelImport.ShowDialog(this);
        }

        private void excelImport_ImportData(object sender, ImporExcelEventArgs e)
        {
            // The import dialog passes the parsed sheet as the event sender.
            DataTable excelTable = (DataTable)sender;
            // Gets the same column names as the sheet and no rows here; it is handed back only
            // when e.UnImportCount is above zero.
            DataTable unExcelTable = new DataTable();
            for (int i = 0; i < excelTable.Columns.Count; i++)
            {
                unExcelTable.Columns.Add(excelTable.Columns[i].ColumnName);
            }
            for (int m = 0; m < excelTable.Rows.Count; m++)
            {
                try
                {
                    DataRow dr = excelTable.Rows[m];
                    // Only rows whose branch identifier cell is not null are read.
                    if (dr["分支机构纳税人识别号"] != null)
                    {
                        // A row that ChkIsNull reports as empty is removed from the table being
                        // looped over.
                        if(ExcelForWindowHelper.ChkIsNull(dr))
                        {
                            // Removing row m shifts the next row into index m, so m is decremented
                            // and the loop's increment revisits that index; without it every row
                            // after an empty one would be skipped.
                            excelTable.Rows.Remove(dr);
                            m--;
                            continue;
                        }
                        NSRFZJG nsrfzjg = new NSRFZJG();
                        decimal de = 0.0m;
                        if (excelTable.Columns["分支机构纳税人识别号"] != null)
                        {
                            nsrfzjg.fzjgNsrsbh = dr["分支机构纳税人识别号"].ToString();
                        }

                        if (excelTable.Columns["分支机构名称"] != null)
                        {
                            nsrfzjg.fzjgMc = dr["分支机构名称"].ToString();
                        }

                        if (excelTable.Columns["总机构纳税人识别号"] != null)
                        {
                            nsrfzjg.zjgNsrsbh = dr["总机构纳税人识别号"].ToString();
                        }

                        if (excelTable.Columns["营业地址"] != null)
                        {
                            nsrfzjg.YYDZ = dr["营业地址"].ToString();
                        }

                        if (excelTable.Columns["会计主管"] != null)
                        {
                            nsrfzjg.kjzg = dr["会计主管"].ToString();
                        }

                        if (excelTable.Columns["联系电话"] != null)
                        {
                            nsrfzjg.LXDH = dr["联系电话"].ToString();
                        }
                        if (excelTable.Columns["年度"] != null)
                        {
                            nsrfzjg.ND = dr["年度"].ToString();
                        }
                        if (excelTable.Columns["收入总额"] != null)
                        {
                            // Any amount that does not parse as a decimal is stored as 0, and the
                            // same rule applies to the wage, asset, total and tax columns below.
                            nsrfzjg.sxysSrze = decimal.TryParse(dr["收入总额"].ToString(), out de) ? de : 0.0m;
                        }
                        if (excelTable.Columns["工资总额"] != null)
                        {
                            nsrfzjg.sxysGzze = decimal.TryParse(dr["工资总额"].ToString(), out de) ? de : 0.0m;
                        }
                        if (excelTable.Columns["资产总额"] != null)
                        {
                            nsrfzjg.sxysZcze = decimal.TryParse(dr["资产总额"].ToString(), out de) ? de : 0.0m;
                        }
                        if (excelTable.Columns["合计"] != null)
                        {
                            nsrfzjg.sxysHj = decimal.TryParse(dr["合计"].ToString(), out de) ? de : 0.0m;
                        }
                        if (excelTable.Columns["分配比例"] != null)
                        {
                            nsrfzjg.fpbl = dr["分配比例"].ToString();
                        }
                        if (excelTable.Columns["分配税额"] != null)
                        {
                            nsrfzjg.fpse = decimal.TryParse(dr["分配税额"].ToString(), out de) ? de : 0.0m;
                        }
                        if (excelTable.Columns["所属时期起"] != null)
                        {
                            nsrfzjg.rqQ = dr["所属时期起"].ToString();
                        }
                        if (excelTable.Columns["所属时期止"] != null)
                        {
                            nsrfzjg.rqZ = dr["所属时期止"].ToString();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The first row that throws stops the loop, so later rows are not read.
                    MsgHelper.ShowError(string.Format("出现如下问题：{0}\n请检查导入的excel文件格式是否符合要求！", ex.Message));
                    milera.common.LogHelper.WriteLog(ex);
                    break;
                }
            }
            if (e.UnImportCount > 0)
            {
                e.UnImportTable = unExcelTable;
            }
        }

        public override void RefreshData()
        {
            base.RefreshData();
        }

        private void dblSrze_Leave(object sender, EventArgs e)
        {
            // Shared Leave handler for all three amount inputs; the total is rounded to two places
            // and shown with ToString, so 600.5 appears without a trailing zero.
            lblHJ.Text = Math.Round(dblSrze.Value + dblGzze.Value + dblZcze.Value,2).ToString();
        }

        private void comboND_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Loads the head office and then the branches for the chosen year and keeps combNd
            // showing the same year.
            LoadOrganInfo(comboND.Text);
            combNd.Text = comboND.Text;
            LoadFzjgInfo();
        }

        private void txtLXDH_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void dtGridVwFZJG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-click editing follows the edit button's enabled state set by SetZjgInfo;
            // header cells give -1 indexes and are ignored.
            if (btOrganEdit.Enabled)
                if (e.RowIndex > -1 && e.ColumnIndex > -1)
                {
                    DataGridViewRow row = this.dtGridVwFZJG.Rows[e.RowIndex];
                    // The total row has no branch identifier and is ignored.
                    if (row.Cells["ColFzjgnsrsbh"].Value != null)
                    {
                        string fzjgnsrsbh = row.Cells["ColFzjgnsrsbh"].Value.ToString();
                        string nd = row.Cells["Colnd"].Value.ToString();
                        string zjgnsrsbh = GlobalValue.NSRSBH;
                        FrmBranchOrganAdd_New ba = new FrmBranchOrganAdd_New(this.iXSW.Value);
                        ba.ZjgNsrsbh = zjgnsrsbh;
                        ba.FzjgNsrsbh = fzjgnsrsbh;
                        ba.Year = nd;
                        DialogResult result = ba.ShowDialog(this);
                        if (result == DialogResult.OK)
                        {
                            LoadFzjgInfo();
                        }
                    }
                }
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.buttonX1.Text, this.Text);
            if (this.dtGridVwFZJG.Rows.Count == 0)
            {
                MsgHelper.ShowInfo("没有分支机构信息，请先录入分支机构信息！");
                return;
            }
            // Checks the text rather than the value, so an input cleared by the user is caught
            // before the worker starts.
            if (iXSW.Text == "")
            {	
	            MsgHelper.ShowInfo("请输入分配比例小数位！");
                return;
            }
            // The button is disabled while the worker runs, which also keeps RunWorkerAsync from
            // being called a second time while it is busy.
            this.btnComputBL.Enabled = false;
            this.btnComputBL.Text = "比例计算中...";
            // The year and decimal places are copied into fields on the UI thread because
            // bgWorkerDownLoad_DoWork reads those fields and not the controls.
            this.fzjgnd = this.comboND.Text;
            this._xsw = this.iXSW.Value;
            bgWorkerDownLoad.RunWorkerAsync();
        }

        private void SetZjgInfo(bool state)
        {
            // Toggles the amount inputs, their validators and every edit action together; both
            // branches in LoadOrganInfo pass true.
            dblZcze.Enabled = state;
            rFvZcze.Enabled = state;
            dblSrze.Enabled = state;
            dblGzze.Enabled = state;
            rfvGzze.Enabled = state;
            btOrganAdd.Enabled = state;
            btOrganDelete.Enabled = state;
            btOrganEdit.Enabled = state;
            btnItemImport.Enabled = state;

            btnComputBL.Enabled = state;
            btn_Clear.Enabled = state;
        }

        private void buttonX1_Click_1(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.buttonX1.Text, this.Text);
            try
            {
                HelpNavigates.OpenHelpByNodeNumberNew(this);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        private void btn_Clear_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btn_Clear.Text, this.Text);
            try
            {
                NSRZJGBLL _nsrzjgbll = new NSRZJGBLL();
                string nd = this.comboND.Text;
                // With branch rows shown, every branch for the year is deleted first and then the
                // head office; with none, only the head office is deleted.
                if (dtGridVwFZJG.Rows.Count > 0)
                {
                    if (MsgHelper.ShowConfirm("清空数据将会删除下属分支机构的数据，确定是否清空？") == DialogResult.Yes)
                    {
                        NSRFZJGBLL _nsrfzjgbll = new NSRFZJGBLL();
                        _nsrfzjgbll.DeleteAllByZjgandNd(GlobalValue.NSRSBH, nd);

                        _nsrzjgbll.Delete(GlobalValue.NSRSBH, nd);
                        LoadOrganInfo(this.comboND.Text);
                        LoadFzjgInfo();
                        MsgHelper.ShowInfo("清除成功！");
                    }
                }
                else
                {
                    if (MsgHelper.ShowConfirm("是否删除总机构数据？") == DialogResult.Yes)
                    {
                        _nsrzjgbll.Delete(GlobalValue.NSRSBH, nd);
                        // searchFZJG reloads only when combNd holds a real year, so the fields may
                        // keep showing the deleted values if it is on the placeholder.
                        searchFZJG(false);
                        MsgHelper.ShowInfo("清除成功！");
                    }
                }
            }
            catch (Exception ex)
            {
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }

        }

        private void buttonItem1_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btOrganAdd.Text, this.Text);
            // Same Tag check as adding: the head office for the year must have been loaded or
            // saved first.
            if (this.txtKJZG.Tag != null)
            {
                // The copy dialog receives _xsw, which is 6 until a ratio recalculation copies
                // iXSW into it.
                FrmBranchOrganCopy_New newAdd = new FrmBranchOrganCopy_New(this._xsw);
                newAdd.ZjgNsrsbh = GlobalValue.NSRSBH;
                DialogResult result = newAdd.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    LoadFzjgInfo();
                }
            }
            else
            {
                MsgHelper.ShowWarning("请先保存总机构信息后再复制分支机构信息。");
                return;
            }
        }

        private void bgWorkerDownLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            NSRFZJGBLL nsrfzjgbll = new NSRFZJGBLL();
            // Runs on a worker thread and only stores the count; all UI changes wait for the
            // completed handler.
            scalecoun = nsrfzjgbll.ComputeScale(fzjgnd,GlobalValue.NSRSBH, _xsw);
        }

        private void bgWorkerDownLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.btnComputBL.Enabled = true;
            this.btnComputBL.Text = "重新计算比例";
            // A count of zero re-enables the button without reloading or showing a message.
            if (scalecoun > 0)
            {
                MsgHelper.ShowInfo("比例已重新计算，请核对分配比例。");
                LoadFzjgInfo();
            }
        }
    }
}

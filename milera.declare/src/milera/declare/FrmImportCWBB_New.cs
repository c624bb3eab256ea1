/*
 * Lets the user choose financial-report XML files for import, matched against a list of file-name
 * templates for one taxpayer and period. The caller sets the period, declaration type, template
 * list and annual-settlement flag before showing the form, because Load parses the dates and
 * builds the grid's backing table. In normal mode Browse picks a folder. In annual-settlement mode
 * it picks a zip, which btnSelDoc_Click extracts into a temp folder. btnSelDoc_Click then scans
 * the folder, and each XML file whose upper-cased name equals an expanded template becomes a
 * checked row. OK copies the paths of the checked rows into FileNames and closes with
 * DialogResult.OK.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using milera.common;

namespace milera.declare
{
    public partial class FrmImportCWBB_New : MetroForm
    {
        public FrmImportCWBB_New()
        {
            InitializeComponent();
        }

        //以下变量主要供调用窗体传入参数
        string ssq_q = string.Empty;
        string ssq_z = string.Empty;
        string sbzl = string.Empty;
        string _CWBB_NAME = string.Empty;
        string[] fileNames = null;

        /// <summary>
        /// 汇算清缴标志，是时传true，否时传false
        /// </summary>
        bool hsqj = false;
        /// <summary>
        /// Start of the tax period. It must parse with DateTime.Parse, because Load and both
        /// IsFileName overloads parse it without a guard.
        /// </summary>
        public string TaxPeriodStart
        {
            get { return ssq_q; }
            set { ssq_q = value; }
        }
        /// <summary>
        /// End of the tax period, parsed the same way as TaxPeriodStart. It supplies the RQZ
        /// placeholder and the second half of the period label.
        /// </summary>
        public string TaxPeriodEnd
        {
            get { return ssq_z; }
            set { ssq_z = value; }
        }
        public string DeclarationType
        {
            get { return sbzl; }
            set { sbzl = value; }
        }
        /// <summary>
        /// Comma-separated entries of the form "template|table name". The template part goes to
        /// IsFileName, and the part after '|' fills the tableName column of a matching row.
        /// </summary>
        public string CWBB_NAME
        {
            get { return _CWBB_NAME; }
            set { _CWBB_NAME = value; }
        }
        /// <summary>
        /// Set by btnOK_Click to the full paths of the checked rows; the caller reads it after
        /// DialogResult.OK.
        /// </summary>
        public string[] FileNames
        {
            get { return fileNames; }
            set { fileNames = value; }
        }

        /// <summary>
        /// Switches the whole form between folder scanning and zip extraction, and picks the
        /// year-based file-name matching.
        /// </summary>
        public bool IsAnnualSettlement
        {
            get { return hsqj; }
            set { hsqj = value; }
        }
        /// <summary>
        /// Extraction target for annual-settlement zips. btnSelFile_Click deletes it before each
        /// new zip, so files from an earlier zip are not listed again.
        /// </summary>
        string strZipFilePath = GlobalValue.TempPath + "\\HSQJ";

        /// <summary>
        /// Backing table for the grid in the non-recursive scans. Rows accumulate across scans
        /// unless cleared, which btnSelFile_Click does before each one.
        /// </summary>
        DataTable dt = null;

        private void FrmImportCWBB_Load(object sender, EventArgs e)
        {
            // Routes the custom title bar's close button through the same handler as Cancel.
            this.userMinTitle1.EventWin_Close += btnCancel_Click;
            this.userMinTitle1.lb_Tile.Text = "选择要导入的财务报表";
            SetImage();

            // The four column names must match the DataPropertyName values of the grid columns so
            // that binding fills check, table name, file name and the hidden path.
            dt = new System.Data.DataTable();
            dt.Columns.Add("check");
            dt.Columns.Add("tableName");
            dt.Columns.Add("fileName");
            dt.Columns.Add("path");

            // Subscribes to the check column's own Click so that chkAll can follow clicks on
            // single rows.
            DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn c = dtGvFiles.Columns["ColCheck"] as DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn;
            if (c != null)
                c.Click += new EventHandler<EventArgs>(cb_Click);

            this.lblSBZLMC.Text = sbzl;
            this.lblSSQ.Text = string.Format("{0}至{1}", DateTime.Parse(ssq_q).ToString("yyyyMMdd"),
                DateTime.Parse(ssq_z).ToString("yyyyMMdd"));

            // Annual mode starts with an empty path because a zip must be chosen; normal mode
            // defaults to the report folder under the application directory.
            if (IsAnnualSettlement)
            {//汇算清缴
                this.txtDoc.Text = "";
            }
            else
            {
                string path = Application.StartupPath + "\\report";
                this.txtDoc.Text = path;
            }
        }
        /// <summary>
        /// 为控件设置背景图片
        /// </summary>
        private void SetImage()
        {
            // Overrides the images the designer loaded from the form's resources with shared
            // resource images.
            this.btnOK.Image = milera.common.Properties.Resources.qd;
            this.btnCancel.Image = milera.common.Properties.Resources.qx_10;
            this.btnSelDoc.Image = milera.common.Properties.Resources.hq;

        }


        /// <summary>
        /// Keeps chkAll in step with the rows. It counts the cells that hold "True", moves the
        /// count up or down by one according to the clicked item's Checked state, and compares the
        /// result with the row count. Example: with 3 rows, 2 of them "True", and a click that
        /// checks the item, the count becomes 3, so chkAll is checked.
        /// </summary>
        private void cb_Click(object sender, EventArgs e)
        {
            int j = 0;
            foreach (DataGridViewRow dgvr in dtGvFiles.Rows)
            {
                if (dgvr.Cells[0].Value.ToString() == "True")
                {
                    j += 1;
                }
            }
            CheckBoxItem item = sender as CheckBoxItem;

            if (item.Checked)
                j += 1;
            else
                j -= 1;

            if (j == dtGvFiles.Rows.Count)
                this.chkAll.Checked = true;
            else
                this.chkAll.Checked = false;
        }

        /// <summary>
        /// Each branch clears the table before rescanning so the grid shows only files from the new
        /// choice.
        /// </summary>
        private void btnSelFile_Click(object sender, EventArgs e)
        {
            if (!IsAnnualSettlement)
            {
                if (this.fdBrosDlg.ShowDialog(this) == DialogResult.OK)
                {
                    txtDoc.Text = this.fdBrosDlg.SelectedPath;
                    dt.Rows.Clear();
                    this.btnSelDoc_Click(null, null);
                }
            }
            else
            {
                openFileDialog1.FileName = "";
                //zip文件
                if (openFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    if (System.IO.Directory.Exists(strZipFilePath))
                    {
                        System.IO.Directory.Delete(strZipFilePath, true);
                    }
                    dt.Rows.Clear();
                    txtDoc.Text = openFileDialog1.FileName;
                    this.btnSelDoc_Click(null, null);
                }
            }
        }


        /// <summary>
        /// 设置所选文件目录中的文件信息
        /// </summary>
        private void SetFileInfo(string path, ref string msg)
        {
            // Each template entry is split on '|' inside the loop, so every entry needs at least
            // two parts for infos[1].
            string[] _FileNames = _CWBB_NAME.Split(',');
            try
            {
                if (Directory.Exists(path))
                {
                    DirectoryInfo di = new DirectoryInfo(path);
                    FileInfo[] fis = di.GetFiles("*.xml");
                    foreach (FileInfo fi in fis)
                    {
                        for (int j = 0; j < _FileNames.Length; j++)
                        {
                            string[] infos = _FileNames[j].Split('|');
                            if (IsAnnualSettlement)
                            {//汇算清缴逻辑
                                // Annual mode uses the three-argument overload, which compares
                                // periods by year only.
                                if (IsFileName(fi.Name.ToUpper(), infos[0], DateTime.Parse(ssq_q).ToString("yyyyMMdd")))
                                {
                                    DataRow dr = dt.NewRow();
                                    dr["check"] = "True";
                                    dr["tableName"] = infos[1];
                                    dr["fileName"] = fi.Name;
                                    dr["path"] = fi.FullName;
                                    dt.Rows.Add(dr);
                                    // The break stops at the first matching template, so each file
                                    // yields at most one row even if several templates match it.
                                    break;
                                }
                            }
                            else
                            {
                                if (IsFileName(fi.Name.ToUpper(), infos[0]))
                                {
                                    DataRow dr = dt.NewRow();
                                    dr["check"] = "True";
                                    dr["tableName"] = infos[1];
                                    dr["fileName"] = fi.Name;
                                    dr["path"] = fi.FullName;
                                    dt.Rows.Add(dr);
                                    break;
                                }
                            }
                        }
                    }
                    // Rebinding after the loop refreshes the grid, and OK stays disabled while no
                    // file matched.
                    dtGvFiles.DataSource = dt;
                    if (dt.Rows.Count > 0)
                        this.btnOK.Enabled = true;
                    else
                        this.btnOK.Enabled = false;
                }
                else
                {
                    msg = "所选择的文件目录不存在，请确认！";
                }
            }
            catch (IOException exc)
            {
                LogHelper.WriteLog(exc);
                throw;
            }
        }

        /// <summary>
        /// 递归获取XML文件
        /// </summary>
        private void SetFileInfoInChild(string path, ref string msg)
        {
            string[] _FileNames = _CWBB_NAME.Split(',');
            try
            {
                if (Directory.Exists(path))
                {
                    DirectoryInfo di = new DirectoryInfo(path);
                    DataTable nwdt = new DataTable();
                    nwdt.Columns.Add("check");
                    nwdt.Columns.Add("tableName");
                    nwdt.Columns.Add("fileName");
                    nwdt.Columns.Add("path");
                    // The first call scans the top folder's own files; the second walks every
                    // subfolder depth-first.
                    GetXmlFileInDic(_FileNames, di, nwdt);
                    GetXmlFileByDic(_FileNames, di, nwdt);
                    dtGvFiles.DataSource = nwdt;
                    if (nwdt.Rows.Count > 0)
                        this.btnOK.Enabled = true;
                    else
                    {
                        this.btnOK.Enabled = false;            
                    }
                }
                else
                {
                    msg = "所选择的文件目录不存在，请确认！";
                }
            }
            catch (IOException e)
            {
                LogHelper.WriteLog(e);
                throw;
            }
        }

        /// <summary>
        /// 获取目录中的XML文件
        /// </summary>
        private void GetXmlFileInDic(string[] filenams, DirectoryInfo Dir, DataTable dt)
        {
            try
            {
                foreach (FileInfo fi in Dir.GetFiles("*.xml"))
                {
                    for (int j = 0; j < filenams.Length; j++)
                    {
                        string[] infos = filenams[j].Split('|');
                        if (IsFileName(fi.Name, infos[0]))
                        {
                            DataRow dr = dt.NewRow();
                            dr["check"] = "True";
                            dr["tableName"] = infos[1];
                            dr["fileName"] = fi.Name;
                            dr["path"] = fi.FullName;
                            dt.Rows.Add(dr);
                            break;
                        }
                    }
                }
            }
            catch (System.FieldAccessException exc)
            {
                LogHelper.WriteLog(exc);
            }
            catch (UnauthorizedAccessException e)
            {
                LogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// For each subfolder, scans its files and then recurses into it, which visits the whole
        /// tree under Dir.
        /// </summary>
        private void GetXmlFileByDic(string[] filenams, DirectoryInfo Dir, DataTable dt)
        {
            try
            {
                foreach (DirectoryInfo di in Dir.GetDirectories())
                {
                    GetXmlFileInDic(filenams, di, dt);
                    GetXmlFileByDic(filenams, di, dt);
                }
            }
            catch (UnauthorizedAccessException e)
            {
                LogHelper.WriteLog(e);
            }
        }
        /// <summary>
        /// 判断文件名称与财务报表的数据生成文件名是否相同
        /// </summary>
        private bool IsFileName(string fileName, string setinfo)
        {
            string st = setinfo;

            fileName = fileName.ToUpper();
            setinfo = setinfo.ToUpper();
            bool isMatch = false;

            //要导出的文件名称 
            setinfo = st.Replace("NSRSBH", GlobalValue.NSRSBH).Replace("YM", DateTime.Parse(ssq_q).ToString("yyyyMM"))
                .Replace("RQQ", DateTime.Parse(ssq_q).ToString("yyyyMMdd"))
                .Replace("RQZ", DateTime.Parse(ssq_z).ToString("yyyyMMdd")) + ".XML";

            if (fileName.Equals(setinfo.ToUpper()))
            {
                isMatch = true;
            }
            else
            {
                //判断文件名称是和社会信用代码相等
                if (!string.IsNullOrEmpty(GlobalValue.SHXYDM))
                {
                    setinfo = st.Replace("NSRSBH", GlobalValue.SHXYDM).Replace("YM", DateTime.Parse(ssq_q).ToString("yyyyMM"))
                    .Replace("RQQ", DateTime.Parse(ssq_q).ToString("yyyyMMdd"))
                    .Replace("RQZ", DateTime.Parse(ssq_z).ToString("yyyyMMdd")) + ".XML";

                    if (fileName.Equals(setinfo.ToUpper()))
                        isMatch = true;
                }
            }

            return isMatch;
        }
        /// <summary>
        /// 汇算清缴逻辑，根据所属期与文件名的关系进行判断是否为要获取的文件
        /// </summary>
        private bool IsFileName(string fileName, string setinfo, string ssq)
        {
            fileName = fileName.ToUpper();
            setinfo = setinfo.ToUpper();
            bool isMatch = false;

            //要导出的文件名称
            setinfo = setinfo.Replace("NSRSBH", GlobalValue.NSRSBH).Replace("YM", DateTime.Parse(ssq_q).ToString("yyyyMM"))
                .Replace("RQQ", DateTime.Parse(ssq_q).Year.ToString())
                .Replace("RQZ", DateTime.Parse(ssq_z).Year.ToString()) + ".XML";

            string[] nameParts = fileName.Split('_');

            string sqStart = string.Empty; string sqEnd = string.Empty;
            // Names containing TAXML must split into six parts on '_', with the periods at parts 2
            // and 3. Other names must split into five parts, with the periods at parts 1 and 2.
            // Any other part count never matches.
            if (fileName.IndexOf("TAXML") > -1)
            {//TAXML_000000000000000000_201612_201612_0005.xml
                if (nameParts.Length == 6)
                {
                    sqStart = nameParts[2]; sqEnd = nameParts[3];
                    // Replace acts on every occurrence in the whole name, not only on the period
                    // part.
                    fileName = fileName.Replace(sqStart, sqStart.Substring(0, 4));
                    fileName = fileName.Replace(sqEnd, sqEnd.Substring(0, 4));
                    if (fileName.Equals(setinfo))
                        isMatch = true;
                }
            }
            else
            {//NSrSbH_201501_201501_0005.xml
                if (nameParts.Length == 5)
                {
                    sqStart = nameParts[1]; sqEnd = nameParts[2];
                    fileName = fileName.Replace(sqStart, sqStart.Substring(0, 4));
                    fileName = fileName.Replace(sqEnd, sqEnd.Substring(0, 4));
                    if (fileName.Equals(setinfo))
                        isMatch = true;
                }
            }

            return isMatch;
        }

        /// <summary>
        /// Runs on both Click and DoubleClick of chkAll, writing into the first cell of each row a
        /// value chosen from chkAll.Checked.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in dtGvFiles.Rows)
            {
                dgvr.Cells[0].Value = chkAll.Checked ? "False" : "True";
            }
        }

        private void dtGvFiles_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
        }


        /// <summary>
        /// While checked, the path is fixed to the report folder and Browse is disabled; unchecking
        /// clears the path for manual entry.
        /// </summary>
        private void chkDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDefault.Checked)//默认目录
            {
                this.txtDoc.Text = Application.StartupPath + "\\report";
                this.txtDoc.ReadOnly = true;
                this.btnSelFile.Enabled = false;
            }
            else
            {
                this.txtDoc.Text = "";
                this.txtDoc.ReadOnly = false;
                this.btnSelFile.Enabled = true;
            }
        }


        /// <summary>
        /// Also called directly by btnSelFile_Click with null arguments after a new selection. Only
        /// a recursive scan when chkChildDic is checked; annual mode extracts the zip at txtDoc
        /// into the temp folder and scans that folder.
        /// </summary>
        private void btnSelDoc_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;
            if (!chkChildDic.Checked)
            {//导出文件不含子目录
                if (IsAnnualSettlement)
                {
                    ZipUtil.Extract(this.txtDoc.Text, strZipFilePath);
                    SetFileInfo(strZipFilePath, ref msg);
                }
                else
                {//原路径
                    SetFileInfo(this.txtDoc.Text, ref msg);
                }
            }
            else
            {
                SetFileInfoInChild(this.txtDoc.Text, ref msg);
            }

            // A missing folder gives a warning. Otherwise an empty grid gives a mode-specific hint
            // about the period or the zip.
            if (msg.Length > 0)
            {
                MsgHelper.ShowWarning(msg);
            }
            else if(this.dtGvFiles.RowCount==0)
            {
                if (IsAnnualSettlement)
                {
                    MsgHelper.ShowInfo("您选择的zip文件有误，没有提取到该纳税人当前所属期的报表数据，请重新选择！");
                }
                else
                {
                    MsgHelper.ShowInfo("没有获取到该纳税人当前所属期的报表数据，请检查xml文件的所属期及纳税人识别号！");

                }
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Column 3 is the hidden path column, so FileNames receives full paths. A row counts as
        /// selected only if its check cell holds the string "True".
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            IList<string> lst = new List<string>();
            for (int i = 0; i < dtGvFiles.Rows.Count; i++)
            {
                DataGridViewRow dgvr = dtGvFiles.Rows[i];
                if (dgvr.Cells[0].Value.ToString() == "True")
                {
                    lst.Add(dgvr.Cells[3].Value.ToString());
                }
            }

            if (lst.Count > 0)
            {
                fileNames = new string[lst.Count];
                lst.CopyTo(fileNames, 0);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {//未选择
                // With no rows checked the form stays open, and a warning is shown only if the
                // grid has rows.
                if (dtGvFiles.Rows.Count > 0)
                {
                    if (IsAnnualSettlement)
                    {
                        MsgHelper.ShowWarning("您没有选择任何要导入的数据文件，请勾选您要导入的数据文件。");
                    }
                    else
                    {
                        MsgHelper.ShowWarning("您没有选择任何要导入的财务报表，请至少勾选一张报表。");
                    }
                }
            }
        }
    }
}

/*
 * Lists the XML report files whose names match the configured patterns for one taxpayer and
 * period, and returns the paths the user ticks. Before showing the form, the caller sets the
 * period bounds, declaration name, pattern list, taxpayer IDs, temp path and zip-mode flag.
 * Browsing leads to btnSelDoc_Click. In zip mode that first unpacks the chosen zip into a temp
 * folder. SetFileInfo then tests each XML name with an IsFileName overload and fills the shared
 * table dt, which is bound to the grid. OK copies the ticked rows' paths into FileNames and closes
 * with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Ionic.Zip;
using DevComponents.DotNetBar;

namespace milera.CWBBImport
{
    public partial class FrmImportCWBB_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// SendMessage sends this with SC_MOVE + HTCAPTION so Windows starts a move, as if the user
        /// were dragging a caption bar the borderless form lacks.
        /// </summary>
        public const uint WM_SYSCOMMAND = 0x112;   // 移动窗口时需要用到常量
        public const int SC_MOVE = 0xF010;       // 移动窗口时需要用到常量
        public const int HTCAPTION = 0x0002;     // 移动窗口时需要用到常量

        private FolderBrowserDialog fdBrosDlg;
        private SuperTooltip superTooltip1;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// Both period bounds are strings passed to DateTime.Parse in Load and in every IsFileName
        /// call, so they must hold parseable dates before the form loads.
        /// </summary>
        private string ssq_q = string.Empty;
        private string ssq_z = string.Empty;
        private string sbzl = string.Empty;
        /// <summary>
        /// Comma-separated entries of the form "pattern|tableName". Each entry needs the bar,
        /// because sch[1] is read for every match. The pattern tokens NSRSBH, YM, RQQ and RQZ are
        /// replaced case-sensitively, so they must be upper case.
        /// </summary>
        private string _CWBB_NAME = string.Empty;
        /// <summary>
        /// Result of the dialog: btnOK_Click fills it with the ticked full paths, and it is only
        /// set when at least one row is ticked.
        /// </summary>
        private string[] fileNames = null;
        private string nsrsbh = "";
        private string shxydm = "";
        private string temppath = "";
        /// <summary>
        /// Zip mode: browsing picks a .zip that is unpacked under TempPath, and names are matched
        /// with the three-argument IsFileName instead of the two-argument one.
        /// </summary>
        private bool hsqj = false;
        /// <summary>
        /// Derived in Load as TempPath plus "\HSQJ". Each new zip choice deletes and refills this
        /// folder.
        /// </summary>
        private string strZipFilePath = "";
        /// <summary>
        /// Inputs the caller must set before ShowDialog, since Load and the matching code read
        /// them. FileNames is the output read back after DialogResult.OK.
        /// </summary>
        public string SSQ_Q { get { return ssq_q; } set { ssq_q = value; } }
        public string SSQ_Z { get { return ssq_z; } set { ssq_z = value; } }
        public string SBZL { get { return sbzl; } set { sbzl = value; } }
        public string CWBB_NAME { get { return _CWBB_NAME; } set { _CWBB_NAME = value; } }
        public string[] FileNames { get { return fileNames; } set { fileNames = value; } }
        public string NSRSBH { get { return nsrsbh; } set { nsrsbh = value; } }
        public string SHXYDM { get { return shxydm; } set { shxydm = value; } }
        public string TempPath { get { return temppath; } set { temppath = value; } }

        public bool HSQJ { get { return hsqj; } set { hsqj = value; } }

        /// <summary>
        /// Created in Load with the columns check, tableName, fileName and path. Those names match
        /// the DataPropertyName of the grid's columns, so the rows show up in them once the table
        /// is bound.
        /// </summary>
        DataTable dt = null;

        public FrmImportCWBB_New()
        {

            InitializeComponent();
        }

        #region 相应窗口拖动功能

        [System.Runtime.InteropServices.DllImport("User32.DLL", EntryPoint = "SendMessage")]
        public static extern int SendMessage(
            System.IntPtr hWnd,      // 要发送消息的窗口的句柄
            uint Msg,      // 消息ID
            int wParam,    // 参数1
            int lParam     // 参数2
        );

        [System.Runtime.InteropServices.DllImport("User32.DLL", EntryPoint = "ReleaseCapture")]
        public static extern bool ReleaseCapture();

        /// <summary>
        /// The title panel, its label and its icon all share this handler body, so pressing the
        /// mouse on any of them drags the whole window.
        /// </summary>
        private void panelEx2_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();							//可以程序自动释放鼠标对标题条的控制权
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);		//用Windows传递消息
        }

        private void labelX4_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();							//可以程序自动释放鼠标对标题条的控制权
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);		//用Windows传递消息
        }

        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();							//可以程序自动释放鼠标对标题条的控制权
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);		//用Windows传递消息
        }

        #endregion 相应窗口拖动功能

        private void FrmImportCWBB_Load(object sender, EventArgs e)
        {
            // Load must run before any browse, because btnSelFile_Click and btnSelDoc_Click rely
            // on strZipFilePath and dt set here.
            strZipFilePath = TempPath + "\\HSQJ";
            SetImage();
            dt = new DataTable();
            dt.Columns.Add("check");
            dt.Columns.Add("tableName");
            dt.Columns.Add("fileName");
            dt.Columns.Add("path");

            // A click on the checkbox column goes to cb_Click, which keeps the select-all box in
            // step with the rows.
            DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn cb = dtGvFiles.Columns["ColCheck"] as
                DevComponents.DotNetBar.Controls.DataGridViewCheckBoxXColumn;
            if (cb != null)
                cb.Click += new EventHandler<EventArgs>(cb_Click);

            this.lblSBZLMC.Text = sbzl;
            // Shows both bounds as yyyy-MM-dd joined by 至. A bound that is not a parseable date
            // throws here and stops the form from loading.
            this.lblSSQ.Text = string.Format("{0}至{1}", DateTime.Parse(ssq_q).ToString("yyyy-MM-dd"), DateTime.Parse(ssq_z).ToString("yyyy-MM-dd"));

            // In zip mode the path box starts empty, for the zip the user picks. Otherwise it
            // starts at the report folder under the application directory.
            if (HSQJ)
            {
                txtDoc.Text = "";
            }
            else
            { 
                string path=string.Format("{0}\\report", Application.StartupPath);
                txtDoc.Text = path;
            }
        }
        private void SetImage()
        {
        }

        /// <summary>
        /// Counts the rows whose check cell reads "True", then adds one if the clicked box reports
        /// Checked and subtracts one if not. chkAll ends up checked only when the count equals the
        /// row count. For example, with 3 rows, 2 reading "True" and the clicked box reporting
        /// Checked, j ends at 3 and chkAll becomes checked.
        /// </summary>
        void cb_Click(object sender, EventArgs e)
        {
            int j = 0;
            foreach (DataGridViewRow dr in dtGvFiles.Rows)
            {
                if (dr.Cells[0].Value.ToString() == "True")
                {
                    j++;
                }
            }
            CheckBoxItem cb = sender as CheckBoxItem;
            if (cb.Checked)
                j++;
            else
                j--;
            if (j == dtGvFiles.Rows.Count)
                chkAll.Checked = true;
            else
                chkAll.Checked = false;

        }

        /// <summary>
        /// Each successful pick clears the rows and rescans at once, so the grid always reflects
        /// the latest choice. Cancelling either dialog leaves the grid as it was.
        /// </summary>
        private void btnSelFile_Click(object sender, EventArgs e)
        {
            if (!HSQJ)
            {
                if (fdBrosDlg.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    txtDoc.Text = fdBrosDlg.SelectedPath;
                    dt.Rows.Clear();
                    btnSelDoc_Click(null, null);
                }
            }
            else
            {
                openFileDialog1.FileName = "";
                if (openFileDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    // Removes the files from the previous zip first, so XML left over from an
                    // earlier archive cannot match in the new scan.
                    if (System.IO.Directory.Exists(strZipFilePath))
                    {
                        System.IO.Directory.Delete(strZipFilePath, true);
                    }
                    dt.Rows.Clear();
                    txtDoc.Text = openFileDialog1.FileName;
                    btnSelDoc_Click(null, null);
                }
            }

        }

        /// <summary>
        /// Scans only the top level of path for *.xml. Each file is tested against the patterns in
        /// order, and the break makes the first matching pattern supply its table name, so a file
        /// appears at most once. msg is set only when the folder does not exist, and IOException is
        /// passed on to the caller.
        /// </summary>
        void SetFileInfo(string path, ref string msg)
        {
            string[] fileNames = _CWBB_NAME.Split(',');
            try
            {
                if (Directory.Exists(path))
                {
                    dt.Rows.Clear();
                    DirectoryInfo dicinfo = new DirectoryInfo(path);
                    FileInfo[] xmlFiles = dicinfo.GetFiles("*.xml");
                    for (int i = 0; i < xmlFiles.Length; i++)
                    {
                        FileInfo xmlFile = xmlFiles[i];
                        for (int j = 0; j < fileNames.Length; j++)
                        {
                            string[] sch = fileNames[j].Split('|');
                            if (HSQJ)
                            {
                                // In zip mode the file name is passed already upper-cased, and the
                                // date argument is not used inside this overload.
                                if (IsFileName(xmlFile.Name.ToUpper(), sch[0], DateTime.Parse(ssq_q).ToString("yyyyMMdd")))
                                {
                                    DataRow dr = dt.NewRow();
                                    dr["check"] = "True";
                                    dr["tableName"] = sch[1];
                                    dr["fileName"] = xmlFile.Name;
                                    dr["path"] = xmlFile.FullName;
                                    dt.Rows.Add(dr);
                                    break;
                                }
                            }
                            else
                            {
                                if (IsFileName(xmlFile.Name.ToUpper(), sch[0]))
                                {
                                    DataRow dr = dt.NewRow();
                                    dr["check"] = "True";
                                    dr["tableName"] = sch[1];
                                    dr["fileName"] = xmlFile.Name;
                                    dr["path"] = xmlFile.FullName;
                                    dt.Rows.Add(dr);
                                    break;
                                }
                            }
                        }

                    }
                    // The grid is re-bound to the field table, which is cleared above before each
                    // search. OK is enabled only when at least one file matched.
                    dtGvFiles.DataSource = dt;
                    // OK is disabled when nothing matched, and enabled again by a later scan that
                    // finds files.
                    if (dt.Rows.Count > 0)
                        btnOK.Enabled = true;
                    else
                        btnOK.Enabled = false;
                }
                else
                {
                    msg = "所选择的文件目录不存在，请确认！";
                }
            }
            catch (IOException)
            {
                throw;
            }
        }

        /// <summary>
        /// 查找指定的XML文件
        /// </summary>
        /// <param name="msg"></param>
        void SetFileInfoInChild(string path, ref string msg)
        {
            string[] filenams = _CWBB_NAME.Split(',');
            try
            {
                if (Directory.Exists(path))
                {
                    DirectoryInfo dicinfo = new DirectoryInfo(path);
                    DataTable dt = new DataTable();
                    dt.Columns.Add("check");
                    dt.Columns.Add("tableName");
                    dt.Columns.Add("fileName");
                    dt.Columns.Add("path");
                    GetXmlFileInDic(filenams, dicinfo, dt);
                    GetXmlFileByDic(filenams, dicinfo, dt);
                    dtGvFiles.DataSource = dt;
                    if (dt.Rows.Count > 0)
                        btnOK.Enabled = true;
                    else
                    {
                        btnOK.Enabled = false;
                    }
                }
                else
                {
                    msg = "所选择的文件目录不存在，请确认！";
                }
            }
            catch (IOException)
            {
                throw;
            }
        }

        /// <summary>
        /// Matches the files in one folder only, with the two-argument IsFileName, adding at most
        /// one row per file. A folder that cannot be read is skipped silently instead of stopping
        /// the search.
        /// </summary>
        void GetXmlFileInDic(string[] filenams, DirectoryInfo Dir, DataTable dt)
        {
            try
            {
                FileInfo[] xmlFiles = Dir.GetFiles("*.xml");
                for (int i = 0; i < xmlFiles.Length; i++)
                {
                    FileInfo xmlFile = xmlFiles[i];
                    for (int j = 0; j < filenams.Length; j++)
                    {
                        string[] sch = filenams[j].Split('|');
                        if (IsFileName(xmlFile.Name, sch[0]))
                        {
                            DataRow dr = dt.NewRow();
                            dr["check"] = "True";
                            dr["tableName"] = sch[1];
                            dr["fileName"] = xmlFile.Name;
                            dr["path"] = xmlFile.FullName;
                            dt.Rows.Add(dr);
                            break;
                        }
                    }
                }
            }
            catch (FieldAccessException)
            {

            }
            catch (UnauthorizedAccessException)
            {

            }
        }

        /// <summary>
        /// Recurses depth first: for each subfolder its own files are added before its children are
        /// visited. A subfolder whose listing is denied is skipped along with everything below it.
        /// </summary>
        void GetXmlFileByDic(string[] filenams, DirectoryInfo Dir, DataTable dt)
        {
            try
            {
                DirectoryInfo[] dics = Dir.GetDirectories();
                for (int i = 0; i < dics.Length; i++)
                {
                    DirectoryInfo subDir = dics[i];
                    GetXmlFileInDic(filenams, subDir, dt);
                    GetXmlFileByDic(filenams, subDir, dt);
                }
            }
            catch (UnauthorizedAccessException)
            {
            }


        }

        /// <summary>
        /// Builds the expected name from the pattern by replacing NSRSBH with the taxpayer ID, YM
        /// with the start month as yyyyMM, and RQQ and RQZ with the start and end dates as
        /// yyyyMMdd, then appends ".XML". The name is compared case-insensitively through
        /// upper-casing. If that fails and SHXYDM is set, the same pattern is tried again with
        /// SHXYDM in place of NSRSBH.
        /// </summary>
        bool IsFileName(string fileName, string setinfo)
        {
            string setinfo_t = setinfo;
            fileName = fileName.ToUpper();
            setinfo = setinfo.ToUpper();
            bool yes = false;
            // Works on setinfo_t, the pattern as given, so the upper-cased copy made above is
            // discarded. Tokens written in lower case are therefore not replaced.
            setinfo = setinfo_t.Replace("NSRSBH", NSRSBH)
                .Replace("YM", DateTime.Parse(ssq_q).ToString("yyyyMM"))
                .Replace("RQQ", DateTime.Parse(ssq_q).ToString("yyyyMMdd"))
                .Replace("RQZ", DateTime.Parse(ssq_z).ToString("yyyyMMdd")) + ".XML";
            if (fileName.Equals(setinfo.ToUpper()))
            {
                yes = true;
            }
            else
            {
                if (!string.IsNullOrEmpty(SHXYDM))
                {

                    setinfo = setinfo_t.Replace("NSRSBH", SHXYDM)
                      .Replace("YM", DateTime.Parse(ssq_q).ToString("yyyyMM"))
                      .Replace("RQQ", DateTime.Parse(ssq_q).ToString("yyyyMMdd"))
                      .Replace("RQZ", DateTime.Parse(ssq_z).ToString("yyyyMMdd")) + ".XML";
                    if (fileName.Equals(setinfo.ToUpper()))
                        yes = true;
                }
               
            }
            return yes;
        }

        /// <summary>
        /// Zip-mode match. The pattern is upper-cased before replacement, RQQ and RQZ become only
        /// the four-digit years, and the file name, not the pattern, is shortened. A name must
        /// split on '_' into exactly 6 parts if it contains TAXML, or 5 parts otherwise, and any
        /// other count never matches.
        /// </summary>
        bool IsFileName(string fileName, string setinfo, string ssq)
        {
            fileName = fileName.ToUpper();
            setinfo = setinfo.ToUpper();
            bool yes = false;
            setinfo = setinfo.Replace("NSRSBH", NSRSBH)
                .Replace("YM", DateTime.Parse(ssq_q).ToString("yyyyMM"))
                .Replace("RQQ", DateTime.Parse(ssq_q).Year.ToString())
                .Replace("RQZ", DateTime.Parse(ssq_z).Year.ToString()) + ".XML";

            string[] fileNames = fileName.Split('_');
            string shxydm = string.Empty;
            string dfwybs = string.Empty;
            if (fileName.IndexOf("TAXML") > -1)
            {
                if (fileNames.Length == 6)
                {
                    // With TAXML present, the segments at indexes 2 and 3 are shortened. In the
                    // 5-part form, the segments at indexes 1 and 2 are used instead.
                    shxydm = fileNames[2];
                    dfwybs = fileNames[3];
                    // Replace acts on every occurrence, not just the segment. A segment shorter
                    // than four characters is kept whole.
                    // For example, "A_1234567_ABCDEF_X_Y.XML" becomes "A_1234_ABCD_X_Y.XML" before
                    // it is compared.
                    if (shxydm.Length > 4) fileName = fileName.Replace(shxydm, shxydm.Substring(0, 4));
                    if (dfwybs.Length > 4) fileName = fileName.Replace(dfwybs, dfwybs.Substring(0, 4));
                    if (fileName.Equals(setinfo)) yes = true;
                }
            }
            else
            {
                if (fileNames.Length == 5)
                {
                    shxydm = fileNames[1];
                    dfwybs = fileNames[2];
                    if (shxydm.Length > 4) fileName = fileName.Replace(shxydm, shxydm.Substring(0, 4));
                    if (dfwybs.Length > 4) fileName = fileName.Replace(dfwybs, dfwybs.Substring(0, 4));
                    if (fileName.Equals(setinfo)) yes = true;
                }
            }
            return yes;
        }

        /// <summary>
        /// Wired to chkAll's Click event in the designer. It writes the strings "True" and "False",
        /// which the check column and btnOK_Click both compare against.
        /// </summary>
        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dr in dtGvFiles.Rows)
            {
                dr.Cells[0].Value = chkAll.Checked ? "True" : "False";
            }
        }

        private void dtGvFiles_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// Fixes the path to the report folder under the application directory and locks both
        /// manual entry and browsing. Unticking clears the path and unlocks them.
        /// </summary>
        private void chkDefault_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDefault.Checked)
            {
                txtDoc.Text = string.Format("{0}\\report", Application.StartupPath);
                txtDoc.ReadOnly = true;
                btnSelFile.Enabled = false;
            }
            else
            {
                txtDoc.Text = "";
                txtDoc.ReadOnly = false;
                btnSelFile.Enabled = true;
            }
        }

        /// <summary>
        /// The three branches differ only in how the folder is found: a zip unpacked into
        /// strZipFilePath, the typed folder's top level, or the folder with all its subfolders. A
        /// missing folder gives a warning, and an empty result gives a message worded for zip mode
        /// or folder mode.
        /// </summary>
        private void btnSelDoc_Click(object sender, EventArgs e)
        {
            string msg = string.Empty;
            if (!chkChildDic.Checked)
            {
                if (HSQJ)
                {
                    Extract(txtDoc.Text, strZipFilePath);
                    SetFileInfo(strZipFilePath, ref msg);
                }
                else
                {
                    SetFileInfo(txtDoc.Text, ref msg);
                }
            }
            else
            {
                SetFileInfoInChild(this.txtDoc.Text, ref msg);
            }
            if (msg.Length > 0)
            {
                ShowWarning(msg);
            }
            else
            {
                if (dtGvFiles.RowCount == 0)
                {
                    if (HSQJ)
                    {
                        ShowInfo("您选择的zip文件有误，没有提取到该纳税人当前所属期的报表数据，请重新选择！");
                    }
                    else
                        ShowInfo("没有获取到该纳税人当前所属期的报表数据，请检查xml文件的所属期及纳税人识别号！");
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reads column 0 for the tick and column 3, the hidden path column, for the full path.
        /// When rows exist but none is ticked, a warning is shown and the form stays open. When the
        /// grid has no rows, nothing happens.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            IList<string> selectedPaths = new List<string>();
            for (int i = 0; i < dtGvFiles.Rows.Count; i++)
            {
                DataGridViewRow dr = dtGvFiles.Rows[i];
                if (dr.Cells[0].Value.ToString() == "True")
                {
                    selectedPaths.Add(dr.Cells[3].Value.ToString());
                }
            }
            if (selectedPaths.Count > 0)
            {
                // The array is replaced, not appended to, so FileNames holds only this
                // confirmation's selection.
                fileNames = new string[selectedPaths.Count];
                selectedPaths.CopyTo(fileNames, 0);
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            else
            {
                if (dtGvFiles.Rows.Count > 0)
                {
                    if (HSQJ)
                    {
                        ShowWarning("您没有选择任何要导入的数据文件，请勾选您要导入的数据文件。");
                    }
                    else
                        ShowWarning("您没有选择任何要导入的财务报表，请至少勾选一张报表。");
                }
            }

        }

        /// <summary>
        /// Entry names are decoded with Encoding.Default, the system ANSI code page, so names saved
        /// in that code page come out right. Files already in TargetDirectory are overwritten
        /// without a prompt.
        /// </summary>
        public static void Extract(string filename, string TargetDirectory)
        {
            using (var zip = ZipFile.Read(filename, new ReadOptions { Encoding = System.Text.Encoding.Default }))
            {
                zip.ExtractExistingFile = ExtractExistingFileAction.OverwriteSilently;
                zip.ExtractAll(TargetDirectory);
            }
        }

        public static DialogResult ShowWarning(string info)
        {
            return MessageBox.Show(info, "警告提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static DialogResult ShowInfo(string info)
        {
            return MessageBox.Show(info, "信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Closes without setting DialogResult, so a caller using ShowDialog sees a result other
        /// than OK and FileNames is left as it was.
        /// </summary>
        private void btnWinClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Lists the current user's backup files from the backup folder in a grid and lets the user check
 * one row, then restore it, delete it or make a new backup. Restore runs SOLMEREN.Tools.Restore
 * over the chosen file with a temporary folder. Each file path it reports through OnFile is
 * copied, by name prefix, into one of three staging folders next to the live data folders under
 * apps\EPP. The staging folders replace the live folders only when four entries were copied. The
 * grid's check column and each row's Tag are the state shared between the click handler and the
 * restore and delete buttons. Backup and delete reload the grid after they succeed.
 */
using RenvaNexFacade = ElvaBex.Common.Facade;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;
using DevComponents.DotNetBar;
using ALLETRO.Domain;

namespace ALLETRO
{
    /// <summary>
    /// The header panel, body panel, title label, picture box and form buttons come from
    /// Frm_MetroBase and are laid out in InitializeComponent.
    /// </summary>
    public class Frm_Backup : Frm_MetroBase
    {

        /// <summary>
        /// Column 0 holds a bool check value and column 3 holds the time text the list is sorted
        /// on. Each row's Tag holds the full path of its backup file.
        /// </summary>
        private DataGridView grid_backs;
        /// <summary>
        /// buttonX3 makes a backup, buttonX1 restores the checked file and buttonX2 deletes it, as
        /// wired in InitializeComponent.
        /// </summary>
        private ButtonX buttonX3;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private DataGridViewCheckBoxColumn col_check;
        private DataGridViewTextBoxColumn col_Name;
        private DataGridViewTextBoxColumn col_Size;
        private DataGridViewTextBoxColumn col_Time;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;

        // 备份说明
        private string backNotice = "手工备份数据库：\n1.当前目录下如存在“*.db-wal”和“*.db-shm”两个扩展名文件，需同时与“*.db”一起备份；\n2.例如：Data.db-wal和Data.db-shm，要与Data.db一起复制拷贝、压缩打包。\n\n手工恢复数据库：\n1.恢复操作前，请确认当前目录是否存在“*.db-wal”和“*.db-shm”两个扩展名文件，如存在请先删除此文件，然后再进行数据库恢复；\n2.例如：先删除Data.db-wal和Data.db-shm两个文件，再恢复Data.db。\n";

        private IContainer components = null;

        /// <summary>
        /// The constructor only builds the controls. The grid is filled later by the Load handler.
        /// </summary>
        public Frm_Backup()
        {
            InitializeComponent();
        }

        private void Frm_Backup_Load(object sender, EventArgs e)
        {
            // Runs once when the form loads. The backup and delete handlers call LoadBackFiles
            // again to refresh the list.
            LoadBackFiles();
        }

        /// <summary>
        /// 加载备份文件
        /// </summary>
        private void LoadBackFiles()
        {
            // Clearing first keeps a reload after a backup or delete from duplicating rows. A
            // missing folder leaves the grid empty.
            grid_backs.Rows.Clear();
            // Restore uses this same folder as the parent of its restore_temp working folder.
            var dir = Path.Combine(RenvaNexFacade.FileSavePath, "backup");
            // Vars.UID needs at least eight characters, or the Substring in the pattern below
            // throws.
            if (!Directory.Exists(dir))
            {
                return;
            }
            // Only backups carrying the first eight characters of the lowercased UID are listed.
            // They need a 14-digit stamp and an optional "-u" suffix, and IsMatch accepts the
            // pattern anywhere in the name.
            var reg = new Regex(string.Format("solmeren-{0}-grsds-\\d{{14}}(-u)?\\.bak", Vars.UID.ToLower().Substring(0, 8)));
            // GetFiles returns only top-level files, so anything inside the restore_temp subfolder
            // is not listed.
            var files = Directory.GetFiles(dir);
            foreach (var f in files)
            {
                var fn = Path.GetFileName(f);
                if (reg.IsMatch(fn))
                {
                    var fi = new FileInfo(f);
                    // Shows the size in KB, rounded to two decimals, e.g. 1536 bytes gives
                    // "1.5KB".
                    var len = (Math.Round(fi.Length / 1024.0, 2)) + "KB";
                    // GetDate is given the full path. It strips the folder and the extension
                    // itself.
                    var dt = GetDate(f);
                    // Uses the file creation time when the name carries no valid stamp. The full
                    // path goes in the row Tag for restore and delete.
                    int i = grid_backs.Rows.Add(false, fn, len, (dt == DateTime.MinValue ? fi.CreationTime : dt).ToString("yyyy-MM-dd HH:mm:ss"));
                    // The time text is formatted as yyyy-MM-dd HH:mm:ss. Sorted as text, it falls
                    // in chronological order, which the descending sort after the loop relies on.
                    grid_backs.Rows[i].Tag = f;
                }
            }
            //按日期降序排列
            this.grid_backs.Sort(this.grid_backs.Columns[3], ListSortDirection.Descending);
        }

        /// <summary>
        /// Reads the 14-digit yyyyMMddHHmmss stamp from the last dash segment, or from the one
        /// before a trailing "u". Returns DateTime.MinValue when it does not parse.
        /// </summary>
        private DateTime GetDate(string name)
        {
            // For a name ending in "-<stamp>-u", the last segment is "u", so the segment before it
            // is parsed. A name with no dash yields one segment, and that whole name is parsed.
            string[] temp = Path.GetFileNameWithoutExtension(name).Split('-');
            string ostr = string.Empty;
            if (temp[temp.Length - 1] == "u")
            {
                ostr = temp[temp.Length - 2];
            }
            else
            {
                ostr = temp[temp.Length - 1];
            }

            DateTime dt = DateTime.MinValue;
            // When parsing fails, TryParseExact sets dt to its default, DateTime.MinValue, which
            // LoadBackFiles treats as "no stamp".
            DateTime.TryParseExact(ostr, "yyyyMMddHHmmss", new System.Globalization.CultureInfo("zh-CN", true), System.Globalization.DateTimeStyles.None, out dt);
            return dt;
        }

        /// <summary>
        /// 恢复数据
        /// </summary>
        /// <param name="file">备份文件</param>
        private void Restore(string file)
        {
            var Path_backup = Path.Combine(RenvaNexFacade.FileSavePath, "backup");
            // The unpack folder sits inside the backup folder and is deleted at the end of the
            // method.
            string zrrRestoreTempPath = Path.Combine(Path_backup, "restore_temp");
            if (!Directory.Exists(zrrRestoreTempPath))
            {
                Directory.CreateDirectory(zrrRestoreTempPath);
            }
            var restore = new SOLMEREN.Tools.Restore(zrrRestoreTempPath, file);
            // times counts every copy made by the OnFile handler, including a second entry with
            // the same prefix. The swap below requires exactly four.
            int times = 0;
            // The three live data folders sit under apps\EPP beside the executable. Each has a
            // Data_Temp staging sibling created next.
            var execuateDir = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), @"apps\EPP");
            var path_zrrMainData = Path.Combine(execuateDir, "Data");
            var path_zrrData = Path.Combine(execuateDir, @"AppModules\GRSDS\Data");
            var path_zrrData2019 = Path.Combine(execuateDir, @"AppModules\ITSKHD\Data");

            string zrrMainDataTemp = Path.Combine(execuateDir, @"Data_Temp");
            if (!Directory.Exists(zrrMainDataTemp))
            {
                Directory.CreateDirectory(zrrMainDataTemp);
                // The notice is written only when the staging folder is new. A leftover staging
                // folder keeps its old files, and copies overwrite only same-named ones.
                File.WriteAllText(Path.Combine(zrrMainDataTemp, "_重要-手工备份恢复数据库说明.txt"), backNotice, Encoding.GetEncoding("GB2312"));
            }

            string zrrDataTemp = Path.Combine(execuateDir, @"AppModules\GRSDS\Data_Temp");
            if (!Directory.Exists(zrrDataTemp))
            {
                Directory.CreateDirectory(zrrDataTemp);
                File.WriteAllText(Path.Combine(zrrDataTemp, "_重要-手工备份恢复数据库说明.txt"), backNotice, Encoding.GetEncoding("GB2312"));
            }


            string zrrData2019Temp = Path.Combine(execuateDir, @"AppModules\ITSKHD\Data_Temp");
            if (!Directory.Exists(zrrData2019Temp))
            {
                Directory.CreateDirectory(zrrData2019Temp);
                File.WriteAllText(Path.Combine(zrrData2019Temp, "_重要-手工备份恢复数据库说明.txt"), backNotice, Encoding.GetEncoding("GB2312"));
            }

            restore.OnFile += f =>
            {
                // The target file name is the third segment from the end after splitting on "__",
                // so names need at least three segments. For "x__Data.db__p__q.tmp" the extension
                // is dropped, giving x, Data.db, p and q, and the name is "Data.db".
                string[] temp = Path.GetFileNameWithoutExtension(f).Split(new string[] { "__" }, StringSplitOptions.None);
                string fileName = temp[temp.Length - 3];//临时文件名
                // Names are compared in lowercase. appdata and epaccount entries go to the main
                // staging folder, data entries to GRSDS and itskhd entries to ITSKHD. An entry
                // matching none of these prefixes is skipped and not counted.
                if (fileName.ToLower().StartsWith("appdata"))//自然人税收扣缴客户端
                {
                    // The overwrite flag lets a later entry with the same file name replace an
                    // earlier copy, and both copies are still counted.
                    File.Copy(f, Path.Combine(zrrMainDataTemp, fileName), true);
                    times++;
                }
                else if (fileName.ToLower().StartsWith("epaccount"))//自然人税收扣缴客户端
                {
                    File.Copy(f, Path.Combine(zrrMainDataTemp, fileName), true);
                    times++;
                }
                else if (fileName.ToLower().StartsWith("data"))//个人所得税工作平台企业端
                {
                    File.Copy(f, Path.Combine(zrrDataTemp, fileName), true);
                    times++;
                }
                else if (fileName.ToLower().StartsWith("itskhd"))//个税2019
                {
                    File.Copy(f, Path.Combine(zrrData2019Temp, fileName), true);
                    times++;
                }

            };
            // The OnFile handler is attached before Run, so every file reported during the run is
            // sorted into staging.
            restore.Run();
            // The swap happens only when exactly four backup entries matched a known prefix. With
            // any other count the staging folders are deleted and the live data folders are left
            // as they were.
            if (times == 4)
            {
                //先备份原有文件夹，如果存在，提前清理备份文件夹
                if (Directory.Exists(Path.Combine(execuateDir, @"Data-back")))
                {
                    Directory.Delete(Path.Combine(execuateDir, @"Data-back"), true);
                }
                if (Directory.Exists(Path.Combine(execuateDir, @"AppModules\GRSDS\Data-back")))
                {
                    Directory.Delete(Path.Combine(execuateDir, @"AppModules\GRSDS\Data-back"), true);
                }
                if (Directory.Exists(Path.Combine(execuateDir, @"AppModules\ITSKHD\Data-back")))
                {
                    Directory.Delete(Path.Combine(execuateDir, @"AppModules\ITSKHD\Data-back"), true);
                }

                // The live folders become the "-back" copies. Each is moved only if it exists, so
                // on a first restore the staging folders simply take their place.
                if (Directory.Exists(path_zrrMainData))
                {
                    Directory.Move(path_zrrMainData, Path.Combine(execuateDir, @"Data-back"));
                }
                if (Directory.Exists(path_zrrData))
                {
                    Directory.Move(path_zrrData, Path.Combine(execuateDir, @"AppModules\GRSDS\Data-back"));
                }
                if (Directory.Exists(path_zrrData2019))
                {
                    Directory.Move(path_zrrData2019, Path.Combine(execuateDir, @"AppModules\ITSKHD\Data-back"));
                }

                // These targets are now absent because they were moved aside above. Each staging
                // folder, including its notice file, becomes the live data folder.
                Directory.Move(zrrMainDataTemp, path_zrrMainData);
                Directory.Move(zrrDataTemp, path_zrrData);
                Directory.Move(zrrData2019Temp, path_zrrData2019);

            }
            else
            {
                // On an incomplete backup, each staging folder is removed, including any notice
                // file written when it was created.
                Directory.Delete(zrrMainDataTemp, true);
                Directory.Delete(zrrDataTemp, true);
                Directory.Delete(zrrData2019Temp, true);
            }
            // The unpack folder is removed after both outcomes. An exception before this line
            // leaves it behind.
            Directory.Delete(zrrRestoreTempPath, true);
            // The throw comes after the cleanup, so a short backup leaves no staging or unpack
            // folders. The caller shows this message as a restore failure.
            if (times != 4)
            {
                throw new InvalidOperationException("备份文件内容不完整，未能还原数据。");
            }
        }

        private void btn_re_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The grid is read-only, so this handler toggles the check box. It reads the old value
        /// before clearing every row, which keeps at most one row checked.
        /// </summary>
        private void grid_backs_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            // The cast needs a bool in the cell. Rows are added with false, so the value is never
            // null for listed rows.
            bool wasChecked = (bool)grid_backs.Rows[e.RowIndex].Cells[0].Value;

            foreach (DataGridViewRow row in grid_backs.Rows)
            {
                row.Cells[0].Value = false;
            }
            grid_backs.Rows[e.RowIndex].Cells[0].Value = !wasChecked;
        }

        /// <summary>
        /// Restores the checked backup after four steps: a selection check, a check that
        /// EPPortalnew is not running, user confirmation, and then Restore. Exceptions from
        /// Restore, including an incomplete backup, are shown and logged. The grid is not reloaded
        /// afterwards.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            string bakfile = string.Empty;
            // Takes the first checked row, which is the only one given the click handler.
            foreach (DataGridViewRow row in grid_backs.Rows)
            {
                if ((bool)row.Cells[0].Value)
                {
                    bakfile = row.Tag.ToString();
                    break;
                }
            }
            if (string.IsNullOrEmpty(bakfile))
            {
                Msg.Error("请先勾选备份文件！");
                return;
            }
            //判断程序是否关闭
            try
            {
                // A restore is refused while EPPortalnew is running. If the process query throws,
                // the error is logged and the restore is skipped without a message.
                if (Process.GetProcessesByName("EPPortalnew").Length > 0)
                {
                    Msg.Error("请先关闭自然人缴税客户端！");
                    return;
                }
            }
            catch (Exception ex)
            {
                SOLMEREN.Tools.Log.Write(ex);
                return;
            }
            //开始恢复
            try
            {
                string fn = Path.GetFileName(bakfile);
                if (Msg.WarnCancel(string.Format("使用文件\r\n{0}还原？ \r\n还原将覆盖现有的数据，请谨慎操作！", fn)) == DialogResult.OK)
                {
                    Restore(bakfile);
                    Msg.Info("还原成功！");
                }
            }
            catch (Exception ex)
            {
                Msg.Error("还原失败！\r\n" + ex.Message);
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Creates a manual backup and reloads the list, where the new file appears if its name
        /// matches the UID pattern.
        /// </summary>
        private void buttonX3_Click(object sender, EventArgs e)
        {
            try
            {
                var ret = App.BackData(false);//手动备份  
                // BackData returns an empty string on success and error text otherwise.
                if (string.IsNullOrEmpty(ret))
                {
                    Msg.Info("备份成功！");
                    LoadBackFiles();
                }
                else
                {
                    Msg.Error("备份失败！\r\n" + ret);
                }
            }
            catch (Exception ex)
            {
                Msg.Error(ex.Message);
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// Uses the same checked-row lookup as the restore handler. It does not check for a running
        /// client before deleting.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            string bakfile = string.Empty;
            foreach (DataGridViewRow row in grid_backs.Rows)
            {
                if ((bool)row.Cells[0].Value)
                {
                    bakfile = row.Tag.ToString();
                    break;
                }
            }
            if (string.IsNullOrEmpty(bakfile))
            {
                Msg.Error("请先勾选备份文件！");
                return;
            }
            try
            {
                string fn = Path.GetFileName(bakfile);
                if (Msg.WarnCancel(string.Format("确定删除备份文件吗？\r\n{0}", fn)) == DialogResult.OK)
                {
                    // File.Delete does not throw for a file that no longer exists, so the success
                    // message still appears and the reload drops the row.
                    File.Delete(bakfile);
                    Msg.Info("删除成功！");
                    LoadBackFiles();
                }
            }
            catch (Exception ex)
            {
                Msg.Error("删除失败！\r\n"+ex.Message);
                SOLMEREN.Tools.Log.Write(ex);
            }
        }

        /// <summary>
        /// components is disposed only when it was set. The base form then disposes its own
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid and its columns are read-only, so check marks change only through the CellClick
        /// handler. The Load event wired here triggers the first LoadBackFiles.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            this.grid_backs = new DataGridView();
            this.col_check = new DataGridViewCheckBoxColumn();
            this.col_Name = new DataGridViewTextBoxColumn();
            this.col_Size = new DataGridViewTextBoxColumn();
            this.col_Time = new DataGridViewTextBoxColumn();
            this.buttonX3 = new ButtonX();
            this.buttonX1 = new ButtonX();
            this.buttonX2 = new ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.Pan_Header.SuspendLayout();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Pan_Body.SuspendLayout();
            ((ISupportInitialize)(this.grid_backs)).BeginInit();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.Location = new Point(0, 0);
            this.Pan_Header.Size = new Size(737, 34);
            this.Pan_Header.Style.Alignment = StringAlignment.Center;
            this.Pan_Header.Style.BackColor1.Color = Color.Transparent;
            this.Pan_Header.Style.Border = eBorderType.SingleLine;
            this.Pan_Header.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.Pan_Header.Style.GradientAngle = 90;
            this.Pan_Header.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = Properties.Resources.logo_tm;
            this.pictureBox1.Location = new Point(3, 3);
            this.pictureBox1.Size = new Size(28, 28);
            // 
            // Lab_Title
            // 
            this.Lab_Title.BackgroundStyle.Class = "";
            this.Lab_Title.BackgroundStyle.CornerType = eCornerType.Square;
            this.Lab_Title.Location = new Point(33, 7);
            this.Lab_Title.Size = new Size(122, 23);
            this.Lab_Title.Text = "<font color=\"#FFFFFF\">自然人扣缴备份恢复</font>";
            // 
            // Pan_Body
            // 
            this.Pan_Body.CanvasColor = Color.LightGray;
            this.Pan_Body.ColorSchemeStyle = eDotNetBarStyle.Office2010;
            this.Pan_Body.Controls.Add(this.labelX2);
            this.Pan_Body.Controls.Add(this.labelX1);
            this.Pan_Body.Controls.Add(this.buttonX1);
            this.Pan_Body.Controls.Add(this.buttonX2);
            this.Pan_Body.Controls.Add(this.buttonX3);
            this.Pan_Body.Controls.Add(this.grid_backs);
            this.Pan_Body.Location = new Point(0, 34);
            this.Pan_Body.Size = new Size(737, 581);
            this.Pan_Body.Style.Alignment = StringAlignment.Center;
            this.Pan_Body.Style.BackColor1.Color = Color.WhiteSmoke;
            this.Pan_Body.Style.Border = eBorderType.SingleLine;
            this.Pan_Body.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.Pan_Body.Style.GradientAngle = 90;
            this.Pan_Body.Text = "";
            // 
            // FormButtons1
            // 
            this.FormButtons1.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.FormButtons1.Dock = DockStyle.Right;
            this.FormButtons1.Location = new Point(698, 0);
            this.FormButtons1.Padding = new Padding(0, 2, 2, 0);
            this.FormButtons1.ShowHelp = false;
            this.FormButtons1.ShowMax = false;
            this.FormButtons1.ShowMin = false;
            this.FormButtons1.ShowSkin = false;
            this.FormButtons1.Size = new Size(39, 34);
            this.FormButtons1.Win = this;
            // 
            // grid_backs
            // 
            this.grid_backs.AllowUserToAddRows = false;
            this.grid_backs.AllowUserToDeleteRows = false;
            this.grid_backs.AllowUserToResizeColumns = false;
            this.grid_backs.AllowUserToResizeRows = false;
            this.grid_backs.BackgroundColor = Color.White;
            this.grid_backs.BorderStyle = BorderStyle.Fixed3D;
            this.grid_backs.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            headerStyle.BackColor = SystemColors.ControlLight;
            headerStyle.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            headerStyle.ForeColor = SystemColors.WindowText;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.grid_backs.ColumnHeadersDefaultCellStyle = headerStyle;
            this.grid_backs.Columns.AddRange(new DataGridViewColumn[] {
            this.col_check,
            this.col_Name,
            this.col_Size,
            this.col_Time});
            this.grid_backs.EditMode = DataGridViewEditMode.EditOnF2;
            this.grid_backs.EnableHeadersVisualStyles = false;
            this.grid_backs.GridColor = SystemColors.ControlLight;
            this.grid_backs.Location = new Point(3, 47);
            this.grid_backs.MultiSelect = false;
            this.grid_backs.Name = "grid_backs";
            this.grid_backs.ReadOnly = true;
            this.grid_backs.RowHeadersVisible = false;
            this.grid_backs.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(64, 64, 64);
            this.grid_backs.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.WhiteSmoke;
            this.grid_backs.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.FromArgb(64, 64, 64);
            this.grid_backs.RowTemplate.Height = 23;
            this.grid_backs.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_backs.Size = new Size(731, 494);
            this.grid_backs.TabIndex = 11;
            this.grid_backs.CellClick += new DataGridViewCellEventHandler(this.grid_backs_CellClick);
            // 
            // col_check
            // 
            this.col_check.HeaderText = "选择";
            this.col_check.Name = "col_check";
            this.col_check.ReadOnly = true;
            this.col_check.Width = 50;
            // 
            // col_Name
            // 
            this.col_Name.HeaderText = "备份文件名";
            this.col_Name.Name = "col_Name";
            this.col_Name.ReadOnly = true;
            this.col_Name.Width = 400;
            // 
            // col_Size
            // 
            this.col_Size.HeaderText = "文件大小";
            this.col_Size.Name = "col_Size";
            this.col_Size.ReadOnly = true;
            // 
            // col_Time
            // 
            this.col_Time.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.col_Time.HeaderText = "备份时间";
            this.col_Time.Name = "col_Time";
            this.col_Time.ReadOnly = true;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX3.ColorTable = eButtonColor.Blue;
            this.buttonX3.EnableMarkup = false;
            this.buttonX3.FocusCuesEnabled = false;
            this.buttonX3.Image = Properties.Resources.add;
            this.buttonX3.Location = new Point(517, 8);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new Size(103, 28);
            this.buttonX3.Style = eDotNetBarStyle.Metro;
            this.buttonX3.TabIndex = 14;
            this.buttonX3.Text = "备份当前数据";
            this.buttonX3.TextColor = Color.White;
            this.buttonX3.Click += new EventHandler(this.buttonX3_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX1.ColorTable = eButtonColor.Blue;
            this.buttonX1.EnableMarkup = false;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.Image = Properties.Resources.re1;
            this.buttonX1.Location = new Point(405, 8);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new Size(103, 28);
            this.buttonX1.Style = eDotNetBarStyle.Metro;
            this.buttonX1.TabIndex = 15;
            this.buttonX1.Text = "恢复";
            this.buttonX1.TextColor = Color.White;
            this.buttonX1.Click += new EventHandler(this.buttonX1_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = AccessibleRole.PushButton;
            this.buttonX2.ColorTable = eButtonColor.Blue;
            this.buttonX2.EnableMarkup = false;
            this.buttonX2.FocusCuesEnabled = false;
            this.buttonX2.Image = Properties.Resources.del;
            this.buttonX2.Location = new Point(628, 8);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new Size(103, 28);
            this.buttonX2.Style = eDotNetBarStyle.Metro;
            this.buttonX2.TabIndex = 14;
            this.buttonX2.Text = "删除备份";
            this.buttonX2.TextColor = Color.White;
            this.buttonX2.Click += new EventHandler(this.buttonX2_Click);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX1.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = Color.Black;
            this.labelX1.Location = new Point(7, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new Size(180, 16);
            this.labelX1.TabIndex = 16;
            this.labelX1.Text = "<font color=\"#111111\">自然人税收扣缴客户端备份记录：</font>";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelX2.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = Color.Black;
            this.labelX2.Location = new Point(7, 554);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new Size(516, 16);
            this.labelX2.TabIndex = 17;
            this.labelX2.Text = "<font color=\"#595959\">提示：系统将在每次退出财税专家时，自动备份自然人税收扣缴客户端数据，最多保留最新的60份</font>";
            // 
            // Frm_Backup
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(20, 185, 213);
            this.ClientSize = new Size(737, 615);
            this.DoubleBuffered = true;
            this.Name = "Frm_Backup";
            this.Padding = new Padding(0);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "数据备份还原";
            this.Load += new EventHandler(this.Frm_Backup_Load);
            this.Pan_Header.ResumeLayout(false);
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Pan_Body.ResumeLayout(false);
            this.Pan_Body.PerformLayout();
            ((ISupportInitialize)(this.grid_backs)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

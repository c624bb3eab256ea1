/*
 * Backs up the current taxpayer's database into the backup folder and lists those backups newest
 * first. Backup packs the database through a temporary folder and then also calls the UKey backup.
 * Restore unpacks the selected backup into another temporary folder. It then copies the unpacked
 * file whose embedded original name matches the database file over the database.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using SOLMEREN.Tools;
using milera.common;

namespace milera.system
{
    /// <summary>
    /// 数据备份与恢复：当前纳税人的数据库（GlobalValue.dbFilePath）备份为数据目录 backup 下的
    /// “纳税人识别号-yyyyMMddHHmmss.bak”（SOLMEREN.Tools.Backup），需要财税专用盘时一并备份至专用盘；
    /// 选中的备份经 SOLMEREN.Tools.Restore 校验后替换当前数据库。
    /// </summary>
    public class FrmDataBackup_New : MetroForm
    {
        private LabelX lbl_Path;
        private ListBox lst_Backups;
        private ButtonX btn_Backup;
        private ButtonX btn_Restore;

        public FrmDataBackup_New()
        {
            InitializeComponent();
        }

        private static string BackupPath
        {
            // Recomputed on each use from GlobalValue.RenvaNex.
            get { return Path.Combine(GlobalValue.RenvaNex, "backup"); }
        }

        private void FrmDataBackup_New_Load(object sender, EventArgs e)
        {
            this.lbl_Path.Text = "备份目录：" + BackupPath;
            LoadBackFiles();
        }

        /// <summary>
        /// 当前纳税人的备份，新的在前
        /// </summary>
        private void LoadBackFiles()
        {
            this.lst_Backups.Items.Clear();
            // With no backup folder yet, the list simply stays empty.
            if (!Directory.Exists(BackupPath))
            {
                return;
            }
            // Only files named with the current taxpayer's ID are listed.
            string[] files = Directory.GetFiles(BackupPath, GlobalValue.NSRSBH + "-*.bak");
            // The yyyyMMddHHmmss stamp has a fixed width, so sorting by name sorts by time, and
            // reversing puts the newest first.
            Array.Sort(files);
            Array.Reverse(files);
            foreach (string f in files)
            {
                this.lst_Backups.Items.Add(Path.GetFileName(f));
            }
        }

        private void btn_Backup_Click(object sender, EventArgs e)
        {
            try
            {
                string tempBack = Path.Combine(BackupPath, "back_temp");
                // A leftover folder from an earlier run is removed so its files cannot enter the
                // new archive.
                if (Directory.Exists(tempBack))
                {
                    Directory.Delete(tempBack, true);
                }
                Directory.CreateDirectory(tempBack);
                Backup bk = new Backup(tempBack);
                bk.AddFile(GlobalValue.dbFilePath);
                // The archive name carries the taxpayer ID and a timestamp to the second, which
                // LoadBackFiles relies on for filtering and ordering.
                bk.Run(Path.Combine(BackupPath, string.Format("{0}-{1}.bak", GlobalValue.NSRSBH, DateTime.Now.ToString("yyyyMMddHHmmss"))));
                Directory.Delete(tempBack, true);
                // 需要财税专用盘时（UKeyHelper.IfJoinUKey）再备份至专用盘，失败时由它提示
                JALRINIX.UKeyHelper.Backup(GlobalValue.cutUKeyID, GlobalValue.dbFilePath, GlobalValue.NSRSBH);
                // Reloaded so the new backup appears at the top.
                LoadBackFiles();
                MsgHelper.ShowInfo("数据备份成功！");
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                MsgHelper.ShowWarning("数据备份失败：" + ex.Message);
            }
        }

        private void btn_Restore_Click(object sender, EventArgs e)
        {
            if (this.lst_Backups.SelectedItem == null)
            {
                MsgHelper.ShowWarning("请选择要恢复的备份！");
                return;
            }
            if (MsgHelper.ShowConfirm("恢复后当前的电子申报数据将被所选备份替换，是否继续？") != DialogResult.Yes)
            {
                return;
            }
            try
            {
                string tempRestore = Path.Combine(BackupPath, "restore_temp");
                // The unpack folder is emptied first so only files from the selected backup are
                // matched.
                if (Directory.Exists(tempRestore))
                {
                    Directory.Delete(tempRestore, true);
                }
                Directory.CreateDirectory(tempRestore);
                Restore restore = new Restore(tempRestore, Path.Combine(BackupPath, this.lst_Backups.SelectedItem.ToString()));
                // The database path is read once, so the handler compares and writes to that same
                // path.
                string dbFile = GlobalValue.dbFilePath;
                bool restored = false;
                restore.OnFile += f =>
                {
                    // 备份文件名为 solmeren__grsds__原文件名__时间__hash.dat
                    string[] temp = Path.GetFileNameWithoutExtension(f).Split(new string[] { "__" }, StringSplitOptions.None);
                    // Parts are counted from the end. For "solmeren__grsds__data.db__t__h", index
                    // Length-3 gives "data.db", which is compared with the database file name,
                    // ignoring case.
                    if (temp[temp.Length - 3].Equals(Path.GetFileName(dbFile), StringComparison.OrdinalIgnoreCase))
                    {
                        // Pooled SQLite connections can keep the database file open; clearing the
                        // pools before File.Copy lets it overwrite the file.
                        SQLiteConnection.ClearAllPools();
                        File.Copy(f, dbFile, true);
                        restored = true;
                    }
                };
                restore.Run();
                Directory.Delete(tempRestore, true);
                // False when no unpacked file carried the database file name, so nothing was
                // replaced.
                if (restored)
                {
                    MsgHelper.ShowInfo("数据恢复成功！");
                }
                else
                {
                    MsgHelper.ShowWarning("所选备份中没有当前纳税人的数据！");
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                MsgHelper.ShowWarning("数据恢复失败：" + ex.Message);
            }
        }

        private void InitializeComponent()
        {
            this.lbl_Path = new LabelX();
            this.lst_Backups = new ListBox();
            this.btn_Backup = new ButtonX();
            this.btn_Restore = new ButtonX();
            this.SuspendLayout();
            // 
            // lbl_Path
            // 
            this.lbl_Path.Location = new Point(20, 12);
            this.lbl_Path.Name = "lbl_Path";
            this.lbl_Path.Size = new Size(440, 23);
            // 
            // lst_Backups
            // 
            this.lst_Backups.Location = new Point(20, 40);
            this.lst_Backups.Name = "lst_Backups";
            this.lst_Backups.Size = new Size(440, 220);
            // 
            // btn_Backup
            // 
            this.btn_Backup.Location = new Point(290, 272);
            this.btn_Backup.Name = "btn_Backup";
            this.btn_Backup.Size = new Size(80, 28);
            this.btn_Backup.Text = "立即备份";
            this.btn_Backup.Click += new EventHandler(this.btn_Backup_Click);
            // 
            // btn_Restore
            // 
            this.btn_Restore.Location = new Point(380, 272);
            this.btn_Restore.Name = "btn_Restore";
            this.btn_Restore.Size = new Size(80, 28);
            this.btn_Restore.Text = "恢复";
            this.btn_Restore.Click += new EventHandler(this.btn_Restore_Click);
            // 
            // FrmDataBackup_New
            // 
            this.ClientSize = new Size(480, 312);
            this.Controls.Add(this.lbl_Path);
            this.Controls.Add(this.lst_Backups);
            this.Controls.Add(this.btn_Backup);
            this.Controls.Add(this.btn_Restore);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDataBackup_New";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "数据备份与恢复";
            this.Load += new EventHandler(this.FrmDataBackup_New_Load);
            this.ResumeLayout(false);
        }
    }
}

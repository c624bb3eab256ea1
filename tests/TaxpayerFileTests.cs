/*
 * Adds to StartTests a start that walks 系统管理 to the backup screen, backs up the taxpayer's file,
 * wipes the UserInfo table and restores the backup. Each screen's answer opens the next, and the
 * final assertion shows the user row came back.
 */
using System.Linq;
using System.Windows.Forms;
using belbelix.DBUtility;
using DevComponents.DotNetBar;
using milera;
using milera.setting;
using milera.system;
using Xunit;

namespace Tax.Tests
{
    /// <summary>
    /// The taxpayer's own database file, {RenvaNex}/dll/{NSRSBH}.dll, that the start opens: 系统管理's
    /// 数据备份与恢复 backs it up and restores it.
    /// </summary>
    public partial class StartTests
    {
        [Fact]
        public void Company_BacksUpAndRestoresTheTaxpayersFile()
        {
            // Message boxes are answered with their first button, OK or Yes.
            answers[typeof(MessageBox).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm")] = form =>
            {
                // The Start timer has already recorded this box by its type name, MessageBoxForm,
                // so each box appears twice in shown: type name, then caption.
                shown.Add(form.Text);
                form.Controls.OfType<Button>().First().PerformClick();
            };
            answers[typeof(FrmMain_New)] = form =>
            {
                Click((FrmMain_New)form, "系统管理");
                form.Dispose();
            };
            answers[typeof(FrmSysManage)] = form =>
            {
                Find<ButtonX>(form, "btn_SJBF").PerformClick();
                form.Close();
            };
            answers[typeof(FrmDataBackup_New)] = form =>
            {
                Find<ButtonX>(form, "btn_Backup").PerformClick();
                // Deleting the users after the backup makes the restore visible: zhangsan's
                // password is found at the end only if the restore brought the row back.
                SQLiteHelper.ExecuteSql("delete from UserInfo");
                ListBox backups = Find<ListBox>(form, "lst_Backups");
                backups.SelectedIndex = backups.Items.Count - 1; // the one backup
                Find<ButtonX>(form, "btn_Restore").PerformClick();
                form.Close();
            };
            Start(Company, "/u:zhangsan", "/p:pwd001");

            // The three boxes come in order: information after the backup, confirmation before the
            // restore, information after it.
            Assert.Equal(new[] { "FrmDownloadNSRXXNew", "FrmMain_New", "FrmSysManage", "FrmDataBackup_New",
                "MessageBoxForm", "SOLMEREN4000电子申报缴税系统-信息提示", "MessageBoxForm", "SOLMEREN4000电子申报缴税系统-确认提示",
                "MessageBoxForm", "SOLMEREN4000电子申报缴税系统-信息提示" }, shown);
            Assert.Equal("pwd001", User("zhangsan", "91430100TEST0001").DLMM);
        }
    }
}

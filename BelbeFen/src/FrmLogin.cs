using System;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace BelbeFen
{
    /// <summary>
    /// path is the full file path of the chosen database; nsrsbh is its file name without
    /// extension, which the list shows as the taxpayer ID.
    /// </summary>
    public delegate void ReturnValue(string path, string nsrsbh);

    /// <summary>
    /// 切换纳税人: picks one of the taxpayer databases under dirPath (dll\{纳税人识别号}.dll) and
    /// hands its path and taxpayer ID back through ReturnValueEvet.
    /// </summary>
    public class FrmLogin : DevComponents.DotNetBar.Metro.MetroForm
    {
        public event ReturnValue ReturnValueEvet;

        private string dllPath;
        private ListBox lst_NSRSBH;
        private ButtonX btn_OK;
        private ButtonX btn_Cancel;

        public FrmLogin(string dirPath)
        {
            // Only *.dll files directly inside dirPath\dll are listed. If that folder is missing,
            // the list stays empty and OK does nothing.
            dllPath = Path.Combine(dirPath, "dll");
            lst_NSRSBH = new ListBox();
            lst_NSRSBH.Location = new System.Drawing.Point(12, 12);
            lst_NSRSBH.Size = new System.Drawing.Size(296, 180);
            // Double-click runs the OK handler, so it raises the event and closes the dialog the
            // same way OK does.
            lst_NSRSBH.DoubleClick += new EventHandler(btn_OK_Click);
            if (Directory.Exists(dllPath))
            {
                foreach (string file in Directory.GetFiles(dllPath, "*.dll"))
                {
                    lst_NSRSBH.Items.Add(Path.GetFileNameWithoutExtension(file));
                }
            }
            btn_OK = new ButtonX();
            btn_OK.Location = new System.Drawing.Point(118, 200);
            btn_OK.Size = new System.Drawing.Size(90, 28);
            btn_OK.Text = "确定";
            btn_OK.Click += new EventHandler(btn_OK_Click);
            btn_Cancel = new ButtonX();
            btn_Cancel.DialogResult = DialogResult.Cancel;
            btn_Cancel.Location = new System.Drawing.Point(218, 200);
            btn_Cancel.Size = new System.Drawing.Size(90, 28);
            btn_Cancel.Text = "取消";
            Controls.Add(lst_NSRSBH);
            Controls.Add(btn_OK);
            Controls.Add(btn_Cancel);
            CancelButton = btn_Cancel;
            ClientSize = new System.Drawing.Size(320, 240);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "切换纳税人";
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // With nothing selected, the dialog stays open and no event is raised.
            if (lst_NSRSBH.SelectedItem == null)
            {
                return;
            }
            string nsrsbh = lst_NSRSBH.SelectedItem.ToString();
            if (ReturnValueEvet != null)
            {
                ReturnValueEvet(Path.Combine(dllPath, nsrsbh + ".dll"), nsrsbh);
            }
            // This is set after the event is raised, so subscribers finish before ShowDialog
            // returns OK.
            DialogResult = DialogResult.OK;
        }
    }
}

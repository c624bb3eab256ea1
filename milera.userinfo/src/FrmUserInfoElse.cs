/*
 * Submits one listed tax-staff record for real-name authentication. Loading shows its name and ID
 * document as labels and fills in the editable mobile number. Confirm sends gxruuid and the
 * trimmed number to SMRZ.SubmitUser through FrmUserInfo.Send, which sets DialogResult to OK only
 * on code 000.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Newtonsoft.Json;
using milera.common;

namespace milera.userinfo
{
    /// <summary>
    /// 提交实名认证：企业信息页面选中的办税人员（User）以其移动电话提交到实名办税服务认证。
    /// </summary>
    public class FrmUserInfoElse : BaseForm
    {
        /// <summary>
        /// 列表中的办税人员
        /// </summary>
        public JavaScriptObject User = null;

        private UserMinTitle userMinTitle1;
        private LabelX lblXM;
        private LabelX lblSFZJHM;
        private TextBoxX txtYDDH;
        private ButtonX btOK;
        private ButtonX btCancel;

        public FrmUserInfoElse()
        {
            InitializeComponent();
            this.userMinTitle1.Must_ShowMin = false;
            this.userMinTitle1.EventWin_Close += delegate { this.Close(); };
        }

        private void FrmUserInfoElse_Load(object sender, EventArgs e)
        {
            this.userMinTitle1.lb_Tile.Text = "提交实名认证";
            // With no User the labels stay blank, and a null yddh gives an empty box rather than
            // an exception.
            if (User != null)
            {
                lblXM.Text = "姓名：" + User["xm"];
                lblSFZJHM.Text = User["sfzjlxmc"] + "：" + User["sfzjhm"];
                txtYDDH.Text = User["yddh"] == null ? "" : User["yddh"].ToString();
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btOK.Text, this.Text);
            if (txtYDDH.Text.Trim().Length == 0)
            {
                MsgHelper.ShowWarning("请填写移动电话！");
                return;
            }
            // User is read inside the delegate, so a missing record or gxruuid fails within Send's
            // try and is shown as an error message.
            FrmUserInfo.Send(this, () => SMRZ.SubmitUser(User["gxruuid"].ToString(), txtYDDH.Text.Trim()), "提交成功！");
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.userMinTitle1 = new UserMinTitle();
            this.lblXM = new LabelX();
            this.lblSFZJHM = new LabelX();
            this.txtYDDH = new TextBoxX();
            this.btOK = new ButtonX();
            this.btCancel = new ButtonX();
            LabelX labelYDDH = new LabelX();
            this.SuspendLayout();
            this.userMinTitle1.Dock = DockStyle.Top;
            this.userMinTitle1.Size = new Size(420, 30);
            this.lblXM.Location = new Point(30, 50);
            this.lblXM.Size = new Size(350, 23);
            this.lblSFZJHM.Location = new Point(30, 84);
            this.lblSFZJHM.Size = new Size(350, 23);
            labelYDDH.Text = "移动电话";
            labelYDDH.Location = new Point(30, 118);
            labelYDDH.Size = new Size(100, 23);
            this.txtYDDH.Location = new Point(140, 118);
            this.txtYDDH.Size = new Size(240, 21);
            this.btOK.Text = "提交";
            this.btOK.Location = new Point(110, 165);
            this.btOK.Size = new Size(90, 30);
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.btCancel.Text = "取消";
            this.btCancel.Location = new Point(230, 165);
            this.btCancel.Size = new Size(90, 30);
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            this.ClientSize = new Size(420, 215);
            this.Controls.Add(this.lblXM);
            this.Controls.Add(this.lblSFZJHM);
            this.Controls.Add(labelYDDH);
            this.Controls.Add(this.txtYDDH);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.userMinTitle1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "提交实名认证";
            this.Load += new EventHandler(this.FrmUserInfoElse_Load);
            this.ResumeLayout(false);
        }
    }
}

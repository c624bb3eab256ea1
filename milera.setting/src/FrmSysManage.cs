/*
 * The system management window hosts the UserGXSZ settings control below a strip of two buttons.
 * These buttons open the change-password and backup/restore dialogs modally, owned by this window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using milera.common;

namespace milera.setting
{
    /// <summary>
    /// 系统管理（主界面“系统管理”按钮）：系统参数设置（UserGXSZ），修改申报密码，数据备份与恢复。
    /// </summary>
    public class FrmSysManage : MetroForm
    {
        private PanelEx panel_Top;
        private ButtonX btn_XGMM;
        private ButtonX btn_SJBF;
        private UserGXSZ userGXSZ1;

        public FrmSysManage()
        {
            InitializeComponent();
        }

        private void FrmSysManage_Load(object sender, EventArgs e)
        {
            try
            {
                // Binding errors are logged and shown, but the window still opens.
                this.userGXSZ1.UserGXSZ_Bind();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                MsgHelper.ShowWarning(ex.Message);
            }
        }

        /// <summary>
        /// 修改申报密码
        /// </summary>
        private void btn_XGMM_Click(object sender, EventArgs e)
        {
            new milera.userinfo.FrmModifyDeclarePWD_New().ShowDialog(this);
        }

        /// <summary>
        /// 数据备份与恢复
        /// </summary>
        private void btn_SJBF_Click(object sender, EventArgs e)
        {
            new milera.system.FrmDataBackup_New().ShowDialog(this);
        }

        /// <summary>
        /// The Fill control is added before the Top panel so the panel docks first.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Top = new PanelEx();
            this.btn_XGMM = new ButtonX();
            this.btn_SJBF = new ButtonX();
            this.userGXSZ1 = new UserGXSZ();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.btn_XGMM);
            this.panel_Top.Controls.Add(this.btn_SJBF);
            this.panel_Top.Dock = DockStyle.Top;
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new Size(835, 45);
            // 
            // btn_XGMM
            // 
            this.btn_XGMM.Location = new Point(36, 10);
            this.btn_XGMM.Name = "btn_XGMM";
            this.btn_XGMM.Size = new Size(110, 28);
            this.btn_XGMM.Text = "修改申报密码";
            this.btn_XGMM.Click += new EventHandler(this.btn_XGMM_Click);
            // 
            // btn_SJBF
            // 
            this.btn_SJBF.Location = new Point(160, 10);
            this.btn_SJBF.Name = "btn_SJBF";
            this.btn_SJBF.Size = new Size(110, 28);
            this.btn_SJBF.Text = "数据备份与恢复";
            this.btn_SJBF.Click += new EventHandler(this.btn_SJBF_Click);
            // 
            // userGXSZ1
            // 
            this.userGXSZ1.Dock = DockStyle.Fill;
            this.userGXSZ1.Name = "userGXSZ1";
            // 
            // FrmSysManage
            // 
            this.ClientSize = new Size(835, 680);
            this.Controls.Add(this.userGXSZ1);
            this.Controls.Add(this.panel_Top);
            this.MaximizeBox = false;
            this.Name = "FrmSysManage";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "系统管理";
            this.Load += new EventHandler(this.FrmSysManage_Load);
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

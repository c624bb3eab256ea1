using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ElvaBex.Common;
using ElvaBex.Model;
using milera.common;

namespace RenvaNex
{
    /// <summary>
    /// 纳税人管理: the taxpayers bound to the logged-in user (Table_NSRXX). Binds and unbinds
    /// taxpayers, refreshes the bindings from the portal (【更新绑定】) and starts the e-filing
    /// client for the chosen taxpayer.
    /// </summary>
    public class BindNSRXX : DevComponents.DotNetBar.Metro.MetroForm
    {
        private ZZMainForm p_MainForm;
        private TextBoxX txt_Where;
        private ButtonX btn_Sel;
        private DataGridViewX dg_NSRXX;
        private LabelX lbl_Nsrsbh;
        private TextBoxX txt_Nsrsbh;
        private LabelX lbl_Nsrmc;
        private TextBoxX txt_Nsrmc;
        private ButtonX btn_Bind;
        private ButtonX btn_UnBind;
        private ButtonX btn_Update;
        private ButtonX btn_Open;

        public BindNSRXX(ZZMainForm mainForm)
        {
            p_MainForm = mainForm;
            InitializeComponent();
            BindDG();
        }

        /// <summary>
        /// 电子申报客户端 (RunProgram) beside the launcher.
        /// </summary>
        public static string SOLMEREN4000Path = Path.Combine(Application.StartupPath, "RunProgram.exe");

        /// <summary>
        /// Starts the e-filing client logged in as the launcher's user, for one taxpayer (company
        /// mode): /e:纳税人识别号;纳税人名称 /u:用户 /p:密码.
        /// </summary>
        public static Process RunSOLMEREN4000(NSRXX nsrxx)
        {
            string password = Facade.DecodeBase64("UTF-8", SOLMERENGlobalValue.solmerenUserdb.password);
            ProcessStartInfo info = new ProcessStartInfo(SOLMEREN4000Path,
                string.Format("\"/e:{0};{1}\" \"/u:{2}\" \"/p:{3}\"", nsrxx.Nsrsbh, nsrxx.Nsrmc, SOLMERENGlobalValue.UID, password));
            info.UseShellExecute = false;
            info.WorkingDirectory = Path.GetDirectoryName(SOLMEREN4000Path);
            LogHelper.WriteOperationLog1(nsrxx.Nsrmc, "打开电子申报");
            return Process.Start(info);
        }

        /// <summary>
        /// Refreshes the bindings from the portal with the main form's AM01 request.
        /// </summary>
        public static void UpdateNSRXX(ZZMainForm mainForm, IWin32Window owner)
        {
            FrmProgress frmProgress = new FrmProgress();
            frmProgress.Tips = "纳税人绑定信息获取中，请稍候...";
            frmProgress.DoWork += new EventHandler(mainForm.frmProgress_DoWork1);
            frmProgress.WorkCompleted += delegate { frmProgress.Tips = ""; };
            frmProgress.ShowDialog(owner);
            SOLMERENGlobalValue.isHuoquNSRXX = false;
        }

        private void BindDG()
        {
            dg_NSRXX.AutoGenerateColumns = false;
            dg_NSRXX.DataSource = new NSRXX().ReadList(SOLMERENGlobalValue.UID, "", txt_Where.Text.Trim());
        }

        private NSRXX SelectedNSRXX()
        {
            return dg_NSRXX.CurrentRow == null ? null : dg_NSRXX.CurrentRow.DataBoundItem as NSRXX;
        }

        private void btn_Sel_Click(object sender, EventArgs e)
        {
            BindDG();
        }

        private void btn_Bind_Click(object sender, EventArgs e)
        {
            string nsrsbh = txt_Nsrsbh.Text.Trim();
            string nsrmc = txt_Nsrmc.Text.Trim();
            if (nsrsbh == "" || nsrmc == "")
            {
                MessageBoxEx.Show(this, "请输入纳税人识别号和纳税人名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            NSRXX yx = new NSRXX();
            if (yx.ReadOneByNsrsbh(nsrsbh, SOLMERENGlobalValue.UID).Nsrsbh != "")
            {
                MessageBoxEx.Show(this, "该纳税人已绑定!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            yx.Nsrxxid = Guid.NewGuid().ToString();
            yx.Nsrsbh = nsrsbh;
            yx.Nsrmc = nsrmc;
            yx.Bdzt = "已绑定";
            yx.Bdsj = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            yx.UID = SOLMERENGlobalValue.UID;
            yx.Xuhao = yx.GetMaxXuhaoByUid(yx.UID);
            yx.Insert(yx);
            LogHelper.WriteOperationLog1(nsrmc, "绑定纳税人");
            txt_Nsrsbh.Text = txt_Nsrmc.Text = "";
            BindDG();
        }

        private void btn_UnBind_Click(object sender, EventArgs e)
        {
            NSRXX yx = SelectedNSRXX();
            if (yx == null || MessageBoxEx.Show(this, "是否解除绑定" + yx.Nsrmc + "？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            yx.Delete(yx.Nsrxxid, yx.UID);
            LogHelper.WriteOperationLog1(yx.Nsrmc, "解除绑定纳税人");
            BindDG();
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            UpdateNSRXX(p_MainForm, this);
            BindDG();
        }

        private void btn_Open_Click(object sender, EventArgs e)
        {
            if (OpenSOLMEREN4000(this, SelectedNSRXX()))
                this.Close();
        }

        /// <summary>
        /// 进入申报 for a taxpayer chosen in a list; tells the user when none is chosen or the
        /// client is not installed.
        /// </summary>
        public static bool OpenSOLMEREN4000(IWin32Window owner, NSRXX yx)
        {
            if (yx == null)
            {
                MessageBoxEx.Show(owner, "请选择纳税人!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (!File.Exists(SOLMEREN4000Path))
            {
                MessageBoxEx.Show(owner, "您没有安装ABC4000电子申报软件无法使用该功能!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            RunSOLMEREN4000(yx);
            return true;
        }

        /// <summary>
        /// The grid of taxpayers, shared with the e-filing page.
        /// </summary>
        public static DataGridViewX CreateNSRXXGrid()
        {
            DataGridViewX dg = new DataGridViewX();
            dg.AllowUserToAddRows = false;
            dg.MultiSelect = false;
            dg.ReadOnly = true;
            dg.RowHeadersVisible = false;
            dg.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dg.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            string[,] columns = { { "Xuhao", "序号" }, { "Nsrsbh", "纳税人识别号" }, { "Nsrmc", "纳税人名称" }, { "SHXYDM", "统一社会信用代码" }, { "Swjgmc", "主管税务机关" }, { "Bdsj", "绑定时间" }, { "Dqr", "到期日" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
                col.DataPropertyName = col.Name = columns[i, 0];
                col.HeaderText = columns[i, 1];
                dg.Columns.Add(col);
            }
            return dg;
        }

        private void InitializeComponent()
        {
            txt_Where = new TextBoxX();
            btn_Sel = new ButtonX();
            dg_NSRXX = CreateNSRXXGrid();
            lbl_Nsrsbh = new LabelX();
            txt_Nsrsbh = new TextBoxX();
            lbl_Nsrmc = new LabelX();
            txt_Nsrmc = new TextBoxX();
            btn_Bind = new ButtonX();
            btn_UnBind = new ButtonX();
            btn_Update = new ButtonX();
            btn_Open = new ButtonX();
            SuspendLayout();
            txt_Where.Location = new System.Drawing.Point(12, 12);
            txt_Where.Size = new System.Drawing.Size(300, 23);
            btn_Sel.Location = new System.Drawing.Point(320, 10);
            btn_Sel.Size = new System.Drawing.Size(80, 26);
            btn_Sel.Text = "查询";
            btn_Sel.Click += new EventHandler(btn_Sel_Click);
            dg_NSRXX.Location = new System.Drawing.Point(12, 45);
            dg_NSRXX.Name = "dg_NSRXX";
            dg_NSRXX.Size = new System.Drawing.Size(760, 300);
            lbl_Nsrsbh.Location = new System.Drawing.Point(12, 357);
            lbl_Nsrsbh.Size = new System.Drawing.Size(90, 23);
            lbl_Nsrsbh.Text = "纳税人识别号";
            txt_Nsrsbh.Location = new System.Drawing.Point(105, 357);
            txt_Nsrsbh.Name = "txt_Nsrsbh";
            txt_Nsrsbh.Size = new System.Drawing.Size(170, 23);
            lbl_Nsrmc.Location = new System.Drawing.Point(285, 357);
            lbl_Nsrmc.Size = new System.Drawing.Size(80, 23);
            lbl_Nsrmc.Text = "纳税人名称";
            txt_Nsrmc.Location = new System.Drawing.Point(365, 357);
            txt_Nsrmc.Name = "txt_Nsrmc";
            txt_Nsrmc.Size = new System.Drawing.Size(230, 23);
            btn_Bind.Location = new System.Drawing.Point(605, 355);
            btn_Bind.Name = "btn_Bind";
            btn_Bind.Size = new System.Drawing.Size(80, 26);
            btn_Bind.Text = "绑定";
            btn_Bind.Click += new EventHandler(btn_Bind_Click);
            btn_UnBind.Location = new System.Drawing.Point(12, 395);
            btn_UnBind.Size = new System.Drawing.Size(90, 28);
            btn_UnBind.Text = "解除绑定";
            btn_UnBind.Click += new EventHandler(btn_UnBind_Click);
            btn_Update.Location = new System.Drawing.Point(110, 395);
            btn_Update.Size = new System.Drawing.Size(90, 28);
            btn_Update.Text = "更新绑定";
            btn_Update.Click += new EventHandler(btn_Update_Click);
            btn_Open.Location = new System.Drawing.Point(672, 395);
            btn_Open.Name = "btn_Open";
            btn_Open.Size = new System.Drawing.Size(100, 28);
            btn_Open.Text = "进入申报";
            btn_Open.Click += new EventHandler(btn_Open_Click);
            ClientSize = new System.Drawing.Size(784, 435);
            Controls.AddRange(new Control[] { txt_Where, btn_Sel, dg_NSRXX, lbl_Nsrsbh, txt_Nsrsbh, lbl_Nsrmc, txt_Nsrmc, btn_Bind, btn_UnBind, btn_Update, btn_Open });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "BindNSRXX";
            StartPosition = FormStartPosition.CenterParent;
            Text = "纳税人管理";
            ResumeLayout(false);
        }
    }
}

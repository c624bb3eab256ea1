/*
 * Builds the taxpayer list from the database files in the dll folder under GlobalValue.RenvaNex,
 * creating that folder if it is missing. Each file name, without its extension, is taken as an
 * NSRSBH and looked up after that file is opened. Files with no matching record are left out. OK
 * checks the inputs, opens the chosen taxpayer's file again and looks up the user by account and
 * NSRSBH. It then sets GlobalValue and returns DialogResult.OK, which ends the modal dialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using belbelix.BLL;
using belbelix.Model;
using milera.common;

namespace SOLMEREN4000
{
    /// <summary>
    /// 用户登录: the start without arguments. A user of a taxpayer's database file (UserInfo, saved
    /// by earlier /e or /a starts) logs in to that taxpayer with its password; OK makes that user and
    /// taxpayer (and its file) the current ones.
    /// </summary>
    public class FrmLogin : BaseForm
    {
        private UserMinTitle userMinTitle1;
        private PanelEx panelEx1;
        private LabelX labelX1;
        private LabelX labelX2;
        private LabelX labelX3;
        private ComboBoxEx cmbNSR;
        private TextBoxX txtDLZH;
        private TextBoxX txtDLMM;
        private ButtonX btOK;
        private ButtonX btCancel;

        public FrmLogin()
        {
            InitializeComponent();
            this.userMinTitle1.Title = "用户登录";
            this.userMinTitle1.Must_ShowMin = false;
            // The form has no border, so userMinTitle1 provides the title bar, and its close event
            // is what closes the form.
            this.userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
        }

        void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            this.cmbNSR.DisplayMember = "NSRMC";
            this.cmbNSR.ValueMember = "NSRSBH";
            // Each taxpayer has its database file, dll/{NSRSBH}.dll: the list holds each file's taxpayer.
            List<NSRXX> list = new List<NSRXX>();
            foreach (FileInfo file in Directory.CreateDirectory(Path.Combine(GlobalValue.RenvaNex, "dll")).GetFiles("*.dll"))
            {
                // The file is opened before NSRXXBLL reads the taxpayer with the same name.
                GlobalValue.OpenDataFile(Path.GetFileNameWithoutExtension(file.Name));
                NSRXX nsrxx = new NSRXXBLL().GetModel(Path.GetFileNameWithoutExtension(file.Name));
                if (nsrxx != null)
                    list.Add(nsrxx);
            }
            // DisplayMember and ValueMember are set before the data source. With an empty list,
            // SelectedValue stays null and btOK_Click asks for a taxpayer.
            this.cmbNSR.DataSource = list;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btOK.Text, this.Text);
            if (this.cmbNSR.SelectedValue == null)
            {
                MsgHelper.ShowWarning("请选择纳税人！");
                return;
            }
            if (this.txtDLZH.Text.Trim() == "")
            {
                MsgHelper.ShowWarning("请输入用户名！");
                return;
            }
            NSRXX nsrxx = (NSRXX)this.cmbNSR.SelectedItem;
            // Opened again because the loading loop leaves whichever file came last, not
            // necessarily the chosen one.
            GlobalValue.OpenDataFile(nsrxx.NSRSBH);
            UserInfo userInfo = new UserInfoBLL().GetModel(this.txtDLZH.Text.Trim(), nsrxx.NSRSBH);
            // An unknown user and a wrong password get the same message. The comparison is an
            // exact, case-sensitive string match, and the password box is cleared for the next
            // try.
            if (userInfo == null || userInfo.DLMM != this.txtDLMM.Text)
            {
                MsgHelper.ShowWarning("用户名或密码错误！");
                this.txtDLMM.Text = "";
                return;
            }
            GlobalValue.UserName = userInfo.DLZH;
            GlobalValue.NSRSBH = nsrxx.NSRSBH;
            GlobalValue.NSRMC = nsrxx.NSRMC;
            GlobalValue.SHXYDM = nsrxx.SHXYDM;
            // Setting DialogResult on a modal form closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.cmbNSR = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.txtDLZH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDLMM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btOK = new DevComponents.DotNetBar.ButtonX();
            this.btCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(400, 30);
            this.userMinTitle1.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.labelX3);
            this.panelEx1.Controls.Add(this.cmbNSR);
            this.panelEx1.Controls.Add(this.txtDLZH);
            this.panelEx1.Controls.Add(this.txtDLMM);
            this.panelEx1.Controls.Add(this.btOK);
            this.panelEx1.Controls.Add(this.btCancel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 30);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(400, 210);
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(30, 25);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "纳税人：";
            // 
            // labelX2
            // 
            this.labelX2.Location = new System.Drawing.Point(30, 65);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(70, 23);
            this.labelX2.TabIndex = 2;
            this.labelX2.Text = "用户名：";
            // 
            // labelX3
            // 
            this.labelX3.Location = new System.Drawing.Point(30, 105);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(70, 23);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "密码：";
            // 
            // cmbNSR
            // 
            this.cmbNSR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNSR.Location = new System.Drawing.Point(105, 25);
            this.cmbNSR.Name = "cmbNSR";
            this.cmbNSR.Size = new System.Drawing.Size(260, 22);
            this.cmbNSR.TabIndex = 1;
            // 
            // txtDLZH
            // 
            this.txtDLZH.Location = new System.Drawing.Point(105, 65);
            this.txtDLZH.Name = "txtDLZH";
            this.txtDLZH.Size = new System.Drawing.Size(260, 21);
            this.txtDLZH.TabIndex = 3;
            // 
            // txtDLMM
            // 
            this.txtDLMM.Location = new System.Drawing.Point(105, 105);
            this.txtDLMM.Name = "txtDLMM";
            this.txtDLMM.PasswordChar = '*';
            this.txtDLMM.Size = new System.Drawing.Size(260, 21);
            this.txtDLMM.TabIndex = 5;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(95, 155);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(98, 30);
            this.btOK.TabIndex = 6;
            this.btOK.Text = "登录";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(210, 155);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(98, 30);
            this.btCancel.TabIndex = 7;
            this.btCancel.Text = "取消";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(400, 240);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.userMinTitle1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录--SOLMEREN4000电子申报缴税系统";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

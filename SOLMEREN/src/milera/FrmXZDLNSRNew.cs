/*
 * Lists the taxpayers one agent login acts for and makes the chosen one current. Load looks up
 * every DLNSRXX row for UID, adds its NSRSBH with the NSRMC found in NSRXX, and puts the cursor on
 * the row that matches GlobalValue.NSRSBH. OK, or a double-click on a row, opens that taxpayer's
 * data file and copies UserName, NSRSBH, NSRMC and SHXYDM into GlobalValue before closing with OK.
 */
using System;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using belbelix.BLL;
using belbelix.Model;
using milera.common;

namespace milera
{
    /// <summary>
    /// 选择纳税人: an agent login (UID) picks one of the taxpayers it acts for (DLNSRXX). OK makes
    /// the picked taxpayer the current one (its database file, GlobalValue.NSRSBH and NSRMC); No reports a taxpayer
    /// that could not be set. SourceState 1 is the switch from the main window.
    /// </summary>
    public class FrmXZDLNSRNew : BaseForm
    {
        /// <summary>
        /// 代理人登录账号
        /// </summary>
        public string UID { get; set; }

        /// <summary>
        /// 0: at start, 1: 切换纳税人 in the main window
        /// </summary>
        public int SourceState { get; set; }

        private UserMinTitle userMinTitle1;
        private PanelEx panelEx1;
        private DataGridViewX dgvNSR;
        private DataGridViewTextBoxColumn col_NSRSBH;
        private DataGridViewTextBoxColumn col_NSRMC;
        private ButtonX btOK;
        private ButtonX btCancel;

        public FrmXZDLNSRNew()
        {
            InitializeComponent();
            this.userMinTitle1.Must_ShowMin = false;
            this.userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
        }

        void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmXZDLNSRNew_Load(object sender, EventArgs e)
        {
            // UID and SourceState are read here on Load, so the caller sets them before showing
            // the form; 1 gives the switch title, and any other value the select title.
            this.Text = this.SourceState == 1 ? "切换纳税人" : "选择纳税人";
            this.userMinTitle1.lb_Tile.Text = this.Text;

            NSRXXBLL nsrxxBLL = new NSRXXBLL();
            this.dgvNSR.Rows.Clear();
            foreach (DLNSRXX dlnsrxx in new DLNSRXXBLL().GetModelListByDLZH(this.UID))
            {
                NSRXX nsrxx = nsrxxBLL.GetModel(dlnsrxx.NSRSBH);
                // A taxpayer with no NSRXX record still gets a row, with an empty name.
                int index = this.dgvNSR.Rows.Add(dlnsrxx.NSRSBH, nsrxx != null ? nsrxx.NSRMC : "");
                // When several rows match the current NSRSBH, the last one keeps the cursor.
                if (dlnsrxx.NSRSBH == GlobalValue.NSRSBH)
                {
                    this.dgvNSR.CurrentCell = this.dgvNSR.Rows[index].Cells[0];
                }
            }
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btOK.Text, this.Text);
            if (this.dgvNSR.CurrentRow == null)
            {
                MsgHelper.ShowWarning("请选择纳税人！");
                return;
            }
            try
            {
                // The file open and the NSRXX lookup both sit inside the try. A failing open, or a
                // lookup that returns null and so throws at nsrxx.NSRSBH, is logged and ends the
                // dialog with No, not OK.
                GlobalValue.OpenDataFile(this.dgvNSR.CurrentRow.Cells[0].Value.ToString());
                NSRXX nsrxx = new NSRXXBLL().GetModel(this.dgvNSR.CurrentRow.Cells[0].Value.ToString());
                GlobalValue.UserName = this.UID;
                GlobalValue.NSRSBH = nsrxx.NSRSBH;
                GlobalValue.NSRMC = nsrxx.NSRMC;
                GlobalValue.SHXYDM = nsrxx.SHXYDM;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                this.DialogResult = DialogResult.No;
            }
        }

        private void dgvNSR_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 on the column header, so double-clicking a header does not confirm.
            if (e.RowIndex >= 0)
            {
                this.btOK_Click(sender, e);
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.dgvNSR = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.col_NSRSBH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_NSRMC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btOK = new DevComponents.DotNetBar.ButtonX();
            this.btCancel = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNSR)).BeginInit();
            this.SuspendLayout();
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(520, 30);
            this.userMinTitle1.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.dgvNSR);
            this.panelEx1.Controls.Add(this.btOK);
            this.panelEx1.Controls.Add(this.btCancel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 30);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(520, 330);
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.TabIndex = 1;
            // 
            // dgvNSR
            // 
            this.dgvNSR.AllowUserToAddRows = false;
            this.dgvNSR.AllowUserToDeleteRows = false;
            this.dgvNSR.BackgroundColor = System.Drawing.Color.White;
            this.dgvNSR.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.col_NSRSBH,
            this.col_NSRMC});
            this.dgvNSR.Location = new System.Drawing.Point(15, 15);
            this.dgvNSR.MultiSelect = false;
            this.dgvNSR.Name = "dgvNSR";
            this.dgvNSR.ReadOnly = true;
            this.dgvNSR.RowHeadersVisible = false;
            this.dgvNSR.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNSR.Size = new System.Drawing.Size(490, 250);
            this.dgvNSR.TabIndex = 0;
            this.dgvNSR.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvNSR_CellDoubleClick);
            // 
            // col_NSRSBH
            // 
            this.col_NSRSBH.HeaderText = "纳税人识别号";
            this.col_NSRSBH.Name = "col_NSRSBH";
            this.col_NSRSBH.Width = 180;
            // 
            // col_NSRMC
            // 
            this.col_NSRMC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.col_NSRMC.HeaderText = "纳税人名称";
            this.col_NSRMC.Name = "col_NSRMC";
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(150, 282);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(98, 30);
            this.btOK.TabIndex = 1;
            this.btOK.Text = "确定";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(272, 282);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(98, 30);
            this.btCancel.TabIndex = 2;
            this.btCancel.Text = "取消";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // FrmXZDLNSRNew
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(520, 360);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.userMinTitle1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmXZDLNSRNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择纳税人";
            this.Load += new System.EventHandler(this.FrmXZDLNSRNew_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNSR)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

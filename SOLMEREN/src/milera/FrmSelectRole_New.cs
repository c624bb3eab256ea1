/*
 * Lets the user pick one role from the DM_YHQX table and passes its code back. Load binds the
 * combo box to the table, showing QXMC and keeping QXBM as each item's value. OK checks for a
 * selection, raises ReturnValueEvent, then sets DialogResult, which closes the modal dialog.
 * Cancel and the title bar's close button end it without raising the event.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using belbelix.DBUtility;
using milera.common;

namespace milera
{
    /// <summary>
    /// Hands the chosen role code (QXBM) to the caller.
    /// </summary>
    public delegate void ReturnValue(string value);

    /// <summary>
    /// 选择角色: a login that has no role for the taxpayer yet picks one of the roles of DM_YHQX.
    /// OK raises ReturnValueEvent with the role's QXBM before the dialog closes.
    /// </summary>
    public class FrmSelectRole_New : BaseForm
    {
        /// <summary>
        /// Raised only from OK, with the selected QXBM as a string; its handlers run before
        /// DialogResult is set.
        /// </summary>
        public event ReturnValue ReturnValueEvent;

        private UserMinTitle userMinTitle1;
        private PanelEx panelEx1;
        private LabelX labelX1;
        private ComboBoxEx cmbRole;
        private ButtonX btOK;
        private ButtonX btCancel;

        public FrmSelectRole_New()
        {
            InitializeComponent();
            this.userMinTitle1.Title = "选择角色";
            this.userMinTitle1.Must_ShowMin = false;
            this.userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
        }

        void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmSelectRole_New_Load(object sender, EventArgs e)
        {
            // Rows come sorted by QXBM; an empty table leaves SelectedValue null, and OK then only
            // warns.
            DataSet ds = SQLiteHelper.ExecuteDataSet("select QXBM,QXMC from DM_YHQX order by QXBM");
            this.cmbRole.DisplayMember = "QXMC";
            this.cmbRole.ValueMember = "QXBM";
            this.cmbRole.DataSource = ds.Tables[0];
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btOK.Text, this.Text);
            if (this.cmbRole.SelectedValue == null)
            {
                MsgHelper.ShowWarning("请选择角色！");
                return;
            }
            if (ReturnValueEvent != null)
            {
                ReturnValueEvent(this.cmbRole.SelectedValue.ToString());
            }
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
            this.cmbRole = new DevComponents.DotNetBar.Controls.ComboBoxEx();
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
            this.userMinTitle1.Size = new System.Drawing.Size(360, 30);
            this.userMinTitle1.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.Controls.Add(this.cmbRole);
            this.panelEx1.Controls.Add(this.btOK);
            this.panelEx1.Controls.Add(this.btCancel);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 30);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(360, 130);
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.TabIndex = 1;
            // 
            // labelX1
            // 
            this.labelX1.Location = new System.Drawing.Point(30, 30);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(70, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "用户角色：";
            // 
            // cmbRole
            // 
            this.cmbRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRole.Location = new System.Drawing.Point(105, 30);
            this.cmbRole.Name = "cmbRole";
            this.cmbRole.Size = new System.Drawing.Size(220, 22);
            this.cmbRole.TabIndex = 1;
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(80, 80);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(90, 30);
            this.btOK.TabIndex = 2;
            this.btOK.Text = "确定";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(190, 80);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(90, 30);
            this.btCancel.TabIndex = 3;
            this.btCancel.Text = "取消";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // FrmSelectRole_New
            // 
            this.AcceptButton = this.btOK;
            this.CancelButton = this.btCancel;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.userMinTitle1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSelectRole_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择角色";
            this.Load += new System.EventHandler(this.FrmSelectRole_New_Load);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Copies the branch records of one head office, named by ZjgNsrsbh, from a source tax year to a
 * target tax year. Load fills both year lists and sets each to its placeholder. The OK handler
 * stores the chosen years in fields, runs three queries, and only then starts the background
 * worker. DoWork reads those fields, inserts a copy of every source-year branch under the target
 * year, and counts the copies in copycoun. RunWorkerCompleted reports that count and sets
 * DialogResult on success. ZjgNsrsbh must be set by the caller before OK is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using belbelix.BLL;
using belbelix.Model;
using milera.common;

namespace milera.declare
{
   /// <summary>
   /// Copies one head office's branch records from one tax year to another on a background worker.
   /// </summary>
   public class FrmBranchOrganCopy_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        /// <summary>
        /// Source year list; its items are filled in Load.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboND;
        /// <summary>
        /// Target year list; its items are filled in Load.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx comboBoxEx1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.PanelEx plEx_Main;
        /// <summary>
        /// Runs the copy off the UI thread; its handlers are wired in InitializeComponent.
        /// </summary>
        private BackgroundWorker bgWorkerDownLoad;
        private IContainer components = null;

        public string ZjgNsrsbh = string.Empty;//被复制的总机构纳税人识别号
        public int copycoun = 0;//复制数量
        string bfznd = string.Empty; //复制目标年度
        string fzjdnd = string.Empty;//被复制的年度
        /// <summary>
        /// Title bar control; its close event is handled by userMinTitle1_EventWin_Close.
        /// </summary>
        UserMinTitle userMinTitle1;
        DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// Default value only; the constructor always overwrites it.
        /// </summary>
        int _xsw = 9;
        /// <summary>
        /// xsw is passed on to ComputeScale for every copied branch.
        /// </summary>
        public FrmBranchOrganCopy_New(int xsw)
        {
            InitializeComponent();
            _xsw = xsw;
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal in the
            // filters below. A null value stays null.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Subscribed in Load, so closing from the title bar closes the form.
        /// </summary>
        private void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }
       
        private void FrmBranchOrganCopy_Load(object sender, EventArgs e)
        {
            this.userMinTitle1.EventWin_Close += userMinTitle1_EventWin_Close;
            this.userMinTitle1.Must_ShowMin = false;
            this.userMinTitle1.lb_Tile.Text = "复制分支机构";
            SetImage();
            // Source years are the last three years without the current one, so in 2024 they are
            // 2023, 2022 and 2021.
            for (int i = 1; i < 4; i++)
            {
                comboND.Items.Add(DateTime.Now.Year - i);
            }
            // Index 0 is a placeholder, which the OK handler checks for.
            comboND.Items.Insert(0, "-选择-");
            comboND.SelectedIndex = 0;

            // Target years include the current year, so in 2024 they are 2024, 2023 and 2022.
            for (int i = 0; i < 3; i++)
            {
                comboBoxEx1.Items.Add(DateTime.Now.Year - i);
            }
            comboBoxEx1.Items.Insert(0, "-选择-");
            comboBoxEx1.SelectedIndex = 0;
        }
        private void SetImage()
        {
            // Runs after InitializeComponent, so these images replace the ones set there.
            this.btnOK.Image = milera.common.Properties.Resources.bc;
            this.btnCancel.Image = milera.common.Properties.Resources.qx_10;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Logs the button caption and the form title before closing.
            LogHelper.WriteOperationLog(this.btnCancel.Text, this.Text);
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (comboND.SelectedIndex == 0)
            {
                milera.common.MsgHelper.ShowInfo("请选择被复制年度！");
                return;
            }
            // The selected items are the integers added in Load, so ToString gives a year such as
            // "2023" and needs no escaping in the filters below.
            bfznd = this.comboBoxEx1.SelectedItem.ToString();
            fzjdnd = this.comboND.SelectedItem.ToString();

            // ds holds head-office rows of the target year, dscode holds branches of the source
            // year, and dsOrg holds branches of the target year.
            NSRZJGBLL chinaDal = new NSRZJGBLL();
            NSRFZJGBLL districtDal = new NSRFZJGBLL();
            DataSet ds = chinaDal.GetList(" Nd='" + bfznd + "' and zjgNsrsbh='" + SqlText(ZjgNsrsbh) + "'");
            DataSet dscode = districtDal.GetList(" Nd='" + fzjdnd + "' and zjgNsrsbh='" + SqlText(ZjgNsrsbh) + "'");
            DataSet dsOrg = districtDal.GetList(" Nd='" + bfznd + "' and zjgNsrsbh='" + SqlText(ZjgNsrsbh) + "'");
            // Three checks in order: the target year must have head-office data, the source year
            // must have branches, and the target year must have no branches yet. This stops a copy
            // from doubling existing branches.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                if (dscode != null && dscode.Tables[0].Rows.Count > 0)
                {
                    if (dsOrg != null && dsOrg.Tables[0].Rows.Count > 0)
                    {
                        milera.common.MsgHelper.ShowInfo(string.Format("【{0}】年度中有【{1}】条分支机构信息，请先删除分支机构信息再复制。", bfznd, dsOrg.Tables[0].Rows.Count));
                        return;
                    }
                    // Buttons are disabled while the worker runs so a second click cannot start
                    // RunWorkerAsync on a busy worker.
                    this.btnCancel.Enabled = false;
                    this.btnOK.Text = "复制中..";
                    this.btnOK.Enabled = false;
                    // Returns at once; DoWork reads bfznd and fzjdnd, which were set above on the
                    // UI thread.
                    this.bgWorkerDownLoad.RunWorkerAsync();//开始
                }
                else
                {
                    milera.common.MsgHelper.ShowInfo(string.Format("【{0}】年度没有分支机构信息，请先添加分支机构信息再复制。", fzjdnd));
                }
            }
            else
            {
                milera.common.MsgHelper.ShowInfo(string.Format("【{0}】年度总机构信息没有，请先保存总机构信息。", bfznd));
            }
        }

        private void bgWorkerDownLoad_DoWork(object sender, DoWorkEventArgs e)
        {
            // A separate BLL instance is created here on the worker thread instead of reusing
            // those from the OK handler.
            NSRFZJGBLL _dal = new NSRFZJGBLL();
            // Reads the branches of the source year. Each record has its ND changed to the target
            // year and is added again, so the source rows are left untouched.
            List<NSRFZJG> _ls = _dal.GetModelList(" Nd='" + fzjdnd + "' and zjgNsrsbh='" + SqlText(ZjgNsrsbh) + "'");
            // An empty source list inserts nothing and leaves copycoun unchanged.
            if (_ls.Count > 0)
            {
                foreach (NSRFZJG dq in _ls)
                {
                    // The record read from the source year is changed in place; its other fields,
                    // including zjgNsrsbh, go into the new row as read.
                    dq.ND = bfznd;
                    _dal.Add(dq);
                    // Recalculates shares for the whole target year after every insert. With 5
                    // branches this runs 5 times, and only the last run covers them all.
                    _dal.ComputeScale(dq.ND, dq.zjgNsrsbh, this._xsw);
                    // Incremented on the worker thread. It is only read in RunWorkerCompleted,
                    // which runs after DoWork has finished.
                    copycoun++;
                }
            }
        }

        private void bgWorkerDownLoad_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception in DoWork arrives here as e.Error; copycoun then counts only the
            // branches added before it was thrown.
            if (e.Error != null)
            {
                milera.common.MsgHelper.ShowInfo(string.Format("复制失败!\r\n已复制【{0}】条分支机构。\r\n{1}", copycoun, e.Error.Message));
                // Re-enables the buttons and restores the OK caption so the user can try again.
                this.btnCancel.Enabled = true;
                this.btnOK.Text = "保存";
                this.btnOK.Enabled = true;
                return;
            }
            // When nothing was copied, no message is shown and DialogResult is left unset.
            if (copycoun > 0)
            {
                milera.common.MsgHelper.ShowInfo(string.Format("复制成功!\r\n从【{0}】年度中复制【{1}】条分机机构到【{2}】年度中。", fzjdnd, copycoun, bfznd));
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// 清理资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; the controls themselves are disposed
            // by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 窗体布局设计代码
        /// <summary>
        /// Builds and places the controls, and wires the button Click events, the Load event and
        /// both worker events; it must run before Load fires, which the constructor ensures.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmBranchOrganCopy_New));
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.comboND = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboBoxEx1 = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.bgWorkerDownLoad = new System.ComponentModel.BackgroundWorker();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.plEx_Main = new DevComponents.DotNetBar.PanelEx();
            this.plEx_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.CausesValidation = false;
            this.btnCancel.FocusCuesEnabled = false;
            this.btnCancel.Image = global::milera.declare.Properties.Resources.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(210, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnCancel.Size = new System.Drawing.Size(98, 26);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.FocusCuesEnabled = false;
            this.btnOK.Image = global::milera.declare.Properties.Resources.filesave;
            this.btnOK.Location = new System.Drawing.Point(56, 104);
            this.btnOK.Name = "btnOK";
            this.btnOK.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnOK.Size = new System.Drawing.Size(98, 26);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // comboND
            // 
            this.comboND.DisplayMember = "Text";
            this.comboND.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboND.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboND.FormattingEnabled = true;
            this.comboND.ItemHeight = 15;
            this.comboND.Location = new System.Drawing.Point(161, 16);
            this.comboND.Name = "comboND";
            this.comboND.Size = new System.Drawing.Size(134, 21);
            this.comboND.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboND.TabIndex = 60;
            // 
            // comboBoxEx1
            // 
            this.comboBoxEx1.DisplayMember = "Text";
            this.comboBoxEx1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxEx1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEx1.FormattingEnabled = true;
            this.comboBoxEx1.ItemHeight = 15;
            this.comboBoxEx1.Location = new System.Drawing.Point(161, 57);
            this.comboBoxEx1.Name = "comboBoxEx1";
            this.comboBoxEx1.Size = new System.Drawing.Size(134, 21);
            this.comboBoxEx1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.comboBoxEx1.TabIndex = 60;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(36, 16);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(100, 23);
            this.labelX1.TabIndex = 61;
            this.labelX1.Text = "被复制年度：";
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(36, 57);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(100, 23);
            this.labelX2.TabIndex = 61;
            this.labelX2.Text = "到达的年度：";
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(16, 146);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(333, 23);
            this.labelX3.TabIndex = 61;
            this.labelX3.Text = "提示：复制分支机构前，请先保存到达年度的总机构信息。";
            // 
            // bgWorkerDownLoad
            // 
            this.bgWorkerDownLoad.WorkerSupportsCancellation = true;
            this.bgWorkerDownLoad.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorkerDownLoad_DoWork);
            this.bgWorkerDownLoad.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWorkerDownLoad_RunWorkerCompleted);
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(382, 30);
            this.userMinTitle1.TabIndex = 62;
            // 
            // plEx_Main
            // 
            this.plEx_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.plEx_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.plEx_Main.Controls.Add(this.labelX1);
            this.plEx_Main.Controls.Add(this.btnOK);
            this.plEx_Main.Controls.Add(this.labelX3);
            this.plEx_Main.Controls.Add(this.btnCancel);
            this.plEx_Main.Controls.Add(this.labelX2);
            this.plEx_Main.Controls.Add(this.comboND);
            this.plEx_Main.Controls.Add(this.comboBoxEx1);
            this.plEx_Main.Location = new System.Drawing.Point(0, 23);
            this.plEx_Main.Name = "plEx_Main";
            this.plEx_Main.Size = new System.Drawing.Size(382, 175);
            this.plEx_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.plEx_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.plEx_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.plEx_Main.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.plEx_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.plEx_Main.Style.GradientAngle = 90;
            this.plEx_Main.TabIndex = 63;
            // 
            // FrmBranchOrganCopy_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 199);
            this.Controls.Add(this.plEx_Main);
            this.Controls.Add(this.userMinTitle1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBranchOrganCopy_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "复制分支机构";
            this.Load += new System.EventHandler(this.FrmBranchOrganCopy_Load);
            this.plEx_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}

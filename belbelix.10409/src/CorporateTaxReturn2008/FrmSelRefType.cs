/*
 * Asks yes/no questions about related-party business and stores the answers as a comma-separated
 * triple under the key Init10409. The triple lives in an XML file named from GlobalValue.NSRSBH in
 * the application's startup folder. On load, any stored triple is read through ConfigHelper and
 * InitData sets the check boxes from it. The Click handlers keep each yes/no pair mutually
 * exclusive and enable or clear the follow-up pairs according to the first answer. The OK handler
 * validates the choices, creates the XML file if it is absent, writes the triple and sets
 * DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;
using DevComponents.DotNetBar;
using belbelix.Model;
using belbelix.BLL;
using milera.common;

namespace belbelix._10409
{
    /// <summary>
    /// 年度关联业务往来报告表配置
    /// </summary>
    public class FrmSelRefType : BaseForm
    {
        /// <summary>
        /// Recreated from the file name in both the Load handler and the OK handler.
        /// </summary>
        private ConfigHelper configHelper;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRule1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRule2;
        private LabelX labelX1;
        private CheckBox chkTZY;
        private CheckBox chkTZN;
        private LabelX labelX2;
        private CheckBox chk1Y;
        private CheckBox chk1N;
        private LabelX labelX3;
        private CheckBox chkZFY;
        private CheckBox chkZFN;
        private ButtonX btnOk;
        private ButtonX btnCancel;
        private IContainer components = null;

        /// <summary>
        /// 窗体构造函数
        /// </summary>
        public FrmSelRefType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 点击存在关联关系或者关联交易（是）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk1Y_Click(object sender, EventArgs e)
        {
            if (chk1Y.Checked)
            {
                // After a saved Yes has been loaded, chk1N is Indeterminate and disabled, so it is
                // left as it is instead of being reset.
                if (chk1N.CheckState != CheckState.Indeterminate && chk1N.Enabled)
                    chk1N.Checked = false;

                chkTZY.Enabled = true;
                chkTZN.Enabled = true;
                chkZFY.Enabled = true;
                chkZFN.Enabled = true;
            }
            else
            {
                // When a Yes was loaded, unchecking chk1Y is undone here, so the loaded Yes cannot
                // be withdrawn in this dialog.
                if (chk1N.CheckState == CheckState.Indeterminate)//初始化联动时摇倒否，使其是
                {
                    chk1Y.Checked = true;
                }
                else
                {
                    // In the normal case, unchecking Yes clears and disables both follow-up pairs,
                    // so all three saved values become N.
                    chkTZY.Checked = false;
                    chkTZY.Enabled = false;
                    chkTZN.Checked = false;
                    chkTZN.Enabled = false;
                    chkZFY.Checked = false;
                    chkZFY.Enabled = false;
                    chkZFN.Checked = false;
                    chkZFN.Enabled = false;
                }
            }

        }

        /// <summary>
        /// 点击存在关联关系或者关联交易（否）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chk1N_Click(object sender, EventArgs e)
        {
            // Checking No clears Yes and every follow-up box, so saving then writes N,N,N.
            if (chk1N.CheckState == CheckState.Checked)
            {
                chk1Y.Checked = false;
                chkTZY.Checked = false;
                chkTZY.Enabled = false;
                chkTZN.Checked = false;
                chkTZN.Enabled = false;
                chkZFY.Checked = false;
                chkZFY.Enabled = false;
                chkZFN.Checked = false;
                chkZFN.Enabled = false;
            }
        }

        /// <summary>
        /// 点击存在对外投资情况（否）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkTZN_Click(object sender, EventArgs e)
        {
            // The investment pair is hidden in the designer, so this handler only runs if those
            // boxes are made visible.
            if (chkTZN.Checked)
                chkTZY.Checked = false;
        }

        /// <summary>
        /// 点击存在对外支付款项情况（否）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkZFN_Click(object sender, EventArgs e)
        {
            if (chkZFN.Checked)
                chkZFY.Checked = false;
        }

        /// <summary>
        /// 点击存在对外投资情况（是）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkTZY_Click(object sender, EventArgs e)
        {
            if (chkTZY.Checked)
                chkTZN.Checked = false;
        }

        /// <summary>
        /// 点击存在对外支付款项情况（是）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkZFY_Click(object sender, EventArgs e)
        {
            if (chkZFY.Checked)
                chkZFN.Checked = false;
        }

        /// <summary>
        /// 点击确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // chk1N counts as answered when it is Checked or Indeterminate.
            if (!chk1Y.Checked && chk1N.CheckState == CheckState.Unchecked)
            {
                MessageBox.Show("请选择关联业务类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                chk1Y.Focus();
                return;
            }
            if (chk1Y.Checked)
            {
                // After a Yes, only the payment pair must be answered; the hidden investment pair
                // is not validated.
                if (!chkZFY.Checked && !chkZFN.Checked)
                {
                    MessageBox.Show("请选择是否存在对外支付款项情况！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    chkZFY.Focus();
                    return;
                }
            }
            try
            {
                string fileName = string.Format("{0}.xml", GlobalValue.NSRSBH);
                string filePath = System.Windows.Forms.Application.StartupPath + "\\" + fileName;
                FileInfo FInfo = new FileInfo(filePath);
                // A missing file is created with an empty appSettings root before ConfigHelper is
                // built on it.
                if (!FInfo.Exists)
                {
                    StreamWriter sw = FInfo.CreateText();
                    sw.WriteLine(string.Format("<?xml version={0}?>", "\"1.0\""));
                    sw.WriteLine("<appSettings>");
                    sw.WriteLine("</appSettings>");
                    sw.Close();
                }
                configHelper = new ConfigHelper(fileName);
                ConfigInfo config = new ConfigInfo();
                config.Key = "Init10409";
                // Writes Y or N for chk1Y, chkTZY and chkZFY, in the order InitData reads them
                // back. For example, Yes with payment No on a fresh form gives Y,Y,N, because
                // chkTZY starts checked.
                config.Value = string.Format("{0},{1},{2}", chk1Y.Checked ? "Y" : "N", chkTZY.Checked ? "Y" : "N", chkZFY.Checked ? "Y" : "N");
                // Uses Update when the key is already present and Insert otherwise.
                if (configHelper.Exist("Init10409"))
                {
                    configHelper.Update(config);
                }
                else
                {
                    configHelper.Insert(config);
                }
            }
            catch (IOException err)
            {
                MessageBox.Show(err.Message);
            }
            // Reached both after success and after an IOException has been shown, so the dialog
            // returns OK in both cases; other exception types are not caught here.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 初始化窗体数据
        /// </summary>
        /// <param name="value"></param>
        private void InitData(string value)
        {
            // Only an exact Y counts as yes. When the first part is Y, the value needs at least
            // three parts, or indexing arr[1] or arr[2] throws.
            string[] arr = value.Split(',');
            string r = arr[0];
            if (r.Equals("Y"))
            {
                chk1Y.Checked = true;
                // Three-state mode lets chk1N show Indeterminate, the marker chk1Y_Click tests to
                // recognise a loaded Yes.
                chk1N.ThreeState = true;
                chk1N.CheckState = CheckState.Indeterminate;
                chk1N.Enabled = false;
                r = arr[1];
                if (r.Equals("Y"))
                {
                    chkTZY.Checked = true;
                }
                else
                {
                    chkTZN.Checked = true;
                }
                r = arr[2];
                if (r.Equals("Y"))
                {
                    chkZFY.Checked = true;
                }
                else
                {
                    chkZFN.Checked = true;
                }
            }
            else
            {
                // Any first part other than Y is treated as No and disables both follow-up pairs.
                chk1N.CheckState = CheckState.Checked;
                chkTZY.Checked = chkZFN.Checked = chkZFY.Checked = false;
                chkZFN.Enabled = chkZFY.Enabled = chkTZN.Enabled = chkTZY.Enabled = false;
            }

        }

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmSelRefType_Load(object sender, EventArgs e)
        {
            string fileName = string.Format("{0}.xml", GlobalValue.NSRSBH);
            string filePath = System.Windows.Forms.Application.StartupPath + "\\" + fileName;
            FileInfo FInfo = new FileInfo(filePath);
            if (FInfo.Exists)
            {
                configHelper = new ConfigHelper(fileName);
                // A missing or empty value keeps the designer defaults, where only the hidden
                // chkTZY is checked.
                if (!string.IsNullOrEmpty(configHelper.GetValue("Init10409")))
                {
                    InitData(configHelper.GetValue("Init10409"));
                }
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Disposing closes the form without writing anything to the file.
            this.Dispose();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// labelX1, chkTZY and chkTZN are created hidden, and chkTZY starts checked, which is why a
        /// Yes save writes Y in the middle position unless No was chosen first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelRefType));
            this.txtRule1 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRule2 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.chkTZY = new System.Windows.Forms.CheckBox();
            this.chkTZN = new System.Windows.Forms.CheckBox();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.chk1Y = new System.Windows.Forms.CheckBox();
            this.chk1N = new System.Windows.Forms.CheckBox();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.chkZFY = new System.Windows.Forms.CheckBox();
            this.chkZFN = new System.Windows.Forms.CheckBox();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // txtRule1
            // 
            this.txtRule1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtRule1.Border.Class = "TextBoxBorder";
            this.txtRule1.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRule1.ForeColor = System.Drawing.Color.Black;
            this.txtRule1.Location = new System.Drawing.Point(13, 13);
            this.txtRule1.Multiline = true;
            this.txtRule1.Name = "txtRule1";
            this.txtRule1.ReadOnly = true;
            this.txtRule1.Size = new System.Drawing.Size(520, 73);
            this.txtRule1.TabIndex = 0;
            this.txtRule1.TabStop = false;
            this.txtRule1.Text = "《中华人民共和国企业所得税法》第四十三条：企业向税务机关报送年度企业所得税纳税申报表时，应当就其与关联方之间的业务往来，附送年度关联业务往来报告表。";
            // 
            // txtRule2
            // 
            this.txtRule2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtRule2.Border.Class = "TextBoxBorder";
            this.txtRule2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRule2.CausesValidation = false;
            this.txtRule2.ForeColor = System.Drawing.Color.Black;
            this.txtRule2.Location = new System.Drawing.Point(12, 102);
            this.txtRule2.Multiline = true;
            this.txtRule2.Name = "txtRule2";
            this.txtRule2.ReadOnly = true;
            this.txtRule2.Size = new System.Drawing.Size(521, 73);
            this.txtRule2.TabIndex = 0;
            this.txtRule2.TabStop = false;
            this.txtRule2.Text = "《特别纳税调整实施办法（试行）》第105条：企业未按本办法的规定向税务机关报送企业年度关联业务往来报告表，或未保存同期资料或其他相关资料的，依照征管法第六十条和第六十二条的规定处理。";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(71, 258);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(237, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "<b>存在对外投资情况(是/否)？</b>";
            this.labelX1.Visible = false;
            // 
            // chkTZY
            // 
            this.chkTZY.AutoSize = true;
            this.chkTZY.Checked = true;
            this.chkTZY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTZY.Location = new System.Drawing.Point(333, 259);
            this.chkTZY.Name = "chkTZY";
            this.chkTZY.Size = new System.Drawing.Size(36, 16);
            this.chkTZY.TabIndex = 3;
            this.chkTZY.Text = "是";
            this.chkTZY.UseVisualStyleBackColor = true;
            this.chkTZY.Visible = false;
            this.chkTZY.Click += new System.EventHandler(this.chkTZY_Click);
            // 
            // chkTZN
            // 
            this.chkTZN.AutoSize = true;
            this.chkTZN.Location = new System.Drawing.Point(397, 261);
            this.chkTZN.Name = "chkTZN";
            this.chkTZN.Size = new System.Drawing.Size(36, 16);
            this.chkTZN.TabIndex = 3;
            this.chkTZN.Text = "否";
            this.chkTZN.UseVisualStyleBackColor = true;
            this.chkTZN.Visible = false;
            this.chkTZN.Click += new System.EventHandler(this.chkTZN_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(71, 192);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(237, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "<b>存在关联关系或者关联交易(是/否)？</b>";
            // 
            // chk1Y
            // 
            this.chk1Y.AutoSize = true;
            this.chk1Y.Location = new System.Drawing.Point(333, 195);
            this.chk1Y.Name = "chk1Y";
            this.chk1Y.Size = new System.Drawing.Size(36, 16);
            this.chk1Y.TabIndex = 3;
            this.chk1Y.Text = "是";
            this.chk1Y.UseVisualStyleBackColor = true;
            this.chk1Y.Click += new System.EventHandler(this.chk1Y_Click);
            // 
            // chk1N
            // 
            this.chk1N.AutoSize = true;
            this.chk1N.Location = new System.Drawing.Point(397, 195);
            this.chk1N.Name = "chk1N";
            this.chk1N.Size = new System.Drawing.Size(36, 16);
            this.chk1N.TabIndex = 3;
            this.chk1N.Text = "否";
            this.chk1N.UseVisualStyleBackColor = true;
            this.chk1N.Click += new System.EventHandler(this.chk1N_Click);
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(71, 223);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(237, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "<b>存在对外支付款项情况(是/否)？</b>";
            // 
            // chkZFY
            // 
            this.chkZFY.AutoSize = true;
            this.chkZFY.Location = new System.Drawing.Point(333, 226);
            this.chkZFY.Name = "chkZFY";
            this.chkZFY.Size = new System.Drawing.Size(36, 16);
            this.chkZFY.TabIndex = 3;
            this.chkZFY.Text = "是";
            this.chkZFY.UseVisualStyleBackColor = true;
            this.chkZFY.Click += new System.EventHandler(this.chkZFY_Click);
            // 
            // chkZFN
            // 
            this.chkZFN.AutoSize = true;
            this.chkZFN.Location = new System.Drawing.Point(397, 225);
            this.chkZFN.Name = "chkZFN";
            this.chkZFN.Size = new System.Drawing.Size(36, 16);
            this.chkZFN.TabIndex = 3;
            this.chkZFN.Text = "否";
            this.chkZFN.UseVisualStyleBackColor = true;
            this.chkZFN.Click += new System.EventHandler(this.chkZFN_Click);
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(189, 288);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(294, 288);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSelRefType
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(548, 323);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.chkZFN);
            this.Controls.Add(this.chk1N);
            this.Controls.Add(this.chkTZN);
            this.Controls.Add(this.chkZFY);
            this.Controls.Add(this.chk1Y);
            this.Controls.Add(this.chkTZY);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtRule2);
            this.Controls.Add(this.txtRule1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelRefType";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择关联业务类型";
            this.Load += new System.EventHandler(this.FrmSelRefType_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

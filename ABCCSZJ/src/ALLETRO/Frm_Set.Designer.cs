namespace ALLETRO
{
    partial class Frm_Set
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Switch_Auto = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.chk_SetProxy = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.Txt_Server = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.Txt_Port = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.buttonX3 = new DevComponents.DotNetBar.ButtonX();
            this.circularProgress1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.Switch_Safe = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.Switch_Exit = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.rad_browser_def = new System.Windows.Forms.RadioButton();
            this.rad_browser_ie = new System.Windows.Forms.RadioButton();
            this.rad_browser_cef = new System.Windows.Forms.RadioButton();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.Pan_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.Pan_Body.SuspendLayout();
            this.SuspendLayout();
            // 
            // Pan_Header
            // 
            this.Pan_Header.Location = new System.Drawing.Point(0, 0);
            this.Pan_Header.Size = new System.Drawing.Size(737, 34);
            this.Pan_Header.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Header.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.Pan_Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Header.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pan_Header.Style.GradientAngle = 90;
            this.Pan_Header.Text = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::ALLETRO.Properties.Resources.logo_tm;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Size = new System.Drawing.Size(28, 28);
            // 
            // Lab_Title
            // 
            this.Lab_Title.BackgroundStyle.Class = "";
            this.Lab_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Lab_Title.Location = new System.Drawing.Point(33, 7);
            this.Lab_Title.Text = "<font color=\"#FFFFFF\">系统设置</font>";
            // 
            // Pan_Body
            // 
            this.Pan_Body.CanvasColor = System.Drawing.Color.LightGray;
            this.Pan_Body.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Body.Controls.Add(this.labelX10);
            this.Pan_Body.Controls.Add(this.labelX9);
            this.Pan_Body.Controls.Add(this.labelX8);
            this.Pan_Body.Controls.Add(this.labelX7);
            this.Pan_Body.Controls.Add(this.labelX6);
            this.Pan_Body.Controls.Add(this.rad_browser_cef);
            this.Pan_Body.Controls.Add(this.rad_browser_ie);
            this.Pan_Body.Controls.Add(this.rad_browser_def);
            this.Pan_Body.Controls.Add(this.circularProgress1);
            this.Pan_Body.Controls.Add(this.buttonX3);
            this.Pan_Body.Controls.Add(this.Txt_Port);
            this.Pan_Body.Controls.Add(this.Txt_Server);
            this.Pan_Body.Controls.Add(this.labelX3);
            this.Pan_Body.Controls.Add(this.labelX2);
            this.Pan_Body.Controls.Add(this.checkBoxX1);
            this.Pan_Body.Controls.Add(this.chk_SetProxy);
            this.Pan_Body.Controls.Add(this.labelX5);
            this.Pan_Body.Controls.Add(this.labelX4);
            this.Pan_Body.Controls.Add(this.labelX1);
            this.Pan_Body.Controls.Add(this.Switch_Exit);
            this.Pan_Body.Controls.Add(this.buttonX2);
            this.Pan_Body.Controls.Add(this.Switch_Safe);
            this.Pan_Body.Controls.Add(this.buttonX1);
            this.Pan_Body.Controls.Add(this.Switch_Auto);
            this.Pan_Body.Location = new System.Drawing.Point(0, 34);
            this.Pan_Body.Size = new System.Drawing.Size(737, 581);
            this.Pan_Body.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Body.Style.BackColor1.Color = System.Drawing.Color.WhiteSmoke;
            this.Pan_Body.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Body.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pan_Body.Style.GradientAngle = 90;
            this.Pan_Body.Text = "";
            // 
            // FormButtons1
            // 
            this.FormButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.FormButtons1.Dock = System.Windows.Forms.DockStyle.Right;
            this.FormButtons1.Location = new System.Drawing.Point(698, 0);
            this.FormButtons1.Padding = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.FormButtons1.ShowHelp = false;
            this.FormButtons1.ShowMax = false;
            this.FormButtons1.ShowMin = false;
            this.FormButtons1.ShowSkin = false;
            this.FormButtons1.Size = new System.Drawing.Size(39, 34);
            this.FormButtons1.Win = this;
            // 
            // Switch_Auto
            // 
            this.Switch_Auto.BackgroundStyle.Class = "";
            this.Switch_Auto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Switch_Auto.ForeColor = System.Drawing.Color.Black;
            this.Switch_Auto.Location = new System.Drawing.Point(249, 80);
            this.Switch_Auto.Name = "Switch_Auto";
            this.Switch_Auto.OffText = "否";
            this.Switch_Auto.OffTextColor = System.Drawing.Color.LightGray;
            this.Switch_Auto.OnText = "是";
            this.Switch_Auto.OnTextColor = System.Drawing.Color.White;
            this.Switch_Auto.Size = new System.Drawing.Size(66, 22);
            this.Switch_Auto.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Switch_Auto.TabIndex = 3;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.FromArgb(0, 188, 213);
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX1.EnableMarkup = false;
            this.buttonX1.FocusCuesEnabled = false;
            this.buttonX1.Image = global::ALLETRO.Properties.Resources.确定;
            this.buttonX1.Location = new System.Drawing.Point(278, 534);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(85, 28);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX1.TabIndex = 8;
            this.buttonX1.Text = "确定";
            this.buttonX1.TextColor = System.Drawing.Color.White;
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(53, 78);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(137, 23);
            this.labelX1.TabIndex = 3;
            this.labelX1.Text = "<font color=\"#000000\">是否开机自动启动：</font>";
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.FromArgb(0, 188, 213);
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.buttonX2.EnableMarkup = false;
            this.buttonX2.FocusCuesEnabled = false;
            this.buttonX2.Image = global::ALLETRO.Properties.Resources.取消1;
            this.buttonX2.Location = new System.Drawing.Point(398, 534);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 28);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX2.TabIndex = 9;
            this.buttonX2.Text = "取消";
            this.buttonX2.TextColor = System.Drawing.Color.White;
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // chk_SetProxy
            // 
            this.chk_SetProxy.BackgroundStyle.Class = "";
            this.chk_SetProxy.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chk_SetProxy.ForeColor = System.Drawing.Color.Black;
            this.chk_SetProxy.Location = new System.Drawing.Point(53, 177);
            this.chk_SetProxy.Name = "chk_SetProxy";
            this.chk_SetProxy.Size = new System.Drawing.Size(137, 13);
            this.chk_SetProxy.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.chk_SetProxy.TabIndex = 5;
            this.chk_SetProxy.Text = "<font color=\"#000000\">启用特殊网络模式</font>";
            this.chk_SetProxy.CheckedChanged += new System.EventHandler(this.chk_SetProxy_CheckedChanged);
            this.chk_SetProxy.CheckValueChanged += new System.EventHandler(this.chk_SetProxy_CheckValueChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(65, 349);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 23);
            this.labelX2.TabIndex = 5;
            this.labelX2.Text = "<font color=\"#000000\">服务器地址：</font>";
            this.labelX2.Visible = false;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(422, 349);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 5;
            this.labelX3.Text = "<font color=\"#000000\">端口：</font>";
            this.labelX3.Visible = false;
            // 
            // Txt_Server
            // 
            this.Txt_Server.BackColor = System.Drawing.Color.FromArgb(0, 188, 213);
            this.Txt_Server.Border.Class = "TextBoxBorder";
            this.Txt_Server.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Txt_Server.ForeColor = System.Drawing.Color.Black;
            this.Txt_Server.Location = new System.Drawing.Point(144, 350);
            this.Txt_Server.Name = "Txt_Server";
            this.Txt_Server.Size = new System.Drawing.Size(241, 21);
            this.Txt_Server.TabIndex = 6;
            this.Txt_Server.Visible = false;
            // 
            // Txt_Port
            // 
            this.Txt_Port.BackColor = System.Drawing.Color.FromArgb(0, 188, 213);
            this.Txt_Port.Border.Class = "TextBoxBorder";
            this.Txt_Port.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Txt_Port.ForeColor = System.Drawing.Color.Black;
            this.Txt_Port.Location = new System.Drawing.Point(474, 350);
            this.Txt_Port.Name = "Txt_Port";
            this.Txt_Port.Size = new System.Drawing.Size(81, 21);
            this.Txt_Port.TabIndex = 7;
            this.Txt_Port.Visible = false;
            // 
            // buttonX3
            // 
            this.buttonX3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX3.BackColor = System.Drawing.Color.DarkGray;
            this.buttonX3.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX3.FocusCuesEnabled = false;
            this.buttonX3.Location = new System.Drawing.Point(572, 349);
            this.buttonX3.Name = "buttonX3";
            this.buttonX3.Size = new System.Drawing.Size(84, 23);
            this.buttonX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.buttonX3.TabIndex = 10;
            this.buttonX3.Text = "通讯测试";
            this.buttonX3.TextColor = System.Drawing.Color.White;
            this.buttonX3.Visible = false;
            this.buttonX3.Click += new System.EventHandler(this.buttonX3_Click);
            // 
            // circularProgress1
            // 
            this.circularProgress1.BackgroundStyle.Class = "";
            this.circularProgress1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.circularProgress1.Location = new System.Drawing.Point(659, 348);
            this.circularProgress1.Name = "circularProgress1";
            this.circularProgress1.Size = new System.Drawing.Size(37, 23);
            this.circularProgress1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.circularProgress1.TabIndex = 11;
            this.circularProgress1.Visible = false;
            this.circularProgress1.ValueChanged += new System.EventHandler(this.circularProgress1_ValueChanged);
            // 
            // Switch_Safe
            // 
            this.Switch_Safe.BackgroundStyle.Class = "";
            this.Switch_Safe.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Switch_Safe.ForeColor = System.Drawing.Color.Black;
            this.Switch_Safe.Location = new System.Drawing.Point(249, 30);
            this.Switch_Safe.Name = "Switch_Safe";
            this.Switch_Safe.OffText = "否";
            this.Switch_Safe.OffTextColor = System.Drawing.Color.LightGray;
            this.Switch_Safe.OnText = "是";
            this.Switch_Safe.OnTextColor = System.Drawing.Color.White;
            this.Switch_Safe.Size = new System.Drawing.Size(66, 22);
            this.Switch_Safe.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Switch_Safe.TabIndex = 3;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(53, 30);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(137, 23);
            this.labelX4.TabIndex = 3;
            this.labelX4.Text = "<font color=\"#000000\">是否启用安全访问模式：</font>";
            // 
            // Switch_Exit
            // 
            this.Switch_Exit.BackgroundStyle.Class = "";
            this.Switch_Exit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Switch_Exit.ForeColor = System.Drawing.Color.Black;
            this.Switch_Exit.Location = new System.Drawing.Point(608, 30);
            this.Switch_Exit.Name = "Switch_Exit";
            this.Switch_Exit.OffText = "否";
            this.Switch_Exit.OffTextColor = System.Drawing.Color.LightGray;
            this.Switch_Exit.OnText = "是";
            this.Switch_Exit.OnTextColor = System.Drawing.Color.White;
            this.Switch_Exit.Size = new System.Drawing.Size(66, 22);
            this.Switch_Exit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Switch_Exit.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(412, 30);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(155, 23);
            this.labelX5.TabIndex = 3;
            this.labelX5.Text = "<font color=\"#000000\">是否软件关闭直接退出：</font>";
            // 
            // rad_browser_def
            // 
            this.rad_browser_def.ForeColor = System.Drawing.Color.Black;
            this.rad_browser_def.Location = new System.Drawing.Point(190, 130);
            this.rad_browser_def.Name = "rad_browser_def";
            this.rad_browser_def.Size = new System.Drawing.Size(83, 16);
            this.rad_browser_def.TabIndex = 14;
            this.rad_browser_def.TabStop = true;
            // 
            // rad_browser_ie
            // 
            this.rad_browser_ie.ForeColor = System.Drawing.Color.Black;
            this.rad_browser_ie.Location = new System.Drawing.Point(285, 130);
            this.rad_browser_ie.Name = "rad_browser_ie";
            this.rad_browser_ie.Size = new System.Drawing.Size(83, 16);
            this.rad_browser_ie.TabIndex = 14;
            this.rad_browser_ie.TabStop = true;
            this.rad_browser_ie.UseVisualStyleBackColor = true;
            // 
            // rad_browser_cef
            // 
            this.rad_browser_cef.ForeColor = System.Drawing.Color.Black;
            this.rad_browser_cef.Location = new System.Drawing.Point(386, 130);
            this.rad_browser_cef.Name = "rad_browser_cef";
            this.rad_browser_cef.Size = new System.Drawing.Size(71, 16);
            this.rad_browser_cef.TabIndex = 14;
            this.rad_browser_cef.TabStop = true;
            this.rad_browser_cef.UseVisualStyleBackColor = true;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(62, 196);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(475, 23);
            this.labelX6.TabIndex = 15;
            this.labelX6.Text = "<font color=\"#22B14C\">该模式下，可解决部分用户由于网络原因，无法访问一表集成，和地税报表系统等问题</font>";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.Class = "";
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.ForeColor = System.Drawing.Color.Black;
            this.checkBoxX1.Location = new System.Drawing.Point(53, 330);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(137, 13);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2000;
            this.checkBoxX1.TabIndex = 5;
            this.checkBoxX1.Text = "<font color=\"#000000\">代理服务器设置：</font>";
            this.checkBoxX1.Visible = false;
            this.checkBoxX1.CheckedChanged += new System.EventHandler(this.checkBoxX1_CheckedChanged);
            this.checkBoxX1.CheckValueChanged += new System.EventHandler(this.chk_SetProxy_CheckValueChanged);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(53, 127);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(110, 23);
            this.labelX7.TabIndex = 16;
            this.labelX7.Text = "<font color=\"#000000\">地税报表打开方式：</font>";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(304, 127);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(66, 23);
            this.labelX8.TabIndex = 16;
            this.labelX8.Text = "<font color=\"#000000\">弹窗IE浏览</font>";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(406, 127);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(66, 23);
            this.labelX9.TabIndex = 17;
            this.labelX9.Text = "<font color=\"#000000\">极速浏览</font>";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(208, 127);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(66, 23);
            this.labelX10.TabIndex = 18;
            this.labelX10.Text = "<font color=\"#000000\">内嵌IE浏览</font>";
            // 
            // Frm_Set
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 188, 213);
            this.ClientSize = new System.Drawing.Size(737, 615);
            this.DoubleBuffered = true;
            this.Name = "Frm_Set";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            this.Load += new System.EventHandler(this.Frm_Set_Load);
            this.Pan_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.Pan_Body.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.Controls.SwitchButton Switch_Auto;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_SetProxy;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_Port;
        private DevComponents.DotNetBar.Controls.TextBoxX Txt_Server;
        private DevComponents.DotNetBar.ButtonX buttonX3;
        private DevComponents.DotNetBar.Controls.CircularProgress circularProgress1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.SwitchButton Switch_Safe;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.SwitchButton Switch_Exit;
        private System.Windows.Forms.RadioButton rad_browser_def;
        private System.Windows.Forms.RadioButton rad_browser_cef;
        private System.Windows.Forms.RadioButton rad_browser_ie;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
    }
}

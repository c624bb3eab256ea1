/*
 * Builds the parameter panel for a summary-type prepayment report, collecting year, month or
 * quarter, summary enterprise type and prepayment method. Selecting the initial year in the
 * constructor fills the month list through SelectedIndexChanged. Choosing 分支机构 hides the
 * prepayment method, and that visibility is shared state read by ValueCheck and GetPara, so a
 * hidden method is neither required nor sent. GetPara converts the selections to HDFS, Year,
 * Month, HZNSQYLBDM and, when visible, YJFS.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace milera.declare.BCSBContorl
{
    public class SummaryTypePrepaymentPanel : milera.declare.ReportCSBase
    {
        private DevComponents.DotNetBar.Controls.ComboBoxEx drbcsbmonth;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSSNF;
        private DevComponents.DotNetBar.LabelX labelX5;
        /// <summary>
        /// Its text drives the visibility of cmbYJLX and labelX16.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbQYLX;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYJLX;
        private DevComponents.DotNetBar.LabelX labelX16;
        private System.ComponentModel.IContainer components = null;

        public SummaryTypePrepaymentPanel(int startYear, int endYear)
        {
            // Must precede cmbItemInit, which fills controls created here and relies on the
            // attached year handler to build the month list.
            InitializeComponent();
            cmbItemInit(startYear, endYear);
        }

        private void cmbItemInit(int startYear, int endYear)
        {
            
            this.cmbQYLX.Items.Clear();
            // The leading empty item lets the enterprise type stay unselected; ValueCheck does not
            // require it, and GetPara then sends an empty HZNSQYLBDM.
            this.cmbQYLX.Items.Add("");
            this.cmbQYLX.Items.Add("总机构");
            this.cmbQYLX.Items.Add("分支机构");
            this.cmbYJLX.Items.Clear();
            this.cmbYJLX.Items.Add("");
            this.cmbYJLX.Items.Add("按实预缴");
            this.cmbYJLX.Items.Add("按上一年度应纳税平均额预缴");
            this.cmbYJLX.Items.Add("其他方法预缴");
            LoadSSNF(startYear, endYear);
        }

        private void LoadSSNF(int startYear, int endYear)
        {
            this.cmbSSNF.Items.Clear();
            for (int i = endYear; i >= startYear; i--)
            {
                this.cmbSSNF.Items.Add(i);
            }
            // Years run newest first but the oldest is selected, and this selection fills the
            // month list before the constructor returns.
            this.cmbSSNF.SelectedItem = startYear;
        }
        /// <summary>
        /// 数据合法性校验，如果为空字符串则通过验证，如果验证不成功，返回对应的验证错误信息。
        /// </summary>
        /// <returns></returns>
        public override string ValueCheck()
        {
            string checkResult = "";
            if (this.cmbSSNF.Text.Length == 0)
            {
                return checkResult = "所属年份不能为空！";
            }
            else if (this.drbcsbmonth.Text.Length == 0)
            {
                return checkResult = "月季度不能为空！";
            }
            else if (this.cmbYJLX.Visible && this.cmbYJLX.Text.Length == 0)
            {
                return checkResult = "企业预缴方式不能为空！";
            }
            else
                return checkResult;
        }

        private void cmbSSNF_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.drbcsbmonth.Items.Clear();
            // Only the current year is cut off at the present month, starting at July when that
            // year is 2015; other years list 01月 to 12月.
            if (int.Parse(cmbSSNF.Text.Replace("年", "")) == DateTime.Now.Year)
            {
                int m = 1;
                if (cmbSSNF.Text.Replace("年", "").Equals("2015"))
                {
                    m = 7;
                }
                for (int i = m; i < DateTime.Now.Month + 1; i++)
                {
                    if (i < 10)
                        this.drbcsbmonth.Items.Add("0" + i + "月");
                    else
                        this.drbcsbmonth.Items.Add(i + "月");
                }
            }
            else
            {
                for (int i = 1; i < 13; i++)
                {
                    if (i < 10)
                        this.drbcsbmonth.Items.Add("0" + i + "月");
                    else
                        this.drbcsbmonth.Items.Add(i + "月");
                }
            }
            // Count grows as quarter entries are appended, but those never match a month string,
            // so the loop ends; months 01月 to 07月 add 第一季度 and 第二季度.
            for (int i = 0; i < drbcsbmonth.Items.Count; i++)
            {
                if (drbcsbmonth.Items[i].ToString().Equals("03月"))
                {
                    drbcsbmonth.Items.Add("第一季度");
                }
                else if (drbcsbmonth.Items[i].ToString().Equals("06月"))
                {
                    drbcsbmonth.Items.Add("第二季度");
                }
                else if (drbcsbmonth.Items[i].ToString().Equals("09月"))
                {
                    drbcsbmonth.Items.Add("第三季度");
                }
                else if (drbcsbmonth.Items[i].ToString().Equals("12月"))
                {
                    drbcsbmonth.Items.Add("第四季度");
                }
            }
        }

        private void cmbQYLX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hiding keeps any earlier prepayment selection, which reappears if 总机构 is chosen
            // again.
            if (this.cmbQYLX.Text.Equals("分支机构"))
            {
                this.labelX16.Visible = false;
                this.cmbYJLX.Visible = false;
            }
            else if (this.cmbQYLX.Text.Equals("总机构"))
            {
                this.labelX16.Visible = true;
                this.cmbYJLX.Visible = true;
            }
            else
            {
                // Choosing the blank type clears the prepayment method before showing it.
                this.cmbYJLX.SelectedIndex = -1;
                this.labelX16.Visible = true;
                this.cmbYJLX.Visible = true;
            }
        }

        /// <summary>
        /// 获取界面参数，在点击保存按钮后会调用，如果调用报表生成保存成功之后，会调用该方法获取界面参数，来进行数据的自动录入工作。
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetPara()
        {
            Dictionary<string, string> paralist = new Dictionary<string, string>();
            string qylx = "";
            string yjfs = "";
            // Only quarter entries contain 季, giving HDFS 2; month entries and an empty selection
            // give 1.
            if (this.drbcsbmonth.Text.Contains("季"))
            {
                paralist.Add("HDFS", "2");
            }
            else
            {
                paralist.Add("HDFS", "1");
            }
            paralist.Add("Year", this.cmbSSNF.Text);
            paralist.Add("Month", this.drbcsbmonth.Text);
            // Unmatched text, including the blank item, leaves qylx empty, yet the key is still
            // added.
            switch (cmbQYLX.Text)
            {
                case "总机构":
                    qylx = "1";
                    break;
                case "分支机构":
                    qylx = "2";
                    break;
            }
            paralist.Add("HZNSQYLBDM", qylx);
            // YJFS is left out entirely while the method is hidden, not sent as an empty string.
            if (cmbYJLX.Visible)
            {
                switch (cmbYJLX.Text)
                {
                    case "按实预缴":
                        yjfs = "01";
                        break;
                    case "按上一年度应纳税平均额预缴":
                        yjfs = "02";
                        break;
                    case "其他方法预缴":
                        yjfs = "03";
                        break;
                }
                paralist.Add("YJFS", yjfs);
            }
            return paralist;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Puts the method label and combo on a second row and wires handlers only for the year and
        /// enterprise-type combos.
        /// </summary>
        private void InitializeComponent()
        {
            this.drbcsbmonth = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSSNF = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbQYLX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.cmbYJLX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // drbcsbmonth
            // 
            this.drbcsbmonth.DisplayMember = "Text";
            this.drbcsbmonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.drbcsbmonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drbcsbmonth.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.drbcsbmonth.ForeColor = System.Drawing.Color.Black;
            this.drbcsbmonth.FormattingEnabled = true;
            this.drbcsbmonth.ItemHeight = 15;
            this.drbcsbmonth.Location = new System.Drawing.Point(195, 8);
            this.drbcsbmonth.Name = "drbcsbmonth";
            this.drbcsbmonth.Size = new System.Drawing.Size(110, 21);
            this.drbcsbmonth.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.drbcsbmonth.TabIndex = 62;
            // 
            // cmbSSNF
            // 
            this.cmbSSNF.DisplayMember = "Text";
            this.cmbSSNF.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSSNF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSSNF.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSSNF.ForeColor = System.Drawing.Color.Black;
            this.cmbSSNF.FormattingEnabled = true;
            this.cmbSSNF.ItemHeight = 15;
            this.cmbSSNF.Location = new System.Drawing.Point(110, 8);
            this.cmbSSNF.Name = "cmbSSNF";
            this.cmbSSNF.Size = new System.Drawing.Size(79, 21);
            this.cmbSSNF.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.cmbSSNF.TabIndex = 60;
            this.cmbSSNF.SelectedIndexChanged += new System.EventHandler(this.cmbSSNF_SelectedIndexChanged);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(61, 7);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 23);
            this.labelX5.TabIndex = 61;
            this.labelX5.Text = "所属：";
            // 
            // cmbQYLX
            // 
            this.cmbQYLX.DisplayMember = "Text";
            this.cmbQYLX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQYLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQYLX.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbQYLX.ForeColor = System.Drawing.Color.Black;
            this.cmbQYLX.FormattingEnabled = true;
            this.cmbQYLX.ItemHeight = 15;
            this.cmbQYLX.Location = new System.Drawing.Point(416, 8);
            this.cmbQYLX.Name = "cmbQYLX";
            this.cmbQYLX.Size = new System.Drawing.Size(132, 21);
            this.cmbQYLX.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.cmbQYLX.TabIndex = 63;
            this.cmbQYLX.SelectedIndexChanged += new System.EventHandler(this.cmbQYLX_SelectedIndexChanged);
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.ForeColor = System.Drawing.Color.Black;
            this.labelX15.Location = new System.Drawing.Point(321, 7);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(101, 23);
            this.labelX15.TabIndex = 64;
            this.labelX15.Text = "汇总企业类型：";
            // 
            // cmbYJLX
            // 
            this.cmbYJLX.DisplayMember = "Text";
            this.cmbYJLX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYJLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYJLX.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbYJLX.ForeColor = System.Drawing.Color.Black;
            this.cmbYJLX.FormattingEnabled = true;
            this.cmbYJLX.ItemHeight = 15;
            this.cmbYJLX.Location = new System.Drawing.Point(108, 42);
            this.cmbYJLX.Name = "cmbYJLX";
            this.cmbYJLX.Size = new System.Drawing.Size(197, 21);
            this.cmbYJLX.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.cmbYJLX.TabIndex = 65;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.ForeColor = System.Drawing.Color.Black;
            this.labelX16.Location = new System.Drawing.Point(8, 41);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(106, 23);
            this.labelX16.TabIndex = 66;
            this.labelX16.Text = "企业预缴方式：";
            // 
            // SummaryTypePrepaymentPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbYJLX);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.cmbQYLX);
            this.Controls.Add(this.labelX15);
            this.Controls.Add(this.drbcsbmonth);
            this.Controls.Add(this.cmbSSNF);
            this.Controls.Add(this.labelX5);
            this.Name = "CS10431";
            this.Size = new System.Drawing.Size(560, 71);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Builds the parameter panel for a deemed-collection tax report. The constructor fills the year
 * list and the four collection methods. Picking a year rebuilds the month list, which adds a
 * quarter entry for each quarter-end month present. ValueCheck requires all three selections, and
 * GetPara turns them into the HDFS period flag, the year and month texts and the HDZSFS method
 * code.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace milera.declare.BCSBContorl
{
    public class DeemedTaxReportPanel : milera.declare.ReportCSBase
    {
        /// <summary>
        /// Holds month items such as "03月" followed by quarter items such as "第一季度"; its text
        /// decides the HDFS flag in GetPara.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx drbcsbmonth;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSSNF;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbHDZSFS;
        private DevComponents.DotNetBar.LabelX labelX17;
        private System.ComponentModel.IContainer components = null;

        public DeemedTaxReportPanel(int startYear, int endYear)
        {
            // Must run before cmbItemInit: it creates the combo boxes and attaches
            // cmbSSNF_SelectedIndexChanged, which the year selection in LoadSSNF relies on to fill
            // the month list.
            InitializeComponent();
            cmbItemInit(startYear, endYear);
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
            else if (this.cmbHDZSFS.Text.Length == 0)
            {
                return checkResult = "核定征收方式不能为空！";
            }
            else
                return checkResult;
        }

        /// <summary>
        /// 获取界面参数，在点击保存按钮后会调用，如果调用报表生成保存成功之后，会调用该方法获取界面参数，来进行数据的自动录入工作。
        /// </summary>
        /// <returns></returns>
        public override Dictionary<string, string> GetPara()
        {
            Dictionary<string, string> paralist = new Dictionary<string, string>();
            string hzsf="";
            // Only the quarter entries contain 季, so a quarter gives HDFS 2, and any month entry
            // or an empty selection gives 1.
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
            // Maps the displayed method name to its code; text matching no case leaves hzsf empty,
            // and HDZSFS is still added as an empty string.
            switch (this.cmbHDZSFS.Text)
            {
                case "核定应纳所得税额":
                    hzsf = "402";
                    break;
                case "按收入核定应纳所得税率":
                    hzsf = "403";
                    break;
                case "按成本核定应纳所得税率":
                    hzsf = "404";
                    break;
                case "按经费支出":
                    hzsf = "407";
                    break;
            }
            paralist.Add("HDZSFS", hzsf);
            return paralist;
        }
        private void cmbItemInit(int startYear, int endYear)
        {
            this.cmbHDZSFS.Items.Clear();
            this.cmbHDZSFS.Items.Add("核定应纳所得税额");
            this.cmbHDZSFS.Items.Add("按收入核定应纳所得税率");
            this.cmbHDZSFS.Items.Add("按成本核定应纳所得税率");
            this.cmbHDZSFS.Items.Add("按经费支出");
            LoadSSNF(startYear, endYear);
        }
        private void LoadSSNF(int startYear, int endYear)
        {
            this.cmbSSNF.Items.Clear();
            // Years are listed newest first, e.g. 2018 to 2020 gives 2020, 2019, 2018, yet the int
            // startYear, the last item, is selected, which raises SelectedIndexChanged.
            for (int i = endYear; i >= startYear; i--)
            {
                this.cmbSSNF.Items.Add(i);
            }
            this.cmbSSNF.SelectedItem = startYear;
        }
        private void cmbSSNF_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.drbcsbmonth.Items.Clear();
            // Strips an optional 年 suffix before parsing; only the current year gets a list cut
            // off at the present month, starting at July when that year is 2015.
            if (int.Parse(cmbSSNF.Text.Replace("年", "")) == DateTime.Now.Year)
            {
                int m = 1;
                if (cmbSSNF.Text.Replace("年", "").Equals("2015"))
                {
                    m = 7;
                }
                // Example: in May of the current year this yields 01月 to 05月, with months below 10
                // zero-padded.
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
            // Items.Count is re-read each pass, so appended quarter entries are visited too, but
            // they match no month string and add nothing; months 01月 to 05月 append only 第一季度.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls on one row and wires only cmbSSNF's SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.drbcsbmonth = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSSNF = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.cmbHDZSFS = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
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
            this.drbcsbmonth.Location = new System.Drawing.Point(128, 8);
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
            this.cmbSSNF.Location = new System.Drawing.Point(43, 8);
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
            this.labelX5.Location = new System.Drawing.Point(1, 7);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(90, 23);
            this.labelX5.TabIndex = 61;
            this.labelX5.Text = "所属：";
            // 
            // cmbHDZSFS
            // 
            this.cmbHDZSFS.DisplayMember = "Text";
            this.cmbHDZSFS.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbHDZSFS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHDZSFS.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbHDZSFS.ForeColor = System.Drawing.Color.Black;
            this.cmbHDZSFS.FormattingEnabled = true;
            this.cmbHDZSFS.ItemHeight = 15;
            this.cmbHDZSFS.Location = new System.Drawing.Point(356, 8);
            this.cmbHDZSFS.Name = "cmbHDZSFS";
            this.cmbHDZSFS.Size = new System.Drawing.Size(197, 21);
            this.cmbHDZSFS.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(8));
            this.cmbHDZSFS.TabIndex = 66;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.ForeColor = System.Drawing.Color.Black;
            this.labelX17.Location = new System.Drawing.Point(256, 7);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(106, 23);
            this.labelX17.TabIndex = 67;
            this.labelX17.Text = "核定征收方式：";
            // 
            // DeemedTaxReportPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbHDZSFS);
            this.Controls.Add(this.labelX17);
            this.Controls.Add(this.drbcsbmonth);
            this.Controls.Add(this.cmbSSNF);
            this.Controls.Add(this.labelX5);
            this.Name = "CS10432";
            this.Size = new System.Drawing.Size(586, 71);
            this.ResumeLayout(false);
        }
    }
}

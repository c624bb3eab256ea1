/*
 * A Windows Forms input panel derived from ReportCSBase that collects a year, an applicable report
 * type, a registration date and a company type. The constructor creates the controls, then fills
 * the report type, company type and year lists. ValueCheck returns a message for the first of the
 * four fields that is empty, or an empty string when none is. GetPara builds a string dictionary
 * from the selections: only the report type is mapped to a code, while the year, date and company
 * type go out as their displayed text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace milera.declare.BCSBContorl
{
    /// <summary>
    /// Input panel for the report-type declaration. It also asks for the company type, and
    /// ValueCheck and GetPara override ReportCSBase.
    /// </summary>
    public class EnterpriseTypeDeclarationForm : ReportCSBase
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSBBLX;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// Registration date picker. Only its Text is read, both for the empty check and for DJRQ.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtQYZCRQ;
        private DevComponents.DotNetBar.LabelX labelX4;
        /// <summary>
        /// Company type list. Its selected text becomes QYLX directly.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbQYLX;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYear;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The order matters: the combo boxes filled by cmbItemInit are created inside
        /// InitializeComponent.
        /// </summary>
        public EnterpriseTypeDeclarationForm(int startYear,int endYear)
        {
            InitializeComponent();
            cmbItemInit(startYear,endYear);
        }
        /// <summary>
        /// 初始化下拉框列表
        /// </summary>
        private void cmbItemInit(int startYear,int endYear)
        {
            // These texts must match the case labels in GetPara exactly. Otherwise SYSBBLX is sent
            // empty.
            cmbSBBLX.Items.Add("一般企业");
            cmbSBBLX.Items.Add("金融企业");
            cmbSBBLX.Items.Add("事业单位");
            // These texts have no code mapping in GetPara, so editing them changes the QYLX value
            // that is sent.
            cmbQYLX.Items.Add("工业企业");
            cmbQYLX.Items.Add("其他企业");
            this.LoadSSNF(startYear,endYear);
        }
        #region 帐套年份列表加载
        /// <summary>
        /// 加载帐套年份
        /// </summary>
        private void LoadSSNF(int startYear,int endYear)
        {
            // Clearing first lets a reload replace the year list instead of adding to it.
            this.cmbYear.Items.Clear();
            // Years are listed newest first. For example, 2014 to 2016 gives 2016, 2015, 2014.
            // There are no items if startYear is greater than endYear.
            for (int i = endYear; i >= startYear; i--)
            {
                // Items are boxed ints. The SelectedItem assignment below finds startYear through
                // int equality.
                this.cmbYear.Items.Add(i);
            }
            // Preselects startYear, which is the last and oldest item.
            this.cmbYear.SelectedItem = startYear;
        }
        #endregion

        /// <summary>
        /// 表单参数检查
        /// </summary>
        public override string ValueCheck()
        {
            // Returns the message for the first empty field in on-screen order. An empty string
            // means the form is complete.
            if (cmbYear.Text.Length == 0)
            {
                return "所属年份不能为空！";
            }
            if (cmbSBBLX.Text.Length == 0)
            {
                return "适用申报表类型不能为空！";
            }
            if (dtQYZCRQ.Text.Length == 0)
            {
                return "企业注册日期不能为空！";
            }
            // The company type, on the second row to the right, is checked after the date.
            if (cmbQYLX.Text.Length == 0)
            {
                return "企业类型不能为空！";
            }
            return "";
        }
        //获取界面参数
        public override Dictionary<string, string> GetPara()
        {
            // A new dictionary per call, with each key added once.
            Dictionary<string, string> Parameters = new Dictionary<string, string>();
            // HDFS is always "3" on this panel too.
            Parameters.Add("HDFS", "3");
            Parameters.Add("Year", cmbYear.Text);
            // Empty unless one of the cases below matches the report type text.
            string SYSBBLX = "";
            switch (cmbSBBLX.Text)
            {
                // For example, choosing "金融企业" selects the second case and sets SYSBBLX to "1".
                case "一般企业": SYSBBLX = "0"; break;
                case "金融企业": SYSBBLX = "1"; break;
                case "事业单位": SYSBBLX = "2"; break;
            }
            // Added even when empty, so the key set never varies.
            Parameters.Add("SYSBBLX", SYSBBLX);
            // The date is sent as the control's displayed text.
            Parameters.Add("DJRQ", dtQYZCRQ.Text);
            // Unlike SYSBBLX, the company type is sent as its display text with no code mapping.
            Parameters.Add("QYLX", cmbQYLX.Text);
            // Holds five keys: HDFS, Year, SYSBBLX, DJRQ and QYLX.
            return Parameters;
        }
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Control.Dispose also releases the child controls added in
            // InitializeComponent.
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cmbYear = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cmbSBBLX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dtQYZCRQ = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.cmbQYLX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            ((System.ComponentModel.ISupportInitialize)(this.dtQYZCRQ)).BeginInit();
            this.SuspendLayout();
            // labelX1
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(26, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "所属年份：";
            // cmbYear
            this.cmbYear.DisplayMember = "Text";
            this.cmbYear.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbYear.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbYear.ForeColor = System.Drawing.Color.Black;
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.ItemHeight = 15;
            this.cmbYear.Location = new System.Drawing.Point(87, 5);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(87, 21);
            this.cmbYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbYear.TabIndex = 3;
            // cmbSBBLX
            this.cmbSBBLX.DisplayMember = "Text";
            this.cmbSBBLX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSBBLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSBBLX.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSBBLX.ForeColor = System.Drawing.Color.Black;
            this.cmbSBBLX.FormattingEnabled = true;
            this.cmbSBBLX.ItemHeight = 15;
            this.cmbSBBLX.Location = new System.Drawing.Point(345, 4);
            this.cmbSBBLX.Name = "cmbSBBLX";
            this.cmbSBBLX.Size = new System.Drawing.Size(163, 21);
            this.cmbSBBLX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbSBBLX.TabIndex = 5;
            // labelX2
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(246, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(104, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "适用申报表类型：";
            // labelX3
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(3, 32);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(91, 23);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "企业注册日期：";
            // dtQYZCRQ
            this.dtQYZCRQ.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtQYZCRQ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtQYZCRQ.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtQYZCRQ.ButtonDropDown.Visible = true;
            this.dtQYZCRQ.IsPopupCalendarOpen = false;
            this.dtQYZCRQ.Location = new System.Drawing.Point(87, 33);
            this.dtQYZCRQ.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtQYZCRQ.MonthCalendar.BackgroundStyle.Class = "";
            this.dtQYZCRQ.MonthCalendar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtQYZCRQ.MonthCalendar.CalendarDimensions = new System.Drawing.Size(1, 1);
            this.dtQYZCRQ.MonthCalendar.ClearButtonVisible = true;
            this.dtQYZCRQ.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtQYZCRQ.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtQYZCRQ.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtQYZCRQ.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtQYZCRQ.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtQYZCRQ.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtQYZCRQ.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtQYZCRQ.MonthCalendar.CommandsBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtQYZCRQ.MonthCalendar.DisplayMonth = new System.DateTime(2016, 1, 1, 0, 0, 0, 0);
            this.dtQYZCRQ.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtQYZCRQ.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtQYZCRQ.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtQYZCRQ.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtQYZCRQ.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtQYZCRQ.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtQYZCRQ.MonthCalendar.NavigationBackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtQYZCRQ.MonthCalendar.TodayButtonVisible = true;
            this.dtQYZCRQ.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtQYZCRQ.Name = "dtQYZCRQ";
            this.dtQYZCRQ.Size = new System.Drawing.Size(125, 21);
            this.dtQYZCRQ.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.dtQYZCRQ.TabIndex = 7;
            // labelX4
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(282, 32);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(104, 23);
            this.labelX4.TabIndex = 8;
            this.labelX4.Text = "企业类型：";
            // cmbQYLX
            this.cmbQYLX.DisplayMember = "Text";
            this.cmbQYLX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbQYLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbQYLX.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbQYLX.ForeColor = System.Drawing.Color.Black;
            this.cmbQYLX.FormattingEnabled = true;
            this.cmbQYLX.ItemHeight = 15;
            this.cmbQYLX.Location = new System.Drawing.Point(345, 33);
            this.cmbQYLX.Name = "cmbQYLX";
            this.cmbQYLX.Size = new System.Drawing.Size(163, 21);
            this.cmbQYLX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbQYLX.TabIndex = 9;
            // EnterpriseTypeDeclarationForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbQYLX);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.dtQYZCRQ);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cmbSBBLX);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.cmbYear);
            this.Controls.Add(this.labelX1);
            this.Name = "EnterpriseTypeDeclarationForm";
            this.Size = new System.Drawing.Size(517, 58);
            ((System.ComponentModel.ISupportInitialize)(this.dtQYZCRQ)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

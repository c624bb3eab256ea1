/*
 * A Windows Forms input panel derived from ReportCSBase that collects a year, a declaration
 * collection type and a company registration date. The constructor builds the controls first and
 * then fills the two drop-down lists, with the year list taken from the given start and end years.
 * ValueCheck reports the first empty field as a message. GetPara turns the current selections into
 * a string dictionary: the collection type becomes a numeric code, and the other values are passed
 * as the text shown on screen. GetPara does no checking of its own, so empty fields reach the
 * dictionary as empty strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace milera.declare.BCSBContorl
{
    /// <summary>
    /// Input panel for the deemed-levy declaration. ValueCheck and GetPara override ReportCSBase.
    /// </summary>
    public class DeemedTaxDeclarationForm : ReportCSBase
    {
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX3;
        /// <summary>
        /// Date picker for the registration date. ValueCheck and GetPara read only its displayed
        /// text.
        /// </summary>
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtQYZCRQ;
        /// <summary>
        /// Holds boxed int years added by LoadSSNF. Its Text is what GetPara sends as Year.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbYear;
        /// <summary>
        /// Holds the four collection type texts that GetPara maps to codes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbSBZSLX;
        private DevComponents.DotNetBar.LabelX labelX10;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent must run before cmbItemInit, because the item lists are added to
        /// combo boxes that only exist once it has created them.
        /// </summary>
        public DeemedTaxDeclarationForm(int startYear,int endYear)
        {
            InitializeComponent();
            cmbItemInit(startYear,endYear);
        }
        /// <summary>
        /// 初始化下拉框列表
        /// </summary>
        private void cmbItemInit(int startYear,int endYear)
        {
            // These texts must stay identical to the case labels in GetPara, or the HDZSLX code
            // sent becomes empty.
            cmbSBZSLX.Items.Add("核定应纳税额");
            cmbSBZSLX.Items.Add("核定应纳所得税额");
            cmbSBZSLX.Items.Add("按收入核定应税所得率");
            cmbSBZSLX.Items.Add("按成本核定应税所得率");
            // The year list is filled after the type items. LoadSSNF clears only cmbYear, so
            // calling it again replaces the years without touching the type list.
            this.LoadSSNF(startYear,endYear);
        }
        #region 帐套年份列表加载
        /// <summary>
        /// 加载帐套年份
        /// </summary>
        private void LoadSSNF(int startYear,int endYear)
        {
            // Clearing first means repeated loads replace the years rather than append duplicates.
            this.cmbYear.Items.Clear();
            // Years are listed newest first. For example, startYear 2014 and endYear 2016 give
            // 2016, 2015, 2014. If startYear is greater than endYear the list stays empty.
            for (int i = endYear; i >= startYear; i--)
            {
                this.cmbYear.Items.Add(i);
            }
            // Preselects the oldest year, which is the last item. The boxed int matches the int
            // items added above.
            this.cmbYear.SelectedItem = startYear;
        }
        #endregion

        /// <summary>
        /// 表单参数检查
        /// </summary>
        public override string ValueCheck()
        {
            // Checks run in field order and return on the first empty field, so only one message
            // shows at a time. An empty string means every field is filled.
            if (cmbYear.Text.Length==0)
            {
                return "所属年份不能为空！";
            }
            if (cmbSBZSLX.Text.Length == 0)
            {
                return "申报征收类型不能为空！";
            }
            // The date is checked last even though it sits on the second row, after the type box
            // on the first row.
            if (dtQYZCRQ.Text.Length == 0)
            {
                return "企业注册日期不能为空！";
            }
            return "";
        }
        //获取界面参数
        public override Dictionary<string, string> GetPara()
        {
            // A new dictionary is built on each call. Each key is added once, so Add cannot hit a
            // duplicate key.
            Dictionary<string, string> Parameters = new Dictionary<string, string>();
            string HDZSLX = "";
            // HDFS is always "3" on this panel.
            Parameters.Add("HDFS", "3");
            // The year is sent as the selected int's text, for example "2016".
            Parameters.Add("Year", cmbYear.Text);
            // Text that matches no case leaves HDZSLX as an empty string.
            switch (cmbSBZSLX.Text)
            {
                // For example, choosing "核定应纳所得税额" falls through to the second case and gives
                // "402".
                case "核定应纳税额": HDZSLX = "410"; break;
                case "核定应纳所得税额": HDZSLX = "402"; break;
                case "按收入核定应税所得率": HDZSLX = "403"; break;
                case "按成本核定应税所得率": HDZSLX = "404"; break;
            }
            // The key is added even when no case matched, so the dictionary always has the same
            // four keys.
            Parameters.Add("HDZSLX", HDZSLX);
            // The date is passed as the control's displayed text, not as a DateTime value.
            Parameters.Add("DJRQ", dtQYZCRQ.Text);
            // Keys come back as HDFS, Year, HDZSLX, DJRQ, and any of the last three may be empty.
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
            // The base Control.Dispose also disposes the child controls added in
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
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.dtQYZCRQ = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cmbSBZSLX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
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
            this.cmbYear.Size = new System.Drawing.Size(125, 21);
            this.cmbYear.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbYear.TabIndex = 3;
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
            // cmbSBZSLX
            this.cmbSBZSLX.DisplayMember = "Text";
            this.cmbSBZSLX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSBZSLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSBZSLX.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmbSBZSLX.ForeColor = System.Drawing.Color.Black;
            this.cmbSBZSLX.FormattingEnabled = true;
            this.cmbSBZSLX.ItemHeight = 15;
            this.cmbSBZSLX.Location = new System.Drawing.Point(330, 5);
            this.cmbSBZSLX.Name = "cmbSBZSLX";
            this.cmbSBZSLX.Size = new System.Drawing.Size(144, 21);
            this.cmbSBZSLX.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cmbSBZSLX.TabIndex = 59;
            // labelX10
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(230, 4);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(106, 23);
            this.labelX10.TabIndex = 60;
            this.labelX10.Text = "申报征收类型：";
            // DeemedTaxDeclarationForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbSBZSLX);
            this.Controls.Add(this.labelX10);
            this.Controls.Add(this.dtQYZCRQ);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.cmbYear);
            this.Controls.Add(this.labelX1);
            this.Name = "DeemedTaxDeclarationForm";
            this.Size = new System.Drawing.Size(517, 58);
            ((System.ComponentModel.ISupportInitialize)(this.dtQYZCRQ)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

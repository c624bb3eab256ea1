/*
 * Shows the result of tax payment deductions in a grid control by filling an embedded report
 * template. On load, FileNames is turned into a quoted SQL IN list and the KKCL table is queried.
 * Only the first returned row is rendered; the bank name comes from a separate GSKHYHBLL lookup
 * keyed on the taxpayer, account and bank code. FileNames must be set before the form is shown,
 * because the work happens only once, in the Load handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using milera.common;
using milera.infoquery.Properties;

namespace milera.infoquery
{
    /// <summary>
    /// 缴税处理结果
    /// </summary>
    public class FrmTaxPaymentResult_New : BaseForm
    {
        #region 变量定义

        private AxCELL50Lib.AxCell axCell1;
        /// <summary>
        /// Comma-separated names that end with a trailing comma, since the load step drops the last
        /// character; for example "a.xml,b.xml," becomes the list 'a.xml','b.xml'.
        /// </summary>
        public string FileNames = string.Empty;

        KKCLBLL kkclBLL = new KKCLBLL();
        private System.ComponentModel.IContainer components = null;

        #endregion
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private UserMinTitle userMinTitle1;

        #region 初始加载
        public FrmTaxPaymentResult_New()
        {
            InitializeComponent();
            // The form has no border, so this custom title bar's close event is the way the window
            // closes.
            this.userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
        }

        void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmProcessResult_Load(object sender, EventArgs e)
        {
            // The title control takes font markup, so the form's Text is wrapped in a white font
            // tag.
            this.userMinTitle1.lb_Tile.Text = @"<font color=""#FFFFFF"">" + this.Text + "</font>";
            this.userMinTitle1.btn_Min.Visible = false;
            // When FileNames is empty, no query runs and the grid stays empty.
            if (FileNames.Length > 0)
            {
                CellRegister.Regist(axCell1);
                axCell1.ShowPageBreak(0);
                // Removes the final character, which is expected to be the trailing comma, before
                // the names are split.
                FileNames = FileNames.Substring(0, FileNames.Length - 1);
                string filename = string.Empty;
                string[] NewFileNames = FileNames.Split(',');
                for (int i = 0; i < NewFileNames.Length; i++)
                {
                    string fname = NewFileNames[i];
                    // Each name is wrapped in single quotes with any embedded quote doubled, so
                    // the name is read as a literal inside the IN list.
                    filename = filename + "'" + fname.Replace("'", "''") + "'" + ",";
                }
                // Drops the comma left after the last quoted name.
                filename = filename.Substring(0, filename.Length - 1);
                string SQL = "SELECT NSRSBH,NSRMC,HZLX,YHZH,YHDM,SZ,SBZLMC,SSQQ,SSQZ,KKFSSJ,KKCLSJ,ZJE,KKJE,WJJE,KKSJ,FKXX FROM KKCL where FileName in (" + filename + ")";
                DataSet ds = kkclBLL.GetListBySQL(SQL);
                // When no rows match, the template is never loaded and the control stays blank.
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    // The template has to be loaded before any cell is written, because loading
                    // replaces the sheet contents.
                    axCell1.ReadFromBase64Str(Convert.ToBase64String(Resources.taxPaymentResult));
                    axCell1.SetCellString(3, 3, 0, GlobalValue.NSRSBH);
                    axCell1.SetCellString(3, 4, 0, GlobalValue.NSRMC);
                    DataRow dr = dt.Rows[0];
                    axCell1.ShowTopLabel(0, 0);
                    axCell1.ShowSideLabel(0, 0);
                    axCell1.ShowGridLine(0, 0);
                    //税种
                    axCell1.SetCellString(3, 5, 0, dr["SZ"].ToString());
                    axCell1.SetCellString(3, 6, 0, dr["SBZLMC"].ToString());
                    //税款所属时期
                    axCell1.SetCellString(3, 7, 0, Utils.GetDateByStrWithNoSplit(dr["SSQQ"].ToString()).ToString("yyyy-MM-dd") + " 至" + Utils.GetDateByStrWithNoSplit(dr["SSQZ"].ToString()).ToString("yyyy-MM-dd"));
                    //扣款发送日期
                    axCell1.SetCellString(3, 8, 0, dr["KKFSSJ"].ToString());
                    //扣款银行名称

                    GSKHYHBLL gskhyhbll = new GSKHYHBLL();
                    // Both the filter values and the taxpayer id have their quotes doubled. If no
                    // bank record matches, the bank-name cell is left as the template has it.
                    IList<GSKHYH> kkyhlist = gskhyhbll.GetModelList(string.Format(" nsrsbh='{0}' and khzh='{1}' and khyh='{2}'", (GlobalValue.NSRSBH ?? string.Empty).Replace("'", "''"), dr["yhzh"].ToString().Replace("'", "''"), dr["yhdm"].ToString().Replace("'", "''")));
                    if (kkyhlist.Count > 0)
                        axCell1.SetCellString(3, 9, 0, kkyhlist[0].KHYHMC);

                    //扣款银行账号
                    axCell1.SetCellString(3, 10, 0, dr["YHZH"].ToString());
                    //应扣金额
                    double ddZJE = double.Parse(dr["ZJE"].ToString());
                    // Zero prints as "0.00". Values below 1 use "0.00" because "#,#.00" would
                    // print 0.5 as ".50" instead of "0.50". Larger values get invariant thousands
                    // grouping, so 1234.5 becomes "1,234.50".
                    axCell1.SetCellString(3, 11, 0, ddZJE == 0 ? "0.00" : ddZJE < 1 ? ddZJE.ToString("0.00") : ddZJE.ToString("#,#.00", System.Globalization.NumberFormatInfo.InvariantInfo));
                    //已完结金额
                    double ddWJJE = double.Parse(dr["ZJE"].ToString()) - double.Parse(dr["WJJE"].ToString());
                    // The completed amount is the total minus the unpaid amount; for example, a
                    // total of 100 and unpaid of 30 shows "70.00".
                    axCell1.SetCellString(3, 12, 0, ddWJJE == 0 ? "0.00" : ddWJJE < 1 ? ddWJJE.ToString("0.00") : ddWJJE.ToString("#,#.00", System.Globalization.NumberFormatInfo.InvariantInfo));
                    //扣款金额
                    double ddKKJE = double.Parse(dr["KKJE"].ToString());
                    axCell1.SetCellString(3, 13, 0, ddKKJE == 0 ? "0.00" : ddKKJE < 1 ? ddKKJE.ToString("0.00") : ddKKJE.ToString("#,#.00", System.Globalization.NumberFormatInfo.InvariantInfo));
                    //未缴款金额
                    double ddWJKJE = double.Parse(dr["WJJE"].ToString());
                    axCell1.SetCellString(3, 14, 0, ddWJKJE == 0 ? "0.00" : ddWJKJE < 1 ? ddWJKJE.ToString("0.00") : ddWJKJE.ToString("#,#.00", System.Globalization.NumberFormatInfo.InvariantInfo));
                    //扣款处理日期
                    axCell1.SetCellString(3, 15, 0, dr["KKCLSJ"].ToString());
                    //扣款完结日期
                    axCell1.SetCellString(3, 16, 0, dr["KKSJ"].ToString());
                    //回执类型
                    axCell1.SetCellString(3, 17, 0, dr["HZLX"].ToString() == "KKHZ" ? "成功" : "失败");
                    //失败原因
                    axCell1.SetCellString(3, 18, 0, dr["FKXX"].ToString().Replace("\n", "\r\n"));
                    // Row 18 holds the failure reason. Its height is at least 80, or the control's
                    // best height for the wrapped text if that is larger.
                    axCell1.SetRowHeight(1, axCell1.GetRowBestHeight(18) < 80 ? 80 : axCell1.GetRowBestHeight(18), 18, 0);

                    // Any receipt type other than KKHZ counts as a failure, matching the text
                    // written to row 17, and its reason cell is coloured with the index
                    // FindColorIndex returns.
                    if (dr["HZLX"].ToString() != "KKHZ")
                    {
                        axCell1.SetCellBackColor(3, 18, 0, axCell1.FindColorIndex(255, 1));
                    }
                }
                // Hides page-break markers again after the content has changed.
                axCell1.ShowPageBreak(0);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Builds the layout: the title bar is docked at the top and the grid fills the remaining
        /// space. The Load handler that fills the report is also attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaxPaymentResult_New));
            this.axCell1 = new AxCELL50Lib.AxCell();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // axCell1
            // 
            this.axCell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axCell1.Enabled = true;
            this.axCell1.Location = new System.Drawing.Point(1, 31);
            this.axCell1.Name = "axCell1";
            this.axCell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCell1.OcxState")));
            this.axCell1.Size = new System.Drawing.Size(724, 508);
            this.axCell1.TabIndex = 0;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.axCell1);
            this.panelEx1.Controls.Add(this.userMinTitle1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(1);
            this.panelEx1.Size = new System.Drawing.Size(726, 540);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Location = new System.Drawing.Point(1, 1);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(724, 30);
            this.userMinTitle1.TabIndex = 1;
            // 
            // FrmTaxPaymentResult_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 540);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "FrmTaxPaymentResult_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "缴税处理结果信息";
            this.Load += new System.EventHandler(this.FrmProcessResult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}

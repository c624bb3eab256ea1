/*
 * Shows the result of one tax payment handling task as a two-sheet report in an embedded cell
 * control. The caller sets FileNames to the record's FID before the form loads. The Load handler
 * then queries that row and fills sheet 0 with the task details and outcome. Sheet 1 is filled as
 * a receipt only when the outcome is a success and is hidden otherwise. The ribbon buttons print
 * or export whichever sheet is current.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using DevComponents.DotNetBar;
using milera.common;
using System.Data.SQLite;
using milera.print;
using DevComponents.DotNetBar.Metro;

namespace milera.infoquery
{
    /// <summary>
    /// 缴税处理任务反馈信息
    /// </summary>
    public class YJFrmTaxPaymentResult_New : MetroAppForm
    {
        private RibbonBar ribbonBar1;
        private ButtonItem btnprint;
        private ButtonItem btnExport;
        private AxCELL50Lib.AxCell axCell1;
        private SaveFileDialog saveFileDialog1;
        private UserMinTitle userMinTitle1;
        private PanelEx panelEx1;
        private PanelEx panelEx3;
        private PanelEx panelEx2;
        /// <summary>
        /// Data access used by the Load handler to read the payment row by FID.
        /// </summary>
        private KKCLBLL kkclBLL = new KKCLBLL();
        /// <summary>
        /// Set by the caller before the form is shown. It holds the FID of the row to display, and
        /// an empty value leaves the report untouched.
        /// </summary>
        public string FileNames = string.Empty;
        public int currentid = 0;
        private System.ComponentModel.IContainer components = null;

        public YJFrmTaxPaymentResult_New()
        {
            InitializeComponent();
            // This is replaced in Load with the form's Text, wrapped in the same white font
            // markup.
            userMinTitle1.lb_Tile.Text = "<font color=\"#FFFFFF\">查看报表</font>";
            userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
        }

        private void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmProcessResult_Load(object sender, EventArgs e)
        {

            userMinTitle1.lb_Tile.Text = "<font color=\"#FFFFFF\">" + this.Text + "</font>";
            if (FileNames.Length > 0)
            {
                // Registration runs before any other call on the control.
                CellRegister.Regist(axCell1);

                long fid;
                // A non-numeric FileNames becomes FID = NULL, which matches no row. In that case
                // the template is never loaded and the control stays empty.
                string sql = "SELECT * FROM YJSCL where FID =" + (long.TryParse(FileNames, out fid) ? fid.ToString() : "NULL");
                DataSet prepaymentSet = kkclBLL.GetListBySQL(sql);
                if (prepaymentSet != null && prepaymentSet.Tables[0].Rows.Count > 0)
                {
                    DataTable prepaymentTable = prepaymentSet.Tables[0];
                    //加载取得的信息
                    axCell1.ReadFromBase64Str(System.Convert.ToBase64String(milera.infoquery.Properties.Resources.taxPaymentResult));
                    axCell1.ShowPageBreak(0);

                    // Top labels, side labels and grid lines are hidden on both sheets.
                    axCell1.ShowTopLabel(0, 0);
                    axCell1.ShowSideLabel(0, 0);
                    axCell1.ShowGridLine(0, 0);
                    axCell1.ShowTopLabel(0, 1);
                    axCell1.ShowSideLabel(0, 1);
                    axCell1.ShowGridLine(0, 1);

                    axCell1.SetCellString(3, 3, 0, GlobalValue.NSRSBH);
                    axCell1.SetCellString(3, 4, 0, GlobalValue.NSRMC);

                    DataRow dr = prepaymentTable.Rows[0];
                    axCell1.SetCellString(3, 5, 0, dr["ZSXM_MC"].ToString());
                    axCell1.SetCellString(3, 6, 0, dr["ZSPM_MC"].ToString());
                    axCell1.SetCellString(3, 7, 0, Utils.GetDateByStrWithNoSplit(dr["SSQQ"].ToString()).ToString("yyyy-MM-dd") + " 至" + Utils.GetDateByStrWithNoSplit(dr["SSQZ"].ToString()).ToString("yyyy-MM-dd"));
                    axCell1.SetCellString(3, 10, 0, dr["YHZH"].ToString());

                    GSKHYHBLL gskhyhbll = new GSKHYHBLL();
                    // The bank name is looked up by tax number, account and bank code, with single
                    // quotes doubled so the values can sit inside the quoted SQL literals. When
                    // nothing matches, that cell keeps the template's content.
                    IList<GSKHYH> gskhyhlist = gskhyhbll.GetModelList(string.Format(" nsrsbh='{0}' and khzh='{1}' and khyh='{2}'", (GlobalValue.NSRSBH ?? "").Replace("'", "''"), dr["yhzh"].ToString().Replace("'", "''"), dr["yhdm"].ToString().Replace("'", "''")));
                    if (gskhyhlist.Count > 0) axCell1.SetCellString(3, 9, 0, gskhyhlist[0].KHYHMC);

                    axCell1.SetCellString(3, 11, 0, double.Parse(dr["Yjje"].ToString()).ToString(""));
                    axCell1.SetCellString(3, 12, 0, dr["YJCLSJ"].ToString());
                    axCell1.SetCellString(3, 8, 0, dr["YJFSSJ"].ToString());

                    // HZLX equal to YJHZ is the only value read as success.
                    axCell1.SetCellString(3, 14, 0, dr["HZLX"].ToString() == "YJHZ" ? "成功" : "失败");
                    // Stored feedback uses bare \n breaks; they are turned into \r\n so the
                    // control shows separate lines.
                    axCell1.SetCellString(3, 15, 0, dr["FKXX"].ToString().Replace("\n", "\r\n"));
                    if (dr["HZLX"].ToString() != "YJHZ")
                    {
                        // On failure the status text turns red and the receipt sheet is hidden,
                        // leaving only sheet 0.
                        axCell1.SetCellTextColor(3, 14, 0, axCell1.FindColorIndex(255, 1));
                        axCell1.SetSheetVisible(1, false);
                    }
                    else
                    {
                        axCell1.SetCellString(6, 4, 1, GlobalValue.NSRSBH);
                        axCell1.SetCellString(6, 5, 1, GlobalValue.NSRMC);
                        // Here both times must parse as dates to be reformatted, whereas sheet 0
                        // shows them as the stored strings.
                        axCell1.SetCellString(6, 6, 1, DateTime.Parse(dr["YJFSSJ"].ToString()).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(6, 7, 1, DateTime.Parse(dr["YJCLSJ"].ToString()).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(6, 9, 1, dr["ZSXM_MC"].ToString());
                        axCell1.SetCellString(6, 10, 1, dr["ZSPM_MC"].ToString());
                        axCell1.SetCellString(6, 11, 1, Utils.GetDateByStrWithNoSplit(dr["SSQQ"].ToString()).ToString("yyyy-MM-dd") + " 至" + Utils.GetDateByStrWithNoSplit(dr["SSQZ"].ToString()).ToString("yyyy-MM-dd"));
                        // The amount is shown in fixed-point form, with the same amount written
                        // out in Chinese capitals via Utils.MoneyCn in the next cell.
                        axCell1.SetCellString(6, 12, 1, double.Parse(dr["Yjje"].ToString()).ToString("F"));
                        axCell1.SetCellString(6, 13, 1, Utils.MoneyCn(double.Parse(dr["Yjje"].ToString())));
                        axCell1.SetCellString(6, 14, 1, "成功");
                    }
                }

                axCell1.ShowPageBreak(0);
            }
        }

        /// <summary>
        ///   导出结果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            // The default name is the current sheet's label plus a yyyyMMddHHmmss timestamp. Only
            // the current sheet is written.
            saveFileDialog1.FileName = axCell1.GetSheetLabel(axCell1.GetCurSheet()) + System.DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                axCell1.ExportExcelFileEx(saveFileDialog1.FileName, axCell1.GetCurSheet());
            }
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnprint_Click(object sender, EventArgs e)
        {
            // The ribbon is disabled while the preview call runs, so its buttons cannot be pressed
            // again, and is re-enabled once the call returns.
            this.ribbonBar1.Enabled = false;
            axCell1.PrintPreviewEx(0, axCell1.GetCurSheet(), false);
            this.ribbonBar1.Enabled = true;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; the base class then
            // disposes the form's controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YJFrmTaxPaymentResult_New));
            this.ribbonBar1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnprint = new DevComponents.DotNetBar.ButtonItem();
            this.btnExport = new DevComponents.DotNetBar.ButtonItem();
            this.axCell1 = new AxCELL50Lib.AxCell();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonBar1
            // 
            this.ribbonBar1.AutoOverflowEnabled = true;
            this.ribbonBar1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundMouseOverStyle.Class = "";
            this.ribbonBar1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.BackgroundStyle.Class = "";
            this.ribbonBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonBar1.ContainerControlProcessDialogKey = true;
            this.ribbonBar1.ForeColor = System.Drawing.Color.Black;
            this.ribbonBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnprint,
            this.btnExport});
            this.ribbonBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.ribbonBar1.Location = new System.Drawing.Point(12, 28);
            this.ribbonBar1.Name = "ribbonBar1";
            this.ribbonBar1.Size = new System.Drawing.Size(724, 38);
            this.ribbonBar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.ribbonBar1.TabIndex = 17;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyle.Class = "";
            this.ribbonBar1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.ribbonBar1.TitleStyleMouseOver.Class = "";
            this.ribbonBar1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // btnprint
            // 
            this.btnprint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnprint.Image = global::milera.infoquery.Properties.Resources.receipt_printer;
            this.btnprint.Name = "btnprint";
            this.btnprint.SubItemsExpandWidth = 14;
            this.btnprint.Text = "打印结果";
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // btnExport
            // 
            this.btnExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExport.Image = global::milera.infoquery.Properties.Resources.receipt_export;
            this.btnExport.Name = "btnExport";
            this.btnExport.SubItemsExpandWidth = 14;
            this.btnExport.Text = "导出结果";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // axCell1
            // 
            this.axCell1.BackColor = System.Drawing.Color.White;
            this.axCell1.Enabled = true;
            this.axCell1.ForeColor = System.Drawing.Color.Black;
            this.axCell1.Location = new System.Drawing.Point(11, 69);
            this.axCell1.Name = "axCell1";
            this.axCell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCell1.OcxState")));
            this.axCell1.Size = new System.Drawing.Size(725, 438);
            this.axCell1.TabIndex = 18;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel97-2003工作薄(*.xls)|*.xls|所有文件|*.*";
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.BackColor = System.Drawing.Color.White;
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.ForeColor = System.Drawing.Color.Black;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(748, 26);
            this.userMinTitle1.TabIndex = 19;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 26);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(10, 493);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(120)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 24;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(10, 509);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(728, 10);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(120)))), ((int)(((byte)(214)))));
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 28;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(738, 26);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(10, 493);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(120)))), ((int)(((byte)(214)))));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 25;
            // 
            // YJFrmTaxPaymentResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(748, 519);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.userMinTitle1);
            this.Controls.Add(this.axCell1);
            this.Controls.Add(this.ribbonBar1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "YJFrmTaxPaymentResult";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "缴税处理结果信息";
            this.Load += new System.EventHandler(this.FrmProcessResult_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}

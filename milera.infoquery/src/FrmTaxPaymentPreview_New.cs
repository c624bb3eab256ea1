/*
 * Shows an electronic tax payment voucher in a Cell50 grid and lets the user print-preview it. The
 * constructor hooks the title bar's close event and blocks renaming of the sheet tab. The Load
 * handler registers the control and loads the embedded template. When JKPZXH is set, Load also
 * fills the header from the JKPZ record and one detail row for each joined SPXX/DYMX record. The
 * caller has to set JKPZXH before the form is shown, because only Load reads it; the print button
 * previews the current sheet and sends a log entry.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using belbelix.Model;
using milera.common;
using milera.infoquery.Properties;
using jkpz_dyjkpzResponse = milera.common.jkpz_dyjkpzResponse;

namespace milera.infoquery
{
    /// <summary>
    /// 电子缴款凭证打印预览
    /// </summary>
    public class FrmTaxPaymentPreview_New : DevComponents.DotNetBar.Metro.MetroAppForm
    {
        

        /// <summary>
        /// Cell50 ActiveX grid that holds the voucher template loaded from resources and is filled
        /// cell by cell in the Load handler.
        /// </summary>
        private AxCELL50Lib.AxCell axCell1;
        private UserMinTitle userMinTitle1;
        private UserControlBottom userControlBottom1;
        public belbelix.BLL.JKPZBLL jkpzbll = new belbelix.BLL.JKPZBLL();
        public jkpz_dyjkpzResponse.T_RESPONSE Reponse = new jkpz_dyjkpzResponse.T_RESPONSE();
        private DevComponents.DotNetBar.ButtonX btnpring1;
        /// <summary>
        /// Read once in Load, so a value set after the form has loaded changes nothing on the
        /// sheet.
        /// </summary>
        public string JKPZXH = string.Empty;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to come first, because the title bar and Cell control fields
        /// stay null until it creates them.
        /// </summary>
        public FrmTaxPaymentPreview_New()
        {
            InitializeComponent();
            userMinTitle1.lb_Tile.Text = @"<font color=""#FFFFFF"">电子缴款凭证预览</font>";
            userMinTitle1.EventWin_Close += userMinTitle1_EventWin_Close;
            // Every form instance subscribes the same static delegate, so none creates a handler
            // of its own.
            axCell1.AllowEditSheetLabel += allowEditSheet;
        }
        /// <summary>
        /// Held in a static field so the same delegate instance stays referenced while the ActiveX
        /// control can raise the event.
        /// </summary>
        private static AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler allowEditSheet = axcell_AllowEditSheetLabel;
        static void axcell_AllowEditSheetLabel(object sender, AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEvent e)
        {
            // Setting approve to 0 refuses the edit, so users cannot rename the sheet tab of the
            // voucher.
            e.approve = 0;
        }
        private void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 打印凭证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnprint_Click(object sender, EventArgs e)
        {
            // Previews the sheet that is current; sheet 0 stays visible in Load, so the printed sheet
            // is whichever one the control reports as current.
            axCell1.PrintPreviewEx(0, axCell1.GetCurSheet(), false);
            // The log entry is sent once PrintPreviewEx returns, whether or not anything was
            // printed from the preview.
            CSPTClient.SendLog("打印完税凭证", "E-wspz");
        }

        /// <summary>
        /// Hooked to Load in InitializeComponent, so it runs once, before the form is first shown.
        /// </summary>
        private void FrmTaxPaymentPreview_Load(object sender, EventArgs e)
        {
            try
            {
                // Registration has to run before the template is read, since it is the first call
                // made on the control.
                CellRegister.Regist(axCell1);
                // The template is embedded as raw bytes and the control only accepts a Base64
                // string, hence the conversion.
                axCell1.ReadFromBase64Str(Convert.ToBase64String(Resources.TaxPayment));
            }
            catch (System.Runtime.InteropServices.COMException ex)
            {
                // COM, access-violation and missing-file errors are only logged and passed to
                // GlobalValue.XTXF, without a message box; after any of the four catches Load
                // still goes on to fill the cells.
                LogHelper.WriteLog("打开报表出现异常：" + ex);
                GlobalValue.XTXF();
            }
            catch (AccessViolationException ex)
            {
                LogHelper.WriteLog("打开报表出现异常：" + ex);
                GlobalValue.XTXF();
            }
            catch (System.IO.FileNotFoundException ex)
            {
                LogHelper.WriteLog("打开报表出现异常：" + ex);
                GlobalValue.XTXF();
            }
            catch (Exception ex)
            {
                // Any other error is shown to the user before it is logged.
                MsgHelper.ShowError(ex.Message);
                LogHelper.WriteLog(ex);
            }

            // With no voucher number the template is shown empty; none of the header or detail
            // cells are filled.
            if (JKPZXH != "")
            {
                // The labels are hidden and sheet 0 is made visible before any cell is written.
                axCell1.ShowTopLabel(0, 0);
                axCell1.ShowSideLabel(0, 0);
                axCell1.SetSheetVisible(0, true);
                JKPZ jkpz = new JKPZ();
                jkpz = new belbelix.BLL.JKPZBLL().GetModel(JKPZXH);
                // With no JKPZ record the header stays blank, but the detail rows are still filled
                // from the query below.
                if (jkpz != null)
                {
                    // SetCellString takes column, row, sheet. The voucher number and print time go
                    // to column 7, rows 3 and 4; the taxpayer id and name go to column 3, rows 5
                    // and 6; the tax office name goes to column 6, row 5.
                    axCell1.SetCellString(7, 3, 0, jkpz.JKPZXH);
                    axCell1.SetCellString(7, 4, 0, jkpz.DYSJ);
                    axCell1.SetCellString(3, 5, 0, jkpz.NSRSBH);
                    axCell1.SetCellString(3, 6, 0, jkpz.NSRMC);
                    axCell1.SetCellString(6, 5, 0, jkpz.NSRSWJGMC);
                }
                // Single quotes are doubled so a voucher number containing a quote stays inside
                // the SQL string literal.
                string SQL = "select * from SPXX,DYMX where (SPXX.SPHM=DYMX.SPHM or spxx.bz==DYMX.SPHM) and DYMX.JKPZXH='" + JKPZXH.Replace("'", "''") + "'";
                DataSet dt = new belbelix.BLL.SBXXBLL().GetListBySQL(SQL);
                // Only the DataSet is checked and Tables[0] is read directly; an empty table
                // inserts and fills nothing.
                if (dt != null)
                {
                    // The template holds five detail rows; each row beyond five is inserted at row
                    // 9. Example: 8 records insert 3 rows, giving 8 detail rows from row 8.
                    if (dt.Tables[0].Rows.Count > 5)
                    {
                        for (int i = 0; i < dt.Tables[0].Rows.Count - 5; i++)
                        {
                            axCell1.InsertRow2(9, 1, 0, 2);
                        }
                    }
                    for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                    {
                        // Each joined row is reloaded as a full SPXX model by its SPHM; a null
                        // model here would fail on the next line.
                        SPXX spxx = new belbelix.BLL.SPXXBLL().GetModel(dt.Tables[0].Rows[i]["SPHM"].ToString());

                        // Record i lands on row i + 8, so record 0 is on row 8. Below, the period
                        // joins two dates from SSSQ_Q and SSSQ_Z with ～. SJJE is formatted with
                        // "F", which is fixed-point with the culture's default number of decimals;
                        // where that is 2, 1234.5 becomes 1234.50.
                        axCell1.SetCellString(2, i + 8, 0, spxx.SPHM);
                        //税（费）种名称
                        axCell1.SetCellString(3, i + 8, 0, spxx.ZSXMMC);
                        //品目名称
                        axCell1.SetCellString(4, i + 8, 0, spxx.ZSPMMC);
                        //税（费）款所属时期
                        axCell1.SetCellString(5, i + 8, 0, Utils.GetDateByStrWithNoSplit(spxx.SSSQ_Q).ToString("yyyy-MM-dd") + "～" + Utils.GetDateByStrWithNoSplit(spxx.SSSQ_Z).ToString("yyyy-MM-dd"));
                        // 金额
                        axCell1.SetCellString(6, i + 8, 0, double.Parse(spxx.SJJE.ToString()).ToString("F"));
                        // 限缴日期
                        axCell1.SetCellString(7, i + 8, 0, Utils.GetDateByStrWithNoSplit(spxx.JKSJ).ToString("yyyy-MM-dd"));
                        // The bank account goes into one header cell, so with several records the
                        // last non-empty account is the one shown.
                        if (spxx.YHZH != "")
                        {
                            axCell1.SetCellString(6, 6, 0, spxx.YHZH);
                        }
                    }
                }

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

        /// <summary>
        /// Besides the layout, this hooks btnpring1.Click to btnprint_Click and Load to
        /// FrmTaxPaymentPreview_Load. It also restores the Cell control's state from the form's
        /// resources through OcxState.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaxPaymentPreview_New));
            this.axCell1 = new AxCELL50Lib.AxCell();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.userControlBottom1 = new milera.common.UserControlBottom();
            this.btnpring1 = new DevComponents.DotNetBar.ButtonX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).BeginInit();
            this.SuspendLayout();
            // 
            // axCell1
            // 
            this.axCell1.BackColor = System.Drawing.Color.White;
            this.axCell1.Enabled = true;
            this.axCell1.ForeColor = System.Drawing.Color.Black;
            this.axCell1.Location = new System.Drawing.Point(1, 72);
            this.axCell1.Name = "axCell1";
            this.axCell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCell1.OcxState")));
            this.axCell1.Size = new System.Drawing.Size(1022, 631);
            this.axCell1.TabIndex = 18;
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.BackColor = System.Drawing.Color.White;
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.ForeColor = System.Drawing.Color.Black;
            this.userMinTitle1.Location = new System.Drawing.Point(0, 0);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(1024, 26);
            this.userMinTitle1.TabIndex = 19;
            // 
            // userControlBottom1
            // 
            this.userControlBottom1.BackColor = System.Drawing.Color.White;
            this.userControlBottom1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userControlBottom1.ForeColor = System.Drawing.Color.Black;
            this.userControlBottom1.Location = new System.Drawing.Point(0, 674);
            this.userControlBottom1.Name = "userControlBottom1";
            this.userControlBottom1.Size = new System.Drawing.Size(1024, 26);
            this.userControlBottom1.TabIndex = 20;
            // 
            // btnpring1
            // 
            this.btnpring1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnpring1.FocusCuesEnabled = false;
            this.btnpring1.Location = new System.Drawing.Point(20, 39);
            this.btnpring1.Name = "btnpring1";
            this.btnpring1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnpring1.Size = new System.Drawing.Size(75, 23);
            this.btnpring1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnpring1.TabIndex = 21;
            this.btnpring1.Text = "打印凭证";
            this.btnpring1.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 26);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1, 648);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(120)))), ((int)(((byte)(214)))));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 22;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(1023, 26);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1, 648);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(120)))), ((int)(((byte)(214)))));
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 23;
            // 
            // FrmTaxPaymentPreview_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.btnpring1);
            this.Controls.Add(this.userControlBottom1);
            this.Controls.Add(this.userMinTitle1);
            this.Controls.Add(this.axCell1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTaxPaymentPreview_New";
            this.Padding = new System.Windows.Forms.Padding(0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "电子缴款凭证打印预览";
            this.Load += new System.EventHandler(this.FrmTaxPaymentPreview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

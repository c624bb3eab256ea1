/*
 * Shows one filed tax return in a read-only spreadsheet control, stamps a QR code summary onto it,
 * and lets the user export the workbook to Excel or print its visible sheets. The constructor
 * takes a grid row and a base folder and reads the taxpayer name and ID from the row. Load then
 * decodes the Base64 workbook held in the row, formats every sheet, and picks stamping positions
 * from the report type code. SetSBCGInfo pulls the report name, amount, period and serial number
 * from the row and hands them to SetQRCodeInCell, which writes a bitmap to the temp folder,
 * inserts it into a cell and deletes the file. Export and print both act on the workbook as
 * stamped.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using BelbeFen.Properties;
using milera.common;

namespace BelbeFen
{
	using DotNetBarcode = global::DotNetBarcode.DotNetBarcode;

	/// <summary>
	/// Borderless Metro form sized to the working area. All of its data comes from the grid row
	/// passed to the constructor, and the shown code never writes back to that row.
	/// </summary>
	public class FrmReport_New : DevComponents.DotNetBar.Metro.MetroForm
	{

        #region 界面上的一些控件

        /// <summary>
        /// Top header strip, 130 pixels tall. It holds the logo picture, the item panel with the
        /// export button, and the close button.
        /// </summary>
        protected DevComponents.DotNetBar.PanelEx Pan_Header;

		/// <summary>
		/// Caption buttons bound to this form through Win. Only the close button is shown.
		/// </summary>
		public FormButtons FormButtons1;

        /// <summary>
        /// Chooser for the export target. btnexport_Click presets its FileName before each
        /// ShowDialog.
        /// </summary>
        private SaveFileDialog saveFileDialog1;
        private PanelEx panelEx1;
        private PanelEx panelEx2;
        private PanelEx panelEx3;
        private ButtonItem btnexport;
        private ButtonItem btnprint;
        /// <summary>
        /// Spreadsheet control that holds the loaded workbook. Loading, stamping, export and print
        /// all work on this one instance.
        /// </summary>
        private AxCELL50Lib.AxCell axCell1;
        private ButtonItem btnImport;
        private ItemPanel Item_Nav;
        private ButtonItem Btn_Grzx;
        private PictureBox pictureBox1;

        private System.ComponentModel.IContainer components = null;

        #endregion
        //二维码临时文件地址
        private string QrCodeFilename = "";

        /// <summary>
        /// Base folder supplied by the caller. The constructor builds the QR bitmap path from it,
        /// and no other shown code reads it.
        /// </summary>
        private string dirPath = "";

        /// <summary>
        /// Grid row that describes the return. With a null row the form stays empty: Load skips
        /// decoding and stamping, and export does nothing.
        /// </summary>
        DataGridViewRow row = null;

        /// <summary>
        /// Taxpayer name, set once in the constructor and written into every QR code. It stays an
        /// empty string when the row is null.
        /// </summary>
        private string NSRMC = ""; 
        private string NSRSBH = "";

		#region 构造函数
        public FrmReport_New(DataGridViewRow r,string _dirPath)
        {
            InitializeComponent();
            // The Cell control is registered right after InitializeComponent has created it and
            // before any workbook is loaded into it.
            CellRegister.Regist(this.axCell1);
            this.row = r;
            dirPath = _dirPath;
            // The handler object is static and shared by all instances. Subscribing here attaches
            // it only to this form's control, so sheet tabs here cannot be renamed.
            axCell1.AllowEditSheetLabel += allowEditSheet;

            // The QR image is written to dirPath\temp\Qrimg.bmp, so the temp folder under dirPath
            // has to exist before any stamping runs.
            this.QrCodeFilename = string.Format("{0}\\Qrimg.bmp", dirPath+"\\temp");

            // The form fills the primary screen's working area, so the taskbar stays uncovered.
            // Load applies the same size again.
            this.Size = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);

            if (row != null)
            {
                // Column 0 holds the name. Convert.ToString turns a null cell value into an empty
                // string instead of throwing.
                NSRMC = Convert.ToString(row.Cells[0].Value);
                // The ID comes from the bound record, not from a visible cell. The row must belong
                // to a grid whose items are DataRowView with an NSRSBH column, or the cast or the
                // column lookup throws.
                NSRSBH = Convert.ToString(((System.Data.DataRowView)row.DataBoundItem)["NSRSBH"]);
            }

            
        }

		#endregion

		
		#region 事件部分

		//关闭
		private void userMinTitle1_EventWin_Close(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Runs when the form is first shown. By then the constructor has set row, NSRMC and
		/// NSRSBH, which the stamping step reads. A null value in column 26 or column 20 throws on
		/// ToString.
		/// </summary>
		private void FrmReport_Load(object sender, System.EventArgs e)
		{
            this.Size = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            if (row != null)
            {
                // Column 26 of the grid row holds the whole workbook as a Base64 string. It has to
                // be loaded before the sheet loop, because GetTotalSheets and GetRows read the
                // loaded workbook.
                this.axCell1.ReadFromBase64Str(row.Cells[26].Value.ToString());

                // Every sheet of the loaded workbook gets the same label, grid-line and selection
                // settings, hidden sheets included. Each call takes the sheet index as an
                // argument.
                for (int i = 0; i < axCell1.GetTotalSheets(); i++)
                {
                    axCell1.ShowTopLabel(0, i);
                    axCell1.ShowSideLabel(0, i);
                    axCell1.ShowGridLine(0, i);
                    axCell1.ShowSheetLabel(1, i);
                    
                    axCell1.SetSelectMode(i, 0);
                    // The workbook stays read-only so the user can view, export and print the
                    // return but not change it.
                    axCell1.WorkbookReadonly = true;
                }

                /*  用一个二维码来打印一级表格信息*/
                switch (row.Cells[20].Value.ToString())
                {
                    //增值税
                    case "10101":
                        // Arguments in order are lshCol, dymmCol, row, sheet, ewmCol, ewmRow, the
                        // grid row and the control. Only sheet, ewmCol and ewmRow decide where the
                        // image lands.
                        SetSBCGInfo(1, 12, 56, 0, 43, 1, row, this.axCell1);
                        // Beyond the sheet-0 stamp above, this pass calls SetSBCGInfo for each
                        // visible sheet, giving a row two above that sheet's last. SetSBCGInfo
                        // decides which of these calls place an image.
                        for (int i = 1; i <= axCell1.GetTotalSheets(); i++)
                        {
                            if (axCell1.IsSheetVisible(i))SetSBCGInfo(1, 100, axCell1.GetRows(i) - 2,i, 100, 100, row, this.axCell1);
                        }
                        break;
                    //增值税预缴
                    case "10102":
                        // Fixed positions depend on the sheet layout of this report type. Here the
                        // image lands at column 13, row 1 of sheet 0.
                        SetSBCGInfo(1, 5, 35, 0, 13, 1, row, this.axCell1);
                        break;
                    //财务报表2018版
                    case "10302":
                        // Positions written as GetRows(n) minus 1 or 2 follow the length of the
                        // loaded sheet, so a longer or shorter table still gets stamped near its
                        // bottom.
                        SetSBCGInfo(1, 3, axCell1.GetRows(0)-2, 0, 1, axCell1.GetRows(0) - 1, row, this.axCell1);
                        break;
                    //财务报表2015版
                    case "10303":
                        SetSBCGInfo(1, 3, axCell1.GetRows(0)-2, 0, 6, 1, row, this.axCell1);
                        break;
                    //资产负债表
                    case "10304":
                        SetSBCGInfo(1, 3, axCell1.GetRows(0)-2, 0, 1, axCell1.GetRows(0) - 1, row, this.axCell1);
                        break;
                    //利润表
                    case "10305":
                        SetSBCGInfo(1, 5, axCell1.GetRows(0)-2, 0, 1, axCell1.GetRows(0) - 1, row, this.axCell1);
                        break;
                    //现金流量表
                    case "10306":
                        SetSBCGInfo(1, 3, axCell1.GetRows(0)-2, 0, 1, axCell1.GetRows(0) - 1, row, this.axCell1);
                        break;
                    //向税务机关报送的其他会计资料
                    case "10307":
                        // Report types with an empty case, such as this one, are displayed without
                        // any QR code.
                        break;
                    //内部往来款
                    case "10308":
                        break;
                    //农产品核定扣除增值税进项税额扣除计算表
                    case "10309":
                        SetSBCGInfo(1, 5, axCell1.GetRows(2)-2, 2, 7, 1, row, this.axCell1);
                        SetSBCGInfo(1, 7, axCell1.GetRows(1)-2, 1, 1, axCell1.GetRows(1) - 1, row, this.axCell1);
                        break;
                    //房地产开发-项目基本情况表（适用于执行《企业会计准则》或《企业会计制度》的纳税人）
                    case "10401":
                        // RowIndex(1) returns 1, because inputs of 7 or less come back unchanged.
                        SetSBCGInfo(1, 3, axCell1.GetRows(0)-1, 0, 6, RowIndex(1), row, this.axCell1);
                        break;
                    //房地产开发-项目计价对象基本信息表
                    case "10402":
                        SetSBCGInfo(1, 3, 38, 0, 6, 1, row, this.axCell1);
                        break;
                    //房地产开发-成本对象可售面积统计表
                    case "10403":
                        SetSBCGInfo(1, 4, 53, 0, 9, 1, row, this.axCell1);
                        break;
                    //房地产开发-成本对象成本核算办法备案表
                    case "10404":
                        SetSBCGInfo(1, 3, 28, 0, 6, 1, row, this.axCell1);
                        break;
                    //房地产开发-成本对象预售收入统计表
                    case "10405":
                        SetSBCGInfo(1, 4, 27, 0, 8, 1, row, this.axCell1);
                        break;
                    //房地产开发-成本对象销售收入统计表
                    case "10406":
                        SetSBCGInfo(1, 4, 39, 0, 7, 1, row, this.axCell1);
                        break;
                    //房地产开发-经营数据统计表
                    case "10407":
                        SetSBCGInfo(1, 4, 36, 0, 8, 1, row, this.axCell1);
                        SetSBCGInfo(1, 100, axCell1.GetRows(1)-2, 1, 100, 100, row, this.axCell1);
                        break;
                    //房地产开发-房屋交付面积统计表
                    case "10408":
                        SetSBCGInfo(1, 4, 55, 0, 7, 1, row, this.axCell1);
                        break;
                    //房地产开发-成本对象（开发项目位于省（自治区、直辖市）范围内的区县的名称）土地增值税预征计征表
                    case "10409":
                        SetSBCGInfo(1, 4, 29, 0, 10, 1, row, this.axCell1);
                        break;
                    //房地产开发-成本对象项目公司土地增值税预征计征情况表
                    case "10410":
                        // This type places its code on the fourth sheet (index 3), at column 1,
                        // row 24. The sheet-3 branch of SetSBCGInfo handles it.
                        SetSBCGInfo(1, 4, 23, 3, 1, 24, row, this.axCell1);
                        break;
                    //房地产开发-土地增值税清算审核表
                    case "10411":
                        break;
                    //房地产开发-土地增值税清算增扣计算表
                    case "10412":
                        break;
                    //企业清算报表(适用于没有分支机构)-清算财产损益计算表
                    case "10419":
                        SetSBCGInfo(1, 5, 23, 0, 15, 1, row, this.axCell1);
                        break;
                    //企业清算报表(适用于没有分支机构)-债务清理损益计算表
                    case "10420":
                        SetSBCGInfo(1, 5, 23, 0, 15, 1, row, this.axCell1);
                        break;
                    //企业清算报表(适用于没有分支机构)-剩余财产计算表
                    case "10421":
                        SetSBCGInfo(1, 5, 23, 0, 15, 1, row, this.axCell1);
                        break;
                    //企业清算报表(适用于没有分支机构)-企业清算所得税申报表
                    case "10422":
                        SetSBCGInfo(1, 3, 48, 0, 6, 1, row, this.axCell1);
                        break;
                    //企业清算报表(适用于没有分支机构)-企业清算所得税申报表附表
                    case "caltavo":
                        // The image goes to sheet index 3, at column 4, row 1.
                        SetSBCGInfo(100, 100, 100, 3, 4, 1, row, this.axCell1);
                        break;
                    //时间会计
                    case "10424":
                        SetSBCGInfo(1, 3, 30, 0, 6, 1, row, this.axCell1);
                        break;
                    //企业年度关联业务往来报告表
                    case "zensanex":
                        SetSBCGInfo(1, 3, axCell1.GetRows(0) - 1, 0, 6, 1, row, this.axCell1);
                        break;
                    //其他工具
                    case "12101":
                        break;
                    //城市维护建设税及教育费附加、地方教育附加申报表
                    case "19801":
                        SetSBCGInfo(1, 5, axCell1.GetRows(0) - 1, 0, 10, 1, row, this.axCell1);
                        break;
                    //城市维护建设税及教育费附加、地方教育附加减免税申报表
                    case "19802":
                        SetSBCGInfo(1, 5, axCell1.GetRows(0) - 1, 0, 10, 1, row, this.axCell1);
                        break;
                    //城市维护建设税及教育费附加、地方教育附加符合纳税人信息采集表
                    case "19803":
                        SetSBCGInfo(1, 5, axCell1.GetRows(0) - 1, 0, 10, 2, row, this.axCell1);
                        break;
                    //《招聘残疾人增值税退税审核表》
                    case "10501":
                        SetSBCGInfo(1, 2, axCell1.GetRows(0) - 1, 0, 8, 1, row, this.axCell1);
                        break;
                    //财产和行为税纳税申报表
                    case "19804":
                        // Of these ten calls, SetSBCGInfo acts only on the ones for sheet 0 and
                        // sheet 3. Each of those puts its image at column 10, row 1 of its sheet.
                        SetSBCGInfo(1, 5, axCell1.GetRows(0) - 2, 0, 10, 1, row, this.axCell1);
                        SetSBCGInfo(1, 3, axCell1.GetRows(0) - 2, 1, 10, 1, row, this.axCell1);
                        SetSBCGInfo(1, 4, axCell1.GetRows(0) - 2, 2, 10, 1, row, this.axCell1);
                        SetSBCGInfo(1, 7, axCell1.GetRows(0) - 2, 3, 10, 1, row, this.axCell1);
                        SetSBCGInfo(1, 7, axCell1.GetRows(0) - 2, 4, 10, 1, row, this.axCell1);
                        SetSBCGInfo(1, 8, axCell1.GetRows(5) - 2, 5, 10, 1, row, this.axCell1);
                        SetSBCGInfo(1, 8, axCell1.GetRows(6) - 2, 6, 10, 1, row, this.axCell1);
                        SetSBCGInfo(1, 8, axCell1.GetRows(7) - 2, 7, 10, 1, row, this.axCell1);
                        SetSBCGInfo(1, 8, axCell1.GetRows(8) - 2, 8, 10, 1, row, this.axCell1);
                        SetSBCGInfo(1, 8, axCell1.GetRows(9) - 2, 9, 10, 1, row, this.axCell1);
                        break;
                    //房产税-依照房产原值计征
                    case "teltebex":
                        SetSBCGInfo(1, 5, axCell1.GetRows(0) - 1, 0, 10, 2, row, this.axCell1);
                        break;
                        //房产税-依照房产租金收入计征
                    case "19806":
                        SetSBCGInfo(1, 4, 42, 0, 13, 1, row, this.axCell1);
                        break;
                    //企业所得税A类查账征收企业所得税年度纳税申报表
                    case "10104":
                        // Same arguments as the first call for 10101, so this type also gets its
                        // image at column 43, row 1 of sheet 0.
                        SetSBCGInfo(1, 12, 56, 0, 43, 1, row, this.axCell1);
                        break;
                    //企业所得税A类核定征收企业所得税年度纳税申报表
                    case "10105":
                        SetSBCGInfo(1, 5, 38, 0, 13, 1, row, this.axCell1);
                        break;
                    //企业所得税A类定率征收企业所得税年度纳税申报表
                    case "10106":
                        SetSBCGInfo(1, 4, 36, 0, 8, 1, row, this.axCell1);
                        break;
                    //无需纳税
                    case "19701":
                        SetSBCGInfo(1, 5, 22, 0, 13, 1, row, this.axCell1);
                        break;
                    //房产税-依照房产原值计征-多个街道
                    case "19811":
                        SetSBCGInfo(1, 5, axCell1.GetRows(0) - 2, 0, 10, 1, row, this.axCell1);
                        SetSBCGInfo(1, 3, axCell1.GetRows(1) - 2, 1, 10, 1, row, this.axCell1);
                        SetSBCGInfo(1, 4, axCell1.GetRows(2) - 2, 2, 10, 1, row, this.axCell1);
                        break;
                    //房产税-依照房产原值计征-能二维码的
                    case "19812":
                        SetSBCGInfo(1, 5, axCell1.GetRows(0) - 1, 0, 10, 2, row, this.axCell1);
                        break;
                    //房产税-依照房产租金收入计征-能二维码的
                    case "19813":
                        SetSBCGInfo(1, 5, 42, 0, 13, 1, row, this.axCell1);
                        break;
                    //城镇土地使用税税源明细表
                    case "19814":
                        SetSBCGInfo(1, 4, 49, 0, 13, 1, row, this.axCell1);
                        break;
                    //土地增值税预征
                    case "19815":
                        SetSBCGInfo(1, 4, 48, 0, 13, 1, row, this.axCell1);
                        break;
                    //房产税-依照房产余值计征-能二维码的
                    case "19816":
                        SetSBCGInfo(1, 4, axCell1.GetRows(0) - 1, 0, 13, 1, row, this.axCell1);
                        break;
                    //契税财产行为税
                    case "19817":
                        SetSBCGInfo(1, 4, axCell1.GetRows(0) - 1, 0, 8, 1, row, this.axCell1);
                        break;
                    // Any code not listed leaves the workbook unstamped, including an empty cell
                    // value. A null cell value throws earlier, at ToString.
                    default:
                        break;
                }
                // Switching back to the first sheet after stamping means the user always starts on
                // sheet 0.
                this.axCell1.SetCurSheet(0);
            }



        }

		#endregion
        //房产税重置起始行
        public int RowIndex(int row)
        {
            // Shifts a row number by an offset that depends on its band. Values from 8 to 19 move
            // down by one (8 becomes 9, 19 becomes 20). Values above 19 move down by five (20
            // becomes 25, 30 becomes 35).
            if (row > 7 && row <= 19)
            {
                return row + 1;
            }
            else if (row > 19)
            {
                return row + 5;
            }
            else
            {
                return row;
            }
        }
		#region 抽象方法
        /// <summary>
        /// Stamps a QR code only when the filing serial number in column 27 is non-empty, and only
        /// for sheet 0 or sheet 3. Calls for any other sheet do nothing. Column 2 must parse as a
        /// double in the current culture, or Double.Parse throws. A null cell value in column 27
        /// throws on ToString.
        /// </summary>
        protected void SetSBCGInfo(int lshCol,int dymmCol,int row,int sheet,int ewmCol,int ewmRow, DataGridViewRow dr, AxCELL50Lib.AxCell _cell)
        {
            // A null row or a null control ends the call before any cell is read.
            if (dr != null)
            {
                if (_cell != null)
                {
                    if (!string.IsNullOrEmpty(dr.Cells[27].Value.ToString()))
                    {

                        // Both branches pass the same row values, and sheet only decides where the
                        // image goes. The amount comes from column 2, the period start from column
                        // 29, the period end from column 10, and the report name from column 12.
                        if (sheet == 0)
                            SetQRCodeInCell(dr.Cells[12].Value.ToString(), Double.Parse(dr.Cells[2].Value.ToString()), dr.Cells[29].Value.ToString(), dr.Cells[10].Value.ToString(), dr.Cells[27].Value.ToString(),  ewmCol, ewmRow, sheet, _cell);
                        else if (sheet == 3)  //会计报表一般第四个才是申报信息
                            SetQRCodeInCell(dr.Cells[12].Value.ToString(), Double.Parse(dr.Cells[2].Value.ToString()), dr.Cells[29].Value.ToString(), dr.Cells[10].Value.ToString(), dr.Cells[27].Value.ToString(), ewmCol, ewmRow, sheet, _cell);
                       

                    }
                }
            }
        }

		#endregion

		/// <summary>
		/// 打印
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnprint_Click(object sender, EventArgs e)
		{
            // Only visible sheets are collected. Their indices are passed to the print form as
            // strings, for example "0", "2".
            ArrayList ls = new ArrayList();
            for (int i = 0; i < axCell1.GetTotalSheets(); i++)
            {
                if(axCell1.IsSheetVisible(i))
                {
                    ls.Add(i.ToString());
                }
            }

            // When no sheet is visible, the print form is not opened and the user gets a message
            // instead.
            if (ls != null && ls.Count > 0)
            {
                // The ArrayList holds objects, so the index strings are copied into a typed array
                // before being assigned to VisibleSheetInx.
                string[] strArr = new string[ls.Count];
 
                ls.CopyTo(strArr, 0);

                FrmPrint_New frm = new FrmPrint_New(axCell1);
                frm.VisibleSheetInx = strArr;
                // ShowDialog keeps this form as owner and blocks until the print form closes.
                frm.ShowDialog(this);
                
                
            }
            else
            {
                // Shown when the loop found no visible sheet in the control.
                MsgHelper.ShowInfo("没有需要打印的报表！");
            }
		}

		/// <summary>
		/// 导出
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnexport_Click(object sender, EventArgs e)
		{
            if (row != null)
            {
                // The default file name joins report name, period start, period end and the
                // current time. Example: "Report_20240101_20240331_20240415093000.xls". Columns 29
                // and 10 must parse as dates, or DateTime.Parse throws before the dialog opens.
                this.saveFileDialog1.FileName = row.Cells[12].Value.ToString() + "_" + DateTime.Parse(row.Cells[29].Value.ToString()).ToString("yyyyMMdd") + "_" + DateTime.Parse(row.Cells[10].Value.ToString()).ToString("yyyyMMdd") + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";

                // Cancelling the dialog writes nothing. The file name built above is discarded.
                if (this.saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    // Export writes the workbook as loaded and stamped, including any QR images.
                    this.axCell1.ExportExcelFile(this.saveFileDialog1.FileName);
                }
            }

		}

		/// <summary>
		/// The QR text has six lines: taxpayer name, taxpayer ID, report name (bbmc), period start
		/// to end (ssqq-ssqz), tax amount, and serial number (sblsh). The image is encoded at 200
		/// by 200 and placed in cell (col, row) of the given sheet.
		/// </summary>
		protected int SetQRCodeInCell(string bbmc,double sbse, string ssqq, string ssqz, string sblsh,int col, int row, int sheet, AxCELL50Lib.AxCell axcell)
		{
			// A new encoder is made on each call. Its type is set to QRCode before Save is called.
			DotNetBarcode barcode = new DotNetBarcode();
			barcode.Type = DotNetBarcode.Types.QRCode;
			
			// Lines are separated by a bare \n, with no newline after the serial number. Name and
			// ID come from the fields set in the constructor, not from the arguments.
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.AppendFormat("纳税人名称：{0}\n", this.NSRMC);
			sb.AppendFormat("纳税人识别号：{0}\n", this.NSRSBH);
			sb.AppendFormat("申报表名称：{0}\n", bbmc);
			sb.AppendFormat("申报所属期：{0}-{1}\n", ssqq, ssqz);
			// "#,#.00" with the invariant culture gives 1234.5 as "1,234.50" and 0 as ".00". The
			// output is the same on every regional setting.
			sb.AppendFormat("应（补）退税额：{0}元\n", sbse.ToString("#,#.00", CultureInfo.InvariantCulture));
			sb.AppendFormat("申报流水号：{0}", sblsh);
			string txt = sb.ToString();
			int result = 0;
			try
			{
				//生成二维码
                barcode.Save(txt, QrCodeFilename, 200, 200);
				// Save has already run at this point. If it throws, the exception reaches the
				// caller before the control is touched. A null control skips insertion, but the
				// bitmap is still deleted below.
				if (axcell != null)
				{
					
						// Image ids 0 to 3 are removed first. Without this, each stamp would add
						// another image to the workbook's image list. Ids above 3 are left alone.
						for (int i = 0; i < 4; i++)
						{
                            axcell.DeleteImage(i);
						}
						// AddImage returns a negative id when the file cannot be loaded. In that
						// case no cell gets an image.
						int imageId = axcell.AddImage(QrCodeFilename);
						if (imageId > -1)
						{
							axcell.SetCellImage(col, row, sheet, imageId, 3, 2, 2);
							result = 0;
						}
						else
						{
							result = 1;
						}
				
				}
				result = 1;
				// The temp bitmap is deleted after each stamp, and the next call writes it again
				// under the same name.
				File.Delete(QrCodeFilename);
				return result;

			}
			catch (Exception ex)
			{
				throw ex;
			}
			
		}

        /// <summary>
        /// The handler is kept in a static field and rejects every sheet-label edit by setting
        /// approve to 0, so users cannot rename sheets.
        /// </summary>
        private static AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler allowEditSheet = new AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEventHandler(axcell_AllowEditSheetLabel);
        private static void axcell_AllowEditSheetLabel(object sender, AxCELL50Lib._DCell2000Events_AllowEditSheetLabelEvent e)
        {
            e.approve = 0;
        } 
        #region 导出
        private void buttonItem2_Click(object sender, EventArgs e)
        {
            
        }

        #endregion

        #region 拖动

        private void Pan_Header_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// The components container is disposed only when disposing is true. The base form is
        /// disposed in every case.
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
        /// Builds the controls and wires their events. Three button items (btnexport, Btn_Grzx,
        /// btnImport) run btnexport_Click, btnprint starts hidden, and Load is hooked at the end.
        /// axCell1 is added to Controls before the header and the one-pixel edge panels. As the
        /// Fill control it is therefore laid out last and takes only the space those panels leave.
        /// Its initial state comes from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReport_New));
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.btnexport = new DevComponents.DotNetBar.ButtonItem();
            this.btnprint = new DevComponents.DotNetBar.ButtonItem();
            this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Item_Nav = new DevComponents.DotNetBar.ItemPanel();
            this.Btn_Grzx = new DevComponents.DotNetBar.ButtonItem();
            this.axCell1 = new AxCELL50Lib.AxCell();
            this.btnImport = new DevComponents.DotNetBar.ButtonItem();
            this.FormButtons1 = new FormButtons();
            this.Pan_Header.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1, 486);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(13, 120, 214);
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 23;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelEx2.Location = new System.Drawing.Point(1007, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1, 486);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(13, 120, 214);
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 24;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 485);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(1006, 1);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(13, 120, 214);
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 28;
            // 
            // btnexport
            // 
            this.btnexport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnexport.HotForeColor = System.Drawing.Color.Black;
            this.btnexport.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.btnexport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnexport.Name = "btnexport";
            this.btnexport.SubItemsExpandWidth = 14;
            this.btnexport.Text = "导出报表";
            this.btnexport.Click += new System.EventHandler(this.btnexport_Click);
            // 
            // btnprint
            // 
            this.btnprint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnprint.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnprint.Name = "btnprint";
            this.btnprint.SubItemsExpandWidth = 14;
            this.btnprint.Text = "报表打印";
            this.btnprint.Visible = false;
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // Pan_Header
            // 
            this.Pan_Header.CanvasColor = System.Drawing.SystemColors.Control;
            this.Pan_Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.Pan_Header.Controls.Add(this.pictureBox1);
            this.Pan_Header.Controls.Add(this.Item_Nav);
            this.Pan_Header.Controls.Add(this.FormButtons1);
            this.Pan_Header.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pan_Header.Location = new System.Drawing.Point(1, 0);
            this.Pan_Header.Name = "Pan_Header";
            this.Pan_Header.Size = new System.Drawing.Size(1006, 130);
            this.Pan_Header.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.Pan_Header.Style.BackColor1.Color = System.Drawing.Color.FromArgb(0, 188, 213);
            this.Pan_Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.Pan_Header.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.Pan_Header.Style.GradientAngle = 90;
            this.Pan_Header.TabIndex = 34;
            this.Pan_Header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pan_Header_MouseDown);
            // 
            // pictureBox1
            // 
            this.pictureBox1.ForeColor = System.Drawing.Color.Black;
            this.pictureBox1.Image = Resources.bbck;
            this.pictureBox1.Location = new System.Drawing.Point(11, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(237, 84);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // Item_Nav
            // 
            this.Item_Nav.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Item_Nav.BackgroundStyle.Class = "DataGridViewBorder";
            this.Item_Nav.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Item_Nav.ContainerControlProcessDialogKey = true;
            this.Item_Nav.FadeEffect = false;
            this.Item_Nav.ForeColor = System.Drawing.Color.Black;
            this.Item_Nav.HorizontalItemAlignment = DevComponents.DotNetBar.eHorizontalItemsAlignment.Right;
            this.Item_Nav.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.Btn_Grzx});
            this.Item_Nav.ItemSpacing = 15;
            this.Item_Nav.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.Item_Nav.Location = new System.Drawing.Point(894, 30);
            this.Item_Nav.Name = "Item_Nav";
            this.Item_Nav.ShowToolTips = false;
            this.Item_Nav.Size = new System.Drawing.Size(96, 110);
            this.Item_Nav.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.Item_Nav.TabIndex = 6;
            this.Item_Nav.Text = "itemPanel1";
            // 
            // Btn_Grzx
            // 
            this.Btn_Grzx.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Grzx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.Btn_Grzx.HoverImage = Resources.报表导出1;
            this.Btn_Grzx.Image = Resources.报表导出;
            this.Btn_Grzx.ImagePaddingHorizontal = 0;
            this.Btn_Grzx.ImagePaddingVertical = 0;
            this.Btn_Grzx.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.Btn_Grzx.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.Btn_Grzx.Name = "Btn_Grzx";
            this.Btn_Grzx.Click += new System.EventHandler(this.btnexport_Click);
            // 
            // axCell1
            // 
            this.axCell1.BackColor = System.Drawing.Color.FromArgb(20, 185, 213);
            this.axCell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axCell1.Enabled = true;
            this.axCell1.ForeColor = System.Drawing.Color.Black;
            this.axCell1.Location = new System.Drawing.Point(1, 130);
            this.axCell1.Name = "axCell1";
            this.axCell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCell1.OcxState")));
            this.axCell1.Size = new System.Drawing.Size(1006, 355);
            this.axCell1.TabIndex = 36;
            // 
            // btnImport
            // 
            this.btnImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnImport.Image = ((System.Drawing.Image)(resources.GetObject("btnImport.Image")));
            this.btnImport.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnImport.Name = "btnImport";
            this.btnImport.SubItemsExpandWidth = 14;
            this.btnImport.Text = "导出报表";
            this.btnImport.Click += new System.EventHandler(this.btnexport_Click);
            // 
            // FormButtons1
            // 
            this.FormButtons1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.FormButtons1.ForeColor = System.Drawing.Color.Black;
            this.FormButtons1.Location = new System.Drawing.Point(978, 3);
            this.FormButtons1.Name = "FormButtons1";
            this.FormButtons1.ShowClose = true;
            this.FormButtons1.ShowHelp = false;
            this.FormButtons1.ShowMax = false;
            this.FormButtons1.ShowMin = false;
            this.FormButtons1.ShowSkin = false;
            this.FormButtons1.Size = new System.Drawing.Size(27, 31);
            this.FormButtons1.TabIndex = 2;
            this.FormButtons1.Win = this;
            // 
            // FrmReport_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 486);
            this.Controls.Add(this.axCell1);
            this.Controls.Add(this.Pan_Header);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmReport_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "申报表信息";
            this.Load += new System.EventHandler(this.FrmReport_Load);
            this.Pan_Header.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

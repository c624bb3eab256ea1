/*
 * Shows a tax receipt in an embedded spreadsheet control and lets the user print it or export it
 * as an .xls file. The caller sets FID and HZLX, and on Load Data_load reads the template from the
 * embedded resource, picks one of four sheets by HZLX, fetches the matching record by the numeric
 * FID and writes its fields into fixed cells. Data_load also stores a base file name that
 * btnExport_Click later joins with a timestamp, and btnprint_Click derives the sheet to preview
 * from the same HZLX value. No receipt is filled unless both fields are non-empty.
 */
using System;
using System.Windows.Forms;

namespace milera.receipts
{
    public partial class FrmReceiptInfo : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Record id, converted with int.Parse inside Data_load, so a non-numeric value throws
        /// FormatException when the form loads; it must be set before the form is shown because
        /// Load reads it.
        /// </summary>
        public string FID = string.Empty;
        /// <summary>
        /// Data_load also handles KKHZ on sheet 3; any other value loads the template without
        /// filling cells.
        /// </summary>
        public string HZLX = string.Empty;//参数：受理回执SLHZ，申报处理回执SBCLHZ，申报作废回执SBZFHZ
        /// <summary>
        /// Base name for exported files; it stays empty until a recognised HZLX case assigns it.
        /// </summary>
        private string filename = string.Empty;

        public FrmReceiptInfo()
        {
            InitializeComponent();
        }
        //页面初始化
        private void FrmReceiptInfo_Load(object sender, EventArgs e)
        {
            // Filling runs on Load rather than in the constructor, so FID and HZLX assigned after
            // construction but before showing take effect.
            Data_load();
        }

        //页面对象初始化
        public void Data_load()
        {
            // Registration runs even when FID or HZLX is empty, before any template is read.
            common.CellRegister.Regist(axCell1);//注册控件
            if (HZLX.Length > 0 && FID.Length > 0)
            {
                // The control reads its workbook from a Base64 string, so the raw template bytes
                // are encoded first.
                axCell1.ReadFromBase64Str(Convert.ToBase64String(Resource.Receipt));//加载报表模板
                switch (HZLX)
                {
                    // The sheet index, 0 to 3, appears in every call of its case; the other
                    // numbers in SetCellString are fixed positions in the template, so moving
                    // cells in the template means changing them here.
                    case "SLHZ":
                        axCell1.SetSheetVisible(0, true);
                        axCell1.ShowTopLabel(0, 0); //是否显示列标签  
                        axCell1.ShowSideLabel(0, 0); //是否显示行标签  
                        axCell1.ShowGridLine(0, 0);//是否显示网格线  
                        axCell1.ShowSheetLabel(0, 0);//是否显示最底部工作表 
                        axCell1.SetSelectMode(0, 0);

                        //根据申报序列id获取该条数据
                        var ywslBll = new belbelix.BLL.YWSLJGBLL();
                        var ywslModel = ywslBll.GetModel(int.Parse(FID));
                        axCell1.SetCellString(11, 3, 0, ywslModel.businessID);
                        axCell1.SetCellString(11, 4, 0, ywslModel.jmm);
                        axCell1.SetCellString(6, 5, 0, ywslModel.NSRSBH);
                        axCell1.SetCellString(6, 6, 0, ywslModel.NSRMC);
                        // DateTime.Parse uses the current culture, so the stored text must be in a
                        // form it accepts; output uses a fixed Chinese pattern with 24-hour time.
                        axCell1.SetCellString(6, 7, 0, DateTime.Parse(ywslModel.KHDFSSJ).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(6, 8, 0, DateTime.Parse(ywslModel.createTime).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        var slry = ywslModel.SLLX;
                        // Known codes are replaced by Chinese labels; any other value, for example
                        // SB05, is written unchanged and also becomes the file name prefix.
                        switch (slry)
                        {
                            case "SB02":
                                slry = "申报";
                                break;
                            case "SB03":
                                slry = "缴税";
                                break;
                            case "SB04":
                                slry = "申报作废";
                                break;
                            default:
                                break;
                        }
                        axCell1.SetCellString(9, 7, 0, slry);
                        axCell1.SetCellString(9, 10, 0, DateTime.Parse(ywslModel.createTime).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(9, 11, 0, ywslModel.swjgMc);

                        // Resizes column 6, the one holding the taxpayer ID and name, to the width
                        // the control reports as best for it, which is why it runs after all cells
                        // are written.
                        axCell1.SetColWidth(1, axCell1.GetColBestWidth(6), 6, 0);
                        // With SLLX SB03 the name becomes 缴税受理回执.
                        filename = slry+"受理回执";
                        break;
                    case "SBCLHZ":
                        axCell1.SetSheetVisible(1, true);
                        axCell1.ShowTopLabel(0, 1); //是否显示列标签  
                        axCell1.ShowSideLabel(0, 1); //是否显示行标签  
                        axCell1.ShowGridLine(0, 1);//是否显示网格线  
                        axCell1.ShowSheetLabel(0, 1);//是否显示最底部工作表 
                        axCell1.SetSelectMode(1, 0);

                        var sbclBll = new belbelix.BLL.SBCLBLL();
                        var sbclModel = sbclBll.GetModel(int.Parse(FID));
                        axCell1.SetCellString(12, 3, 1, sbclModel.JYLSH);
                        // Writes an empty string into this cell instead of leaving the template's
                        // content there.
                        axCell1.SetCellString(12, 4, 1, "");
                        axCell1.SetCellString(7, 5, 1, sbclModel.NSRSBH);
                        axCell1.SetCellString(7, 6, 1, sbclModel.NSRMC);
                        axCell1.SetCellString(4, 7, 1, DateTime.Parse(sbclModel.SBFSSJ).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(4, 8, 1, DateTime.Parse(sbclModel.SBCLSJ).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(6, 10, 1, sbclModel.SZ);
                        // Period start and end are stored as yyyyMMdd text and parsed exactly, so
                        // any other shape throws FormatException; they are joined as
                        // yyyy-MM-dd～yyyy-MM-dd.
                        axCell1.SetCellString(5, 11, 1, DateTime.ParseExact(sbclModel.SSQQ, "yyyyMMdd", null).ToString("yyyy-MM-dd") + "～" + DateTime.ParseExact(sbclModel.SSQZ, "yyyyMMdd", null).ToString("yyyy-MM-dd"));
                        axCell1.SetCellString(10, 14, 1, DateTime.Parse(sbclModel.SBCLSJ).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(10, 15, 1, sbclModel.SWJGMC);

                        axCell1.SetColWidth(1, axCell1.GetColBestWidth(7), 7, 1);
                        filename = "申报处理回执";
                        break;
                    case "SBZFHZ":
                        axCell1.SetSheetVisible(2, true);
                        axCell1.ShowTopLabel(0, 2); //是否显示列标签  
                        axCell1.ShowSideLabel(0, 2); //是否显示行标签  
                        axCell1.ShowGridLine(0, 2);//是否显示网格线  
                        axCell1.ShowSheetLabel(0, 2);//是否显示最底部工作表 
                        axCell1.SetSelectMode(2, 0);

                        var sbzfBll = new belbelix.BLL.SBZFBLL();
                        var sbzfModel = sbzfBll.GetModel(int.Parse(FID));
                        axCell1.SetCellString(12, 3, 2, sbzfModel.JYLSH);
                        axCell1.SetCellString(12, 4, 2, "");
                        axCell1.SetCellString(7, 5, 2, sbzfModel.NSRSBH);
                        axCell1.SetCellString(7, 6, 2, sbzfModel.NSRMC);
                        axCell1.SetCellString(4, 7, 2, DateTime.Parse(sbzfModel.SBZFFSSJ).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(4, 8, 2, DateTime.Parse(sbzfModel.SBZFCLSJ).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(6, 10, 2, sbzfModel.SZ);
                        axCell1.SetCellString(5, 11, 2, DateTime.ParseExact(sbzfModel.SSQQ, "yyyyMMdd", null).ToString("yyyy-MM-dd") + "～" + DateTime.ParseExact(sbzfModel.SSQZ, "yyyyMMdd", null).ToString("yyyy-MM-dd"));
                        axCell1.SetCellString(10, 14, 2, DateTime.Parse(sbzfModel.SBZFCLSJ).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(10, 15, 2, sbzfModel.SWJGMC);

                        axCell1.SetColWidth(1, axCell1.GetColBestWidth(7), 7, 2);
                        filename = "申报作废处理回执";
                        break;
                    case "KKHZ":
                        axCell1.SetSheetVisible(3, true);
                        axCell1.ShowTopLabel(0, 3); //是否显示列标签  
                        axCell1.ShowSideLabel(0, 3); //是否显示行标签  
                        axCell1.ShowGridLine(0, 3);//是否显示网格线  
                        axCell1.ShowSheetLabel(0, 3);//是否显示最底部工作表 
                        axCell1.SetSelectMode(3, 0);

                        var kkBll = new belbelix.BLL.KKCLBLL();
                        var kkModel = kkBll.GetModel(int.Parse(FID));
                        axCell1.SetCellString(12, 3, 3, kkModel.JYLSH);
                        axCell1.SetCellString(12, 4, 3, "");
                        axCell1.SetCellString(7, 5, 3, kkModel.NSRSBH);
                        axCell1.SetCellString(7, 6, 3, kkModel.NSRMC);
                        axCell1.SetCellString(4, 7, 3, DateTime.Parse(kkModel.KKFSSJ).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(4, 8, 3, DateTime.Parse(kkModel.KKCLSJ).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(6, 10, 3, kkModel.SZ);
                        axCell1.SetCellString(5, 11, 3, DateTime.ParseExact(kkModel.SSQQ, "yyyyMMdd", null).ToString("yyyy-MM-dd") + "～" + DateTime.ParseExact(kkModel.SSQZ, "yyyyMMdd", null).ToString("yyyy-MM-dd"));
                        // The amount is written as text here, then that text is parsed back into a
                        // double for common.Utils.MoneyCn, whose result fills the next cell.
                        axCell1.SetCellString(7, 12, 3, kkModel.KKJE.ToString());
                        axCell1.SetCellString(7, 13, 3, common.Utils.MoneyCn(double.Parse(kkModel.KKJE.ToString())));
                        axCell1.SetCellString(10, 16, 3, DateTime.Parse(kkModel.KKCLSJ).ToString("yyyy年MM月dd日HH时mm分ss秒"));
                        axCell1.SetCellString(10, 17, 3, kkModel.SWJGMC);

                        axCell1.SetColWidth(1, axCell1.GetColBestWidth(7), 7, 3);
                        filename = "扣款成功回执";
                        break;

                    // For an unrecognised HZLX the template stays loaded, no sheet is made visible
                    // here and filename stays empty.
                    default:
                        break;
                }
                // Set only after all writes, leaving the filled receipt locked for viewing.
                axCell1.WorkbookReadonly = true;
            }
        }

        //打印按钮单击
        public void btnprint_Click(object sender, EventArgs e)
        {
            // The ribbon is disabled while PrintPreviewEx runs and re-enabled after it returns, so
            // print and export cannot be started on top of the preview.
            ribbonBar1.Enabled = false;
            // The preview uses the sheet that the case above filled and made visible, or the
            // current sheet when no receipt was filled.
            int sheet = FID.Length > 0 ? Array.IndexOf(new[] { "SLHZ", "SBCLHZ", "SBZFHZ", "KKHZ" }, HZLX) : -1;
            // For example HZLX SBZFHZ gives index 2, the sheet Data_load filled for it; an empty
            // FID or a value outside the list gives -1 and falls back to GetCurSheet.
            axCell1.PrintPreviewEx(0, sheet >= 0 ? sheet : axCell1.GetCurSheet(), false);
            ribbonBar1.Enabled = true;
        }

        //导出按钮单击
        public void btnExport_Click(object sender, EventArgs e)
        {
            // After an SBCLHZ load the suggested name is 申报处理回执, then a 14-digit yyyyMMddHHmmss
            // stamp, then .xls; with no receipt loaded only the stamp and extension remain.
            saveFileDialog1.FileName = filename + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Export runs only on OK; cancelling the dialog writes nothing.
                axCell1.ExportExcelFile(saveFileDialog1.FileName);
            }
        }

        //释放资源
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on explicit disposal, after which the base form releases
            // its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

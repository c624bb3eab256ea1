/*
 * Fetches an encrypted XML report from a remote endpoint for GlobalValue.NSRSBH and writes its
 * figures into the axCell1 spreadsheet control. Process_DoWork_XGM posts the request, decrypts the
 * data node, strips empty elements and deserializes the result into xmgData, setting HasYbjcData
 * to record whether a data node came back. Process_WorkCompleted_XGM reads only those two fields,
 * so the work handler must finish first. It then fills fixed cells on sheets 0 and 1, and rows in
 * two named areas on sheet 3 that it matches by name and grows as needed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AxCELL50Lib;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using belbelix;
using milera.common;
using belbelix._WelvoNix._zzssyyxgmnsr;
using System.Text;
using System.Xml;
using System.Web;
using belbelix.Model;
using belbelix.BLL;

namespace milera.declare
{
    public partial class FrmReportEdit_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Shows an info message and stops when no data node arrived, or an error message when the
        /// node arrived but xmgData was never built. Otherwise it writes into the spreadsheet and
        /// reports success. Any exception is shown and logged instead of being rethrown.
        /// </summary>
        private void Process_WorkCompleted_XGM(object sender, EventArgs e)
        {
            if (!HasYbjcData)
            {
                milera.common.MsgHelper.ShowInfo("未查询到一表集成系统数据，请稍候重试或手工填写申报数据！");
                return;
            }
            if (xmgData == null)
            {
                milera.common.MsgHelper.ShowError("获取一表集成系统数据失败，请稍候重试或手工填写申报数据！");
                return;
            }
            // The sheet-change and selection-change handlers are detached so the sheet switches
            // and cell writes below do not trigger them. The finally block reattaches them on both
            // the success and the failure path.
            axCell1.SheetChanged -= axCell1_SheetChanged;
            axCell1.SelChanged -= axCell1_SelChanged;
            int currSheet = 0;
            try
            {
                // The active sheet is saved here and restored after filling, including when an
                // exception is caught, so the user stays on the sheet they were viewing.
                currSheet = axCell1.GetCurSheet();

                VatReturnData zzssyyxgmnsr = xmgData.zzssyyxgmnsr;
                // The sheet 1 and sheet 3 blocks are nested inside this condition. If sheet 0
                // fails the GetSheetHideZero(0) == 0 test, or its grid is missing, no sheet is
                // filled at all.
                if (axCell1.GetSheetHideZero(0) == 0 && zzssyyxgmnsr != null && zzssyyxgmnsr.zzsxgmGrid != null && zzssyyxgmnsr.zzsxgmGrid.zzsxgmGridlb != null)
                {
                    TaxDetailRow[] gridlb = zzssyyxgmnsr.zzsxgmGrid.zzsxgmGridlb;
                    foreach (TaxDetailRow vo in gridlb)
                    {
                        // Only entries with ewblxh 0, 1 or 2 are written; any other value is
                        // ignored.
                        if (vo.ewblxh < 3)
                        {
                            // The first SetCellDouble argument is spaced two apart per entry. For
                            // example, ewblxh 0 gives 5, 1 gives 7 and 2 gives 9.
                            int rowindex = (int)(5 + vo.ewblxh * 2);
                            SetCellDouble(rowindex, 9, 0, vo.yzzzsbhsxse);
                            SetCellDouble(rowindex, 10, 0, vo.swjgdkdzzszyfpbhsxse);
                            SetCellDouble(rowindex, 11, 0, vo.skqjkjdptfpbhsxse);
                            SetCellDouble(rowindex, 12, 0, vo.xsczbdcbhsxse);
                            SetCellDouble(rowindex, 13, 0, vo.swjgdkdzzszyfpbhsxse1);
                            SetCellDouble(rowindex, 14, 0, vo.skqjkjdptfpbhsxse2);
                            SetCellDouble(rowindex, 15, 0, vo.xssygdysgdzcbhsxse);
                            SetCellDouble(rowindex, 16, 0, vo.skqjkjdptfpbhsxse1);
                            SetCellDouble(rowindex, 17, 0, vo.msxse);
                            SetCellDouble(rowindex, 18, 0, vo.xwqymsxse);
                            SetCellDouble(rowindex, 19, 0, vo.wdqzdxse);
                            SetCellDouble(rowindex, 20, 0, vo.qtmsxse);
                            SetCellDouble(rowindex, 21, 0, vo.ckmsxse);
                            SetCellDouble(rowindex, 22, 0, vo.skqjkjdptfpxse1);
                            SetCellDouble(rowindex, 23, 0, vo.hdxse);
                            SetCellDouble(rowindex, 24, 0, vo.bqynse);
                            SetCellDouble(rowindex, 25, 0, vo.hdynse);
                            SetCellDouble(rowindex, 26, 0, vo.bqynsejze);
                            SetCellDouble(rowindex, 27, 0, vo.bqmse);
                            SetCellDouble(rowindex, 28, 0, vo.xwqymse);
                            SetCellDouble(rowindex, 29, 0, vo.wdqzdmse);
                            SetCellDouble(rowindex, 30, 0, vo.ynsehj);
                            SetCellDouble(rowindex, 31, 0, vo.bqyjse1);
                            SetCellDouble(rowindex, 32, 0, vo.bqybtse);
                        }
                    }
                    TaxSummary zzsxgmflzl = xmgData.zzsxgmflzl;
                    if (axCell1.GetSheetHideZero(1) == 0 && zzsxgmflzl != null && zzsxgmflzl.flzlForm != null)
                    {
                        // Fixed cells on sheet 1 are filled. bqkce feeds both the 10 and the 14
                        // block at position 3, and bqkce5 does the same for the 18 and 22 blocks.
                        flzlFormVO vo = zzsxgmflzl.flzlForm;
                        SetCellDouble(1, 10, 1, vo.qcye);
                        SetCellDouble(3, 10, 1, vo.bqfse);
                        SetCellDouble(5, 10, 1, vo.bqkce);
                        SetCellDouble(7, 10, 1, vo.qmye);
                        SetCellDouble(1, 14, 1, vo.ysfwxsqbhssr);
                        SetCellDouble(3, 14, 1, vo.bqkce);
                        SetCellDouble(5, 14, 1, vo.ysfwxshsxse);
                        SetCellDouble(7, 14, 1, vo.ysfwxsbhsxse);
                        SetCellDouble(1, 18, 1, vo.qcye5);
                        SetCellDouble(3, 18, 1, vo.bqfse5);
                        SetCellDouble(5, 18, 1, vo.bqkce5);
                        SetCellDouble(7, 18, 1, vo.qmye5);
                        SetCellDouble(1, 22, 1, vo.ysfwxsqbhssr5);
                        SetCellDouble(3, 22, 1, vo.bqkce5);
                        SetCellDouble(5, 22, 1, vo.ysfwxshsxse5);
                        SetCellDouble(7, 22, 1, vo.ysfwxsbhsxse5);
                    }
                    VatExemptionReturnDetail zzsjmssbmxb = xmgData.zzsjmssbmxb;
                    if (axCell1.GetSheetHideZero(3) == 0 && zzsjmssbmxb != null)
                    {
                        int r_beg, c_beg, c_end, r_cur, c_cur;
                        r_beg = c_beg = c_end = r_cur = c_cur = 0;
                        // Before any rows are written, the report context is given CellInit as its
                        // cell initializer and reinitialized with "3," and the declaration id.
                        context.InitCell = CellInit;
                        context.InitReportByInx("3,", DeclarationId + "");
                        if (zzsjmssbmxb.zzsjmssbmxbjsxmGrid != null && zzsjmssbmxb.zzsjmssbmxbjsxmGrid.zzsjmssbmxbjsxmGridlbVO != null)
                        {

                            ExemptionServiceGrid grid = zzsjmssbmxb.zzsjmssbmxbjsxmGrid;
                            // GetAreaVar fills the five ref variables from the named area. Within
                            // this method, c_beg through r_cur is used as the row span and c_cur
                            // as the sheet.
                            axCell1.GetAreaVar("A10105_3_1", ref r_beg, ref c_beg, ref c_end, ref r_cur, ref c_cur);
                            int rows = r_cur - c_beg + 1;
                            int line = 0;
                            Dictionary<string, int> rowByName = new Dictionary<string, int>();
                            // Each existing row in the area is indexed by the part of its column 1
                            // text before the first comma. Blank rows are skipped. Duplicate names
                            // keep the last row, but each one still counts toward line.
                            for (int i = c_beg; i <= r_cur; i++)
                            {
                                string hmc = axCell1.GetCellString(1, i, c_cur).Trim();
                                string r_hmc = hmc.Split(',')[0];
                                if (r_hmc != "")
                                {
                                    rowByName[r_hmc] = i;
                                    line += 1;
                                }
                            }
                            // The first row for unmatched items is placed just after the counted
                            // named rows. For example, an area starting at row 10 with three named
                            // rows gives r_i = 13.
                            int r_i = c_beg + line;
                            for (int i = 0; i < grid.zzsjmssbmxbjsxmGridlbVO.Length; i++)
                            {
                                ExemptionServiceGridItem jsxmGridlbVO = grid.zzsjmssbmxbjsxmGridlbVO[i];
                                string hmc = jsxmGridlbVO.hmc.Trim();
                                string r_hmc = hmc.Split(',')[0];

                                // Any item whose name contains the marker text is skipped, so that
                                // row is never written from the remote data.
                                if (jsxmGridlbVO.hmc.Contains("合计"))
                                {
                                    continue;
                                }

                                int r_r = 0;

                                // Incoming names are reduced to the text before the first comma
                                // and then before the first '|'. This lets them match the keys
                                // built from the sheet. Unmatched names take consecutive free
                                // rows.
                                string v_r_hmc = r_hmc.Split('|')[0];
                                if (rowByName.ContainsKey(v_r_hmc))
                                {
                                    r_r = rowByName[v_r_hmc];
                                }
                                else
                                {
                                    r_r = r_i; r_i++;
                                }

                                // The area is read again for every item, because inserting a row
                                // below moves its end and later comparisons need the current
                                // r_cur.
                                axCell1.GetAreaVar("A10105_3_1", ref r_beg, ref c_beg, ref c_end, ref r_cur, ref c_cur);
                                // When the target row is the area's last row, a clean row is
                                // inserted after it. Its formatting is auto-filled from the target
                                // row, and its column 2 gets the next number. For example, "5"
                                // becomes "6"; non-numeric text is copied unchanged. This keeps a
                                // spare row at the end of the area.
                                if (r_r == r_cur)
                                {
                                    axCell1.InsertCleanRow(r_r, 1, c_cur);
                                    axCell1.SelectRange(r_beg, r_r + 1, c_end + 1, r_r + 1);
                                    axCell1.AutoFill(r_beg, r_r, c_end + 1, r_r + 1, 0);
                                    string no = axCell1.GetCellString(2, r_r, c_cur);
                                    int mx_number = 0;
                                    axCell1.SetCellString(2, r_r + 1, c_cur, int.TryParse(no, out mx_number) ? (mx_number + 1) + "" : no);
                                }

                                // The full name is written back with '|' turned into ',', so the
                                // sheet text splits on ',' to the same key used for matching.
                                axCell1.SetCellString(1, r_r, c_cur, jsxmGridlbVO.hmc.Replace("|", ","));
                                SetCellDouble(3, r_r, c_cur, jsxmGridlbVO.qcye);
                                SetCellDouble(4, r_r, c_cur, jsxmGridlbVO.bqfse);
                                SetCellDouble(5, r_r, c_cur, jsxmGridlbVO.bqydjse);
                                SetCellDouble(6, r_r, c_cur, jsxmGridlbVO.bqsjdjse);
                                SetCellDouble(7, r_r, c_cur, jsxmGridlbVO.qmye);
                                // Row height is set to 1.2 times the best-fit height; for example,
                                // a best fit of 20 gives 24.
                                int rowHeight = System.Convert.ToInt32(axCell1.GetRowBestHeight(r_r) * 1.2);
                                axCell1.SetRowHeight(1, rowHeight, r_r, c_cur);
                            }
                        }
                        // The second area is filled the same way. The differences are its own
                        // columns and two names that go to fixed rows above the area.
                        if (zzsjmssbmxb.zzsjmssbmxbmsxmGrid != null && zzsjmssbmxb.zzsjmssbmxbmsxmGrid.zzsjmssbmxbmsxmGridlbVO != null)
                        {
                            axCell1.GetAreaVar("A10105_3_2", ref r_beg, ref c_beg, ref c_end, ref r_cur, ref c_cur);
                            int rows = r_cur - c_beg + 1;
                            int line = 0;
                            Dictionary<string, int> rowByName = new Dictionary<string, int>();

                            for (int i = c_beg; i <= r_cur; i++)
                            {
                                string hmc = axCell1.GetCellString(1, i, c_cur).Trim();
                                string r_hmc = hmc.Split(',')[0];
                                if (r_hmc != "")
                                {
                                    rowByName[r_hmc] = i;
                                    line += 1;
                                }
                            }
                            int r_i = c_beg + line;
                            for (int i = 0; i < zzsjmssbmxb.zzsjmssbmxbmsxmGrid.zzsjmssbmxbmsxmGridlbVO.Length; i++)
                            {
                                ExemptionSalesGridItem jsxmGridlbVO = zzsjmssbmxb.zzsjmssbmxbmsxmGrid.zzsjmssbmxbmsxmGridlbVO[i];
                                string hmc = jsxmGridlbVO.hmc.Trim();
                                string r_hmc = hmc.Split(',')[0];
                                if (jsxmGridlbVO.hmc.Contains("合计"))
                                {
                                    continue;
                                }
                                int r_r = 0;
                                // The exact name goes two rows above the area start. A name whose
                                // Chinese characters equal the second marker goes one row above.
                                // Neither is looked up in rowByName, and neither uses r_i.
                                if (jsxmGridlbVO.hmc == "出口免税")
                                {
                                    r_r = c_beg - 2;
                                }
                                else if (milera.common.GlobalValue.GetChinese(jsxmGridlbVO.hmc) == "其中跨境服务")
                                {
                                    r_r = c_beg - 1;
                                }
                                else
                                {
                                    string v_r_hmc = r_hmc.Split('|')[0];
                                    if (rowByName.ContainsKey(v_r_hmc))
                                    {
                                        r_r = rowByName[v_r_hmc];
                                    }
                                    else
                                    {
                                        r_r = r_i; r_i++;
                                    }
                                }
                                axCell1.GetAreaVar("A10105_3_2", ref r_beg, ref c_beg, ref c_end, ref r_cur, ref c_cur);
                                if (r_r == r_cur)
                                {
                                    axCell1.InsertCleanRow(r_r, 1, c_cur);
                                    axCell1.SelectRange(r_beg, r_r + 1, c_end + 1, r_r + 1);
                                    axCell1.AutoFill(r_beg, r_r, c_end + 1, r_r + 1, 0);
                                    string no = axCell1.GetCellString(2, r_r, c_cur);
                                    int mx_number = 0;
                                    axCell1.SetCellString(2, r_r + 1, c_cur, int.TryParse(no, out mx_number) ? (mx_number + 1) + "" : no);
                                }

                                axCell1.SetCellString(1, r_r, c_cur, jsxmGridlbVO.hmc.Replace("|", ","));
                                SetCellDouble(3, r_r, c_cur, jsxmGridlbVO.mzzzsxmxse);
                                SetCellDouble(4, r_r, c_cur, jsxmGridlbVO.bqsjkcje);
                                SetCellDouble(5, r_r, c_cur, jsxmGridlbVO.kchmsxse);
                                SetCellDouble(6, r_r, c_cur, jsxmGridlbVO.msxsedyjxse);
                                SetCellDouble(7, r_r, c_cur, jsxmGridlbVO.mse);
                                int rowHeight = System.Convert.ToInt32(axCell1.GetRowBestHeight(r_r) * 1.2);
                                axCell1.SetRowHeight(1, rowHeight, r_r, c_cur);
                            }
                        }
                    }
                }
                axCell1.SetCurSheet(currSheet);
                milera.common.MsgHelper.ShowInfo("获取一表集成数据成功，请检查获取数据是否正确，如数据有误请手工修改！");
            }
            catch (Exception ex)
            {
                axCell1.SetCurSheet(currSheet);
                milera.common.MsgHelper.ShowError(ex.Message);
                milera.common.LogHelper.WriteLog(ex);
            }
            finally
            {
                axCell1.SheetChanged += axCell1_SheetChanged;
                axCell1.SelChanged += axCell1_SelChanged;
            }
        }
        /// <summary>
        /// HasYbjcData starts as true, so an exception anywhere below leaves it true while xmgData
        /// keeps its earlier value. The completion handler then takes its error branch whenever
        /// that value is null.
        /// </summary>
        private void Process_DoWork_XGM(object sender, EventArgs e)
        {
            try
            {
                HasYbjcData = true;
                string token = GetToken();
                // The identifier is DES-encrypted with a key and IV, which are themselves stored
                // encrypted and decrypted first. The result is URL-encoded so it can travel in the
                // form body.
                var param = HttpUtility.UrlEncode(Crypt.YBJC_EncryptDES(milera.common.GlobalValue.NSRSBH, Crypt.DecryptDES(EncryptionAlgorithmConstant.KEY), Crypt.DecryptDES(EncryptionAlgorithmConstant.IV)));
                // queryType is "2" when GlobalValue.HDXXSBZL.HDFS is "1", and "0" for any other
                // value.
                string data = string.Format("tUserId={0}&token={1}&sbh={2}&queryType={3}", "YOUR_YBJC_USER_ID", token, param, (GlobalValue.HDXXSBZL.HDFS == "1" ? "2" : "0"));
                string htmlSource = GetXmlData(YBJCBaseUrl + "ybjc/intf/getSmallInvoiceReport.do", data);
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(htmlSource);
                // A response with no data element is treated as "no data" rather than as an error,
                // and HasYbjcData is set to false for the completion handler.
                var nodes = xd.DocumentElement.SelectSingleNode("//data");
                if (nodes == null)
                {
                    HasYbjcData = false;
                    return;
                }
                HasYbjcData = true;
                var text = Crypt.YBJC_DecryptDES(nodes.InnerXml, Crypt.DecryptDES(EncryptionAlgorithmConstant.KEY), Crypt.DecryptDES(EncryptionAlgorithmConstant.IV));
                XmlDocument smallDocument = new XmlDocument();
                smallDocument.LoadXml(text);
                // The selected elements have no child nodes at all, not even text. They are
                // removed from last to first in a single pass, so a parent that becomes empty only
                // through these removals stays in place.
                XmlNodeList xmlNodes = smallDocument.SelectNodes("//*[not(node())]");
                for (var i = xmlNodes.Count - 1; i > -1; i--)
                {
                    var node = xmlNodes[i];
                    node.ParentNode.RemoveChild(node);
                }
                // Only the element named here is kept; if it is absent, the null dereference
                // throws and the exception is logged. A gb2312 XML declaration is put in front of
                // it before the string is read into a VatReturnDocument.
                string str = smallDocument.SelectSingleNode("//zzssyyxgmnsrySbSbbdxxVO").OuterXml;
                StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"gb2312\"?>");
                sb.Append(str);
                VatReturnDocument xls = new VatReturnDocument();
                xmgData = milera.common.XmlHelper.ReadXMLString(xls, sb.ToString()) as VatReturnDocument;
            }
            catch (Exception ex)
            {
                milera.common.LogHelper.WriteLog(ex);
            }
        }
    }

}

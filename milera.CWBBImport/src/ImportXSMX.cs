/*
 * Opens the FrmImportCWBB_New dialog with the taxpayer, period and file-name templates. When the
 * user confirms, it loads each chosen file as XML and joins the outer XML of all of them into one
 * string. The using block disposes the dialog on every path. A load failure discards the text read
 * so far, returns an empty string and reports the exception message through errorMsg. A cancelled
 * dialog also returns an empty string but leaves errorMsg as it was.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace milera.CWBBImport
{
    /// <summary>
    /// 卷烟批发销售明细数据导入：在 FrmImportCWBB_New 中选择纳税人该所属期的明细数据文件，返回文件内容。
    /// </summary>
    public class ImportXSMX
    {
        /// <param name="nsrsbh">纳税人识别号</param>
        /// <param name="shxydm">社会信用代码，文件名也可以用它代替纳税人识别号</param>
        /// <param name="time_beg">所属期起</param>
        /// <param name="time_end">所属期止</param>
        /// <param name="name">要找的文件，逗号分隔的“文件名模板|表名”，模板中可用 NSRSBH、YM、RQQ、RQZ</param>
        /// <param name="errorMsg">读取失败的原因</param>
        /// <returns>所选文件的XML，按勾选顺序相接；没有选择文件时为空</returns>
        public static string GetData(string nsrsbh, string shxydm, string time_beg, string time_end, string name, ref string errorMsg)
        {
            StringBuilder data = new StringBuilder();
            using (FrmImportCWBB_New frm = new FrmImportCWBB_New())
            {
                frm.NSRSBH = nsrsbh;
                frm.SHXYDM = shxydm;
                frm.SSQ_Q = time_beg;
                frm.SSQ_Z = time_end;
                frm.CWBB_NAME = name;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        foreach (string fileName in frm.FileNames)
                        {
                            // The XML declaration decides the text encoding, e.g. GBK.
                            XmlDocument doc = new XmlDocument();
                            // With no resolver, external DTDs or entities that a chosen file
                            // refers to are not fetched during Load.
                            doc.XmlResolver = null;
                            doc.Load(fileName);
                            // OuterXml of the whole document includes its XML declaration, so when
                            // several files are chosen the result holds one declaration per file,
                            // back to back.
                            data.Append(doc.OuterXml);
                        }
                    }
                    catch (Exception ex)
                    {
                        errorMsg = ex.Message;
                        return "";
                    }
                }
            }
            return data.ToString();
        }
    }
}

/*
 * Lets the user pick a statement and an Excel file, runs the match, and hands the JSON to whoever
 * subscribed to WriteExcelData. The statements offered come from the embedded cwbb XML, filtered
 * by the declaration code given to the constructor. If the filter leaves nothing, Import is
 * disabled. Each click matches again from the file, so repeated imports reread the workbook.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace milera.CWBBImport
{
    /// <summary>
    /// 把匹配好的一张报表交给调用方：reportName 为报表英文名称（ZCFZB、LRB、XJLLB、SYZQYB），
    /// excelData 为 ExcelData 的JSON（ErrorMsg 非空时为匹配失败的原因）。
    /// </summary>
    public delegate void WriteData(string reportName, string excelData);

    /// <summary>
    /// 导入财务报表：选择报表和Excel文件，按申报种类的项目名称匹配出数据，通过 WriteExcelData 交给调用方写入报表。
    /// 窗口在导入后保持打开，可以接着导入其他报表。
    /// </summary>
    public partial class FrmImport : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// 报表英文名称与中文名称，顺序即下拉框中的顺序
        /// </summary>
        private static readonly string[,] ReportNames =
        {
            { "ZCFZB", "资产负债表" },
            { "LRB", "利润表" },
            { "XJLLB", "现金流量表" },
            { "SYZQYB", "所有者权益变动表" }
        };

        /// <summary>
        /// The code is fixed at construction and serves both to filter the list and as the match
        /// key.
        /// </summary>
        private readonly string sbzlcode;

        public event WriteData WriteExcelData;

        /// <param name="sbzlcode">申报种类代码，决定可导入的报表和匹配用的项目名称</param>
        public FrmImport(string sbzlcode)
        {
            this.sbzlcode = sbzlcode;
            InitializeComponent();
        }

        private void FrmImport_Load(object sender, EventArgs e)
        {
            // Only the statements the matching table lists for this declaration code are offered.
            XmlDocument cwbb = new XmlDocument();
            cwbb.LoadXml(Properties.Resources.cwbb);
            // For sbzlcode "001" the node looked up is CWBB001 under the root. Each child named
            // ZCFZB, LRB, XJLLB or SYZQYB enables that statement. A missing node offers none.
            XmlNode cwbb_sbzl = cwbb.DocumentElement.SelectSingleNode("CWBB" + sbzlcode);
            for (int i = 0; i < ReportNames.GetLength(0); i++)
            {
                if (cwbb_sbzl != null && cwbb_sbzl.SelectSingleNode(ReportNames[i, 0]) != null)
                {
                    cmbReport.Items.Add(new ReportItem(ReportNames[i, 0], ReportNames[i, 1]));
                }
            }
            if (cmbReport.Items.Count > 0)
            {
                cmbReport.SelectedIndex = 0;
            }
            else
            {
                // With nothing to offer the button stays disabled, which also keeps
                // btnImport_Click from casting a null selection.
                btnImport.Enabled = false;
                FrmImportCWBB_New.ShowWarning("当前申报种类没有可以导入的财务报表！");
            }
        }

        private void btnSelFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                txtFile.Text = openFileDialog1.FileName;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            // Only an empty path is rejected here; whether the file exists and can be read is left
            // to the match.
            if (txtFile.Text.Length == 0)
            {
                FrmImportCWBB_New.ShowWarning("请选择要导入的Excel文件！");
                return;
            }
            string reportName = ((ReportItem)cmbReport.SelectedItem).Name;
            string excelData = MatchExcelData.Match(sbzlcode, reportName, txtFile.Text);
            // Without a subscriber the match still runs and its result is dropped.
            if (WriteExcelData != null)
            {
                WriteExcelData(reportName, excelData);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 下拉框中的一张报表：显示中文名称，导入时用英文名称
        /// </summary>
        private class ReportItem
        {
            public readonly string Name;
            private readonly string text;

            public ReportItem(string name, string text)
            {
                this.Name = name;
                this.text = text;
            }

            /// <summary>
            /// The combo box displays ToString, so the user sees the Chinese name while Name
            /// carries the English key used for matching.
            /// </summary>
            public override string ToString()
            {
                return text;
            }
        }
    }
}

/*
 * A settings panel that edits the address and port of the default server row in a network-settings
 * DataSet loaded through WLSZHelper. On Load the DataSet is read from Facade.FileSavePath, and the
 * default row's FWQIP and FWQDK fill the two text boxes. Test builds an http address from the
 * boxes and passes it with Urll to RenvaNexAcceptService.GetWSStatus, then reports success or
 * failure in a message box. Save writes the trimmed values back into that same row, marks it as
 * default and writes the whole DataSet to the XML file, so it relies on Load having filled
 * ds_wlsz.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ElvaBex.Common;

namespace milera.common
{
    /// <summary>
    /// 网络设置 of the launcher's settings: the default server of the network settings
    /// (WLSZHelper), which RenvaNexAcceptService sends to; 测试 checks the service Urll on it.
    /// </summary>
    public class NetWorkSetUC : UserControl
    {
        private DataSet ds_wlsz;
        private LabelX lbl_FWQIP;
        private TextBoxX txt_FWQIP;
        private LabelX lbl_FWQDK;
        private TextBoxX txt_FWQDK;
        private ButtonX btn_Test;
        private ButtonX btn_Save;

        /// <summary>
        /// Path of the web service on the server, e.g. GlobalValue.JRXTWebServiceUrl.
        /// </summary>
        public string Urll { get; set; }

        public NetWorkSetUC()
        {
            lbl_FWQIP = new LabelX();
            lbl_FWQIP.Location = new System.Drawing.Point(20, 30);
            lbl_FWQIP.Size = new System.Drawing.Size(90, 23);
            lbl_FWQIP.Text = "服务器地址";
            txt_FWQIP = new TextBoxX();
            txt_FWQIP.Location = new System.Drawing.Point(115, 30);
            txt_FWQIP.Name = "txt_FWQIP";
            txt_FWQIP.Size = new System.Drawing.Size(200, 23);
            lbl_FWQDK = new LabelX();
            lbl_FWQDK.Location = new System.Drawing.Point(20, 65);
            lbl_FWQDK.Size = new System.Drawing.Size(90, 23);
            lbl_FWQDK.Text = "端口";
            txt_FWQDK = new TextBoxX();
            txt_FWQDK.Location = new System.Drawing.Point(115, 65);
            txt_FWQDK.Name = "txt_FWQDK";
            txt_FWQDK.Size = new System.Drawing.Size(80, 23);
            btn_Test = new ButtonX();
            btn_Test.Location = new System.Drawing.Point(115, 105);
            btn_Test.Size = new System.Drawing.Size(90, 28);
            btn_Test.Text = "测试";
            btn_Test.Click += new EventHandler(btn_Test_Click);
            btn_Save = new ButtonX();
            btn_Save.Location = new System.Drawing.Point(225, 105);
            btn_Save.Name = "btn_Save";
            btn_Save.Size = new System.Drawing.Size(90, 28);
            btn_Save.Text = "保存";
            btn_Save.Click += new EventHandler(btn_Save_Click);
            Controls.AddRange(new Control[] { lbl_FWQIP, txt_FWQIP, lbl_FWQDK, txt_FWQDK, btn_Test, btn_Save });
            Load += delegate
            {
                ds_wlsz = WLSZHelper.GetDataSet(Facade.FileSavePath);
                DataRow dr = DefaultServer();
                txt_FWQIP.Text = dr["FWQIP"].ToString();
                txt_FWQDK.Text = dr["FWQDK"].ToString();
            };
        }

        /// <summary>
        /// Returns the first row whose SFMR, trimmed, equals "1"; if no row matches, it falls back
        /// to the first row of the first table.
        /// </summary>
        private DataRow DefaultServer()
        {
            foreach (DataRow dr in ds_wlsz.Tables[0].Rows)
            {
                if (dr["SFMR"].ToString().Trim().Equals("1"))
                    return dr;
            }
            return ds_wlsz.Tables[0].Rows[0];
        }

        private void btn_Test_Click(object sender, EventArgs e)
        {
            bool ok;
            try
            {
                ok = RenvaNexAcceptService.GetWSStatus("http://" + txt_FWQIP.Text.Trim() + ":" + txt_FWQDK.Text.Trim(), Urll);
            }
            catch (Exception ex)
            {
                // Any exception from the check is logged and treated as a failed connection.
                LogHelper.WriteLog(ex);
                ok = false;
            }
            MessageBoxEx.Show(this, ok ? "连接服务器成功!" : "连接服务器失败!", "提示", MessageBoxButtons.OK, ok ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        }

        private void btn_Save_Click(object sender, EventArgs e)
        {
            DataRow dr = DefaultServer();
            dr["FWQIP"] = txt_FWQIP.Text.Trim();
            dr["FWQDK"] = txt_FWQDK.Text.Trim();
            // Marking the row as default keeps DefaultServer returning this same row after a
            // reload, even when it was only the fallback first row.
            dr["SFMR"] = "1";
            string file = WLSZHelper.GetFilePath(Facade.FileSavePath);
            // The settings file's folder is created first so that WriteXml does not fail on a
            // missing directory.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
            ds_wlsz.WriteXml(file);
            MessageBoxEx.Show(this, "保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

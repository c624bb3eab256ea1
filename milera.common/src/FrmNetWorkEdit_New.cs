/*
 * Adds or edits one server row in the first table of the caller's network-settings DataSet. OK
 * checks the address and port, refuses an address already held by another row, and updates or
 * appends the row. It then writes the whole DataSet to WLSZHelper.GetFilePath(filePath), and only
 * after that closes with OK. The caller's DataSet is changed in place.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace milera.common
{
    /// <summary>
    /// 服务器地址的添加与修改：写回网络设置（WLSZHelper 的文件）后返回 OK。
    /// </summary>
    public class FrmNetWorkEdit_New : BaseForm
    {
        /// <summary>网络设置所在的目录</summary>
        public string filePath = string.Empty;
        private readonly DataSet ds_wlsz;
        /// <summary>
        /// This is the address of the row being edited, or null when adding. It is kept so the same
        /// row is found again at save time, even after the user has changed the address box.
        /// </summary>
        private readonly string fwqip;
        private readonly TextBox txtFWQIP = new TextBox();
        private readonly TextBox txtFWQDK = new TextBox();
        private readonly CheckBox chkAQLJ = new CheckBox();

        public FrmNetWorkEdit_New(DataSet ds) : this(ds, null)
        {
        }

        public FrmNetWorkEdit_New(DataSet ds, string fwqip)
        {
            this.ds_wlsz = ds;
            this.fwqip = fwqip;
            this.Text = fwqip == null ? "添加服务器地址" : "修改服务器地址";
            this.ClientSize = new Size(340, 150);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            Label lblIP = new Label { Text = "服务器地址：" };
            lblIP.SetBounds(15, 18, 90, 22);
            txtFWQIP.SetBounds(110, 15, 210, 22);
            Label lblDK = new Label { Text = "端口：" };
            lblDK.SetBounds(15, 50, 90, 22);
            txtFWQDK.SetBounds(110, 47, 80, 22);
            chkAQLJ.Text = "安全连接";
            chkAQLJ.SetBounds(200, 47, 120, 22);
            Button btnOK = new Button { Text = "确定" };
            btnOK.SetBounds(80, 105, 80, 28);
            btnOK.Click += new EventHandler(btnOK_Click);
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            btnCancel.SetBounds(180, 105, 80, 28);
            this.Controls.AddRange(new Control[] { lblIP, txtFWQIP, lblDK, txtFWQDK, chkAQLJ, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            // A fwqip that is not in the table leaves the fields empty, and saving then appends a
            // new row, as in add mode.
            DataRow row = FindRow(fwqip);
            if (row != null)
            {
                txtFWQIP.Text = row["FWQIP"].ToString();
                txtFWQDK.Text = row["FWQDK"].ToString();
                // Rows from files without the SFQYAQLJ column count as unchecked. Otherwise the
                // box is checked only when the value is "1".
                chkAQLJ.Checked = row.Table.Columns.Contains("SFQYAQLJ") && row["SFQYAQLJ"].ToString().Equals("1");
            }
        }

        private DataRow FindRow(string ip)
        {
            if (ip == null)
                return null;
            foreach (DataRow row in ds_wlsz.Tables[0].Rows)
            {
                if (row["FWQIP"].ToString().Equals(ip))
                    return row;
            }
            return null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string ip = txtFWQIP.Text.Trim();
            int port;
            if (ip.Length == 0)
            {
                MsgHelper.ShowWarning("请输入服务器地址！");
                return;
            }
            // The port must parse as an integer from 1 to 65535; for example, "0" or "70000" is
            // rejected.
            if (!int.TryParse(txtFWQDK.Text.Trim(), out port) || port <= 0 || port > 65535)
            {
                MsgHelper.ShowWarning("请输入正确的端口！");
                return;
            }
            DataRow same = FindRow(ip);
            DataRow row = FindRow(fwqip);
            // When editing, finding the edited row itself under the entered address is allowed, so
            // keeping the same address is not a duplicate.
            if (same != null && same != row)
            {
                MsgHelper.ShowWarning("该服务器地址已存在！");
                return;
            }
            DataTable dt = ds_wlsz.Tables[0];
            if (!dt.Columns.Contains("SFQYAQLJ"))
                dt.Columns.Add("SFQYAQLJ");
            if (row == null)
            {
                row = dt.NewRow();
                // Only a server added to an empty table becomes the default.
                row["SFMR"] = dt.Rows.Count == 0 ? "1" : "0";
                dt.Rows.Add(row);
            }
            row["FWQIP"] = ip;
            row["FWQDK"] = port.ToString();
            row["SFQYAQLJ"] = chkAQLJ.Checked ? "1" : "0";
            string file = WLSZHelper.GetFilePath(filePath);
            // The folder is created first because WriteXml does not create missing directories.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            ds_wlsz.WriteXml(file);
            this.DialogResult = DialogResult.OK;
        }
    }
}

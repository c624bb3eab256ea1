/*
 * Shows a modal picker of reduction and exemption items. Load chooses a source by the SBZL code
 * given to the constructor: a resource list or codes held on JMXZDM. It splits the source into '|'
 * separated lines and adds a code, name and policy row for each line that the caller's Fiter
 * predicate does not reject. Typing in the filter box hides rows that do not match. Confirming
 * with the button or a double-click runs GetSelResult, which may ask the user to confirm first;
 * after an OK result the caller reads GetSelectItem and SL.
 */
using DevComponents.DotNetBar;
using System;
using System.Windows.Forms;
using milera.common;
using System.Collections.Generic;
using milera.declare.Properties;

namespace milera.declare
{
    public partial class FrmJMXM : BaseForm
    {
        /// <summary>
        /// SBZL picks which item source Load reads; type narrows the items for some sources.
        /// </summary>
        public FrmJMXM(string SBZL,string type)
        {
            InitializeComponent();
            _SBZL = SBZL;
            _type = type;
        }
        string _SBZL = string.Empty;
        string _type = string.Empty;
        /// <summary>
        /// Must be set before the form loads, since every Load branch calls it; returning true for
        /// a code keeps that item out of the grid.
        /// </summary>
        public System.Predicate<String> Fiter;
        /// <summary>
        /// Set only when the rate combo is visible, to the text after the first ':' of the chosen
        /// entry, e.g. "A:0.03" gives "0.03".
        /// </summary>
        public string SL = string.Empty;
        /// <summary>
        /// Maps an item code to prompt text. It stays null unless the 10104/10105 branch has run
        /// GetJMXMTSXX.
        /// </summary>
        Dictionary<string, string> JMXMTSXX = null;
        /// <summary>
        /// Closing from the custom title bar is treated like the close button.
        /// </summary>
        private void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void FrmJMXM_Load(object sender, EventArgs e)
        {
            userMinTitle1.lb_Tile.Text = "减免项目";
            userMinTitle1.btn_Min.Visible = false;
            userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
            string itemTxt = "";
            string[] items;
            if (_SBZL.Substring(0, 3).Equals("103"))
            {
                itemTxt = Resources.XFSJMXM; 
                items = itemTxt.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                foreach (var line in items)
                {
                    string[] fields = line.Split('|');
                    if (!Fiter(fields[0]))
                    {
                        this.grdJMXM.Rows.Add(fields[0], fields[1], fields[2]);
                    }
                }
            }
            else if (_SBZL.Equals("zensanex"))
            {
                itemTxt = Resources.SDSJMXM;
                items = itemTxt.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                foreach (var line in items)
                {
                    string[] fields = line.Split('|');
                    // Here a line is used only if its code is non-empty and its fourth field
                    // equals the type passed in.
                    if (fields[0] != "" && _type.Equals(fields[3]))
                    {
                        if (!Fiter(fields[0]))
                        {
                            this.grdJMXM.Rows.Add(fields[0], fields[1], fields[2]);
                        }
                    }
                }
            }
            else if (_SBZL.Equals("caltavo"))
            {
                itemTxt = Resources.SDSNB_A;
                items = itemTxt.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                foreach (var line in items)
                {
                    string[] fields = line.Split('|');
                    if (!Fiter(fields[0]))
                    {
                        this.grdJMXM.Rows.Add(fields[0], fields[1], fields[2]);
                    }
                }
            }
            else if (_SBZL.Equals("10104") || _SBZL.Equals("10105"))
            {
                // The rate picker is shown only for type "2" under 10104, and btnOK and the
                // double-click then require a rate.
                if (_type == "2" && _SBZL.Equals("10104"))
                {
                    cmbZSPM.Visible = true;
                    lblSL.Visible = true;
                }
                // If JMXZDM holds both code strings, they are joined with '&' and split, so the
                // list becomes the jsdm entries followed by the msdm entries. Otherwise the JMXM
                // resource is used.
                items = new string[] { };
                if (JMXZDM.zzsjmdm != null)
                {
                    if (!string.IsNullOrEmpty(JMXZDM.zzsjmdm.jsdm) && !string.IsNullOrEmpty(JMXZDM.zzsjmdm.msdm))
                    {
                        string joinedCodes = "";
                        if (!string.IsNullOrEmpty(JMXZDM.zzsjmdm.jsdm))
                        {
                            joinedCodes += JMXZDM.zzsjmdm.jsdm;
                        }
                        if (!string.IsNullOrEmpty(JMXZDM.zzsjmdm.msdm))
                        {
                            joinedCodes += "&" + JMXZDM.zzsjmdm.msdm;
                        }
                        items = joinedCodes.Split('&');
                    }
                    else
                    {
                        itemTxt = Resources.JMXM;
                        items = itemTxt.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                    }
                }
                else
                {
                    itemTxt = Resources.JMXM;
                    items = itemTxt.Split(new string[] { "\r\n" }, StringSplitOptions.None);
                }
                // kind changes only on the header lines "减税:" (1) and "免税:" (2), and a line is
                // added only when kind as text equals the type. So type "1" takes the lines under
                // the first header, "2" those under the second, and lines before any header (kind
                // 0) are never added.
                int kind = 0;
                foreach (var entry in items)
                {
                    string line = entry.Trim();
                    string[] fields = line.Split('|');
                    if (line == "减税:")
                    {
                        kind = 1;
                    }
                    else if (line == "免税:")
                    {
                        kind = 2;
                    }
                    else if (kind.ToString() == _type)
                    {
                        // Lines with fewer than three fields, such as blanks, are skipped.
                        if (fields.Length >= 3)
                        {
                            if (!Fiter(fields[0]))
                            {
                                this.grdJMXM.Rows.Add(fields[0], fields[1], fields[2]);
                            }
                        }
                    }
                }
                GetJMXMTSXX();

                cmbZSPM.Items.Clear();
                // For 10104 each entry shows the SL field, and otherwise the ZSL field, after the
                // name and a ':'. btnOK later splits on that ':'.
                var resultHD = GlobalValue.GetHDXXSBZL(_SBZL);
                if (resultHD != null)
                {
                    for (int i = 0; i < resultHD.ZSPMS.Length; i++)
                    {
                        if (_SBZL.Equals("10104"))
                        {
                            cmbZSPM.Items.Add(string.Format("{0}:{1}", resultHD.ZSPMS[i].PMMC, resultHD.ZSPMS[i].SL));
                        }
                        else
                        {
                            cmbZSPM.Items.Add(string.Format("{0}:{1}", resultHD.ZSPMS[i].PMMC, resultHD.ZSPMS[i].ZSL));
                        }
                    }
                    // With a single entry it is preselected, so the user need not pick a rate.
                    if (cmbZSPM.Items.Count == 1)
                    {
                        cmbZSPM.SelectedIndex = 0;
                    }
                }
            }
            else if (_SBZL.Equals("20101") || _SBZL.Equals("20102"))
            {
                itemTxt = Resources.FJSJMXM;
                items = new string[] { };
                // Codes from JMXZDM.fjsjmdm take precedence over the resource. The resource is
                // split on "\n", and Trim then drops any trailing "\r".
                if (JMXZDM.fjsjmdm != null && !string.IsNullOrEmpty(JMXZDM.fjsjmdm.msdm))
                {
                    items = JMXZDM.fjsjmdm.msdm.Split('&');
                }
                else
                {
                    items = itemTxt.Split(new string[] { "\n" }, StringSplitOptions.None);
                }
                foreach (var entry in items)
                {
                    string[] fields = entry.Trim().Split('|');
                    if (!Fiter(fields[0]))
                    {
                        this.grdJMXM.Rows.Add(fields[0], fields[1], fields[2]);
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the prompt table from the JMXMTSXX resource. Each line needs a '|' and a
        /// distinct first field, because Dictionary.Add rejects repeated keys.
        /// </summary>
        private void GetJMXMTSXX()
        {
            JMXMTSXX = new Dictionary<string, string>();
            string itemTxt = Resources.JMXMTSXX;
            string[] items = itemTxt.Split(new string[] { "\r\n" }, StringSplitOptions.None);
            foreach (var entry in items)
            {
                string line = entry.Trim();
                string[] fields = line.Split('|');
                JMXMTSXX.Add(fields[0], fields[1]);
            }
        }

        /// <summary>
        /// Returns the marker "清除" after the clear button. Otherwise it returns "code,name" from
        /// the selected row, so a row must be selected.
        /// </summary>
        public string GetSelectItem()
        {
            if (Clear)
            {
                return "清除";
            }
            else
            {
                var row = grdJMXM.SelectedRows[0];
                return row.Cells[0].Value + "," + row.Cells[1].Value;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Without a chosen rate the form stays open and focus moves to the combo.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbZSPM.Visible)
            {
                if (cmbZSPM.Text.Length == 0)
                {
                    MsgHelper.ShowWarning("请选择当前减免项目免税额的计算税率！");
                    cmbZSPM.Focus();
                }
                else
                {
                    SL = cmbZSPM.Text.Split(':')[1];
                    this.DialogResult = GetSelResult();
                }
            }
            else
            {
                this.DialogResult = GetSelResult();
            }
        }

        /// <summary>
        /// Returns None when no row is selected, which keeps a modal form open. If the selected
        /// code has prompt text, OK is returned only if the user answers Yes. A code without an
        /// entry raises KeyNotFoundException, which is caught and treated as no prompt.
        /// </summary>
        private DialogResult GetSelResult()
        {
            DialogResult result = DialogResult.None;
            if (grdJMXM.SelectedRows.Count == 0)
            {
                return result;
            }
            var row = grdJMXM.SelectedRows[0];
            string tsxx = "";
            try
            {
                if (JMXMTSXX != null)
                {
                    tsxx = JMXMTSXX[row.Cells[0].Value.ToString()];
                }
                else
                {
                    tsxx = "";
                }
            }
            catch (Exception)
            {
                tsxx = "";
            }
            if (tsxx.Trim().Length > 0)
            {
                DialogResult dialog = MsgHelper.ShowConfirm(tsxx);
                if (dialog == DialogResult.Yes)
                {
                    result = DialogResult.OK;
                }
            }
            else
            {
                result = DialogResult.OK;
            }
            return result;
        }

        /// <summary>
        /// Lets the caller tell a clear request apart from a row choice when both close with OK.
        /// </summary>
        bool Clear = false;
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.Clear = true;
            this.DialogResult = DialogResult.OK;
        }

        private void btnSel_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// A row stays visible when the trimmed filter is empty or occurs in its name or code. For
        /// example, "01" shows every row whose code or name contains "01".
        /// </summary>
        private void Search()
        {
            foreach (DataGridViewRow item in grdJMXM.Rows)
            {
                item.Visible = ((txtXMDM.Text.Trim().Length == 0 || item.Cells[1].Value.ToString().Contains(txtXMDM.Text.Trim())) || item.Cells[0].Value.ToString().Contains(txtXMDM.Text.Trim()));
            }
        }

        private void txtXMDM_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Applies the same rate check and confirmation as btnOK, so a double-click acts as a
        /// confirm.
        /// </summary>
        private void grdJMXM_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (cmbZSPM.Visible)
            {
                if (cmbZSPM.Text.Length == 0)
                {
                    MsgHelper.ShowWarning("请选择当前减免项目免税额的计算税率！");
                    cmbZSPM.Focus();
                }
                else
                {
                    SL = cmbZSPM.Text.Split(':')[1];
                    this.DialogResult = GetSelResult();
                }
            }
            else
            {
                this.DialogResult = GetSelResult();
            }
        }
    }
}

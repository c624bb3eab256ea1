/*
 * Shows a message box form with two grid tabs. One grid lists NEWMSG records fetched through
 * BLLNEWMSG and the other lists SOLMERENMessage records. The constructor styles the form from a
 * stored skin setting and the global canvas colour. Load fills both grids. Each tab's search
 * button rebuilds a SQL-style filter string from its text box and status combo and reloads only
 * that grid. Button columns in each grid open or delete the clicked row's message, keyed by the
 * value in the grid's first (hidden) column; a confirmed delete reloads that grid with the filters
 * still applied.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using ElvaBex.Common;
using ElvaBex.BLL;
using ElvaBex.Model;

namespace milera.common
{
    public partial class FrmMsgList : Office2007Form
    {
        public FrmMsgList()
        {
            InitializeComponent();
            titleControl1.titlestr = "消息盒子";
            string skin = "";
            MyRegedit model = new MyRegedit();
            model = model.ReadOne("DefaultSkin", ElvaBex.Common.SOLMERENGlobalValue.UID);
            // A null record or an empty RegeditCode falls back to "Default"; otherwise
            // RegeditValue is used unchanged, so a value matching none of the four names below
            // leaves the designer's title image and title text in place.
            if (model != null && model.RegeditCode != "")
            {
                skin = model.RegeditValue;
            }
            else
            {
                skin = "Default";
            }
            // Each skin branch does the same three things: it wraps the title in a coloured font
            // tag and puts one image behind both the title control and the panel. The branches are
            // exclusive because skin holds a single value.
            if (skin == "Default")
            {
                titleControl1.lab_Title.Text = "<font color=\"#55c5fd\">" + titleControl1.titlestr + "</font>";
                this.titleControl1.BackgroundImage = milera.common.Properties.Resources.lanse4;
                this.panelEx1.Style.BackgroundImage = milera.common.Properties.Resources.lanse4;
            }
            if (skin == "Brown")
            {
                titleControl1.lab_Title.Text = "<font color=\"#ffe1e7\">" + titleControl1.titlestr + "</font>";
                this.titleControl1.BackgroundImage = milera.common.Properties.Resources.fense4;
                this.panelEx1.Style.BackgroundImage = milera.common.Properties.Resources.fense4;
            }
            if (skin == "Dark Red")
            {
                titleControl1.lab_Title.Text = "<font color=\"#ffb8b8\">" + titleControl1.titlestr + "</font>";
                this.titleControl1.BackgroundImage = milera.common.Properties.Resources.hongse4;
                this.panelEx1.Style.BackgroundImage = milera.common.Properties.Resources.hongse4;
            }
            if (skin == "Orange")
            {
                titleControl1.lab_Title.Text = "<font color=\"#63b601\">" + titleControl1.titlestr + "</font>";
                this.titleControl1.BackgroundImage = milera.common.Properties.Resources.lvse4;
                this.panelEx1.Style.BackgroundImage = milera.common.Properties.Resources.lvse4;
            }
            // The canvas colour is applied to both grids, every panel state and both search boxes,
            // overriding the grey set in the designer.
            this.dg_NsrBDXX.BackgroundColor = SOLMERENGlobalValue.CanvasColor;
            this.dg_12366.BackgroundColor = SOLMERENGlobalValue.CanvasColor;
            this.panelEx1.Style.BackColor1.Color = SOLMERENGlobalValue.CanvasColor;
            this.panelEx1.Style.BackColor2.Color = SOLMERENGlobalValue.CanvasColor;
            this.panelEx1.StyleMouseDown.BackColor1.Color = SOLMERENGlobalValue.CanvasColor;
            this.panelEx1.StyleMouseDown.BackColor2.Color = SOLMERENGlobalValue.CanvasColor;
            this.panelEx1.StyleMouseOver.BackColor1.Color = SOLMERENGlobalValue.CanvasColor;
            this.panelEx1.StyleMouseOver.BackColor2.Color = SOLMERENGlobalValue.CanvasColor;

            this.txt_XXNR.BackColor = SOLMERENGlobalValue.CanvasColor;
            this.txt_content1.BackColor = SOLMERENGlobalValue.CanvasColor;

        }

        /// <summary>
        /// The two grids load independently; the search buttons later call the same methods again
        /// with the current filter values.
        /// </summary>
        private void FrmMsgList_Load(object sender, EventArgs e)
        {
            BingDG();
            BingDG12366();
        }

        #region 获取数据
        /// <summary>
        /// 获取数据
        /// </summary>
        private void BingDG()
        {
            // With column generation off, only the designer columns show, each matched to a model
            // property through its DataPropertyName.
            this.dg_NsrBDXX.AutoGenerateColumns = false;
            // Without a UID the grid is left unchanged, keeping any rows from an earlier load.
            if (ElvaBex.Common.SOLMERENGlobalValue.UID != null)
            {
                string strwhere = "";
                if (!string.IsNullOrEmpty(txt_XXNR.Text))
                {
                    // Single quotes are doubled so the typed text stays inside the quoted literal;
                    // for example, O'Neil becomes O''Neil, and the same text is matched against
                    // content, summary and title.
                    strwhere += string.Format(" and (MSGCONTENT like '%{0}%' or MSGZY like '%{0}%' or MSGTITLE like '%{0}%')", txt_XXNR.Text.Replace("'", "''"));
                }
                // The combo's display text is compared directly against MSGSTATUS. "全部" or no
                // selection adds no status clause.
                if (com_XXZT.SelectedItem != null && com_XXZT.SelectedItem.ToString() != "全部")
                {
                    strwhere += string.Format(" and MSGSTATUS='{0}'", com_XXZT.SelectedItem.ToString());
                }
                NEWMSG models = new NEWMSG();
                BLLNEWMSG bllnews = new BLLNEWMSG();
                List<NEWMSG> list = new List<NEWMSG>();
                // Both branches match the UID column against UNAME rather than UID. The filtered
                // branch only appends the extra " and ..." clauses.
                if (!string.IsNullOrEmpty(strwhere))
                {
                    list = bllnews.GetModelList(string.Format(" UID='{0}' {1}", Convert.ToString(SOLMERENGlobalValue.UNAME).Replace("'", "''"), strwhere));
                }
                else
                    list = bllnews.GetModelList(" UID='" + Convert.ToString(SOLMERENGlobalValue.UNAME).Replace("'", "''") + "' ");
                // A stored ISMUSTREAD of "0" shows as "否"; any other value shows as "是". Once a
                // status is wrapped in a font tag it no longer equals the later literals, so at
                // most one colour applies. Op1 and Op2 supply the button captions.
                foreach (NEWMSG model in list)
                {
                    model.ISMUSTREAD = model.ISMUSTREAD == "0" ? "否" : "是";
                    if (model.MSGSTATUS == "已阅读")
                    {
                        model.MSGSTATUS = "<font color=\"#456287\">" + model.MSGSTATUS + "</font>";
                    }
                    if (model.MSGSTATUS == "已查看")
                    {
                        model.MSGSTATUS = "<font color=\"#F7B580\">" + model.MSGSTATUS + "</font>";
                    }
                    if (model.MSGSTATUS == "未阅读")
                    {
                        model.MSGSTATUS = "<font color=\"#ED1C24\">" + model.MSGSTATUS + "</font>";
                    }
                    model.Op1 = "查看";
                    model.Op2= "删除";
                }
                this.dg_NsrBDXX.DataSource = list;
            }
        }
        #endregion

        /// <summary>
        /// The handler acts only when the current cell is a button cell and the clicked column is a
        /// button column. Clicks on text cells or headers fall through without effect.
        /// </summary>
        private void dg_NsrBDXX_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewButtonXCell cell = this.dg_NsrBDXX.CurrentCell as DataGridViewButtonXCell;
            if (cell != null)
            {
                DataGridViewButtonXColumn col = this.dg_NsrBDXX.Columns[e.ColumnIndex] as DataGridViewButtonXColumn;
                DataGridViewRow dr = this.dg_NsrBDXX.Rows[e.RowIndex];
                if (col != null)
                {
                    string strValue = "";
                    string strId = "";
                    try
                    {
                        strValue = Convert.ToString(cell.Value);
                        // Column 0 is the hidden key column. If reading it throws, for example on
                        // a null value, the error is swallowed and strId stays empty, and GetModel
                        // is still called with that empty string.
                        strId = dr.Cells[0].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    NEWMSG msg = new NEWMSG();
                    BLLNEWMSG bllmsg = new BLLNEWMSG();
                    msg = bllmsg.GetModel(strId);
                    // The action is chosen by the designer column Name, so renaming cl_look or
                    // cl_delete silently disables that button.
                    switch (col.Name)
                    {
                        case "cl_look":
                            if (msg != null)
                            {
                                // The message is re-read by its key rather than taken from the
                                // grid row, so the dialog receives the stored values, not the
                                // display text rewritten in BingDG.
                                FrmNewShow frm = new FrmNewShow(SOLMERENGlobalValue.UID);
                                frm.newmsg = msg;
                                frm.TopMost = true;
                                frm.ShowDialog(this);
                            }
                            break;
                        case "cl_delete":
                            DialogResult answer = MessageBox.Show(this, "是否删除此消息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (answer == DialogResult.Yes)
                            {
                                bllmsg.Delete(strId);
                                // Reloading picks up the current text box and combo values, so the
                                // grid stays filtered after a delete.
                                BingDG();
                            }
                            break;
                    }
                }
            }
        }

        private void btn_Sel_Click(object sender, EventArgs e)
        {
            BingDG();
        }

        #region 获取财税专家数据
        /// <summary>
        /// 获取财税专家数据
        /// </summary>
        private void BingDG12366()
        {
            // Uses the same pattern as BingDG, but here the uid column is matched against UID, and
            // every clause passed to ReadList starts with " and".
            this.dg_12366.AutoGenerateColumns = false;
            if (ElvaBex.Common.SOLMERENGlobalValue.UID != null)
            {
                string strwhere = "";
                if (!string.IsNullOrEmpty(txt_content1.Text))
                {
                    strwhere += string.Format(" and (messageContet like '%{0}%' or messageTitle like '%{0}%')", txt_content1.Text.Replace("'", "''"));
                }
                if (com_Sel1.SelectedItem != null && com_Sel1.SelectedItem.ToString() != "全部")
                {
                    // Any selection other than "全部" maps to a stored flag: "未阅读" becomes isread
                    // '0', and anything else becomes '1'.
                    strwhere += string.Format(" and isread='{0}'", com_Sel1.SelectedItem.ToString() == "未阅读" ? "0" : "1");
                }
                SOLMERENMessage model = new SOLMERENMessage();
                List<SOLMERENMessage> list = new List<SOLMERENMessage>();
                if (!string.IsNullOrEmpty(strwhere))
                {
                    list = model.ReadList(string.Format(" and uid='{0}' {1}", Convert.ToString(SOLMERENGlobalValue.UID).Replace("'", "''"), strwhere));
                }
                else
                    list = model.ReadList(" and uid='" + Convert.ToString(SOLMERENGlobalValue.UID).Replace("'", "''") + "'");
                foreach (SOLMERENMessage mo in list)
                {
                    // The raw flag is turned into text first: "0" means unread and any other value
                    // means read. Then the text is coloured; wrapping the read case first stops it
                    // from matching the unread check.
                    mo.isread = mo.isread == "0" ? "未阅读" : "已阅读";
                    if (mo.isread == "已阅读")
                    {
                        mo.isread = "<font color=\"#456287\">" + mo.isread + "</font>";
                    }
                    if (mo.isread == "未阅读")
                    {
                        mo.isread = "<font color=\"#ED1C24\">" + mo.isread + "</font>";
                    }
                    mo.Op1 = "查看";
                    mo.Op2 = "删除";
                }
                this.dg_12366.DataSource = list;
            }
        }
        #endregion

        private void buttonX1_Click(object sender, EventArgs e)
        {
            BingDG12366();
        }

        /// <summary>
        /// Mirrors dg_NsrBDXX_CellContentClick but dispatches on the cc_look and cc_delete column
        /// names.
        /// </summary>
        private void dg_12366_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewButtonXCell cell = this.dg_12366.CurrentCell as DataGridViewButtonXCell;
            if (cell != null)
            {
                DataGridViewButtonXColumn col = this.dg_12366.Columns[e.ColumnIndex] as DataGridViewButtonXColumn;
                DataGridViewRow dr = this.dg_12366.Rows[e.RowIndex];
                if (col != null)
                {
                    string strValue = "";
                    string strId = "";
                    try
                    {
                        strValue = Convert.ToString(cell.Value);
                        strId = dr.Cells[0].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    SOLMERENMessage msg = new SOLMERENMessage();
                    msg = msg.ReadOne(strId);
                    string url = "";
                    switch (col.Name)
                    {
                        case "cc_look":
                            // An empty id means no stored record was found for the row key. In
                            // that case the click does nothing.
                            if (msg != null && !string.IsNullOrEmpty(msg.id))
                            {
                                // An unread message is saved as read before the page opens. The
                                // grid is not reloaded here, so its status column shows the old
                                // text until the next search.
                                if (msg.isread == "0")
                                {
                                    msg.isread = "1";
                                    msg.Update(msg.id);
                                }
                                // payUrl is joined with "&" when the URL already has a query and
                                // with "?" otherwise; for example, page?a=1 becomes
                                // page?a=1&payUrl=..., while page becomes page?payUrl=....
                                url = msg.messageUrl.Contains("?") ? msg.messageUrl + "&payUrl=" + SOLMERENGlobalValue.PayUrl : msg.messageUrl + "?payUrl=" + SOLMERENGlobalValue.PayUrl;
                                // The URL is passed as the argument to iexplore.exe.
                                System.Diagnostics.Process.Start("iexplore.exe", url);
                            }
                            break;
                        case "cc_delete":
                            DialogResult answer = MessageBox.Show(this, "是否删除此消息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (answer == DialogResult.Yes)
                            {
                                // A fresh instance performs the delete by the row key, and the
                                // grid then reloads with the current filters.
                                msg = new SOLMERENMessage();
                                msg.Delete(strId);
                                BingDG12366();
                            }
                            break;
                    }
                }
            }
        }
    }
}

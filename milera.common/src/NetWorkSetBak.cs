/*
 * Lets the user keep a list of server addresses and one proxy setting, stored in an XML data set
 * under FileSavePath, and check that a server can be reached. LoadData reads the data set into
 * ds_wlsz, binds its first table to the address box, selects the row flagged SFMR "1" and fills
 * the proxy controls from the second table. Add and modify hand ds_wlsz to NetWorkSetEdit and
 * reload when it returns OK, while delete edits ds_wlsz and writes the file at once. OK validates
 * through CheckInfo, stores the proxy as one '&'-joined string in the DLSZ record, mirrors it into
 * the data set and rewrites the XML. The connection test copies the control values into fields,
 * runs on bgw_NetTest, and passes its result back through tips.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using DevComponents.Editors;
namespace milera.common
{
    /// <summary>
    /// A borderless dialog whose title bar is drawn by titleControl1 and whose body is panelEx1,
    /// both docked, with btCancel as the CancelButton so Esc closes it.
    /// </summary>
    public class NetWorkSetBak : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Second entry of the proxy-type list, shown as the HTTP proxy, so it sits at index 1.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem1;
        /// <summary>
        /// First entry of the proxy-type list, at index 0. CheckInfo, btOK_Click and the selection
        /// handler compare the selected item's string form against this exact text.
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem3;

        private DevComponents.DotNetBar.Controls.TextBoxX txtDLDK;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDLDZ;
        /// <summary>
        /// Holds the required-field validators attached to the proxy address and the two login
        /// boxes. The test worker calls its Validate through Invoke.
        /// </summary>
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.ButtonX btOK;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYZMM;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvYZMM;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYZYH;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvYZYH;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX cboxYHYZ;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtDLLX;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radDS;
        private System.Windows.Forms.RadioButton radGS;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnupdate;
        private DevComponents.DotNetBar.ButtonX btnadd;
        /// <summary>
        /// Bound in LoadData to the first table of ds_wlsz, with FWQIP as both display and value
        /// member, so SelectedValue is the address string itself.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtFWQDZ;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.ButtonX btCancel;
        private DevComponents.DotNetBar.ButtonX btnFWQTEST;
        /// <summary>
        /// Container for components that need disposal. errorProvider1 is created into it, and
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        /// <summary>
        /// Data set read from the XML file. Table 0 holds server rows (FWQIP, FWQDK, SFMR) and
        /// table 1 the proxy row (DLLX, DLDZ, DLDK, YHYZ, YHM, MM). LoadData replaces it on each
        /// call, and it is passed to NetWorkSetEdit.
        /// </summary>
        private DataSet ds_wlsz = null;
        /// <summary>
        /// Base folder set by LoadData. The XML file is this path plus \dll\alletro_wlsz.xml, and
        /// the edit form receives it as filePath.
        /// </summary>
        string wlszFilePath = string.Empty;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvDLDZ;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvDLDK;

        WLSZBLL wlszBLL = new WLSZBLL();
        DLFWQSZBLL dlfwqBLL = new DLFWQSZBLL();
        /// <summary>
        /// Runs the connection test off the UI thread. DoWork and RunWorkerCompleted are attached
        /// in InitializeComponent.
        /// </summary>
        public System.ComponentModel.BackgroundWorker bgw_NetTest;
        /// <summary>
        /// Waiting label shown next to c1 while a test runs.
        /// </summary>
        private DevComponents.DotNetBar.LabelX c2;
        /// <summary>
        /// Spinner that btnFWQTEST_Click starts and shows, and that RunWorkerCompleted stops and
        /// hides.
        /// </summary>
        private DevComponents.DotNetBar.Controls.CircularProgress c1;

        /// <summary>
        /// Snapshot of the selected address and proxy inputs. btnFWQTEST_Click takes it before the
        /// worker starts, and DoWork reads it.
        /// </summary>
        public string FWQDZSelectedValue = string.Empty;
        public string DLDZ = string.Empty;
        public string DLDK = string.Empty;
        public string YZYH = string.Empty;
        public string YZMM = string.Empty;
        /// <summary>
        /// Result text of the connection test. DoWork writes it and RunWorkerCompleted shows it.
        /// Nothing clears it between runs.
        /// </summary>
        public string tips = string.Empty;
        /// <summary>
        /// Second argument to AcceptService.GetWSStatus in the no-proxy test.
        /// </summary>
        string urll = "";
        private TitleControl titleControl1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        /// <summary>
        /// Snapshot of cboxYHYZ.Checked for the worker. It decides whether credentials are attached
        /// to the proxy.
        /// </summary>
        private bool CBOXYHYZ;

        /// <summary>
        /// urll is kept only for the direct, no-proxy connection test.
        /// </summary>
        public NetWorkSetBak(string _urll)
        {
            // Must run first, because it creates titleControl1, panelEx1 and the group boxes that
            // the following lines style.
            InitializeComponent();
            urll = _urll;
            // titlestr is set before the theme checks because each branch wraps it in a colored
            // font tag.
            titleControl1.titlestr = "网络设置";
            // Both group boxes take the global canvas color, replacing the white set in
            // InitializeComponent.
            groupBox1.BackColor = ElvaBex.Common.SOLMERENGlobalValue.CanvasColor;
            groupBox2.BackColor = ElvaBex.Common.SOLMERENGlobalValue.CanvasColor;

            // Each theme name picks its own title color and background image. An unlisted name
            // keeps the designer defaults.
            if (ElvaBex.Common.SOLMERENGlobalValue.InitColorName == "Default")
            {
                titleControl1.lab_Title.Text = "<font color=\"#55c5fd\">" + titleControl1.titlestr + "</font>";
                titleControl1.BackgroundImage = Properties.Resources.lanse4;
                panelEx1.Style.BackgroundImage = Properties.Resources.lanse4;
            }

            // These are separate ifs, but each compares against a different literal, so at most
            // one branch applies.
            if (ElvaBex.Common.SOLMERENGlobalValue.InitColorName == "Brown")
            {
                titleControl1.lab_Title.Text = "<font color=\"#ffe1e7\">" + titleControl1.titlestr + "</font>";
                titleControl1.BackgroundImage = Properties.Resources.fense4;
                panelEx1.Style.BackgroundImage = Properties.Resources.fense4;
            }

            if (ElvaBex.Common.SOLMERENGlobalValue.InitColorName == "Dark Red")
            {
                titleControl1.lab_Title.Text = "<font color=\"#ffb8b8\">" + titleControl1.titlestr + "</font>";
                titleControl1.BackgroundImage = Properties.Resources.hongse4;
                panelEx1.Style.BackgroundImage = Properties.Resources.hongse4;
            }

            if (ElvaBex.Common.SOLMERENGlobalValue.InitColorName == "Orange")
            {
                titleControl1.lab_Title.Text = "<font color=\"#63b601\">" + titleControl1.titlestr + "</font>";
                titleControl1.BackgroundImage = Properties.Resources.lvse4;
                panelEx1.Style.BackgroundImage = Properties.Resources.lvse4;
            }
        } 

        #region 窗体事件
        /// <summary>
        /// Wired to the form's Load event, so the list and proxy controls are filled before the
        /// dialog first shows.
        /// </summary>
        private void NetWorkSet_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// 检测内容
        /// </summary>
        /// <returns></returns>
        private bool CheckInfo()
        {
            // This local shadows the tips field, so a validation message never overwrites the text
            // shown by the connection test.
            string tips = "";
            // SelectedItem is null when the address list is empty or nothing is selected, for
            // example when LoadData found no table.
            if (txtFWQDZ.SelectedItem == null)
            {
                tips += "服务器地址不能为空！\n";
            }
            // Proxy fields are checked only when the proxy type is not "不使用代理". Login fields are
            // checked only when login is ticked.
            if (txtDLLX.SelectedItem != null && txtDLLX.SelectedItem.ToString() != "不使用代理")
            {
                #region 代理信息验证
                // The checks use trimmed text, so an all-spaces address counts as empty. IsIP is
                // reached only for non-empty text.
                if (txtDLDZ.Text.Trim().Length == 0)
                {
                    tips += "代理服务器地址不能为空！\n";
                }
                else if (!common.Utils.IsIP(txtDLDZ.Text.Trim()))
                {
                    tips += "代理服务器地址格式不正确！\n";
                }

                // Here the port is checked only for presence. Whether it is a number is left to
                // int.Parse in btOK_Click.
                if (txtDLDK.Text.Trim().Length == 0)
                {
                    tips += "代理服务器端口不能为空！\n";
                }

                // The login fields are checked only inside the proxy branch, so a ticked box
                // without a proxy type is not validated.
                if (cboxYHYZ.Checked)
                {
                    if (txtYZYH.Text.Trim().Length == 0)
                    {
                        tips += "验证用户不能为空！\n";
                    }

                    if (txtYZMM.Text.Trim().Length == 0)
                    {
                        tips += "验证密码不能为空！\n";
                    }
                }
                #endregion
            }

            // All problems are collected and shown in one message box. An empty tips means the
            // input is valid.
            if (tips.Length != 0)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(this, tips, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 单击“确定”推出窗口，并保存设置的值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btOK_Click(object sender, EventArgs e)
        {
            try
            {

                // Nothing is saved when CheckInfo fails, because it has already shown the list of
                // problems.
                if (CheckInfo())
                {
                    string strProxy = "";
                    DLFWQSZ model = new DLFWQSZ();
                    // FID 1 marks this record as the network platform's proxy setting, as the
                    // trailing note says.
                    model.FID = 1;//表示网络平台的代理服务器设置
                    model.GXSJ = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    // The type is stored as the selected item's text. LoadData later compares this
                    // text with "不使用代理" to pick the combo index.
                    model.DLLX = txtDLLX.SelectedItem.ToString();
                    #region 保存代理服务器设置信息
                    if (model.DLLX != "不使用代理")
                    {
                        #region 使用代理
                        model.DLDZ = txtDLDZ.Text;
                        // int.Parse throws on text that is not a whole number. The key filter
                        // still lets '-' through, so a port like "-" or "8-0" ends in the catch
                        // below and the save is reported as failed.
                        model.DLDK = int.Parse(txtDLDK.Text.Trim());
                        if (cboxYHYZ.Checked)
                        {
                            model.YHYZ = 1;
                            // The login is stored trimmed, so leading or trailing spaces typed by
                            // the user are dropped on save.
                            model.YHM = txtYZYH.Text.Trim();
                            model.MM = txtYZMM.Text.Trim();
                        }
                        strProxy += txtDLDZ.Text;
                        // The port is parsed again rather than copied, so leading zeros drop: the
                        // text "0080" is stored as "&80".
                        strProxy += "&" + int.Parse(txtDLDK.Text.Trim());
                        if (cboxYHYZ.Checked)
                        {
                            strProxy += "&" + 1;
                            strProxy += "&" + txtYZYH.Text.Trim();
                            strProxy += "&" + txtYZMM.Text.Trim();
                        }
                        else
                            strProxy += "&" + 0;

                        #endregion
                    }
                    else
                    {
                        // With no proxy the stored value is an empty string, not a missing record.
                        strProxy = "";
                    }
                    #endregion

                    ElvaBex.Model.MyRegedit myRegedit = new ElvaBex.Model.MyRegedit();
                    // ReadOne returns the stored DLSZ record, or null when there is none. Both
                    // cases are handled below.
                    myRegedit = myRegedit.ReadOne("DLSZ", "");
                    // Updates the existing DLSZ record when one with a non-empty code was found.
                    // Otherwise it reuses or creates an instance and inserts a new DLSZ record.
                    if (myRegedit != null && myRegedit.RegeditCode != "")//修改表中DLSZ代理设置的值
                    {
                        myRegedit.RegeditValue = strProxy;
                        myRegedit.Update(myRegedit);
                    }
                    else//新增1条数据
                    {
                        if (myRegedit == null)
                            myRegedit = new ElvaBex.Model.MyRegedit();
                        myRegedit.RegeditCode = "DLSZ";
                        myRegedit.RegeditValue = strProxy;
                        // The new record gets the code DLSZ, so the next ReadOne for DLSZ finds
                        // it.
                        myRegedit.Insert(myRegedit);
                    }
                    // Runs only after the DLSZ record has been written, so it comes after the
                    // store holds the new value.
                    ElvaBex.Common.Facade.SetWebBrowserProxy();
                    // Mirrors the same proxy values into the second table of the XML data set, so
                    // both stores agree.
                    UpdateDLSZ(model);
                    if (ds_wlsz != null && ds_wlsz.Tables.Count > 0)
                    {
                        // Exactly one address ends up with SFMR "1": the one selected in the combo
                        // box. Every other row is set to "0", and LoadData picks the default from
                        // this flag.
                        for (int i = 0; i < ds_wlsz.Tables[0].Rows.Count; i++)
                        {
                            // SelectedValue is the FWQIP string because FWQIP is the combo's
                            // ValueMember. The match is therefore an exact, case-sensitive string
                            // compare.
                            if (ds_wlsz.Tables[0].Rows[i]["FWQIP"] != null && ds_wlsz.Tables[0].Rows[i]["FWQIP"].ToString().Equals(txtFWQDZ.SelectedValue.ToString()))
                            {
                                ds_wlsz.Tables[0].Rows[i]["SFMR"] = "1";
                            }
                            else
                            {
                                ds_wlsz.Tables[0].Rows[i]["SFMR"] = "0";
                            }
                        }
                    }
                    // The XML file is rewritten on every save, with both the address table and the
                    // proxy table.
                    ds_wlsz.WriteXml(wlszFilePath + "\\dll\\alletro_wlsz.xml");
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, "网络设置成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.Close();
                }
            }
            catch (Exception ee)
            {
                // The dialog stays open so the input can be corrected. Steps already done, such as
                // the DLSZ write, are not undone.
                DevComponents.DotNetBar.MessageBoxEx.Show(this, "网络设置失败！错误信息:" + ee.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.WriteLog(ee);
            }
        }
        //更新DS里的DLSZ信息的值
        private void UpdateDLSZ(DLFWQSZ model)
        {
            // Needs a second table with at least one row. Only row 0 holds the proxy setting.
            if (ds_wlsz != null && ds_wlsz.Tables.Count > 1)
            {
                // Row 0 of table 1 is overwritten in place. btOK_Click writes the file afterwards.
                DataTable dt_DLSZ = ds_wlsz.Tables[1];
                // Null fields become empty strings, so the XML never holds nulls for these
                // columns.
                dt_DLSZ.Rows[0]["DLLX"] = model.DLLX == null ? "" : model.DLLX;
                dt_DLSZ.Rows[0]["DLDZ"] = model.DLDZ == null ? "" : model.DLDZ;
                dt_DLSZ.Rows[0]["DLDK"] = model.DLDK == null ? "" : model.DLDK.ToString();
                dt_DLSZ.Rows[0]["YHYZ"] = model.YHYZ == null ? "" : model.YHYZ.ToString();
                dt_DLSZ.Rows[0]["YHM"] = model.YHM == null ? "" : model.YHM;
                dt_DLSZ.Rows[0]["MM"] = model.MM == null ? "" : model.MM;
            }

        }
        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
            try
            {
                // The XML file lives under FileSavePath, in the dll subfolder used by the save and
                // delete paths.
                wlszFilePath = ElvaBex.Common.Facade.FileSavePath;
                // If GetDataSet returns null or no tables, the controls and buttons keep their
                // current state.
                ds_wlsz = WLSZHelper.GetDataSet(wlszFilePath);
                if (ds_wlsz != null && ds_wlsz.Tables.Count > 0)
                {
                    // index is the position of the default row. Example: SFMR values "0","1","0"
                    // give index 1, so the second address is selected.
                    int index = 0;
                    int indexINT = 0;
                    DataTable dt_fwq = ds_wlsz.Tables[0];
                    // If several rows carry SFMR "1", the last one wins. If none does, index stays
                    // 0 and the first address is selected.
                    foreach (DataRow dr in ds_wlsz.Tables[0].Rows)
                    {
                        if (dr["SFMR"].ToString().Equals("1"))
                            index = indexINT;
                        indexINT++;
                    }

                    // The data source and members are set before SelectedIndex, so the selection
                    // refers to the bound rows.
                    txtFWQDZ.DataSource = dt_fwq;
                    txtFWQDZ.DisplayMember = "FWQIP";
                    txtFWQDZ.ValueMember = "FWQIP";
                    // The buttons are enabled only when the file produced at least one table.
                    txtFWQDZ.SelectedIndex = index;
                    btnDel.Enabled = true;
                    btnFWQTEST.Enabled = true;
                    btnupdate.Enabled = true;
                    if (ds_wlsz.Tables.Count > 1)
                    {
                        DataTable dt_DLSZ = ds_wlsz.Tables[1];
                        DataRow drr = null;
                        // Takes the first proxy row whose DLLX is set. If there is none, the proxy
                        // controls keep their designer defaults.
                        foreach (DataRow dr in dt_DLSZ.Rows)
                        {
                            if (dr["DLLX"] != null && dr["DLLX"] != "")
                            {
                                drr = dr;
                                break;
                            }
                        }
                        if (drr != null)
                        {
                            cboxYHYZ.Enabled = true;
                            // Index 0 is "不使用代理" because comboItem3 is added to the list first.
                            // Any other stored type maps to index 1, HTTP proxy.
                            if (drr["DLLX"].ToString().Equals("不使用代理"))
                                txtDLLX.SelectedIndex = 0;
                            else
                                txtDLLX.SelectedIndex = 1;

                            // Setting the type index above runs txtDLLX_SelectedIndexChanged when
                            // the index changes. That handler sets the enabled state of the
                            // address, port and login box. The text here is filled whatever that
                            // state is.
                            txtDLDZ.Text = drr["DLDZ"].ToString();
                            // The stored port replaces the box text only when it is non-empty, so
                            // an empty column leaves the existing text.
                            if(drr["DLDK"]!=null && drr["DLDK"].ToString().Length>0)
                                txtDLDK.Text = drr["DLDK"].ToString();

                            // Login text is loaded only when YHYZ is "1". Otherwise the login
                            // boxes stay disabled.
                            if (drr["YHYZ"] != null && drr["YHYZ"].ToString().Equals("1"))
                            {
                                // Checking the box raises cboxYHYZ_CheckedChanged, which enables
                                // the login boxes and their validators before the text is set.
                                cboxYHYZ.Checked = true;
                                txtYZYH.Text = drr["YHM"].ToString();
                                txtYZMM.Text = drr["MM"].ToString();
                                txtYZYH.Enabled = true;
                                txtYZMM.Enabled = true;
                                txtDLDZ.Enabled = true;
                                txtDLDK.Enabled = true;
                            }
                            else
                            {
                                // Only the boxes are disabled. Their text and the checkbox state
                                // are left as they were.
                                txtYZYH.Enabled = false;
                                txtYZMM.Enabled = false;
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                // Load errors are shown and logged but not rethrown, so the dialog still opens
                // with whatever was filled in before the failure.
                DevComponents.DotNetBar.MessageBoxEx.Show(this, "加载数据异常！错误信息:" + e.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogHelper.WriteLog(e);
            }
        }
        #endregion

        #region 窗体事件
        #region 按钮事件
        private void btnadd_Click(object sender, EventArgs e)
        {
            // SZFL is 0 when radGS is checked. Both radio buttons are hidden and radGS starts
            // checked, so 0 is passed unless the check changes elsewhere.
            NetWorkSetEdit frm = new NetWorkSetEdit(ds_wlsz);
            frm.filePath = this.wlszFilePath;
            frm.SZFL = radGS.Checked ? 0 : 1;
            // The edit form receives the same ds_wlsz instance and the file path.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The list is reloaded from the data set only when the edit form returns OK.
                frm.Close();
                // LoadData replaces ds_wlsz with a fresh GetDataSet result and selects the default
                // address again.
                LoadData();
            }
        }

        /// <summary>
        /// Unlike add, this needs a selected address, and it passes that address to NetWorkSetEdit
        /// along with the data set.
        /// </summary>
        private void btnupdate_Click(object sender, EventArgs e)
        {
            if (txtFWQDZ.SelectedValue != null)
            {
                // Requires a non-blank selected address. Without one, clicking Modify does
                // nothing.
                string dz = txtFWQDZ.SelectedValue.ToString();
                if (dz.Trim().Length > 0)
                {
                    NetWorkSetEdit frm = new NetWorkSetEdit(ds_wlsz, dz);
                    frm.filePath = this.wlszFilePath;
                    frm.SZFL = radGS.Checked ? 0 : 1;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        frm.Close();
                        LoadData();
                    }
                }
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {

            try
            {
                if (txtFWQDZ.SelectedValue != null)
                {
                    // Only the first row whose FWQIP equals dz is removed. Other rows with the
                    // same address stay.
                    string dz = txtFWQDZ.SelectedValue.ToString();
                    DataRow drResult = null;
                    if (ds_wlsz != null)
                    {
                        // At least one address must always remain, so deleting the last one is
                        // refused.
                        if (ds_wlsz.Tables[0].Rows.Count > 1)
                        {
                            for (int i = 0; i < ds_wlsz.Tables[0].Rows.Count; i++)
                            {
                                if (ds_wlsz.Tables[0].Rows[i]["FWQIP"].ToString().Equals(dz))
                                {
                                    drResult = ds_wlsz.Tables[0].Rows[i];
                                    break;
                                }
                            }
                            // The default flag is read before the row is removed.
                            bool isMR = false;
                            if (drResult != null && drResult["SFMR"].ToString().Equals("1"))
                                isMR = true;
                            // If the deleted row was the default, the new first row becomes the
                            // default. The earlier count check guarantees that row exists.
                            ds_wlsz.Tables[0].Rows.Remove(drResult);
                            if (isMR)
                                ds_wlsz.Tables[0].Rows[0]["SFMR"] = "1";
                            // The change is saved straight to the XML file, without pressing OK.
                            ds_wlsz.WriteXml(wlszFilePath + "\\dll\\alletro_wlsz.xml");
                        }
                        else
                        {
                            DevComponents.DotNetBar.MessageBoxEx.Show(this, "至少保留一个网络设置！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                    // Reloading rebinds the address box to the file just written, so the removed
                    // address is gone and the default is selected.
                    LoadData();
                    DevComponents.DotNetBar.MessageBoxEx.Show(this, "删除成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ee)
            {
                // Unlike btOK_Click, this only shows the error and does not log it.
                DevComponents.DotNetBar.MessageBoxEx.Show(this, "删除失败！错误信息:" + ee.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        private void FrmNetwork_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Also attached to the combo's Click event, so a click applies the same enabled state
        /// again without a change of selection.
        /// </summary>
        private void txtDLLX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a proxy type enables the address and port. It then replays the login
            // checkbox handler so the login boxes match its current state.
            if (txtDLLX.SelectedItem != null && txtDLLX.SelectedItem.ToString() != "不使用代理")
            {
                txtDLDZ.Enabled = true;
                txtDLDK.Enabled = true;
                cboxYHYZ.Enabled = true;
                // The handler does not read its arguments, so a null EventArgs is enough.
                cboxYHYZ_CheckedChanged(cboxYHYZ, null);
            }
            else
            {
                txtDLDZ.Enabled = false;
                txtDLDK.Enabled = false;
                // Unchecking login here fires its CheckedChanged handler, which clears and
                // disables the user and password boxes and their validators.
                cboxYHYZ.Checked = false;
                cboxYHYZ.Enabled = false;
            }
        }

        /// <summary>
        /// Ticking turns on the required-field validators for the login boxes, so
        /// superValidator1.Validate in the test then rejects empty boxes.
        /// </summary>
        private void cboxYHYZ_CheckedChanged(object sender, EventArgs e)
        {
            if (cboxYHYZ.Checked)
            {
                txtYZYH.Enabled = true;
                rfvYZYH.Enabled = true;
                txtYZMM.Enabled = true;
                rfvYZYH.ErrorMessage = "验证账户不能为空！";
                rfvYZMM.Enabled = true;
                rfvYZMM.ErrorMessage = "验证密码不能为空！";
            }
            else
            {
                // The text is cleared, so unticking and ticking again loses any user and password
                // that were typed.
                txtYZYH.Text = "";
                txtYZMM.Text = "";
                rfvYZYH.ErrorMessage = "";
                txtYZYH.Enabled = false;
                rfvYZYH.Enabled = false;
                rfvYZMM.ErrorMessage = "";
                txtYZMM.Enabled = false;
                rfvYZMM.Enabled = false;
            }
        }

        private void radGS_CheckedChanged(object sender, EventArgs e)
        {
        }

        //代理端口只能为数字和倒退键
        private void txtDLDK_KeyDown(object sender, KeyEventArgs e)
        {
            // With Shift held every key is blocked, so shifted digits and symbols cannot be typed.
            if (e.Shift)
            {
                e.SuppressKeyPress = true;
            }
            else
            {
                // Allows top-row and numpad digits, minus, Backspace, Enter, and the arrow keys.
                // Keys.Left to Keys.Down is the contiguous range Left, Up, Right, Down. MaxLength
                // 4 then caps the port at four characters.
                bool flag = ((e.KeyValue >= (int)Keys.D0
                   && e.KeyValue <= (int)Keys.D9)
                    || e.KeyValue == (int)Keys.OemMinus
                   || e.KeyValue == (int)Keys.Back
                      || e.KeyValue == (int)Keys.Enter
                   || ((e.KeyValue >= (int)Keys.Left)
                   && (e.KeyValue <= (int)Keys.Down))
                   || e.KeyValue >= (int)Keys.NumPad0
                   && e.KeyValue <= (int)Keys.NumPad9);
                // Example: 'A' has KeyValue 65, which is above D9 (57) and below NumPad0 (96), so
                // flag is false and the key is dropped. Numpad 5 is 101, inside 96 to 105, so it
                // passes. The last pair needs no brackets because && binds tighter than ||.
                if (flag)
                    e.SuppressKeyPress = false;
                else
                    e.SuppressKeyPress = true;
            }
        }

        private void txtDLDK_TextChanged(object sender, EventArgs e)
        {
        }

        #endregion
        /// <summary>
        /// 测试按钮，在后台线程中进行通讯测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFWQTEST_Click(object sender, EventArgs e)
        {
            if (CheckInfo())
            {
                // The control values are copied into fields before the worker starts, so DoWork
                // reads plain strings instead of controls.
                FWQDZSelectedValue = txtFWQDZ.SelectedValue.ToString();
                DLDZ = txtDLDZ.Text;
                DLDK = txtDLDK.Text;
                YZYH = txtYZYH.Text;
                YZMM = txtYZMM.Text;
                CBOXYHYZ = cboxYHYZ.Checked;
                // 0 means no proxy and any higher index means HTTP proxy, matching the order of
                // the type combo box.
                DLLXSelectedIndex = txtDLLX.SelectedIndex;
                // The test button stays disabled until RunWorkerCompleted. This keeps a second
                // RunWorkerAsync from starting while the worker is busy.
                btnFWQTEST.Enabled = false;
                c1.IsRunning = true;
                c1.Visible = true;
                c2.Visible = true;
                // RunWorkerAsync returns at once. The result arrives in
                // bgw_NetTest_RunWorkerCompleted.
                bgw_NetTest.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Index snapshot read by DoWork, so the worker does not touch txtDLLX from its own thread.
        /// </summary>
        public int DLLXSelectedIndex = 0;
        /// <summary>
        /// 后台通讯测试
        /// </summary>
        /// <param name="e"></param>
        private void bgw_NetTest_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                // With no address in the snapshot nothing is tested, and tips keeps its previous
                // text.
                if (FWQDZSelectedValue != "")
                {
                    string ip = FWQDZSelectedValue;
                    if (ds_wlsz != null)
                    {
                        string ipURL = "";
                        // The first row whose FWQIP matches gives the URL. With no match, ipURL
                        // stays empty and that empty string is what gets tested.
                        for (int i = 0; i < ds_wlsz.Tables[0].Rows.Count; i++)
                        {
                            if (ds_wlsz.Tables[0].Rows[i]["FWQIP"] != null && ds_wlsz.Tables[0].Rows[i]["FWQIP"].ToString().Equals(ip))
                            {
                                ipURL = "http://" + ds_wlsz.Tables[0].Rows[i]["FWQIP"] + ":" + ds_wlsz.Tables[0].Rows[i]["FWQDK"];
                                break;
                            }
                        }
                        // Validate goes through Invoke because DoWork runs off the UI thread and
                        // the validators read the form's controls. Invoke waits and returns the
                        // bool boxed as an object.
                        if (DLLXSelectedIndex > 0)//选中代理服务器设置
                        {
                            // If validation fails, tips keeps whatever it held before, and that
                            // earlier text is what the completion handler shows.
                            if ((bool)this.Invoke(new Func<bool>(superValidator1.Validate)))//验证是否有无效数据
                            {
                                System.Net.IWebProxy myproxy = new System.Net.WebProxy("http://" + DLDZ + ":" + DLDK);
                                if (CBOXYHYZ)
                                {
                                    System.Net.NetworkCredential netCre = new System.Net.NetworkCredential(YZYH, YZMM);
                                    myproxy.Credentials = netCre;
                                }
                                // Only the true or false result of AcceptByProxy chooses the
                                // message.
                                if (AcceptService.AcceptByProxy(ipURL, myproxy))
                                {
                                    tips = "服务器可用！";
                                }
                                else
                                {
                                    tips = "服务器不可用！请检查代理服务器及目标服务器的配置是否正确。";
                                }
                            }
                        }
                        else
                        {
                            // Without a proxy the test goes through GetWSStatus, together with the
                            // urll passed to the constructor.
                            if (AcceptService.GetWSStatus(ipURL, urll))
                            {
                                tips = "服务器可用！";
                            }
                            else
                            {
                                tips = "服务器不可用！请检查服务器的配置是否正确。";
                            }
                        }
                    }
                }
            }
            catch(Exception ee)
            {
                // Any exception becomes the result message, so the completion handler always has
                // text to show.
                tips = "服务器不可用！错误信息:"+ee.Message;
            }


        }

        /// <summary>
        /// BackgroundWorker raises this event on the thread that started it, here the UI thread, so
        /// the controls can be changed directly.
        /// </summary>
        private void bgw_NetTest_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Restores the button and hides the progress controls before showing the result in
            // tips.
            btnFWQTEST.Enabled = true;
            c1.IsRunning = false;
            c1.Visible = false;
            c2.Visible = false;
            DevComponents.DotNetBar.MessageBoxEx.Show(this, tips, "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        #region 代码生成

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is created by InitializeComponent. base.Dispose then disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetWorkSet));
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.txtDLDK = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtDLDZ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.rfvDLDZ = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("代理地址不能为空！");
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.txtYZMM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rfvYZMM = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("验证密码不能为空!");
            this.txtYZYH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rfvYZYH = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("验证用户名称不能为空!");
            this.rfvDLDK = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("代理端口不能为空!");
            this.btOK = new DevComponents.DotNetBar.ButtonX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.radDS = new System.Windows.Forms.RadioButton();
            this.radGS = new System.Windows.Forms.RadioButton();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.cboxYHYZ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtDLLX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btnupdate = new DevComponents.DotNetBar.ButtonX();
            this.btnadd = new DevComponents.DotNetBar.ButtonX();
            this.txtFWQDZ = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.btCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnFWQTEST = new DevComponents.DotNetBar.ButtonX();
            this.bgw_NetTest = new System.ComponentModel.BackgroundWorker();
            this.c1 = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.c2 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.titleControl1 = new milera.common.TitleControl();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "HTTP代理";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "不使用代理";
            // 
            // txtDLDK
            // 
            this.txtDLDK.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDLDK.Border.Class = "TextBoxBorder";
            this.txtDLDK.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDLDK.ForeColor = System.Drawing.Color.Black;
            this.txtDLDK.Location = new System.Drawing.Point(371, 54);
            this.txtDLDK.MaxLength = 4;
            this.txtDLDK.Name = "txtDLDK";
            this.txtDLDK.Size = new System.Drawing.Size(125, 21);
            this.txtDLDK.TabIndex = 34;
            this.txtDLDK.TextChanged += new System.EventHandler(this.txtDLDK_TextChanged);
            // 
            // txtDLDZ
            // 
            this.txtDLDZ.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtDLDZ.Border.Class = "TextBoxBorder";
            this.txtDLDZ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDLDZ.ForeColor = System.Drawing.Color.Black;
            this.txtDLDZ.Location = new System.Drawing.Point(117, 56);
            this.txtDLDZ.MaxLength = 40;
            this.txtDLDZ.Name = "txtDLDZ";
            this.txtDLDZ.Size = new System.Drawing.Size(155, 21);
            this.txtDLDZ.TabIndex = 33;
            // 
            // superValidator1
            // 
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            this.superValidator1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.superValidator1.SetValidator1(this.txtDLDZ, this.rfvDLDZ);
            this.rfvDLDZ.ErrorMessage = "代理地址不能为空！";
            this.rfvDLDZ.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // highlighter1
            // 
            this.highlighter1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // txtYZMM
            // 
            this.txtYZMM.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtYZMM.Border.Class = "TextBoxBorder";
            this.txtYZMM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYZMM.Enabled = false;
            this.txtYZMM.ForeColor = System.Drawing.Color.Black;
            this.txtYZMM.Location = new System.Drawing.Point(371, 121);
            this.txtYZMM.MaxLength = 10;
            this.txtYZMM.Name = "txtYZMM";
            this.txtYZMM.PasswordChar = '●';
            this.txtYZMM.Size = new System.Drawing.Size(125, 21);
            this.txtYZMM.TabIndex = 37;
            this.txtYZMM.UseSystemPasswordChar = true;
            // 
            // rfvYZMM
            // 
            this.superValidator1.SetValidator1(this.txtYZMM, this.rfvYZMM);
            this.rfvYZMM.Enabled = false;
            this.rfvYZMM.ErrorMessage = "验证密码不能为空!";
            this.rfvYZMM.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // txtYZYH
            // 
            this.txtYZYH.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.txtYZYH.Border.Class = "TextBoxBorder";
            this.txtYZYH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYZYH.Enabled = false;
            this.txtYZYH.ForeColor = System.Drawing.Color.Black;
            this.txtYZYH.Location = new System.Drawing.Point(117, 121);
            this.txtYZYH.MaxLength = 20;
            this.txtYZYH.Name = "txtYZYH";
            this.txtYZYH.Size = new System.Drawing.Size(155, 21);
            this.txtYZYH.TabIndex = 36;
            // 
            // rfvYZYH
            // 
            this.superValidator1.SetValidator1(this.txtYZYH, this.rfvYZYH);
            this.rfvYZYH.Enabled = false;
            this.rfvYZYH.ErrorMessage = "验证用户名称不能为空!";
            this.rfvYZYH.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // rfvDLDK
            // 
            this.rfvDLDK.ErrorMessage = "代理端口不能为空!";
            this.rfvDLDK.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // btOK
            // 
            this.btOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btOK.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btOK.Location = new System.Drawing.Point(314, 345);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(98, 24);
            this.btOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btOK.TabIndex = 46;
            this.btOK.Text = "确  定";
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.Location = new System.Drawing.Point(312, 120);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(78, 23);
            this.labelX10.TabIndex = 26;
            this.labelX10.Text = "验证密码：";
            // 
            // radDS
            // 
            this.radDS.AutoSize = true;
            this.radDS.Location = new System.Drawing.Point(215, 17);
            this.radDS.Name = "radDS";
            this.radDS.Size = new System.Drawing.Size(47, 16);
            this.radDS.TabIndex = 26;
            this.radDS.Text = "地税";
            this.radDS.UseVisualStyleBackColor = true;
            this.radDS.Visible = false;
            // 
            // radGS
            // 
            this.radGS.AutoSize = true;
            this.radGS.Checked = true;
            this.radGS.Location = new System.Drawing.Point(112, 18);
            this.radGS.Name = "radGS";
            this.radGS.Size = new System.Drawing.Size(47, 16);
            this.radGS.TabIndex = 26;
            this.radGS.TabStop = true;
            this.radGS.Text = "国税";
            this.radGS.UseVisualStyleBackColor = true;
            this.radGS.Visible = false;
            this.radGS.CheckedChanged += new System.EventHandler(this.radGS_CheckedChanged);
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnDel.Location = new System.Drawing.Point(453, 78);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(78, 23);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 25;
            this.btnDel.Text = "删除地址";
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.txtDLDK);
            this.groupBox2.Controls.Add(this.txtDLDZ);
            this.groupBox2.Controls.Add(this.txtYZMM);
            this.groupBox2.Controls.Add(this.labelX10);
            this.groupBox2.Controls.Add(this.txtYZYH);
            this.groupBox2.Controls.Add(this.labelX9);
            this.groupBox2.Controls.Add(this.cboxYHYZ);
            this.groupBox2.Controls.Add(this.labelX8);
            this.groupBox2.Controls.Add(this.labelX7);
            this.groupBox2.Controls.Add(this.txtDLLX);
            this.groupBox2.Controls.Add(this.labelX6);
            this.groupBox2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox2.Location = new System.Drawing.Point(12, 162);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(550, 164);
            this.groupBox2.TabIndex = 42;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "代理设置";
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(42, 120);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(69, 23);
            this.labelX9.TabIndex = 24;
            this.labelX9.Text = "验证用户：";
            // 
            // cboxYHYZ
            // 
            // 
            // 
            // 
            this.cboxYHYZ.BackgroundStyle.Class = "";
            this.cboxYHYZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboxYHYZ.BackColor = System.Drawing.Color.Transparent;
            this.cboxYHYZ.Location = new System.Drawing.Point(42, 93);
            this.cboxYHYZ.Name = "cboxYHYZ";
            this.cboxYHYZ.Size = new System.Drawing.Size(100, 23);
            this.cboxYHYZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboxYHYZ.TabIndex = 35;
            this.cboxYHYZ.Text = "用户验证";
            this.cboxYHYZ.CheckedChanged += new System.EventHandler(this.cboxYHYZ_CheckedChanged);
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.Location = new System.Drawing.Point(311, 54);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(79, 23);
            this.labelX8.TabIndex = 21;
            this.labelX8.Text = "代理端口：";
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(42, 56);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(69, 23);
            this.labelX7.TabIndex = 19;
            this.labelX7.Text = "代理地址：";
            // 
            // txtDLLX
            // 
            this.txtDLLX.DisplayMember = "Text";
            this.txtDLLX.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtDLLX.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtDLLX.FormattingEnabled = true;
            this.txtDLLX.ItemHeight = 15;
            this.txtDLLX.Items.AddRange(new object[] {
            this.comboItem3,
            this.comboItem1});
            this.txtDLLX.Location = new System.Drawing.Point(117, 20);
            this.txtDLLX.Name = "txtDLLX";
            this.txtDLLX.Size = new System.Drawing.Size(155, 21);
            this.txtDLLX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtDLLX.TabIndex = 18;
            this.txtDLLX.SelectedIndexChanged += new System.EventHandler(this.txtDLLX_SelectedIndexChanged);
            this.txtDLLX.Click += new System.EventHandler(this.txtDLLX_SelectedIndexChanged);
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(42, 18);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(69, 23);
            this.labelX6.TabIndex = 16;
            this.labelX6.Text = "代理类型：";
            // 
            // btnupdate
            // 
            this.btnupdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnupdate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnupdate.Location = new System.Drawing.Point(357, 78);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Size = new System.Drawing.Size(78, 23);
            this.btnupdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnupdate.TabIndex = 24;
            this.btnupdate.Text = "修改地址";
            this.btnupdate.Click += new System.EventHandler(this.btnupdate_Click);
            // 
            // btnadd
            // 
            this.btnadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnadd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnadd.Location = new System.Drawing.Point(259, 78);
            this.btnadd.Name = "btnadd";
            this.btnadd.Size = new System.Drawing.Size(78, 23);
            this.btnadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnadd.TabIndex = 23;
            this.btnadd.Text = "添加地址";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // txtFWQDZ
            // 
            this.txtFWQDZ.DisplayMember = "Text";
            this.txtFWQDZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtFWQDZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtFWQDZ.FormattingEnabled = true;
            this.txtFWQDZ.ItemHeight = 15;
            this.txtFWQDZ.Location = new System.Drawing.Point(120, 40);
            this.txtFWQDZ.Name = "txtFWQDZ";
            this.txtFWQDZ.Size = new System.Drawing.Size(414, 21);
            this.txtFWQDZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtFWQDZ.TabIndex = 22;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.radDS);
            this.groupBox1.Controls.Add(this.radGS);
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.btnupdate);
            this.groupBox1.Controls.Add(this.btnadd);
            this.groupBox1.Controls.Add(this.txtFWQDZ);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Location = new System.Drawing.Point(12, 29);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(550, 117);
            this.groupBox1.TabIndex = 41;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "网络设置";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(14, 17);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(93, 17);
            this.labelX1.TabIndex = 15;
            this.labelX1.Text = "国地税服务器：";
            this.labelX1.Visible = false;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(25, 38);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(86, 23);
            this.labelX2.TabIndex = 15;
            this.labelX2.Text = "服务器地址：";
            // 
            // btCancel
            // 
            this.btCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btCancel.Location = new System.Drawing.Point(428, 345);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(98, 25);
            this.btCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btCancel.TabIndex = 44;
            this.btCancel.Text = "取  消";
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btnFWQTEST
            // 
            this.btnFWQTEST.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFWQTEST.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnFWQTEST.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFWQTEST.Image = ((System.Drawing.Image)(resources.GetObject("btnFWQTEST.Image")));
            this.btnFWQTEST.Location = new System.Drawing.Point(197, 345);
            this.btnFWQTEST.Name = "btnFWQTEST";
            this.btnFWQTEST.Size = new System.Drawing.Size(101, 25);
            this.btnFWQTEST.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFWQTEST.TabIndex = 43;
            this.btnFWQTEST.Text = "通讯测试";
            this.btnFWQTEST.Click += new System.EventHandler(this.btnFWQTEST_Click);
            // 
            // bgw_NetTest
            // 
            this.bgw_NetTest.WorkerReportsProgress = true;
            this.bgw_NetTest.WorkerSupportsCancellation = true;
            this.bgw_NetTest.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw_NetTest_DoWork);
            this.bgw_NetTest.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw_NetTest_RunWorkerCompleted);
            // 
            // c1
            // 
            // 
            // 
            // 
            this.c1.BackgroundStyle.Class = "";
            this.c1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.c1.Location = new System.Drawing.Point(54, 346);
            this.c1.Name = "c1";
            this.c1.Size = new System.Drawing.Size(34, 23);
            this.c1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeXP;
            this.c1.TabIndex = 47;
            this.c1.Visible = false;
            // 
            // c2
            // 
            // 
            // 
            // 
            this.c2.BackgroundStyle.Class = "";
            this.c2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.c2.Location = new System.Drawing.Point(92, 347);
            this.c2.Name = "c2";
            this.c2.Size = new System.Drawing.Size(100, 23);
            this.c2.TabIndex = 48;
            this.c2.Text = "通讯中,请等待...";
            this.c2.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.groupBox1);
            this.panelEx1.Controls.Add(this.c2);
            this.panelEx1.Controls.Add(this.btnFWQTEST);
            this.panelEx1.Controls.Add(this.c1);
            this.panelEx1.Controls.Add(this.btCancel);
            this.panelEx1.Controls.Add(this.btOK);
            this.panelEx1.Controls.Add(this.groupBox2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(588, 383);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 50;
            // 
            // titleControl1
            // 
            this.titleControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleControl1.BackgroundImage")));
            this.titleControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleControl1.Location = new System.Drawing.Point(0, 0);
            this.titleControl1.Name = "titleControl1";
            this.titleControl1.Size = new System.Drawing.Size(588, 23);
            this.titleControl1.TabIndex = 49;
            // 
            // NetWorkSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btCancel;
            this.CaptionFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(588, 383);
            this.Controls.Add(this.titleControl1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetWorkSet";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "网络设置";
            this.Load += new System.EventHandler(this.NetWorkSet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion


    }
}

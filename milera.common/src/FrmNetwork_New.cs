/*
 * Edits network settings held in a DataSet loaded through WLSZHelper and saved as XML. Table 0
 * lists server addresses (FWQIP, FWQDK, SFQYAQLJ and the default flag SFMR), and the first row of
 * table 1 holds the proxy settings. On load, LoadData binds the server combo to table 0 and fills
 * the proxy controls from table 1. The add and update buttons hand the same DataSet to an edit
 * dialog and reload when it returns OK. OK copies the proxy fields into table 1, marks the chosen
 * server as default, writes the file and refreshes GlobalValue's network URL. The server test
 * copies control values into fields, then runs the check through a modal progress dialog.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using System.Net.Sockets;

namespace milera.common
{
    public partial class FrmNetwork_New : MetroAppForm
    {
        private WLSZBLL wlszBLL = new WLSZBLL();
        private DLFWQSZBLL dlfwqBLL = new DLFWQSZBLL();
        /// <summary>
        /// Shared with FrmNetWorkEdit_New, so rows that dialog changes are seen here after
        /// LoadData. It stays null until LoadData gets a DataSet back, and every save writes the
        /// whole DataSet back to the XML file.
        /// </summary>
        private DataSet ds_wlsz = null;
        /// <summary>
        /// Holds GlobalValue.dbFilePath cut just before its first "/dll". For example,
        /// "C:/app/dll/data.db" becomes "C:/app", and saves then go to "C:/app/dll/wlsz_gs.xml".
        /// </summary>
        private string wlszFilePath = string.Empty;
        private FrmProgressLoad frmProgress = null;
        /// <summary>
        /// These public fields are a snapshot taken in btnFWQTEST_Click before the progress dialog
        /// starts. frmProgress_DoWork reads the snapshot rather than the controls.
        /// </summary>
        public string FWQDZSelectedValue = string.Empty;
        public string DLDZ = string.Empty;
        public string DLDK = string.Empty;
        public string YZYH = string.Empty;
        public string YZMM = string.Empty;
        /// <summary>
        /// Holds the result message that frmProgress_DoWork sets. btnFWQTEST_Click shows it after
        /// the progress dialog closes.
        /// </summary>
        public string tips = string.Empty;
        bool CBOXYHYZ = false;
        public int DLLXSelectedIndex = 0;

        /// <summary>
        /// Hides the title bar's minimize button and routes its close event to Close, so the custom
        /// title bar behaves like the form's own close box.
        /// </summary>
        public FrmNetwork_New()
        {
            InitializeComponent();
            userMinTitle1.Must_ShowMin = false;
            this.userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
        }


        private void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 数据验证
        /// <summary>
        /// 数据验证
        /// </summary>
        /// <returns></returns>
        private bool CheckInfo()
        {
            // Collects every problem into one message, so the user sees them all in a single
            // warning, and returns false when there is any. Proxy address, port and credentials
            // are checked only when the proxy type is not the no-proxy entry.
            string proMsg = "";
            if (txtFWQDZ.SelectedItem == null)
            {
                proMsg += "服务器地址不能为空！\n";
            }

            // The proxy type is identified by comparing the selected item's string form with the
            // no-proxy entry text, not by its index.
            if (this.txtDLLX.SelectedItem.ToString() != "不使用代理")
            {
                if (txtDLDZ.Text.Trim().Length == 0)
                {
                    proMsg += "代理服务器地址不能为空！\n";
                }
                if (txtDLDK.Text.Trim().Length == 0)
                {
                    proMsg += "代理服务器端口不能为空！\n";
                }
                else
                {
                    double port = 0;
                    // The port only has to parse as a number here; the range validator in the
                    // designer is not consulted by this method.
                    if (!Double.TryParse(this.txtDLDK.Text, out port))
                    {
                        proMsg += "服务器端口格式有误！\n";
                        this.txtDLDK.Focus();
                    }
                }

                // Credentials are required only when user validation is ticked, matching the
                // fields that cboxYHYZ_CheckedChanged enables.
                if (this.cboxYHYZ.Checked)
                {
                    if (txtYZYH.Text.Trim().Length == 0)
                    {
                        proMsg += "验证用户不能为空！\n";
                    }
                    if (txtYZMM.Text.Trim().Length == 0)
                    {
                        proMsg += "验证密码不能为空！\n";
                    }
                }
            }

            if (proMsg.Length != 0)
            {
                MsgHelper.ShowWarning(proMsg);
                return false;
            }

            return true;
        }
        #endregion

        #region 取消
        private void btCancel_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btCancel.Text, this.Text);
            this.Close();
        }
        #endregion

        #region 保存数据


        /// <summary>
        /// Builds the proxy model with FID 1 and the current time. Address, port and credentials
        /// are set only for a proxy type other than the no-proxy entry, so with no proxy UpdateDLSZ
        /// stores empty strings for them. Any exception, such as an unparsable port in int.Parse,
        /// shows an error and leaves the form open.
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btOK.Text, this.Text);

            try
            {
                if (this.CheckInfo())
                {
                    DLFWQSZ model = new DLFWQSZ();
                    model.FID = 1;
                    model.GXSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    model.DLLX = this.txtDLLX.SelectedItem.ToString();

                    if (model.DLLX != "不使用代理")
                    {
                        model.DLDZ = this.txtDLDZ.Text;
                        model.DLDK = int.Parse(this.txtDLDK.Text.Trim());
                        if (this.cboxYHYZ.Checked)
                        {
                            model.YHYZ = 1;
                            model.YHM = this.txtYZYH.Text.Trim();
                            model.MM = this.txtYZMM.Text.Trim();
                        }
                    }

                    UpdateDLSZ(model);
                    // Every row whose FWQIP equals the selected value gets SFMR "1" and all others
                    // "0". With rows A, B, C and B selected, the flags become 0, 1, 0.
                    if (ds_wlsz != null && ds_wlsz.Tables.Count > 0)
                    {
                        for (int i = 0; i < ds_wlsz.Tables[0].Rows.Count; i++)
                        {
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
                    // The file is written before SetNetWorkURL is called, and the form closes only
                    // after both succeed.
                    ds_wlsz.WriteXml(wlszFilePath + "/dll/wlsz_gs.xml");

                    MsgHelper.ShowInfo("网络设置成功！");
                    GlobalValue.SetNetWorkURL();
                    this.Close();
                }
            }
            catch (Exception err)
            {
                MsgHelper.ShowError("网络设置失败！错误信息:" + err.Message);
                LogHelper.WriteLog(err);
            }
        }

        /// <summary>
        /// Writes into the first row of table 1 only and needs that row to exist. Null strings and
        /// missing nullable numbers become "". For example, DLDK 8080 is stored as "8080", while no
        /// proxy leaves DLDK, YHYZ, YHM and MM as "". If the DataSet has fewer than two tables,
        /// nothing changes.
        /// </summary>
        private void UpdateDLSZ(DLFWQSZ model)
        {
            if (ds_wlsz != null && ds_wlsz.Tables.Count > 1)
            {
                DataTable dt = ds_wlsz.Tables[1];
                dt.Rows[0]["DLLX"] = model.DLLX == null ? "" : model.DLLX;
                dt.Rows[0]["DLDZ"] = model.DLDZ == null ? "" : model.DLDZ;
                dt.Rows[0]["DLDK"] = !model.DLDK.HasValue ? "" : model.DLDK.ToString();
                dt.Rows[0]["YHYZ"] = !model.YHYZ.HasValue ? "" : model.YHYZ.ToString();
                dt.Rows[0]["YHM"] = model.YHM == null ? "" : model.YHM;
                dt.Rows[0]["MM"] = model.MM == null ? "" : model.MM;
            }
        }
     
        #endregion

        #region 加载用户数据

        
        /// <summary>
        /// Also called after add, update and delete to rebind the controls to the possibly changed
        /// DataSet. Any exception, such as a dbFilePath without "/dll" making Substring fail, is
        /// shown and logged instead of being thrown.
        /// </summary>
        public void LoadData()
        {
            try
            {
                wlszFilePath = GlobalValue.dbFilePath.Substring(0, GlobalValue.dbFilePath.IndexOf("/dll"));
                ds_wlsz = WLSZHelper.GetDataSet(wlszFilePath);
                if (ds_wlsz != null && ds_wlsz.Tables.Count > 0)
                {
                    int selectIndex = 0;
                    int i = 0;
                    DataTable dt = ds_wlsz.Tables[0];
                    // The last row flagged "1" wins, and index 0 is used when none is flagged.
                    // Flags 0, 1, 1 select index 2.
                    foreach (DataRow row in ds_wlsz.Tables[0].Rows)
                    {
                        if (row["SFMR"].ToString().Equals("1"))
                            selectIndex = i;
                        i++;
                    }
                    // Display and value are both FWQIP, so SelectedValue is the server address
                    // that the save, delete and test code search for.
                    this.txtFWQDZ.DataSource = dt;
                    this.txtFWQDZ.DisplayMember = "FWQIP";
                    this.txtFWQDZ.ValueMember = "FWQIP";
                    this.txtFWQDZ.SelectedIndex = selectIndex;
                    this.btnDel.Enabled = true;
                    this.btnFWQTEST.Enabled = true;
                    this.btnupdate.Enabled = true;
                    if (ds_wlsz.Tables.Count > 1)
                    {
                        DataTable dlszDt = ds_wlsz.Tables[1];
                        DataRow dlszRow = null;
                        // Uses the first proxy row with a DLLX value. If no row qualifies, the
                        // proxy controls keep whatever they held.
                        foreach (DataRow row in dlszDt.Rows)
                        {
                            if (row["DLLX"] != null && row["DLLX"] != "")
                            {
                                dlszRow = row;
                                break;
                            }
                        }

                        if (dlszRow != null)
                        {
                            // Any stored type other than the no-proxy text maps to index 1, the
                            // HTTP proxy entry. Setting SelectedIndex fires
                            // txtDLLX_SelectedIndexChanged, which enables or clears the proxy
                            // fields before the lines below fill them.
                            if (dlszRow["DLLX"].ToString().Equals("不使用代理"))
                                this.txtDLLX.SelectedIndex = 0;
                            else
                                this.txtDLLX.SelectedIndex = 1;

                            this.txtDLDZ.Text = dlszRow["DLDZ"].ToString();
                            // The port box is written only for a non-empty stored value, so
                            // otherwise it keeps its current text.
                            if (dlszRow["DLDK"] != null && dlszRow["DLDK"].ToString().Length > 0)
                                this.txtDLDK.Text = dlszRow["DLDK"].ToString();
                            // Credentials are restored only when YHYZ is "1". Setting Checked
                            // fires cboxYHYZ_CheckedChanged, which turns on the required-field
                            // validators for both credential boxes.
                            if (dlszRow["YHYZ"] != null && dlszRow["YHYZ"].ToString().Equals("1"))
                            {
                                this.cboxYHYZ.Enabled = true;
                                this.cboxYHYZ.Checked = true;
                                this.txtYZYH.Text = dlszRow["YHM"].ToString();
                                this.txtYZMM.Text = dlszRow["MM"].ToString();
                                txtYZYH.Enabled = true;
                                txtYZMM.Enabled = true;
                                txtDLDZ.Enabled = true;
                                txtDLDK.Enabled = true; 
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                MsgHelper.ShowError("加载数据异常！错误信息:" + err.Message);
                LogHelper.WriteLog(err);
            }
        }
        #endregion

        #region 添加地址
        /// <summary>
        /// The edit dialog receives the shared DataSet and the base path. LoadData runs only when
        /// it returns OK, so a cancelled edit leaves the combo as it was.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnadd.Text, this.Text);

            FrmNetWorkEdit_New frmedit = new FrmNetWorkEdit_New(ds_wlsz);
            frmedit.filePath = wlszFilePath;
            if (frmedit.ShowDialog(this) == DialogResult.OK)
            {
                frmedit.Close();
                LoadData();
            }
        }
        #endregion

        #region 修改地址
        /// <summary>
        /// Passes the selected address to the edit dialog so it can find the row to change. An
        /// empty or missing selection does nothing.
        /// </summary>
        private void btnupdate_Click(object sender, EventArgs e)
        {
                if (this.txtFWQDZ.SelectedValue != null)
                {
                    string selValue = this.txtFWQDZ.SelectedValue.ToString();
                    if (selValue.Trim().Length > 0)
                    {
                        FrmNetWorkEdit_New frmedit = new FrmNetWorkEdit_New(ds_wlsz, selValue);
                        frmedit.filePath = wlszFilePath;
                        if (frmedit.ShowDialog(this) == DialogResult.OK)
                        {
                            frmedit.Close();
                            LoadData();
                        }
                    }
                }
        }
        #endregion

        #region 删除操作
        /// <summary>
        /// Asks for confirmation, then removes the selected row and refuses when it is the only
        /// one. If the removed row was the default, the first remaining row becomes default. For
        /// example, with A as default and B, deleting A flags B. The file is written before
        /// LoadData rebinds the combo.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(btnDel.Text, this.Text);
            try
            {
                if (this.txtFWQDZ.SelectedValue != null)
                {
                    string selectValue = this.txtFWQDZ.SelectedValue.ToString();
                    if (MsgHelper.ShowConfirm("您正在删除【" + selectValue + "】配置，是否继续？") != DialogResult.Yes)
                    {
                        return;
                    }

                    DataRow delRow = null;
                    if (ds_wlsz != null)
                    {
                        // At least one server row must always remain, so a single row cannot be
                        // deleted.
                        if (ds_wlsz.Tables[0].Rows.Count > 1)
                        {
                            for (int i = 0; i < ds_wlsz.Tables[0].Rows.Count; i++)
                            {
                                if (ds_wlsz.Tables[0].Rows[i]["FWQIP"].ToString().Equals(selectValue))
                                {
                                    delRow = ds_wlsz.Tables[0].Rows[i];
                                    break;
                                }
                            }
                            bool isDefault = false;
                            if (delRow != null && delRow["SFMR"].ToString().Equals("1"))
                                isDefault = true;
                            ds_wlsz.Tables[0].Rows.Remove(delRow);
                            if (isDefault)
                                ds_wlsz.Tables[0].Rows[0]["SFMR"] = "1";

                            ds_wlsz.WriteXml(wlszFilePath + "/dll/wlsz_gs.xml");
                        }
                        else
                        {
                            MsgHelper.ShowInfo("至少保留一个网络设置！");
                            return;
                        }
                    }
                    LoadData();
                    MsgHelper.ShowInfo("删除成功！");
                }
            }
            catch (Exception err)
            {
                MsgHelper.ShowError("删除失败！错误信息:" + err.Message);
            }
        }
        #endregion

        /// <summary>
        /// Runs the whole check synchronously on the calling thread with no progress dialog. It
        /// first runs the form's validators, then finds the table 0 row whose FWQIP matches the
        /// selection.
        /// </summary>
        private void btnDLTEST_Click(object sender, EventArgs e)
        {
            if (superValidator1.Validate())
            {
                string selectValue = this.txtFWQDZ.SelectedValue.ToString();

                DataRow _row = null;
                foreach (DataRow row in ds_wlsz.Tables[0].Rows)
                {
                    if (row["FWQIP"] != null && row["FWQIP"].ToString().Equals(selectValue))
                    {
                        _row = row;
                        break;
                    }
                }
                // Builds the URL from the selected DataSet row: SFQYAQLJ of 1 gives https.
                string url = "http" + (_row["SFQYAQLJ"].ToString().Equals("1") ? "s" : "") + "://" + _row["FWQIP"] + ":" + _row["FWQDK"];
                // Index 1 means an HTTP proxy, so the check goes through WebProxy. Index 0 checks
                // the URL directly; any other index goes through NetProxyUtil's socket connection.
                if (this.txtDLLX.SelectedIndex == 1)
                {
                    // The proxy URL is built from the typed address and port, and credentials are
                    // attached only when user validation is ticked.
                    IWebProxy proxy = new WebProxy("http://" + this.txtDLDZ.Text + ":" + this.txtDLDK.Text);
                    if (this.cboxYHYZ.Checked)
                    {
                        NetworkCredential nc = new NetworkCredential(this.txtYZYH.Text, this.txtYZMM.Text);
                        proxy.Credentials = nc;

                    }


                    if (AcceptService.AcceptByProxy(url, proxy))
                    {
                        MsgHelper.ShowInfo("服务器可用！");
                    }
                    else
                    {
                        MsgHelper.ShowWarning("服务器不可用！");
                    }
                }
                else if (this.txtDLLX.SelectedIndex == 0)
                {
                    if (AcceptService.GetWSStatus(url))
                    {
                        MsgHelper.ShowInfo("服务器可用！");
                    }
                    else
                    {
                        MsgHelper.ShowWarning("服务器不可用！");
                    }
                }
                else
                {
                    // The socket is opened with the proxy address and port typed in the dialog;
                    // the target host and port come from the selected row.
                    Socket mySocket = NetProxyUtil.GetSocket(this.txtDLDZ.Text, int.Parse(this.txtDLDK.Text));
                    try
                    {
                        string userName = string.Empty;
                        string upwd = string.Empty;
                        if (this.cboxYHYZ.Checked)
                        {
                            userName = this.txtYZYH.Text;
                            upwd = this.txtYZMM.Text;
                        }

                        // Asks the proxy socket to connect on to the selected server's IP and
                        // port. Empty credentials are passed when user validation is off.
                        if (NetProxyUtil.ConnectProxyServer(_row["FWQIP"].ToString(), int.Parse(_row["FWQDK"].ToString()), mySocket, userName, upwd))
                        {
                            MsgHelper.ShowInfo("代理服务器可以使用！");
                        }
                        else
                        {
                            MsgHelper.ShowInfo("代理服务器不可用或网络设置服务器地址不正确！");
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.ReadLog(ex.Message);
                        MsgHelper.ShowInfo(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the control values into the snapshot fields, then shows the progress dialog
        /// modally. ShowDialog returns only once that dialog closes, so tips is shown only after
        /// frmProgress_DoWork has finished.
        /// </summary>
        private void btnFWQTEST_Click(object sender, EventArgs e)
        {
            SetImage();
            LogHelper.WriteOperationLog(this.btnFWQTEST.Text, this.Text);
            FWQDZSelectedValue = this.txtFWQDZ.SelectedValue.ToString();
            DLDZ = this.txtDLDZ.Text;
            DLDK = this.txtDLDK.Text;
            YZYH = this.txtYZYH.Text;
            YZMM = this.txtYZMM.Text;
            CBOXYHYZ = this.cboxYHYZ.Checked;
            DLLXSelectedIndex = this.txtDLLX.SelectedIndex;
            frmProgress = new FrmProgressLoad();
            frmProgress.Tips = "正在测试服务器，请稍候...";
            frmProgress.DoWork += new EventHandler(frmProgress_DoWork);
            frmProgress.WorkCompleted += new EventHandler(frmProgress_WorkCompleted);
            frmProgress.ShowDialog(this);
            MsgHelper.ShowInfo(tips);
        }

        /// <summary>
        /// Swaps the three buttons' images for the project resources before the test starts.
        /// </summary>
        private void SetImage()
        {
            btnFWQTEST.Image = Properties.Resources.cs;
            btOK.Image = Properties.Resources.qd;
            btCancel.Image = Properties.Resources.qx_10;
        }


        #region  frmProgress 操作
        /// <summary>
        /// 后台操作事件处理程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmProgress_DoWork(object sender, EventArgs e)
        {
            // Builds the URL from the table 0 row whose FWQIP matches the snapshot; url stays
            // empty when none matches. Exceptions are logged and turned into the tips message.
            // When the validator rejects the proxy fields, tips keeps its earlier value.
            try
            {
                if (FWQDZSelectedValue != "")
                {
                    string selectValue = FWQDZSelectedValue;

                    if (ds_wlsz != null)
                    {
                        string url = string.Empty;
                        for (int i = 0; i < ds_wlsz.Tables[0].Rows.Count; i++)
                        {
                            if (ds_wlsz.Tables[0].Rows[i]["FWQIP"] != null && ds_wlsz.Tables[0].Rows[i]["FWQIP"].ToString().Equals(selectValue))
                            {
                                url = "http" + (ds_wlsz.Tables[0].Rows[i]["SFQYAQLJ"].ToString().Equals("1") ? "s" : "") + "://" + ds_wlsz.Tables[0].Rows[i]["FWQIP"] + ":" + ds_wlsz.Tables[0].Rows[i]["FWQDK"];
                                break;
                            }
                        }
                        // Any index above 0 takes the proxy path, while index 0 checks the URL
                        // directly with GetWSStatus.
                        if (DLLXSelectedIndex > 0)
                        {
                            if (superValidator1.Validate())
                            {
                                // The proxy address and credentials come from the snapshot fields,
                                // not from the controls.
                                IWebProxy proxy = new WebProxy("http://" + DLDZ + ":" + DLDK);
                                if (CBOXYHYZ)
                                {
                                    NetworkCredential nc = new NetworkCredential(YZYH, YZMM);
                                    proxy.Credentials = nc;
                                }

                                if (AcceptService.AcceptByProxy(url, proxy))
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
                            if (AcceptService.GetWSStatus(url))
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
            catch (Exception err)
            {
                LogHelper.WriteLog(err);
                tips = "服务器不可用！错误信息:" + err.Message;
            }
        }

        /// <summary>
        /// 后台操作完成事件处理程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void frmProgress_WorkCompleted(object sender, EventArgs e)
        {

        }
        #endregion

        #region 窗体加载事件
        /// <summary>
        /// Sets the custom title text, then loads the settings so the controls show the saved state
        /// before the user edits anything.
        /// </summary>
        private void FrmNetwork_Load(object sender, EventArgs e)
        {
            this.userMinTitle1.lb_Tile.Text = "网络设置";
            LoadData();
        }
        #endregion
        #region 代理类型下拉栏改变时改变相应值
        /// <summary>
        /// For a proxy type, this enables address, port and the validation checkbox, then re-runs
        /// the checkbox handler so the credential fields and validators match its current state.
        /// For no proxy, unchecking the box fires cboxYHYZ_CheckedChanged, which clears both
        /// credentials and disables their validators. The address and port are then emptied.
        /// </summary>
        private void txtDLLX_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.txtDLLX.SelectedItem.ToString() != "不使用代理")
            {
                this.txtDLDZ.Enabled = true;
                this.txtDLDK.Enabled = true;
                this.cboxYHYZ.Enabled = true;
                cboxYHYZ_CheckedChanged(this.cboxYHYZ, null);
            }
            else
            {
                this.txtDLDZ.Enabled = false;
                this.txtDLDK.Enabled = false;
                this.cboxYHYZ.Checked = false;
                this.cboxYHYZ.Enabled = false;
                this.txtDLDZ.Text = "";
                this.txtDLDK.Text = null;
                this.cboxYHYZ.Text = "用户验证";
                this.txtYZMM.Text = "";
            }
        }

        /// <summary>
        /// Turns the credential boxes and their required-field validators on and off together, so
        /// superValidator1.Validate demands a user and password only while the box is ticked.
        /// Unticking also clears both texts, so they are not saved or sent.
        /// </summary>
        private void cboxYHYZ_CheckedChanged(object sender, EventArgs e)
        {
            if (this.cboxYHYZ.Checked)
            {
                this.txtYZYH.Enabled = true;
                rfvYZYH.Enabled = true;
                this.txtYZMM.Enabled = true;
                rfvYZYH.ErrorMessage = "验证账户不能为空！";
                rfvYZMM.Enabled = true;
                rfvYZMM.ErrorMessage = "验证密码不能为空！";
            }
            else
            {
                this.txtYZYH.Text = "";
                this.txtYZMM.Text = "";
                rfvYZYH.ErrorMessage = "";
                this.txtYZYH.Enabled = false;
                rfvYZYH.Enabled = false;
                rfvYZMM.ErrorMessage = "";
                this.txtYZMM.Enabled = false;
                rfvYZMM.Enabled = false;
            }
        }
        #endregion

        private void radGS_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}

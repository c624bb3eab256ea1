/*
 * A WinForms user control that edits a list of server addresses and one proxy setup, all kept in a
 * DataSet that is read from an XML file and written back to it. LoadData works out the folder from
 * GlobalValue.dbFilePath, reads the DataSet, fills the server combo from Tables[0] and fills the
 * proxy controls from Tables[1]; until it runs, ds_WLSZ is null and wlszFilePath is empty. Add and
 * edit open a separate form on the same DataSet and reload after OK, and delete writes the file at
 * once. OK validates, copies the proxy settings and the default-server flag into the DataSet,
 * saves the file and refreshes the global URL. The connection test copies control values into
 * fields, and a modal progress form then runs a handler that probes the chosen server, either
 * directly or through a WebProxy.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using belbelix.Model;
using belbelix.BLL;
using System.Net;

namespace milera.common
{
    /// <summary>
    /// 网络设置控件类
    /// </summary>
    public class UCSysNetwork : UserControl
    {
         
        WLSZBLL wlszbll = new WLSZBLL();
        DLFWQSZBLL dlfwqBLL = new DLFWQSZBLL();
        /// <summary>
        /// Holds the whole settings file. Tables[0] is the server list, read through its FWQIP,
        /// FWQDK, SFQYAQLJ and SFMR columns, and Tables[1] holds the proxy settings. It is null
        /// until LoadData succeeds, and the add and edit forms are given this same instance.
        /// </summary>
        DataSet ds_WLSZ = null;
        /// <summary>
        /// The folder above "dll", set by LoadData. Save and delete append "\dll\wlsz_gs.xml" to it
        /// to get the file they write.
        /// </summary>
        String wlszFilePath = string.Empty;

        /// <summary>
        /// A new progress form is assigned here on each connection test.
        /// </summary>
        FrmProgressLoad frmProgress = null;

        public UCSysNetwork()
        {
            InitializeComponent();
            // Replaces the OK and Cancel images set by InitializeComponent with images from the
            // project resources.
            this.btOK.Image = milera.common.Properties.Resources.QdImage;
            this.btCancel.Image = milera.common.Properties.Resources.Qx10Image;
        }

        #region 检查信息
        /// <summary>
        /// Gathers every problem into one message and shows it in a single warning, so the user
        /// sees all missing fields at once. Proxy fields are checked only when the proxy type is
        /// not the "不使用代理" entry.
        /// </summary>
        private Boolean Checkinfo()
        {
            StringBuilder strError = new StringBuilder();            
                // The server combo is a drop-down list bound in LoadData, so its item is null only
                // when nothing is selected or the table has no rows.
                if (txtFWQDZ.SelectedItem == null)
                {
                    strError.Append("服务器地址不能为空！\n");
                }            

            if (txtDLLX.SelectedItem == null)
            {
                strError.Append("代理类型不能为空！\n");
            }
            else if (txtDLLX.SelectedItem.ToString() != "不使用代理")
            {
               
                    if (txtDLDZ.Text.Trim().Length == 0)
                    {
                        strError.Append("服务器地址不能为空！\n");
                    }

               
                    if (txtDLDK.Text.Trim().Length == 0)
                     {
                         strError.Append("服务器端口不能为空！\n");
                     }
                     else
                     {
                         int port=0;
                         // TryParse only proves the text is an integer; it does not limit it to a
                         // port range. The text box caps input at 9 characters.
                         if(!int.TryParse(txtDLDK.Text,out port))
                         {
                             strError.Append("服务器端口格式有误！\n");
                             txtDLDK.Focus();
                         }
                     }

                    // Credentials are checked only while the user verification box is ticked.
                    // Unticking it runs the checkbox handler, which clears both fields.
                    if (cboX_YHYZ.Checked)
                    {
                        if (txtYZYH.Text.Trim().Length == 0)
                        {
                            strError.Append("验证用户不能为空！\n");
                        }
                        if (txtYZMM.Text.Trim().Length == 0)
                        {
                            strError.Append("验证密码不能为空！\n");
                        }
                    }

            }
            // Nothing has been written to the DataSet yet, so returning false leaves the stored
            // settings unchanged.
            if (strError.Length != 0)
            {
                MsgHelper.ShowWarning(strError.ToString());
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// The Cancel button is hidden in the designer, and this handler only logs the click; it
        /// restores no values.
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btCancel.Text, "网络配置");
        }

        /// <summary>
        /// Save order: validate, copy the proxy settings into Tables[1], mark the default server in
        /// Tables[0], write the whole DataSet to one XML file, then refresh the global network URL.
        /// Errors are logged and rethrown to the caller.
        /// </summary>
        private  void btOK_Click(object sender, EventArgs e)
        {      
                  
            // Logging comes before validation, so attempts that fail validation are logged too.
            LogHelper.WriteOperationLog(this.btOK.Text, "网络配置");
            try
            {
                if (Checkinfo())
                {                    
                    // FID is fixed at 1 and GXSJ gets the current local time as year-month-day
                    // hour:minute:second text. UpdateDLSZ copies neither of them into the table.
                    DLFWQSZ model = new DLFWQSZ();
                    model.FID = 1;
                    model.GXSJ = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    model.DLLX = txtDLLX.SelectedItem.ToString();

                    // With no proxy, DLDZ, DLDK, YHYZ, YHM and MM stay null. UpdateDLSZ then
                    // stores them as empty strings, which clears any earlier proxy values.
                    if (model.DLLX != "不使用代理")
                    {
                        model.DLDZ = txtDLDZ.Text.Trim();
                        // Parse does not fail here because Checkinfo has already accepted this
                        // text with TryParse.
                        model.DLDK = int.Parse(txtDLDK.Text.Trim());

                        // When the box is unticked, YHYZ stays null and is stored as "". LoadData
                        // treats that as no user verification.
                        if (cboX_YHYZ.Checked)
                        {
                            model.YHYZ = 1;
                            model.YHM = txtYZYH.Text.Trim();
                            model.MM = txtYZMM.Text.Trim();
                        }
                    }

                  
                    UpdateDLSZ(model);                  

                    // Every row whose FWQIP equals the selected address gets SFMR "1" and all
                    // others get "0". LoadData reads this flag to pick the initial selection.
                    if (ds_WLSZ != null && ds_WLSZ.Tables.Count > 0)
                    { 
                        for (int j = 0; j < ds_WLSZ.Tables[0].Rows.Count; j++)
                        { 
                            // The combo's SelectedValue is the FWQIP text because LoadData binds
                            // ValueMember to that column. If two rows share an address, both get
                            // flagged.
                            if (ds_WLSZ.Tables[0].Rows[j]["FWQIP"] != null && ds_WLSZ.Tables[0].Rows[j]["FWQIP"].ToString().Equals(txtFWQDZ.SelectedValue.ToString()))
                            {
                                ds_WLSZ.Tables[0].Rows[j]["SFMR"] = "1";
                            }
                            else
                            {
                                ds_WLSZ.Tables[0].Rows[j]["SFMR"] = "0";
                            }
                        }
                    }
                
                    // Example: if wlszFilePath is "C:\app", the file written is
                    // "C:\app\dll\wlsz_gs.xml".
                    ds_WLSZ.WriteXml(wlszFilePath + "\\dll\\wlsz_gs.xml");

                    // The success message is shown before GlobalValue.SetNetWorkURL runs, so the
                    // refresh happens after the user closes it.
                    MsgHelper.ShowInfo("网络设置成功！");

                    // 重新设置
                    GlobalValue.SetNetWorkURL();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                throw;
            }

        }

        /// <summary>
        /// Writes only the first row of Tables[1], which must hold at least one row. A null value
        /// becomes "", and a port of 8080 is stored as "8080". YHYZ 1 is stored as "1", the value
        /// LoadData checks for.
        /// </summary>
        private void UpdateDLSZ(DLFWQSZ model)
        {
            // With fewer than two tables, the proxy values are not stored, but btOK_Click still
            // goes on to write the file.
            if (ds_WLSZ != null && ds_WLSZ.Tables.Count > 1)
            {
                DataTable dt_DLSZ = ds_WLSZ.Tables[1];

                // The cast to object makes each of these tests a plain reference check against
                // null.
                dt_DLSZ.Rows[0]["DLLX"] =(object)model.DLLX==null?"":model.DLLX;
                dt_DLSZ.Rows[0]["DLDZ"] = (object)model.DLDZ == null ? "" : model.DLDZ;
                dt_DLSZ.Rows[0]["DLDK"] = !model.DLDK.HasValue ? "" : model.DLDK.ToString();
                dt_DLSZ.Rows[0]["YHYZ"] = !model.YHYZ.HasValue ? "" : model.YHYZ.ToString();
                dt_DLSZ.Rows[0]["YHM"] = (object)model.YHM == null ? "" : model.YHM;
                dt_DLSZ.Rows[0]["MM"] = (object)model.MM == null ? "" : model.MM;
            }
        }

        /// <summary>
        /// 服务器地址
        /// </summary>
        public string FWQDZSelectedValue = string.Empty;

        /// <summary>
        /// 代理地址
        /// </summary>
        public string DLDZ = string.Empty;

        /// <summary>
        /// 代理端口
        /// </summary>
        public string DLDK = string.Empty;

        /// <summary>
        /// 验证用户
        /// </summary>
        public string YZYH = string.Empty;

        /// <summary>
        /// 验证密码
        /// </summary>
        public string YZMM = string.Empty;

        /// <summary>
        /// 网络连接测试提示
        /// </summary>
        public string tips= string.Empty;

        /// <summary>
        /// Copies the control values into fields and the test handler reads only those fields.
        /// ShowDialog blocks until the progress form closes; then the tip is shown. If the test
        /// assigns no tip, the previous tip (or an empty one) is shown.
        /// </summary>
        private void btnFWQTEST_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btnFWQTEST.Text, this.Text);
            FWQDZSelectedValue = txtFWQDZ.SelectedValue.ToString();
            DLDZ = txtDLDZ.Text;
            DLDK = txtDLDK.Text;
            YZYH = txtYZYH.Text;
            YZMM = txtYZMM.Text;
            // The test handler decides between direct and proxy access by this index, not by the
            // item text. Index 0 is the no-proxy entry.
            CBOXYHYZ = cboX_YHYZ.Checked;
            DLLXSelectedIndex = txtDLLX.SelectedIndex;
            // Each test builds a fresh progress form, so DoWork and WorkCompleted are attached
            // only once to each form instance.
            frmProgress = new FrmProgressLoad();
            frmProgress.Tips = "正在测试服务器，请稍候...";
            frmProgress.DoWork += new EventHandler(frmProgress_DoWork);
            frmProgress.WorkCompleted += new EventHandler(frmProgress_WorkCompleted);
            frmProgress.ShowDialog();
            MsgHelper.ShowInfo(tips);
        }
        /// <summary>
        /// A copy of the checkbox state taken when the test starts. DoWork reads it to decide
        /// whether to attach credentials.
        /// </summary>
        bool CBOXYHYZ = false;
        /// <summary>
        /// Stays 0 (no proxy) until a test copies in the combo's index.
        /// </summary>
        public int DLLXSelectedIndex = 0;
        void frmProgress_DoWork(object sender, EventArgs e)
        {
            try
            {
                // An empty selection skips the test entirely.
                if (FWQDZSelectedValue != "")
                {
                    String str_URL = FWQDZSelectedValue; 

                    if (ds_WLSZ != null)
                    {
                        // url stays empty when no row's FWQIP matches, and that empty string is
                        // what the probes below receive.
                        string url = string.Empty;
                        for (int i = 0; i < ds_WLSZ.Tables[0].Rows.Count; i++)
                        {

                            if (ds_WLSZ.Tables[0].Rows[i]["FWQIP"] != null && ds_WLSZ.Tables[0].Rows[i]["FWQIP"].ToString().Equals(str_URL))
                            {
                                url = "http" + (ds_WLSZ.Tables[0].Rows[i]["SFQYAQLJ"].ToString().Equals("1") ? "s" : "") + "://" + ds_WLSZ.Tables[0].Rows[i]["FWQIP"] + ":" + ds_WLSZ.Tables[0].Rows[i]["FWQDK"];
                                // Stops at the first matching row, so later rows with the same
                                // address are ignored.
                                break;
                            }                           

                        }

                            // Index 0 is "不使用代理" and index 1 is "HTTP代理".
                            if (DLLXSelectedIndex > 0)
                            {
                                // If validation fails, no tip is assigned for this run.
                                if (superValidator1.Validate())
                                {
                                    IWebProxy oProxy = new WebProxy("http://" + DLDZ + ":" + DLDK);
                                    if (CBOXYHYZ)
                                    {
                                       

                                        // The user name and password come from the snapshot
                                        // fields, not from the text boxes.
                                        NetworkCredential myNetworkCredential = new NetworkCredential(YZYH, YZMM);
                                        oProxy.Credentials = myNetworkCredential;
                                    }

                                    // The outcome reported depends only on the Boolean that
                                    // AcceptByProxy returns for this URL and proxy.
                                    if (AcceptService.AcceptByProxy(url, oProxy))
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
                                // Without a proxy, GetWSStatus decides whether the server is
                                // reported as available.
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
            catch (Exception ex)
            {
                // Any failure becomes a tip with the exception message and is not rethrown, so the
                // dialog still closes normally.
                LogHelper.WriteLog(ex);
                tips = "服务器不可用！错误信息:" + ex.Message;
            }
        }

        /// <summary>
        /// Subscribed on every test but has no body. The result is shown by btnFWQTEST_Click once
        /// ShowDialog returns.
        /// </summary>
        void frmProgress_WorkCompleted(object sender, EventArgs e)
        { 
          
        }

        /// <summary>
        /// Also wired to the combo's Click event, so the control state is reapplied even when the
        /// index does not change.
        /// </summary>
        private void txtDLLX_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null before any type is chosen. This handler is also wired to Click,
            // so clicking the empty combo lands here and changes nothing.
            if (txtDLLX.SelectedItem == null)
                return;
            if (txtDLLX.SelectedItem.ToString() != "不使用代理")
            {
                // The address, port and checkbox are enabled together. The credential boxes follow
                // the checkbox through the call below.
                txtDLDZ.Enabled = true;
                txtDLDK.Enabled = true;
                cboX_YHYZ.Enabled = true;
                // Re-runs the checkbox handler so the credential fields and validators match the
                // current checkbox state. The handler does not read its arguments, so null is
                // passed.
                cboxYHYZ_CheckedChanged(cboX_YHYZ, null);

            }
            else
            {
                txtDLDZ.Enabled = false;
                // Validators for hidden proxy fields are switched off with an empty message so
                // that superValidator1.Validate does not fail on them.
                rfvDLDZ.Enabled = false;
                rfvDLDZ.ErrorMessage = "";
                txtDLDK.Enabled = false;
                rfvDLDK.Enabled = false;
                rfvDLDK.ErrorMessage = "";

                // Unchecking fires cboxYHYZ_CheckedChanged, but only if the box was checked; that
                // handler clears the credential text and disables its validators. It runs before
                // the box is disabled.
                cboX_YHYZ.Checked = false;
                cboX_YHYZ.Enabled = false;
                // The fields are cleared after they are disabled, so switching back to a proxy
                // starts from empty values.
                txtDLDZ.Text = "";
                txtDLDK.Text = null;
                // Resets the checkbox caption; its ticked state was already cleared above.
                cboX_YHYZ.Text = "用户验证";
                txtYZMM.Text = "";
            }
        }

        /// <summary>
        /// Keeps each credential text box and its required-field validator enabled or disabled
        /// together, so superValidator1 checks only fields the user can edit.
        /// </summary>
        private void cboxYHYZ_CheckedChanged(object sender, EventArgs e)
        {
            if (cboX_YHYZ.Checked)
            {

                txtYZYH.Enabled = true;
                rfvYZYH.Enabled = true;
                txtYZMM.Enabled = true;
                // The error messages are set again on ticking because the unticked branch blanks
                // them.
                rfvYZYH.ErrorMessage = "验证账户不能为空！";
                rfvYZMM.Enabled = true;
                rfvYZMM.ErrorMessage = "验证密码不能为空！";
            }
            else
            {
                // Unticking discards the typed user and password, so ticking the box again starts
                // with empty credentials.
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

        /// <summary>
        /// The edit form gets the same DataSet and file path. After OK, LoadData rereads the file
        /// and replaces ds_WLSZ.
        /// </summary>
        private void btnadd_Click(object sender, EventArgs e)
        { 
            // The add form gets the live DataSet. Whatever it changes and saves is picked up by
            // the LoadData call after OK.
            LogHelper.WriteOperationLog(this.btnadd.Text, this.Text);
            FrmNetWorkEdit_New frm = new FrmNetWorkEdit_New(ds_WLSZ);

            frm.filePath = wlszFilePath;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                frm.Close();
                LoadData();
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public void LoadData()
        {
         
            
            try
            {
                // Keeps the part of dbFilePath before "\dll". Example: "C:\app\dll\x.db" becomes
                // "C:\app". With no "\dll", IndexOf returns -1, Substring throws, and the catch
                // below shows the error.
                wlszFilePath = GlobalValue.dbFilePath.Substring(0, GlobalValue.dbFilePath.IndexOf("\\dll"));

                // GetDataSet is given the folder, not the file path. The save code writes to the
                // "dll\wlsz_gs.xml" file under this folder.
                ds_WLSZ = WLSZHelper.GetDataSet(wlszFilePath);

                // With no tables, nothing is bound and the delete, test and edit buttons keep
                // their current Enabled state.
                if (ds_WLSZ != null && ds_WLSZ.Tables.Count > 0)
                { 
                    // The last row flagged SFMR "1" wins; with no flagged row, the first row is
                    // selected. Example: flags "0","1","1" give index 2.
                    int iIndex = 0;                  
                    int count = 0;
                    DataTable dt = ds_WLSZ.Tables[0];
                    foreach (DataRow dr in ds_WLSZ.Tables[0].Rows)
                    {                       
                        if (dr["SFMR"].ToString().Equals("1"))
                        {
                            iIndex = count;
                        }
                       
                        count++;
                    }

                    // The combo is bound straight to Tables[0]. Display and value both use FWQIP,
                    // so SelectedValue is the address text that save, test and delete compare
                    // against.
                    txtFWQDZ.DataSource =dt;
                    txtFWQDZ.DisplayMember = "FWQIP";
                    txtFWQDZ.ValueMember = "FWQIP";
                    txtFWQDZ.SelectedIndex = iIndex;
                    // These buttons are enabled here, once LoadData has bound a server table.
                    btnDel.Enabled = true;
                    btnFWQTEST.Enabled = true;
                    btnupdate.Enabled = true;

                    if (ds_WLSZ.Tables.Count > 1)
                    {
                        DataTable dtDLSZ = ds_WLSZ.Tables[1];
                        DataRow dr = null;
                        // Uses the first row that has a proxy type. If none is found, the proxy
                        // controls are left unchanged.
                        foreach (DataRow temp in dtDLSZ.Rows)
                        {
                            if (temp["DLLX"] != null && temp["DLLX"] != "")
                            {
                                dr = temp;
                                break;
                            }
                        }

                        if (dr != null)
                        {
                            // Any stored type other than "不使用代理" maps to the HTTP proxy entry. The
                            // type is set before the fields are filled, because changing it to 0
                            // fires the handler that clears them.
                            if (dr["DLLX"].ToString().Equals("不使用代理"))
                                txtDLLX.SelectedIndex = 0;
                            else
                                txtDLLX.SelectedIndex = 1;

                            // The address is copied even for the no-proxy type. For that type the
                            // stored value is "" after a save.
                            txtDLDZ.Text = dr["DLDZ"].ToString();

                            // An empty stored port leaves the port box as it was, so no blank or
                            // non-numeric text is forced in.
                            if (dr["DLDK"] != null && dr["DLDK"].ToString().Length > 0)
                                txtDLDK.Text = dr["DLDK"].ToString();

                            // When YHYZ is anything other than "1", the checkbox and credential
                            // boxes keep their current state.
                            if (dr["YHYZ"] != null && dr["YHYZ"].ToString().Equals("1"))
                            {
                                cboX_YHYZ.Enabled = true;
                                // Setting Checked fires cboxYHYZ_CheckedChanged when the value
                                // changes, which turns on the credential validators.
                                cboX_YHYZ.Checked = true;
                                txtYZYH.Text = dr["YHM"].ToString();
                                txtYZMM.Text = dr["MM"].ToString();

                                // The four fields are enabled again after the checkbox is ticked,
                                // which keeps them editable whatever the type handler did earlier.
                                txtYZYH.Enabled = true;
                                txtYZMM.Enabled = true;
                                txtDLDZ.Enabled = true;
                                txtDLDK.Enabled = true;
                            }
                            else
                            { 
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            { 
                // Errors are shown and logged but not rethrown. If the path step throws, ds_WLSZ
                // and wlszFilePath keep their previous values.
                MsgHelper.ShowError("加载数据异常！错误信息:"+ex.Message);
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// The selected FWQIP is passed as the key of the entry to edit. A blank selection opens
        /// nothing.
        /// </summary>
        private void btnupdate_Click(object sender, EventArgs e)
        {
            if (txtFWQDZ.SelectedValue != null)
            {
                string fwqDZ = txtFWQDZ.SelectedValue.ToString();
                if (fwqDZ.Trim().Length > 0)
                {
                    // Passing the address as the second argument makes the form edit that entry
                    // rather than add a new one.
                    FrmNetWorkEdit_New frm = new FrmNetWorkEdit_New(ds_WLSZ, fwqDZ);

                    frm.filePath = wlszFilePath;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        frm.Close();
                        LoadData();
                    }
                }
            }
        }

        /// <summary>
        /// Deletion is written to the file at once, unlike the other settings, which wait for OK.
        /// At least one server entry is always kept.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btnDel.Text, this.Text);
            try
            {
                if (txtFWQDZ.SelectedValue != null)
                {
                    string fwqDZ = txtFWQDZ.SelectedValue.ToString();

                    string message = "您正在删除【" + fwqDZ + "】配置，是否继续？";
                    // Any answer other than Yes leaves the DataSet and the file unchanged.
                    if (MsgHelper.ShowConfirm(message) != DialogResult.Yes)
                    {
                        return;
                    }
                    else
                    {
                        DataRow drModel = null;
                        if (ds_WLSZ != null)
                        {
                            // With a single row, deletion is refused, so the table always keeps at
                            // least one server entry.
                            if (ds_WLSZ.Tables[0].Rows.Count > 1)
                            {
                                for (int j = 0; j < ds_WLSZ.Tables[0].Rows.Count; j++)
                                {
                                    // Removes only the first row whose FWQIP matches.
                                    if (ds_WLSZ.Tables[0].Rows[j]["FWQIP"].ToString().Equals(fwqDZ) )
                                    {
                                        drModel = ds_WLSZ.Tables[0].Rows[j];
                                        break;
                                    }
                                }
                                // The default flag is read before Remove so that it can be passed
                                // on once the row is gone.
                                bool sfmr = false;
                                if (drModel != null && drModel["SFMR"].ToString().Equals("1"))
                                    sfmr = true;
                             
                                ds_WLSZ.Tables[0].Rows.Remove(drModel);
                                // If the removed row was the default, the row now first in the
                                // table takes the flag. Example: A (default), B, C; deleting A
                                // makes B the default.
                                if (sfmr)
                                    ds_WLSZ.Tables[0].Rows[0]["SFMR"] = "1";

                                ds_WLSZ.WriteXml(wlszFilePath + "\\dll\\wlsz_gs.xml");
                            }
                            else
                            {
                                MsgHelper.ShowInfo("至少保留一个网络设置！");
                                return;
                            }
                        }

                        // Reloading rebinds the combo from the file just written, and the
                        // selection moves to the row that is now the default.
                        LoadData();
                        MsgHelper.ShowInfo("删除成功！");
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the other handlers, failures here are shown to the user but not written
                // to the log.
                MsgHelper.ShowError("删除失败！错误信息:" + ex.Message);
            }
        }

        private System.Windows.Forms.ErrorProvider errorProvider1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        /// <summary>
        /// Checks the four required-field validators attached in InitializeComponent. Validate is
        /// called only from the connection test, not from the OK handler.
        /// </summary>
        private DevComponents.DotNetBar.Validator.SuperValidator superValidator1;
        /// <summary>
        /// rfvYZMM and rfvYZYH start disabled to match the disabled credential boxes. The checkbox
        /// handler turns them on and off.
        /// </summary>
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvYZMM;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvYZYH;
        /// <summary>
        /// rfvDLDZ and rfvDLDK are disabled, with blank messages, when the no-proxy type is chosen.
        /// </summary>
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvDLDZ;
        private DevComponents.DotNetBar.Validator.RequiredFieldValidator rfvDLDK;
        private DevComponents.DotNetBar.PanelEx PaneMain;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.ButtonX btnDel;
        private DevComponents.DotNetBar.ButtonX btnupdate;
        private DevComponents.DotNetBar.ButtonX btnadd;
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtFWQDZ;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevComponents.DotNetBar.Controls.CheckBoxX cboX_YHYZ;
        private DevComponents.DotNetBar.Controls.TextBoxX txtDLDZ;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYZMM;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtYZYH;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX7;
        /// <summary>
        /// Item order matters: index 0 is "不使用代理" and index 1 is "HTTP代理". LoadData and the test
        /// handler both rely on these indexes.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ComboBoxEx txtDLLX;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btOK;
        private DevComponents.DotNetBar.ButtonX btCancel;
        /// <summary>
        /// radDS, radGS and labelX1 are hidden, and no shown handler reads them.
        /// </summary>
        private System.Windows.Forms.RadioButton radDS;
        private DevComponents.DotNetBar.ButtonX btnFWQTEST;
        private System.Windows.Forms.RadioButton radGS;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// MaxLength 9 limits how long the port text can be before Checkinfo parses it.
        /// </summary>
        private DevComponents.DotNetBar.Controls.TextBoxX txtDLDK;

        /// <summary>
        /// InitializeComponent never assigns this container, so Dispose only calls the base method.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and attaches each of the four text boxes to its validator through
        /// superValidator1. The credential boxes start disabled. The proxy type combo starts with
        /// no selection, so the proxy address and port stay enabled until LoadData or the user
        /// picks a type. The type handler is wired to both Click and SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCSysNetwork));
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.superValidator1 = new DevComponents.DotNetBar.Validator.SuperValidator();
            this.txtDLDZ = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rfvDLDZ = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("代理地址不能为空！");
            this.rfvDLDK = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("代理端口不能为空！");
            this.txtYZMM = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rfvYZMM = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("验证密码不能为空!");
            this.txtYZYH = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rfvYZYH = new DevComponents.DotNetBar.Validator.RequiredFieldValidator("验证用户不能为空！");
            this.PaneMain = new DevComponents.DotNetBar.PanelEx();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnDel = new DevComponents.DotNetBar.ButtonX();
            this.btnupdate = new DevComponents.DotNetBar.ButtonX();
            this.btnadd = new DevComponents.DotNetBar.ButtonX();
            this.txtFWQDZ = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cboX_YHYZ = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtDLLX = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btOK = new DevComponents.DotNetBar.ButtonX();
            this.btCancel = new DevComponents.DotNetBar.ButtonX();
            this.radDS = new System.Windows.Forms.RadioButton();
            this.btnFWQTEST = new DevComponents.DotNetBar.ButtonX();
            this.radGS = new System.Windows.Forms.RadioButton();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtDLDK = new DevComponents.DotNetBar.Controls.TextBoxX();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.PaneMain.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
            // 
            // highlighter1
            // 
            this.highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // superValidator1
            // 
            this.superValidator1.ErrorProvider = this.errorProvider1;
            this.superValidator1.Highlighter = this.highlighter1;
            this.superValidator1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // txtDLDZ
            // 
            this.txtDLDZ.BackColor = System.Drawing.Color.FromArgb(225, 246, 255);
            this.txtDLDZ.Border.Class = "TextBoxBorder";
            this.txtDLDZ.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDLDZ.ForeColor = System.Drawing.Color.Black;
            this.txtDLDZ.Location = new System.Drawing.Point(135, 70);
            this.txtDLDZ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDLDZ.Name = "txtDLDZ";
            this.txtDLDZ.Size = new System.Drawing.Size(207, 30);
            this.txtDLDZ.TabIndex = 33;
            this.superValidator1.SetValidator1(this.txtDLDZ, this.rfvDLDZ);
            // 
            // rfvDLDZ
            // 
            this.rfvDLDZ.ErrorMessage = "代理地址不能为空！";
            this.rfvDLDZ.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // rfvDLDK
            // 
            this.rfvDLDK.ErrorMessage = "代理端口不能为空！";
            this.rfvDLDK.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // txtYZMM
            // 
            this.txtYZMM.BackColor = System.Drawing.Color.FromArgb(225, 246, 255);
            this.txtYZMM.Border.Class = "TextBoxBorder";
            this.txtYZMM.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYZMM.Enabled = false;
            this.txtYZMM.ForeColor = System.Drawing.Color.Black;
            this.txtYZMM.Location = new System.Drawing.Point(495, 154);
            this.txtYZMM.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtYZMM.Name = "txtYZMM";
            this.txtYZMM.Size = new System.Drawing.Size(167, 30);
            this.txtYZMM.TabIndex = 27;
            this.txtYZMM.UseSystemPasswordChar = true;
            this.superValidator1.SetValidator1(this.txtYZMM, this.rfvYZMM);
            // 
            // rfvYZMM
            // 
            this.rfvYZMM.Enabled = false;
            this.rfvYZMM.ErrorMessage = "验证密码不能为空!";
            this.rfvYZMM.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // txtYZYH
            // 
            this.txtYZYH.BackColor = System.Drawing.Color.FromArgb(225, 246, 255);
            this.txtYZYH.Border.Class = "TextBoxBorder";
            this.txtYZYH.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtYZYH.Enabled = false;
            this.txtYZYH.ForeColor = System.Drawing.Color.Black;
            this.txtYZYH.Location = new System.Drawing.Point(135, 155);
            this.txtYZYH.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtYZYH.Name = "txtYZYH";
            this.txtYZYH.Size = new System.Drawing.Size(207, 30);
            this.txtYZYH.TabIndex = 25;
            this.superValidator1.SetValidator1(this.txtYZYH, this.rfvYZYH);
            // 
            // rfvYZYH
            // 
            this.rfvYZYH.Enabled = false;
            this.rfvYZYH.ErrorMessage = "验证用户不能为空！";
            this.rfvYZYH.HighlightColor = DevComponents.DotNetBar.Validator.eHighlightColor.Red;
            // 
            // PaneMain
            // 
            this.PaneMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.PaneMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.PaneMain.Controls.Add(this.groupBox1);
            this.PaneMain.Controls.Add(this.groupBox2);
            this.PaneMain.Controls.Add(this.btOK);
            this.PaneMain.Controls.Add(this.btCancel);
            this.PaneMain.Controls.Add(this.radDS);
            this.PaneMain.Controls.Add(this.btnFWQTEST);
            this.PaneMain.Controls.Add(this.radGS);
            this.PaneMain.Controls.Add(this.labelX1);
            this.PaneMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PaneMain.Location = new System.Drawing.Point(0, 0);
            this.PaneMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.PaneMain.Name = "PaneMain";
            this.PaneMain.Size = new System.Drawing.Size(1113, 794);
            this.PaneMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.PaneMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.PaneMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.PaneMain.Style.GradientAngle = 90;
            this.PaneMain.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnDel);
            this.groupBox1.Controls.Add(this.btnupdate);
            this.groupBox1.Controls.Add(this.btnadd);
            this.groupBox1.Controls.Add(this.txtFWQDZ);
            this.groupBox1.Controls.Add(this.labelX2);
            this.groupBox1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox1.Location = new System.Drawing.Point(189, 68);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox1.Size = new System.Drawing.Size(733, 98);
            this.groupBox1.TabIndex = 60;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "网络设置";
            // 
            // btnDel
            // 
            this.btnDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDel.FocusCuesEnabled = false;
            this.btnDel.Location = new System.Drawing.Point(592, 41);
            this.btnDel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnDel.Name = "btnDel";
            this.btnDel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnDel.Size = new System.Drawing.Size(104, 29);
            this.btnDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDel.TabIndex = 25;
            this.btnDel.Text = "删除地址";
            this.btnDel.TextColor = System.Drawing.Color.White;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnupdate
            // 
            this.btnupdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnupdate.FocusCuesEnabled = false;
            this.btnupdate.Location = new System.Drawing.Point(480, 41);
            this.btnupdate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnupdate.Name = "btnupdate";
            this.btnupdate.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnupdate.Size = new System.Drawing.Size(104, 29);
            this.btnupdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnupdate.TabIndex = 24;
            this.btnupdate.Text = "修改地址";
            this.btnupdate.TextColor = System.Drawing.Color.White;
            this.btnupdate.Click += new System.EventHandler(this.btnupdate_Click);
            // 
            // btnadd
            // 
            this.btnadd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnadd.FocusCuesEnabled = false;
            this.btnadd.Location = new System.Drawing.Point(368, 41);
            this.btnadd.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnadd.Name = "btnadd";
            this.btnadd.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnadd.Size = new System.Drawing.Size(104, 29);
            this.btnadd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnadd.TabIndex = 23;
            this.btnadd.Text = "添加地址";
            this.btnadd.TextColor = System.Drawing.Color.White;
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // txtFWQDZ
            // 
            this.txtFWQDZ.DisplayMember = "Text";
            this.txtFWQDZ.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txtFWQDZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtFWQDZ.FormattingEnabled = true;
            this.txtFWQDZ.ItemHeight = 15;
            this.txtFWQDZ.Location = new System.Drawing.Point(137, 41);
            this.txtFWQDZ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtFWQDZ.Name = "txtFWQDZ";
            this.txtFWQDZ.Size = new System.Drawing.Size(219, 21);
            this.txtFWQDZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtFWQDZ.TabIndex = 22;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(35, 39);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(115, 29);
            this.labelX2.TabIndex = 15;
            this.labelX2.Text = "服务器地址：";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.txtDLDK);
            this.groupBox2.Controls.Add(this.cboX_YHYZ);
            this.groupBox2.Controls.Add(this.txtDLDZ);
            this.groupBox2.Controls.Add(this.txtYZMM);
            this.groupBox2.Controls.Add(this.labelX10);
            this.groupBox2.Controls.Add(this.txtYZYH);
            this.groupBox2.Controls.Add(this.labelX9);
            this.groupBox2.Controls.Add(this.labelX8);
            this.groupBox2.Controls.Add(this.labelX7);
            this.groupBox2.Controls.Add(this.txtDLLX);
            this.groupBox2.Controls.Add(this.labelX6);
            this.groupBox2.ForeColor = System.Drawing.Color.MidnightBlue;
            this.groupBox2.Location = new System.Drawing.Point(189, 190);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.groupBox2.Size = new System.Drawing.Size(733, 205);
            this.groupBox2.TabIndex = 61;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "代理设置";
            // 
            // cboX_YHYZ
            // 
            this.cboX_YHYZ.BackgroundStyle.Class = "";
            this.cboX_YHYZ.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cboX_YHYZ.Location = new System.Drawing.Point(35, 112);
            this.cboX_YHYZ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cboX_YHYZ.Name = "cboX_YHYZ";
            this.cboX_YHYZ.Size = new System.Drawing.Size(133, 29);
            this.cboX_YHYZ.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboX_YHYZ.TabIndex = 34;
            this.cboX_YHYZ.Text = "用户验证";
            this.cboX_YHYZ.CheckedChanged += new System.EventHandler(this.cboxYHYZ_CheckedChanged);
            // 
            // labelX10
            // 
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(416, 152);
            this.labelX10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(104, 29);
            this.labelX10.TabIndex = 26;
            this.labelX10.Text = "验证密码：";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(35, 154);
            this.labelX9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(92, 29);
            this.labelX9.TabIndex = 24;
            this.labelX9.Text = "验证用户：";
            // 
            // labelX8
            // 
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(415, 70);
            this.labelX8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(105, 29);
            this.labelX8.TabIndex = 21;
            this.labelX8.Text = "代理端口：";
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(35, 68);
            this.labelX7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(92, 29);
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
            this.txtDLLX.Location = new System.Drawing.Point(135, 25);
            this.txtDLLX.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.txtDLLX.Name = "txtDLLX";
            this.txtDLLX.Size = new System.Drawing.Size(205, 21);
            this.txtDLLX.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txtDLLX.TabIndex = 18;
            this.txtDLLX.SelectedIndexChanged += new System.EventHandler(this.txtDLLX_SelectedIndexChanged);
            this.txtDLLX.Click += new System.EventHandler(this.txtDLLX_SelectedIndexChanged);
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "不使用代理";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "HTTP代理";
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(35, 25);
            this.labelX6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(92, 29);
            this.labelX6.TabIndex = 16;
            this.labelX6.Text = "代理类型：";
            // 
            // btOK
            // 
            this.btOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btOK.FocusCuesEnabled = false;
            this.btOK.Font = new System.Drawing.Font("宋体", 9F);
            this.btOK.Image = ((System.Drawing.Image)(resources.GetObject("btOK.Image")));
            this.btOK.Location = new System.Drawing.Point(587, 431);
            this.btOK.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btOK.Name = "btOK";
            this.btOK.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btOK.Size = new System.Drawing.Size(140, 38);
            this.btOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btOK.TabIndex = 67;
            this.btOK.Text = "确定";
            this.btOK.TextColor = System.Drawing.Color.White;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btCancel
            // 
            this.btCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btCancel.FocusCuesEnabled = false;
            this.btCancel.Font = new System.Drawing.Font("宋体", 9F);
            this.btCancel.Image = ((System.Drawing.Image)(resources.GetObject("btCancel.Image")));
            this.btCancel.Location = new System.Drawing.Point(559, 506);
            this.btCancel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(140, 38);
            this.btCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btCancel.TabIndex = 66;
            this.btCancel.Text = "取消";
            this.btCancel.Visible = false;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // radDS
            // 
            this.radDS.AutoSize = true;
            this.radDS.Enabled = false;
            this.radDS.Location = new System.Drawing.Point(724, 208);
            this.radDS.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radDS.Name = "radDS";
            this.radDS.Size = new System.Drawing.Size(58, 19);
            this.radDS.TabIndex = 64;
            this.radDS.Text = "地税";
            this.radDS.UseVisualStyleBackColor = true;
            this.radDS.Visible = false;
            // 
            // btnFWQTEST
            // 
            this.btnFWQTEST.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnFWQTEST.FocusCuesEnabled = false;
            this.btnFWQTEST.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFWQTEST.Image = ((System.Drawing.Image)(resources.GetObject("btnFWQTEST.Image")));
            this.btnFWQTEST.Location = new System.Drawing.Point(367, 431);
            this.btnFWQTEST.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btnFWQTEST.Name = "btnFWQTEST";
            this.btnFWQTEST.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnFWQTEST.Size = new System.Drawing.Size(140, 38);
            this.btnFWQTEST.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnFWQTEST.TabIndex = 63;
            this.btnFWQTEST.Text = "通讯测试";
            this.btnFWQTEST.TextColor = System.Drawing.Color.White;
            this.btnFWQTEST.Click += new System.EventHandler(this.btnFWQTEST_Click);
            // 
            // radGS
            // 
            this.radGS.AutoSize = true;
            this.radGS.Checked = true;
            this.radGS.Location = new System.Drawing.Point(587, 209);
            this.radGS.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.radGS.Name = "radGS";
            this.radGS.Size = new System.Drawing.Size(58, 19);
            this.radGS.TabIndex = 65;
            this.radGS.TabStop = true;
            this.radGS.Text = "国税";
            this.radGS.UseVisualStyleBackColor = true;
            this.radGS.Visible = false;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(461, 208);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(117, 21);
            this.labelX1.TabIndex = 62;
            this.labelX1.Text = "国地税服务器：";
            this.labelX1.Visible = false;
            // 
            // txtDLDK
            // 
            this.txtDLDK.BackColor = System.Drawing.Color.FromArgb(225, 246, 255);
            this.txtDLDK.Border.Class = "TextBoxBorder";
            this.txtDLDK.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtDLDK.ForeColor = System.Drawing.Color.Black;
            this.txtDLDK.Location = new System.Drawing.Point(495, 70);
            this.txtDLDK.Margin = new System.Windows.Forms.Padding(4);
            this.txtDLDK.MaxLength = 9;
            this.txtDLDK.Name = "txtDLDK";
            this.txtDLDK.Size = new System.Drawing.Size(167, 30);
            this.txtDLDK.TabIndex = 35;
            this.superValidator1.SetValidator1(this.txtDLDK, this.rfvDLDK);
            // 
            // UCSysNetwork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PaneMain);
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "UCSysNetwork";
            this.Size = new System.Drawing.Size(1113, 794);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.PaneMain.ResumeLayout(false);
            this.PaneMain.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Runs a settings dialog that edits the main form (passed in through P_MainForm). On load it
 * copies the main form's buttons into an editable panel, reads each switch and the speed slider
 * from per-user stored records, and reads the update options from a record kept under user "0".
 * Switch, slider and exit changes are written and acted on as soon as they fire, some directly on
 * the main form's page slider or on global values. Button edits stay inside the dialog's two
 * panels until Apply replaces the user's stored button list and rebuilds the main form's panel
 * from the dialog panel. Apply, Reset and the speed slider all reach through P_MainForm, so it
 * must be set before the dialog is used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using milera.common;
using System.Drawing;
namespace RenvaNex
{
    /// <summary>
    /// Settings dialog. It edits the main panel's buttons, per-user switches, the panel animation
    /// speed, how updates install, and the service address. Most changes are stored and applied as
    /// soon as they are made; the button layout waits for Apply.
    /// </summary>
    public class SytemSetFrom : DevComponents.DotNetBar.Metro.MetroForm
    {
        private DevComponents.DotNetBar.SuperTabControl MainSuperTabControl;
        private DevComponents.DotNetBar.SuperTabControlPanel SuperTabControlPanelOne;
        private DevComponents.DotNetBar.ButtonX bt_Close;
        private DevComponents.DotNetBar.ButtonX btn_Reset;
        private DevComponents.DotNetBar.ButtonX btn_Apply;
        private DevComponents.DotNetBar.SuperTabItem SuperTabItemOne;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.PanelEx ParameterSet_Panelex;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton2;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton4;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        /// <summary>
        /// Holds the dialog's own copies of the main form's buttons, in reverse order. Drag-drop is
        /// enabled in the designer, and the order left here when Apply is clicked becomes the saved
        /// order.
        /// </summary>
        public DevComponents.DotNetBar.ItemPanel itemPanel_bt;
        private DevComponents.DotNetBar.Controls.ReflectionImage reflectionImage1;
        private DevComponents.DotNetBar.LabelX labelX9;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevComponents.DotNetBar.BalloonTip balloonTipHover;
        /// <summary>
        /// Recycle panel: double-clicking a non-"system" button in itemPanel_bt moves it here, and
        /// double-clicking it here moves it back. The designer hides this panel and its caption
        /// labelX1.
        /// </summary>
        public DevComponents.DotNetBar.ItemPanel itemPanel_Delete;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX5;
        /// <summary>
        /// The designer sets a minimum of 10, a Step of 0 and a start value of 10. Its value is
        /// stored under the Tag "switchspeed" and becomes the main panel's AnimationTime.
        /// </summary>
        private DevComponents.DotNetBar.Controls.Slider slider_SwitchSpeed;
        private DevComponents.DotNetBar.LabelX lbl_SwitchSpeed;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton1;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private System.Windows.Forms.GroupBox group_Update;
        private DevComponents.DotNetBar.LabelX labelX3;
        private System.Windows.Forms.RadioButton radioButton1;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private System.Windows.Forms.RadioButton radioButton2;
        private DevComponents.DotNetBar.Controls.CheckBoxX checkBoxX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.ButtonX btn_Confrim;
        private DevComponents.DotNetBar.ButtonX bt_LUpdate;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private milera.common.TitleControl titleControl1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private milera.common.NetWorkSetUC netWorkSetUC1;
        private DevComponents.DotNetBar.LabelX labelX8;
        /// <summary>
        /// Wired to swBtn_IsExit_ValueChanged rather than the shared switch handler, so its value
        /// is written under user "0" instead of the current user.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton swBtn_IsExit;
        /// <summary>
        /// Handled by SwitchButton_ValueChanged, which only recolours its label and stores its
        /// value, because its Tag matches none of that handler's special cases.
        /// </summary>
        private DevComponents.DotNetBar.Controls.SwitchButton switchIE;
        private DevComponents.DotNetBar.LabelX lb_IE;
        private DevComponents.DotNetBar.Controls.SwitchButton switchButton5;
        private DevComponents.DotNetBar.LabelX labelX10;
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and the check in Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private string[] strarr = { "是否最大化显示窗体:isrenvanexstartmax", "是否开机启动:isautorun", 
                "切换方式:switchtype", "切换速度:switchspeed","升级参数;updateArgs"};
        /// <summary>
        /// Filled in SytemSetFrom_Load with the LabelX controls of ParameterSet_Panelex. The switch
        /// handlers search it by Tag to find the label to recolour.
        /// </summary>
        public List<DevComponents.DotNetBar.LabelX> lableXList = new List<DevComponents.DotNetBar.LabelX>();
        /// <summary>
        /// Filled in SytemSetFrom_Load with the panel's switches and used there only to load their
        /// stored values.
        /// </summary>
        public List<DevComponents.DotNetBar.Controls.SwitchButton> switchButtonList = new List<DevComponents.DotNetBar.Controls.SwitchButton>();
        /// <summary>
        /// Builds the controls, then picks the title text colour and the background image that
        /// match the user's stored skin.
        /// </summary>
        public SytemSetFrom()
        {
            InitializeComponent();
            // titlestr is set before the skin branches because each branch wraps it in a font tag
            // to build the title label text.
            this.titleControl1.titlestr = "系统设置";
            string SkinValue = "";
            milera.common.MyRegedit model_regedit = new milera.common.MyRegedit();
            // The skin is read per user; a missing record counts as "Default". A value that
            // matches none of the branches below keeps the designer's title image.
            model_regedit = model_regedit.ReadOne("DefaultSkin", ElvaBex.Common.SOLMERENGlobalValue.UID);
            // A record counts as found only when it is non-null and its code is non-empty; every
            // read in this form uses the same test.
            if (model_regedit != null && model_regedit.RegeditCode != "")
            {
                SkinValue = model_regedit.RegeditValue;
            }
            else
            {
                SkinValue = "Default";
            }

            // For example, with "Brown" the title text becomes the title wrapped in a font tag of
            // colour #ffe1e7, and the title control and the outer panel share one background
            // image.
            if (SkinValue == "Default")
            {
                this.titleControl1.lab_Title.Text = "<font color=\"#55c5fd\">" + this.titleControl1.titlestr + "</font>";
                this.titleControl1.BackgroundImage = global::milera.common.Properties.Resources.lanse4;
                this.panelEx1.Style.BackgroundImage = global::milera.common.Properties.Resources.lanse4;
            }
            if (SkinValue == "Brown")
            {
                this.titleControl1.lab_Title.Text = "<font color=\"#ffe1e7\">" + this.titleControl1.titlestr + "</font>";
                this.titleControl1.BackgroundImage = global::milera.common.Properties.Resources.fense4;
                this.panelEx1.Style.BackgroundImage = global::milera.common.Properties.Resources.fense4;
            }
            if (SkinValue == "Dark Red")
            {
                this.titleControl1.lab_Title.Text = "<font color=\"#ffb8b8\">" + this.titleControl1.titlestr + "</font>";
                this.titleControl1.BackgroundImage = global::milera.common.Properties.Resources.hongse4;
                this.panelEx1.Style.BackgroundImage = global::milera.common.Properties.Resources.hongse4;
            }
            if (SkinValue == "Orange")
            {
                this.titleControl1.lab_Title.Text = "<font color=\"#63b601\">" + this.titleControl1.titlestr + "</font>";
                this.titleControl1.BackgroundImage = global::milera.common.Properties.Resources.lvse4;
                this.panelEx1.Style.BackgroundImage = global::milera.common.Properties.Resources.lvse4;
            }
        }
        /// <summary>
        /// The main form whose button panel, command set and page slider this dialog reads and
        /// changes.
        /// </summary>
        private ZZMainForm p_MainForm;
        public ZZMainForm P_MainForm
        {
            set { p_MainForm = value; }
            get { return p_MainForm; }
        }
        /// <summary>
        /// Fills the dialog from current state in this order: button panel, switch values, speed
        /// slider, auto-login switch, update options. The later steps can override the earlier
        /// ones.
        /// </summary>
        private void SytemSetFrom_Load(object sender, EventArgs e)
        {
            // Replaces the designer's relative address with the current global service address.
            this.netWorkSetUC1.Urll = milera.common.GlobalValue.JRXTWebServiceUrl;
            // Cleared first so the lists and the panel hold only what this load finds.
            lableXList.Clear();
            switchButtonList.Clear();
            this.itemPanel_bt.Items.Clear();
            if (this.P_MainForm != null)
            {
                // btCount is the last index. When the main panel is empty it is -1 and the loop
                // does not run.
                int btCount = this.P_MainForm.itemPanel_Button.Items.Count - 1;
                // Walks the main form's buttons from last to first, so the panel shows them in
                // reverse. btn_Apply_Click walks the panel the same way to restore the original
                // order.
                for (int i = btCount; i >= 0; i--)
                {
                    // Each main panel item must be a ButtonItem carrying an AppJsonClass in its
                    // Tag, because AddButtonItem reads both without checking.
                    DevComponents.DotNetBar.ButtonItem bitem = this.P_MainForm.itemPanel_Button.Items[i] as DevComponents.DotNetBar.ButtonItem;
                    AddButtonItem(bitem);
                }
            }

            foreach (System.Windows.Forms.Control c in this.ParameterSet_Panelex.Controls)
            {
                // The exact type comparison collects only LabelX and SwitchButton controls, not
                // subclasses. Each switch must have a label with the same Tag, or Find returns
                // null.
                if (c.GetType().Equals(typeof(DevComponents.DotNetBar.LabelX)))
                {
                    DevComponents.DotNetBar.LabelX lab = (DevComponents.DotNetBar.LabelX)c;
                    lableXList.Add(lab);
                }
                if (c.GetType().Equals(typeof(DevComponents.DotNetBar.Controls.SwitchButton)))
                {
                    DevComponents.DotNetBar.Controls.SwitchButton sb = (DevComponents.DotNetBar.Controls.SwitchButton)c;
                    switchButtonList.Add(sb);
                }
            }
            foreach (DevComponents.DotNetBar.Controls.SwitchButton stb in switchButtonList)
            {
                milera.common.MyRegedit m_Regedit = new milera.common.MyRegedit();
                // Reads the user's own record first, then falls back to the one stored under user
                // "0". swBtn_IsExit is saved only under "0", so it always loads through the
                // fallback.
                m_Regedit = m_Regedit.ReadOneALL(stb.Tag.ToString(), ElvaBex.Common.SOLMERENGlobalValue.UID);
                if (m_Regedit == null || m_Regedit.RegeditCode == "")
                {
                    m_Regedit = new milera.common.MyRegedit();
                    m_Regedit = m_Regedit.ReadOneALL(stb.Tag.ToString(),"0");

                }
                if (m_Regedit != null && m_Regedit.RegeditCode != "")
                {
                    // Values are stored with bool.ToString(), "True" or "False"; any other text
                    // makes Convert.ToBoolean throw.
                    stb.Value = Convert.ToBoolean(m_Regedit.RegeditValue);
                   DevComponents.DotNetBar.LabelX lab = lableXList.Find((p) => { return p.Tag.ToString() == stb.Tag.ToString(); });
                    // In this panel, red label text means the switch is off. Wrapping turns "X"
                    // into "<font color=\"#ED1C24\">X</font>", and unwrapping strips both tags.
                    if (stb.Value)
                        lab.Text = lab.Text.Replace("<font color=\"#ED1C24\">", "").Replace("</font>", "");
                    else
                        lab.Text = lab.Text.Insert(lab.Text.Length, "</font>").Insert(0, "<font color=\"#ED1C24\">");

                }

            }
            // Speed is read only from the current user's record, with no user "0" fallback. A
            // missing or empty value leaves the designer value of 10 and an uncoloured label.
            milera.common.MyRegedit m_Regedit2 = new milera.common.MyRegedit();
            m_Regedit2 = m_Regedit2.ReadOne("switchspeed", ElvaBex.Common.SOLMERENGlobalValue.UID);
            if (m_Regedit2 != null && m_Regedit2.RegeditValue != "")
            {
                // Text is set as well as Value, so the slider's side label shows the stored
                // number.
                this.slider_SwitchSpeed.Text = m_Regedit2.RegeditValue;
                // Convert.ToInt32 throws on text that is not a whole number, so the stored value
                // must be plain digits.
                this.slider_SwitchSpeed.Value = Convert.ToInt32(m_Regedit2.RegeditValue);
                // For the speed label, red marks any value other than the default of 10.
                if (this.slider_SwitchSpeed.Value == 10)
                {
                    this.lbl_SwitchSpeed.Text = this.lbl_SwitchSpeed.Text.Replace("<font color=\"#ED1C24\">", "").Replace("</font>", "");
                }
                else
                {
                    this.lbl_SwitchSpeed.Text = this.lbl_SwitchSpeed.Text.Insert(this.lbl_SwitchSpeed.Text.Length, "</font>").Insert(0, "<font color=\"#ED1C24\">");
                }
            }
            // Runs after the stored-settings loop, so the user database value wins for
            // switchButton3. An empty value turns it off.
            if (!string.IsNullOrEmpty(ElvaBex.Common.SOLMERENGlobalValue.solmerenUserdb.isautorun))
            {
                switchButton3.Value = Convert.ToBoolean(ElvaBex.Common.SOLMERENGlobalValue.solmerenUserdb.isautorun);
            }
            else
                switchButton3.Value = false;
            // The update options are read last, from the record shared by every user.
            LoadUpdateArgs();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_Close_Click(object sender, EventArgs e)
        {
            // Also handles buttonX1 and buttonX2 on the other tabs. Because bt_Close is the form's
            // CancelButton, pressing Escape reaches this handler as well.
            this.Close();
        }
        /// <summary>
        /// 应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Apply_Click(object sender, EventArgs e)
        {
            //进行应用设置
            ElvaBex.Model.AppJsonClass.DeleteAll(ElvaBex.Common.SOLMERENGlobalValue.UID);
            // The user's stored buttons were all deleted just above, so the records inserted in
            // this loop make up the whole saved list. SeqOrder numbers them from 0 in the order
            // they are added to the main form.
            int SeqOrder = 0;
            // The main panel is emptied and refilled with new items. The dialog's copies carry the
            // bi_DoubleClick handler, so they are not moved across.
            this.p_MainForm.itemPanel_Button.Items.Clear();
            int itbt = this.itemPanel_bt.Items.Count;
            // Both this loop and the one in SytemSetFrom_Load walk backwards and append, so each
            // reverses the order. The dialog panel shows the main form's order reversed, and this
            // loop reverses it back. With main form buttons A,B,C, the panel shows C,B,A and Apply
            // rebuilds A,B,C with SeqOrder 0,1,2. Changing the direction of only one loop flips
            // the saved order.
            for (int i = itbt - 1; i >= 0; i--)
            {
                // If drag-drop has reordered itemPanel_bt, this index order is the one that gets
                // saved.
                DevComponents.DotNetBar.ButtonItem bitem = this.itemPanel_bt.Items[i] as DevComponents.DotNetBar.ButtonItem;

                DevComponents.DotNetBar.ButtonItem dbi = new DevComponents.DotNetBar.ButtonItem();
                dbi.Text = bitem.Text;
                dbi.Name = bitem.Name;
                dbi.Tag = bitem.Tag;
                dbi.Image = bitem.Image;
                dbi.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
                dbi.Command = this.p_MainForm._Commands.AppButtonClick;//绑定主窗体内的事件
                // All rebuilt buttons get the same look: 72 by 81 pixels, white text, image above
                // the text, corners of radius 2, and the main form's shared click command.
                dbi.Shape = new RoundRectangleShapeDescriptor(2);
                dbi.ForeColor = Color.White;
                dbi.ThemeAware = true;
                dbi.FixedSize = new System.Drawing.Size(72, 81);
                dbi.HotForeColor = Color.White;
                dbi.ButtonStyle = eButtonStyle.ImageAndText;
                p_MainForm.itemPanel_Button.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { dbi });
                // The Tag is the same AppJsonClass object shared by the panel item and the old
                // main form item. SeqOrder and UserId are set on that shared object before it is
                // inserted.
                ElvaBex.Model.AppJsonClass ajc = dbi.Tag as ElvaBex.Model.AppJsonClass;
                ajc.SeqOrder = SeqOrder;
                ajc.UserId = ElvaBex.Common.SOLMERENGlobalValue.UID;
                ajc.Insert(ajc);
                SeqOrder = SeqOrder + 1;
            }
            // Repaints the main panel once, after all buttons have been added.
            this.p_MainForm.itemPanel_Button.Refresh();
        }
        /// <summary>
        /// 重置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Reset_Click(object sender, EventArgs e)
        {
            DialogResult drs = DevComponents.DotNetBar.MessageBoxEx.Show(this, "重置ABC财税专家主窗体功能菜单将只留下默认的应用,是否继续？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            // Any answer other than Cancel goes ahead with the reset.
            if (drs != DialogResult.Cancel)
            {
                // Unlike Apply, both the stored buttons and the stored app configuration are
                // deleted as soon as the user confirms. The dialog panel is then refilled with the
                // default apps only.
                ElvaBex.Model.AppJsonClass.DeleteAll(ElvaBex.Common.SOLMERENGlobalValue.UID);
                ElvaBex.Model.AppConfigModel.DeleteAll(ElvaBex.Common.SOLMERENGlobalValue.UID);
                this.itemPanel_bt.Items.Clear();
                // With no default list loaded, the dialog panel is left empty.
                if (ElvaBex.Common.SOLMERENGlobalValue.sysAppList != null)
                {
                    var count = ElvaBex.Common.SOLMERENGlobalValue.sysAppList.Count;
                    // Walks the default list backwards, as Load walks the main form. With defaults
                    // X,Y the panel shows Y,X, and Apply then saves X,Y with SeqOrder 0,1.
                    for (int i = count - 1; i >= 0; i--)
                    {
                        ElvaBex.Model.AppJsonClass ajc = ElvaBex.Common.SOLMERENGlobalValue.sysAppList[i];
                        // Looks up the main form's button by name, so each default app needs a
                        // main form button whose Name equals its Englishname. The main form itself
                        // is only rebuilt when Apply is clicked.
                        DevComponents.DotNetBar.ButtonItem bitem = this.P_MainForm.itemPanel_Button.Items[ajc.Englishname] as DevComponents.DotNetBar.ButtonItem;
                        AddButtonItem(bitem);
                    }
                }
                // Only the dialog panel is repainted here; the main panel does not change until
                // Apply.
                this.itemPanel_bt.Refresh();
            }
        }
        /// <summary>
        /// 为主窗体添加按钮
        /// </summary>
        /// <param name="bitem"></param>
        private void AddButtonItem(DevComponents.DotNetBar.ButtonItem bitem)
        {
            // Every button passed in must carry an AppJsonClass in Tag, because Type is read
            // without a null check. A copy is built, and the main form's own item is left where it
            // is.
            ElvaBex.Model.AppJsonClass ajc = bitem.Tag as ElvaBex.Model.AppJsonClass;

            DevComponents.DotNetBar.ButtonItem dbi = new DevComponents.DotNetBar.ButtonItem();
            if (ajc.Type == "system")
            {
                // Red text marks default ("system") buttons, matching the note in labelX5.
                dbi.ForeColor = Color.Red;
            }
            dbi.Text = bitem.Text;
            dbi.Name = bitem.Name;
            dbi.Tag = bitem.Tag;
            dbi.Image = bitem.Image;
            // This handler lets each copied button be moved to the recycle panel with a
            // double-click.
            dbi.DoubleClick += new EventHandler(bi_DoubleClick);
            dbi.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.itemPanel_bt.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { dbi });
            // Only a button double-clicked in the recycle panel is taken out of it here. Buttons
            // copied from the main form are never in that panel.
            if (this.itemPanel_Delete.Items.Contains(bitem))
            {
                this.itemPanel_Delete.Items.RemoveRange(new DevComponents.DotNetBar.BaseItem[] { bitem });
                this.itemPanel_Delete.RecalcLayout();
                this.itemPanel_Delete.Refresh();
            }
        }
        /// <summary>
        /// 为主窗体移除按钮
        /// </summary>
        /// <param name="bitem"></param>
        private void AddDeleteButtonItem(DevComponents.DotNetBar.ButtonItem bitem)
        {
            ElvaBex.Model.AppJsonClass ajc = bitem.Tag as ElvaBex.Model.AppJsonClass;

            // Default buttons cannot be moved to the recycle panel; both panels stay unchanged.
            if (ajc.Type == "system")
            {
                return;
            }

            // The copy in the recycle panel shares the original's Tag object. AddButtonItem can
            // therefore copy it back later with the same AppJsonClass.
            DevComponents.DotNetBar.ButtonItem dbi = new DevComponents.DotNetBar.ButtonItem();
            dbi.Text = bitem.Text;
            dbi.Name = bitem.Name;
            dbi.Tag = bitem.Tag;
            dbi.Image = bitem.Image;
            dbi.DoubleClick += new EventHandler(bdel_DoubleClick);
            dbi.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.itemPanel_Delete.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] { dbi });
            // The clicked item itself is removed from itemPanel_bt, leaving only the recycle panel
            // copy.
            this.itemPanel_bt.Items.RemoveRange(new DevComponents.DotNetBar.BaseItem[] { bitem });
        }
        /// <summary>
        /// Double-click in the recycle panel. AddButtonItem appends the restored button to the end
        /// of itemPanel_bt and removes it from the recycle panel. Apply walks backwards, so the
        /// restored button becomes the first one on the main form.
        /// </summary>
        private void bdel_DoubleClick(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonItem bitem = (DevComponents.DotNetBar.ButtonItem)sender;
            this.AddButtonItem(bitem);
            this.itemPanel_bt.RecalcLayout();
            this.itemPanel_bt.Refresh();
            this.itemPanel_Delete.RecalcLayout();
            this.itemPanel_Delete.Refresh();

        }
        /// <summary>
        /// Double-click in itemPanel_bt: moves a non-"system" button to the recycle panel, then
        /// recomputes the layout of both panels.
        /// </summary>
        private void bi_DoubleClick(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.ButtonItem bitem = (DevComponents.DotNetBar.ButtonItem)sender;
            this.AddDeleteButtonItem(bitem);
            this.itemPanel_bt.RecalcLayout();
            this.itemPanel_bt.Refresh();
            this.itemPanel_Delete.RecalcLayout();
            this.itemPanel_Delete.Refresh();

        }

        /// <summary>
        /// Shared handler for every parameter switch except swBtn_IsExit. It recolours the switch's
        /// label, stores the value for the current user, and then applies the effect chosen by the
        /// switch's Tag.
        /// </summary>
        private void SwitchButton_ValueChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.SwitchButton stb = (DevComponents.DotNetBar.Controls.SwitchButton)sender;
            foreach (DevComponents.DotNetBar.LabelX lab in lableXList)
            {
                if (stb.Tag.ToString().Equals(lab.Tag.ToString()))
                {
                    if (stb.Value)
                        lab.Text = lab.Text.Replace("<font color=\"#ED1C24\">", "").Replace("</font>", "");
                    else
                        lab.Text = lab.Text.Insert(lab.Text.Length, "</font>").Insert(0, "<font color=\"#ED1C24\">");

                    // Saved only when the switch has a label with a matching Tag; a switch without
                    // one is never stored.
                    SetValue(stb.Tag.ToString(), stb.Value.ToString());
                    // The global keeps the lower-case form "true" or "false", while the stored
                    // value is "True" or "False".
                    if (stb.Tag.ToString() == "IsAutoLogin")
                        ElvaBex.Common.SOLMERENGlobalValue.IsAutoLogin = stb.Value.ToString().ToLower();
                }
            }
            //设置自动启动
            if (stb.Tag.ToString() == "isautorun")
            {
                // Turns starting with the system on or off at once, in addition to the stored
                // per-user value.
                ElvaBex.Common.Facade.SetAutoRun(stb.Value);
            }
            //设置自动登录
            if (stb.Tag.ToString() == "isautorunlog")
            {
                // This switch is stored in the user database as well as the per-user settings.
                ElvaBex.Common.SOLMERENGlobalValue.solmerenUserdb.isautorun = switchButton3.Value.ToString();
                ElvaBex.Model.SOLMERENUserDB abcuserdb = ElvaBex.Common.SOLMERENGlobalValue.solmerenUserdb;
                abcuserdb.Update(abcuserdb);
            }
            //设置切换方式
            if (stb.Tag.ToString() == "switchtype")
            {
                // On ("横切") is horizontal and off ("竖切") is vertical.
                if (stb.Value)
                {
                    // Takes effect on the main form's page slider at once, without waiting for
                    // Apply.
                    this.p_MainForm.pageSlider_Main.Orientation = eOrientation.Horizontal;
                }
                else
                {
                    this.p_MainForm.pageSlider_Main.Orientation = eOrientation.Vertical;
                }
            }
        }

        /// <summary>
        /// Recolours the label the same way as the shared handler, then sets the global IsExit flag
        /// and writes the value to the record kept under user "0".
        /// </summary>
        private void swBtn_IsExit_ValueChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.SwitchButton stb = (DevComponents.DotNetBar.Controls.SwitchButton)sender;
            foreach (DevComponents.DotNetBar.LabelX lab in lableXList)
            {
                if (stb.Tag.ToString().Equals(lab.Tag.ToString()))
                {
                    if (stb.Value)
                        lab.Text = lab.Text.Replace("<font color=\"#ED1C24\">", "").Replace("</font>", "");
                    else
                        lab.Text = lab.Text.Insert(lab.Text.Length, "</font>").Insert(0, "<font color=\"#ED1C24\">");

                }
            }
            //设置关闭时是否退出
            ElvaBex.Common.SOLMERENGlobalValue.IsExit = stb.Value;
            // Updates the user "0" record when it exists and inserts one otherwise, using the same
            // pattern as SetValue but with a fixed user.
            milera.common.MyRegedit model_regedit = new milera.common.MyRegedit();
            model_regedit = model_regedit.ReadOne(stb.Tag.ToString(), "0");
            if (model_regedit != null && model_regedit.RegeditCode != "")
            {
                model_regedit.RegeditCode = stb.Tag.ToString();
                model_regedit.RegeditValue = stb.Value.ToString();
                model_regedit.UserId = "0";
                model_regedit.Update(model_regedit);
            }
            else
            {
                model_regedit.RegeditCode = stb.Tag.ToString();
                model_regedit.RegeditValue = stb.Value.ToString();
                model_regedit.UserId = "0";
                model_regedit.Insert(model_regedit);
            }

        }

        /// <summary>
        /// Used by the shared switch handler and the speed slider. Values are always passed as
        /// text, such as "True" or "45".
        /// </summary>
        private void SetValue(string regeditCode, string regeditValue)
        {
            milera.common.MyRegedit model_regedit = new milera.common.MyRegedit();
            // Updates the user's record when one with a non-empty code exists; otherwise inserts a
            // new one.
            model_regedit = model_regedit.ReadOne(regeditCode, ElvaBex.Common.SOLMERENGlobalValue.UID);
            if (model_regedit != null && model_regedit.RegeditCode != "")
            {
                model_regedit.RegeditCode = regeditCode;
                model_regedit.RegeditValue = regeditValue;
                model_regedit.UserId = ElvaBex.Common.SOLMERENGlobalValue.UID;
                model_regedit.Update(model_regedit);
            }
            else
            {
                model_regedit.RegeditCode = regeditCode;
                model_regedit.RegeditValue = regeditValue;
                model_regedit.UserId = ElvaBex.Common.SOLMERENGlobalValue.UID;
                model_regedit.Insert(model_regedit);
            }
        }

        /// <summary>
        /// Each change is stored straight away under the slider's Tag and applied to the main
        /// panel, so dragging the slider writes a record for every value it passes.
        /// </summary>
        private void slider_SwitchSpeed_ValueChanged(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.Slider stb = (DevComponents.DotNetBar.Controls.Slider)sender;
            stb.Text = stb.Value.ToString();
            SetValue(stb.Tag.ToString(), stb.Value.ToString());
            if (stb.Value == 10)
            {
                this.lbl_SwitchSpeed.Text = this.lbl_SwitchSpeed.Text.Replace("<font color=\"#ED1C24\">", "").Replace("</font>", "");
            }
            else
            {
                this.lbl_SwitchSpeed.Text = this.lbl_SwitchSpeed.Text.Insert(this.lbl_SwitchSpeed.Text.Length, "</font>").Insert(0, "<font color=\"#ED1C24\">");
            }
            // Applies at once to the main panel's animation and needs P_MainForm to be set.
            this.p_MainForm.pageSlider_Main.AnimationTime = stb.Value;
        }

        private void slider_SwitchSpeed_DecreaseButtonClick(object sender, EventArgs e)
        {
            // For example, 35 becomes 25, while 20 or anything below it becomes 1.
            DevComponents.DotNetBar.Controls.Slider stb = (DevComponents.DotNetBar.Controls.Slider)sender;
            // Steps down by 10 while above 20.
            if (stb.Value > 20)
                stb.Value -= 10;
            else
                stb.Value = 1;
        }

        private void slider_SwitchSpeed_IncreaseButtonClick(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.Controls.Slider stb = (DevComponents.DotNetBar.Controls.Slider)sender;
           
            // Step is 0 in the designer, so these button handlers do the ±10 steps shown in the
            // tooltips. For example, 95 → 100, and 90 → 100 as well.
            if (stb.Value > 90)
                stb.Value = 100;
            else
                stb.Value += 10; 
        }

        /// <summary>
        /// Saves the update options and reports success or the error in a message box.
        /// </summary>
        private void btn_Confrim_Click(object sender, EventArgs e)
        {
            SaveUpdateInfro();
        }
        /// <summary>
        /// 保存升级信息
        /// </summary>
        private void SaveUpdateInfro()
        {
            // Any exception from building the value or from reading or writing the record is shown
            // in a warning box instead of escaping the click handler.
            try
            {
                // Joins the tags of the checked options in order: checkbox first, then the radio
                // buttons. For example, the checkbox plus radioButton1 gives
                // "/ConfigProxy/Silent". The value is stored under user "0", so it applies to
                // every user on this machine.
                string v = "";
                if (checkBoxX1.Checked)
                {
                    v += checkBoxX1.Tag.ToString();
                }
                if (radioButton1.Checked)
                {
                    v += radioButton1.Tag.ToString();
                }
                if (radioButton2.Checked)
                {
                    v += radioButton2.Tag.ToString();
                }
                // The code is fixed, so each save replaces the single update record kept under
                // user "0".
                string code = "updateArgs";//升级参数

                milera.common.MyRegedit model_regedit = new milera.common.MyRegedit();
                model_regedit = model_regedit.ReadOne(code, "0");
                if (model_regedit != null && model_regedit.RegeditCode != "")
                {
                    model_regedit.RegeditCode = code;
                    model_regedit.RegeditValue = v;
                    model_regedit.UserId = "0";
                    model_regedit.Update(model_regedit);
                }
                else
                {
                    model_regedit.RegeditCode = code;
                    model_regedit.RegeditValue = v;
                    model_regedit.UserId = "0";
                    model_regedit.Insert(model_regedit);
                }
                // This confirmation appears only when both the read and the write finish without
                // an exception.
                DevComponents.DotNetBar.MessageBoxEx.Show(this, "保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.MessageBoxEx.Show(this, ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void bt_LUpdate_Click(object sender, EventArgs e)
        {
            // SaveUpdateInfro catches its own errors and shows them, so the update starts even
            // when the save fails.
            SaveUpdateInfro();
            //马上升级 
            ElvaBex.Common.Facade.DoUpdate();
        }

        /// <summary>
        /// 加载升级设置信息
        /// </summary>
        private void LoadUpdateArgs()
        {
            // When the record is missing or empty, all three update options keep their designer
            // state: radioButton1 checked and the checkbox unchecked.
            string v = "";
            milera.common.MyRegedit model_regedit = new milera.common.MyRegedit();//升级参数
            model_regedit = model_regedit.ReadOne("updateArgs", "0");
            if (model_regedit != null && !string.IsNullOrEmpty(model_regedit.RegeditValue))
            {
                v = model_regedit.RegeditValue;
            }
            if (!string.IsNullOrEmpty(v))
            {
                string[] arr = v.Split('/');
                // Controls are only ever checked here, never unchecked, so anything not named in
                // the stored value keeps its designer state. Checking radioButton2 unchecks
                // radioButton1, because they share group_Update.
                foreach (System.Windows.Forms.Control c in this.group_Update.Controls)
                {
                    // Matches by exact type and needs a Tag, so labels and buttons in the group
                    // are passed over.
                    if (c.GetType().Equals(typeof(System.Windows.Forms.RadioButton)) && c.Tag != null)
                    {
                        foreach (string str in arr)
                        {
                            string strc = str;
                            // Tags start with '/' and are trimmed before an exact match, so the
                            // empty first piece of the split never matches. For
                            // "/ConfigProxy/Silent" the pieces are "", "ConfigProxy" and "Silent".
                            // "Silent" checks radioButton1 but not radioButton2, whose trimmed tag
                            // is "SilentCheck2".
                            if (c.Tag.ToString().TrimStart('/').Equals(strc))
                            {
                                System.Windows.Forms.RadioButton temp = c as System.Windows.Forms.RadioButton;
                                temp.Checked = true;
                                // One matching piece is enough to check the control, so the rest
                                // of the pieces are not tested.
                                break;
                            }
                        }
                    }
                    // The checkbox is found the same way. For "/ConfigProxy/Silent", the
                    // "ConfigProxy" piece checks it.
                    if (c.GetType().Equals(typeof(DevComponents.DotNetBar.Controls.CheckBoxX)) && c.Tag != null)
                    {
                        foreach (string str in arr)
                        {
                            string strc = str;
                            if (c.Tag.ToString().TrimStart('/').Equals(strc))
                            {
                                DevComponents.DotNetBar.Controls.CheckBoxX temp = c as DevComponents.DotNetBar.Controls.CheckBoxX;
                                temp.Checked = true;
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Releases the component container when disposing explicitly, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds four tabs: the button layout (界面设置), switches and speed (参数设置), update options
        /// (软件更新) and the service address (网络设置). It also wires their events to the handlers above.
        /// The Tags set here are the record codes those handlers read and write. Each switch and
        /// its label must share one Tag, and the update controls' Tags are the pieces joined into
        /// "updateArgs".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SytemSetFrom));
            this.MainSuperTabControl = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.netWorkSetUC1 = new milera.common.NetWorkSetUC();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.SuperTabControlPanelOne = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.itemPanel_Delete = new DevComponents.DotNetBar.ItemPanel();
            this.itemPanel_bt = new DevComponents.DotNetBar.ItemPanel();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.bt_Close = new DevComponents.DotNetBar.ButtonX();
            this.btn_Reset = new DevComponents.DotNetBar.ButtonX();
            this.btn_Apply = new DevComponents.DotNetBar.ButtonX();
            this.reflectionImage1 = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.SuperTabItemOne = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.group_Update = new System.Windows.Forms.GroupBox();
            this.bt_LUpdate = new DevComponents.DotNetBar.ButtonX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_Confrim = new DevComponents.DotNetBar.ButtonX();
            this.checkBoxX1 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.ParameterSet_Panelex = new DevComponents.DotNetBar.PanelEx();
            this.switchIE = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.lb_IE = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.swBtn_IsExit = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.lbl_SwitchSpeed = new DevComponents.DotNetBar.LabelX();
            this.slider_SwitchSpeed = new DevComponents.DotNetBar.Controls.Slider();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.switchButton2 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.switchButton3 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButton1 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.switchButton4 = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.balloonTipHover = new DevComponents.DotNetBar.BalloonTip();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.titleControl1 = new milera.common.TitleControl();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.switchButton5 = new DevComponents.DotNetBar.Controls.SwitchButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainSuperTabControl)).BeginInit();
            this.MainSuperTabControl.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.SuperTabControlPanelOne.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.group_Update.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.ParameterSet_Panelex.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainSuperTabControl
            // 
            this.MainSuperTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainSuperTabControl.BackColor = System.Drawing.Color.White;
            this.MainSuperTabControl.ControlBox.CloseBox.Name = "";
            this.MainSuperTabControl.ControlBox.MenuBox.Name = "";
            this.MainSuperTabControl.ControlBox.Name = "";
            this.MainSuperTabControl.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.MainSuperTabControl.ControlBox.MenuBox,
            this.MainSuperTabControl.ControlBox.CloseBox});
            this.MainSuperTabControl.Controls.Add(this.superTabControlPanel1);
            this.MainSuperTabControl.Controls.Add(this.superTabControlPanel2);
            this.MainSuperTabControl.Controls.Add(this.superTabControlPanel3);
            this.MainSuperTabControl.Controls.Add(this.SuperTabControlPanelOne);
            this.MainSuperTabControl.ForeColor = System.Drawing.Color.Black;
            this.MainSuperTabControl.Location = new System.Drawing.Point(8, 27);
            this.MainSuperTabControl.Name = "MainSuperTabControl";
            this.MainSuperTabControl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 30);
            this.MainSuperTabControl.ReorderTabsEnabled = true;
            this.MainSuperTabControl.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.MainSuperTabControl.SelectedTabIndex = 0;
            this.MainSuperTabControl.Size = new System.Drawing.Size(818, 510);
            this.MainSuperTabControl.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MainSuperTabControl.TabIndex = 5;
            this.MainSuperTabControl.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SuperTabItemOne,
            this.superTabItem1,
            this.superTabItem2,
            this.superTabItem3});
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.netWorkSetUC1);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(818, 482);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // netWorkSetUC1
            // 
            this.netWorkSetUC1.Location = new System.Drawing.Point(146, 29);
            this.netWorkSetUC1.Name = "netWorkSetUC1";
            this.netWorkSetUC1.Size = new System.Drawing.Size(580, 362);
            this.netWorkSetUC1.TabIndex = 0;
            this.netWorkSetUC1.Urll = "/belbelix-accept/services/AcceptService?wsdl";
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.Text = "网络设置";
            // 
            // SuperTabControlPanelOne
            // 
            this.SuperTabControlPanelOne.Controls.Add(this.groupBox1);
            this.SuperTabControlPanelOne.Controls.Add(this.labelX9);
            this.SuperTabControlPanelOne.Controls.Add(this.bt_Close);
            this.SuperTabControlPanelOne.Controls.Add(this.btn_Reset);
            this.SuperTabControlPanelOne.Controls.Add(this.btn_Apply);
            this.SuperTabControlPanelOne.Controls.Add(this.reflectionImage1);
            this.SuperTabControlPanelOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SuperTabControlPanelOne.Location = new System.Drawing.Point(0, 28);
            this.SuperTabControlPanelOne.Name = "SuperTabControlPanelOne";
            this.SuperTabControlPanelOne.Size = new System.Drawing.Size(818, 482);
            this.SuperTabControlPanelOne.TabIndex = 1;
            this.SuperTabControlPanelOne.TabItem = this.SuperTabItemOne;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.labelX5);
            this.groupBox1.Controls.Add(this.labelX1);
            this.groupBox1.Controls.Add(this.itemPanel_Delete);
            this.groupBox1.Controls.Add(this.itemPanel_bt);
            this.groupBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(3, 114);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(827, 298);
            this.groupBox1.TabIndex = 38;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "主面板功能按钮设置";
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(4, 21);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(256, 23);
            this.labelX5.TabIndex = 30;
            this.labelX5.Text = "<font color=\"#ED1C24\"><b>注:</b>红色文字的按钮为默认按钮</font>";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(6, 167);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(256, 23);
            this.labelX1.TabIndex = 30;
            this.labelX1.Text = "<b>回收站:</b>双击回收站内的按钮可以恢复使用.";
            this.labelX1.Visible = false;
            // 
            // itemPanel_Delete
            // 
            this.itemPanel_Delete.AutoScroll = true;
            this.itemPanel_Delete.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel_Delete.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Delete.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanel_Delete.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Delete.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Delete.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_Delete.BackgroundStyle.Class = "";
            this.itemPanel_Delete.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel_Delete.ContainerControlProcessDialogKey = true;
            this.itemPanel_Delete.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.itemPanel_Delete.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel_Delete.ForeColor = System.Drawing.Color.Black;
            this.itemPanel_Delete.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.itemPanel_Delete.Location = new System.Drawing.Point(3, 196);
            this.itemPanel_Delete.Name = "itemPanel_Delete";
            this.itemPanel_Delete.Size = new System.Drawing.Size(821, 99);
            this.itemPanel_Delete.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.itemPanel_Delete.TabIndex = 29;
            this.itemPanel_Delete.Visible = false;
            // 
            // itemPanel_bt
            // 
            this.itemPanel_bt.AutoScroll = true;
            this.itemPanel_bt.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel_bt.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_bt.BackgroundStyle.BorderBottomWidth = 1;
            this.itemPanel_bt.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_bt.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_bt.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.itemPanel_bt.BackgroundStyle.Class = "";
            this.itemPanel_bt.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel_bt.ContainerControlProcessDialogKey = true;
            this.itemPanel_bt.EnableDragDrop = true;
            this.itemPanel_bt.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.itemPanel_bt.ForeColor = System.Drawing.Color.Black;
            this.itemPanel_bt.LicenseKey = "00000000-0000-0000-0000-000000000000";
            this.itemPanel_bt.Location = new System.Drawing.Point(3, 53);
            this.itemPanel_bt.Name = "itemPanel_bt";
            this.itemPanel_bt.Size = new System.Drawing.Size(821, 95);
            this.itemPanel_bt.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.itemPanel_bt.TabIndex = 29;
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(143, 29);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(635, 48);
            this.labelX9.TabIndex = 36;
            this.labelX9.Text = "&nbsp;&nbsp;&nbsp;&nbsp; 可以将下框中的按钮<font color=\"#ED1C24\">拖拽</font>到您想要的位置,最后点击应用按钮保存以及应用您的设置.";
            this.labelX9.TextLineAlignment = System.Drawing.StringAlignment.Near;
            this.labelX9.WordWrap = true;
            // 
            // bt_Close
            // 
            this.bt_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bt_Close.BackColor = System.Drawing.Color.Transparent;
            this.bt_Close.Checked = true;
            this.bt_Close.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.bt_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bt_Close.Location = new System.Drawing.Point(445, 443);
            this.bt_Close.Name = "bt_Close";
            this.bt_Close.Size = new System.Drawing.Size(52, 26);
            this.bt_Close.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bt_Close.TabIndex = 6;
            this.bt_Close.Text = "关 闭";
            this.bt_Close.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // btn_Reset
            // 
            this.btn_Reset.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.balloonTipHover.SetBalloonCaption(this.btn_Reset, "提示:");
            this.balloonTipHover.SetBalloonText(this.btn_Reset, "点击重置会回到您修改之前的状态.");
            this.btn_Reset.Location = new System.Drawing.Point(392, 443);
            this.btn_Reset.Name = "btn_Reset";
            this.btn_Reset.Size = new System.Drawing.Size(52, 26);
            this.btn_Reset.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Reset.TabIndex = 6;
            this.btn_Reset.Text = "重 置";
            this.btn_Reset.Click += new System.EventHandler(this.btn_Reset_Click);
            // 
            // btn_Apply
            // 
            this.btn_Apply.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Apply.Location = new System.Drawing.Point(339, 443);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(52, 26);
            this.btn_Apply.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Apply.TabIndex = 6;
            this.btn_Apply.Text = "应 用";
            this.btn_Apply.Click += new System.EventHandler(this.btn_Apply_Click);
            // 
            // reflectionImage1
            // 
            this.reflectionImage1.BackColor = System.Drawing.Color.Transparent;
            this.reflectionImage1.BackgroundStyle.Class = "";
            this.reflectionImage1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.reflectionImage1.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.reflectionImage1.ForeColor = System.Drawing.Color.Black;
            this.reflectionImage1.Image = ((System.Drawing.Image)(resources.GetObject("reflectionImage1.Image")));
            this.reflectionImage1.Location = new System.Drawing.Point(37, 12);
            this.reflectionImage1.Name = "reflectionImage1";
            this.reflectionImage1.Size = new System.Drawing.Size(100, 65);
            this.reflectionImage1.TabIndex = 37;
            // 
            // SuperTabItemOne
            // 
            this.SuperTabItemOne.AttachedControl = this.SuperTabControlPanelOne;
            this.SuperTabItemOne.GlobalItem = false;
            this.SuperTabItemOne.Name = "SuperTabItemOne";
            this.SuperTabItemOne.Text = "界面设置";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.group_Update);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(818, 482);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // group_Update
            // 
            this.group_Update.BackColor = System.Drawing.Color.Transparent;
            this.group_Update.Controls.Add(this.bt_LUpdate);
            this.group_Update.Controls.Add(this.buttonX2);
            this.group_Update.Controls.Add(this.btn_Confrim);
            this.group_Update.Controls.Add(this.checkBoxX1);
            this.group_Update.Controls.Add(this.radioButton2);
            this.group_Update.Controls.Add(this.labelX3);
            this.group_Update.Controls.Add(this.radioButton1);
            this.group_Update.ForeColor = System.Drawing.Color.Black;
            this.group_Update.Location = new System.Drawing.Point(12, 17);
            this.group_Update.Name = "group_Update";
            this.group_Update.Size = new System.Drawing.Size(809, 452);
            this.group_Update.TabIndex = 0;
            this.group_Update.TabStop = false;
            this.group_Update.Text = "更新方式";
            // 
            // bt_LUpdate
            // 
            this.bt_LUpdate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.bt_LUpdate.BackColor = System.Drawing.Color.Transparent;
            this.bt_LUpdate.Checked = true;
            this.bt_LUpdate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.bt_LUpdate.Location = new System.Drawing.Point(366, 404);
            this.bt_LUpdate.Name = "bt_LUpdate";
            this.bt_LUpdate.Size = new System.Drawing.Size(78, 26);
            this.bt_LUpdate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bt_LUpdate.TabIndex = 8;
            this.bt_LUpdate.Text = "确定并升级";
            this.bt_LUpdate.Click += new System.EventHandler(this.bt_LUpdate_Click);
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.BackColor = System.Drawing.Color.Transparent;
            this.buttonX2.Checked = true;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(457, 404);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(52, 26);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 8;
            this.buttonX2.Text = "关 闭";
            this.buttonX2.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // btn_Confrim
            // 
            this.btn_Confrim.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Confrim.Location = new System.Drawing.Point(301, 403);
            this.btn_Confrim.Name = "btn_Confrim";
            this.btn_Confrim.Size = new System.Drawing.Size(52, 26);
            this.btn_Confrim.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Confrim.TabIndex = 7;
            this.btn_Confrim.Text = "确 定";
            this.btn_Confrim.Click += new System.EventHandler(this.btn_Confrim_Click);
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.BackgroundStyle.Class = "";
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.ForeColor = System.Drawing.Color.Black;
            this.checkBoxX1.Location = new System.Drawing.Point(38, 108);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(237, 23);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 4;
            this.checkBoxX1.Tag = "/ConfigProxy";
            this.checkBoxX1.Text = "设置升级代理，显示代理设置";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.Color.Black;
            this.radioButton2.Location = new System.Drawing.Point(38, 72);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(221, 16);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Tag = "/SilentCheck2";
            this.radioButton2.Text = "有更新的时候不自动安装,但是提醒我";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(27, 21);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(288, 23);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "您可以选择在本台机器上ABC财税专家的更新方式:";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.ForeColor = System.Drawing.Color.Black;
            this.radioButton1.Location = new System.Drawing.Point(38, 50);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(203, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "/Silent";
            this.radioButton1.Text = "有更新的时候自动为我升级(推荐)";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "软件更新";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.ParameterSet_Panelex);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 28);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(818, 482);
            this.superTabControlPanel1.TabIndex = 0;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // ParameterSet_Panelex
            // 
            this.ParameterSet_Panelex.CanvasColor = System.Drawing.SystemColors.Control;
            this.ParameterSet_Panelex.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ParameterSet_Panelex.Controls.Add(this.switchButton5);
            this.ParameterSet_Panelex.Controls.Add(this.switchIE);
            this.ParameterSet_Panelex.Controls.Add(this.labelX10);
            this.ParameterSet_Panelex.Controls.Add(this.lb_IE);
            this.ParameterSet_Panelex.Controls.Add(this.labelX8);
            this.ParameterSet_Panelex.Controls.Add(this.swBtn_IsExit);
            this.ParameterSet_Panelex.Controls.Add(this.labelX7);
            this.ParameterSet_Panelex.Controls.Add(this.lbl_SwitchSpeed);
            this.ParameterSet_Panelex.Controls.Add(this.slider_SwitchSpeed);
            this.ParameterSet_Panelex.Controls.Add(this.buttonX1);
            this.ParameterSet_Panelex.Controls.Add(this.labelX2);
            this.ParameterSet_Panelex.Controls.Add(this.switchButton2);
            this.ParameterSet_Panelex.Controls.Add(this.labelX6);
            this.ParameterSet_Panelex.Controls.Add(this.labelX4);
            this.ParameterSet_Panelex.Controls.Add(this.switchButton3);
            this.ParameterSet_Panelex.Controls.Add(this.switchButton1);
            this.ParameterSet_Panelex.Controls.Add(this.switchButton4);
            this.ParameterSet_Panelex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ParameterSet_Panelex.Location = new System.Drawing.Point(0, 0);
            this.ParameterSet_Panelex.Name = "ParameterSet_Panelex";
            this.ParameterSet_Panelex.Size = new System.Drawing.Size(818, 482);
            this.ParameterSet_Panelex.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ParameterSet_Panelex.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ParameterSet_Panelex.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ParameterSet_Panelex.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ParameterSet_Panelex.Style.GradientAngle = 90;
            this.ParameterSet_Panelex.TabIndex = 10;
            // 
            // switchIE
            // 
            this.switchIE.BackgroundStyle.Class = "";
            this.switchIE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchIE.Location = new System.Drawing.Point(477, 293);
            this.switchIE.Name = "switchIE";
            this.switchIE.OffText = "否";
            this.switchIE.OnText = "是";
            this.switchIE.Size = new System.Drawing.Size(66, 22);
            this.switchIE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchIE.TabIndex = 17;
            this.switchIE.Tag = "SOLMEREN4000BROWSER";
            this.switchIE.ValueChanged += new System.EventHandler(this.SwitchButton_ValueChanged);
            // 
            // lb_IE
            // 
            this.lb_IE.BackgroundStyle.Class = "";
            this.lb_IE.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_IE.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_IE.ForeColor = System.Drawing.Color.Black;
            this.lb_IE.Location = new System.Drawing.Point(12, 294);
            this.lb_IE.Name = "lb_IE";
            this.lb_IE.Size = new System.Drawing.Size(326, 23);
            this.lb_IE.TabIndex = 16;
            this.lb_IE.Tag = "SOLMEREN4000BROWSER";
            this.lb_IE.Text = "7.是否启用IE浏览模式";
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(12, 247);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(353, 23);
            this.labelX8.TabIndex = 14;
            this.labelX8.Tag = "isExit";
            this.labelX8.Text = "6.点击软件右上角关闭按钮:选\"是\"退出系统,选\"否\"最小化系统";
            // 
            // swBtn_IsExit
            // 
            this.swBtn_IsExit.BackgroundStyle.Class = "";
            this.swBtn_IsExit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.swBtn_IsExit.ForeColor = System.Drawing.Color.Black;
            this.swBtn_IsExit.Location = new System.Drawing.Point(477, 247);
            this.swBtn_IsExit.Name = "swBtn_IsExit";
            this.swBtn_IsExit.OffText = "否";
            this.swBtn_IsExit.OnText = "是";
            this.swBtn_IsExit.Size = new System.Drawing.Size(66, 22);
            this.swBtn_IsExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.swBtn_IsExit.TabIndex = 15;
            this.swBtn_IsExit.Tag = "isExit";
            this.swBtn_IsExit.ValueChanged += new System.EventHandler(this.swBtn_IsExit_ValueChanged);
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(12, 106);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(188, 23);
            this.labelX7.TabIndex = 13;
            this.labelX7.Tag = "switchtype";
            this.labelX7.Text = "3.主面板切换方式(默认横向)";
            // 
            // lbl_SwitchSpeed
            // 
            this.lbl_SwitchSpeed.BackgroundStyle.Class = "";
            this.lbl_SwitchSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_SwitchSpeed.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_SwitchSpeed.ForeColor = System.Drawing.Color.Black;
            this.lbl_SwitchSpeed.Location = new System.Drawing.Point(12, 200);
            this.lbl_SwitchSpeed.Name = "lbl_SwitchSpeed";
            this.lbl_SwitchSpeed.Size = new System.Drawing.Size(188, 23);
            this.lbl_SwitchSpeed.TabIndex = 13;
            this.lbl_SwitchSpeed.Tag = "switchspeed";
            this.lbl_SwitchSpeed.Text = "5.主面板切换速度延时";
            // 
            // slider_SwitchSpeed
            // 
            this.slider_SwitchSpeed.BackgroundStyle.Class = "";
            this.slider_SwitchSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.slider_SwitchSpeed.DecreaseTooltip = "-10";
            this.slider_SwitchSpeed.ForeColor = System.Drawing.Color.Black;
            this.slider_SwitchSpeed.IncreaseTooltip = "+10";
            this.slider_SwitchSpeed.LabelPosition = DevComponents.DotNetBar.eSliderLabelPosition.Right;
            this.slider_SwitchSpeed.LabelWidth = 30;
            this.slider_SwitchSpeed.Location = new System.Drawing.Point(313, 196);
            this.slider_SwitchSpeed.Minimum = 10;
            this.slider_SwitchSpeed.Name = "slider_SwitchSpeed";
            this.slider_SwitchSpeed.Size = new System.Drawing.Size(230, 27);
            this.slider_SwitchSpeed.Step = 0;
            this.slider_SwitchSpeed.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.slider_SwitchSpeed.TabIndex = 12;
            this.slider_SwitchSpeed.Tag = "switchspeed";
            this.slider_SwitchSpeed.Text = "10";
            this.slider_SwitchSpeed.Value = 10;
            this.slider_SwitchSpeed.ValueChanged += new System.EventHandler(this.slider_SwitchSpeed_ValueChanged);
            this.slider_SwitchSpeed.IncreaseButtonClick += new System.EventHandler(this.slider_SwitchSpeed_IncreaseButtonClick);
            this.slider_SwitchSpeed.DecreaseButtonClick += new System.EventHandler(this.slider_SwitchSpeed_DecreaseButtonClick);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.BackColor = System.Drawing.Color.Transparent;
            this.buttonX1.Checked = true;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(378, 417);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(52, 26);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 11;
            this.buttonX1.Text = "关 闭";
            this.buttonX1.Click += new System.EventHandler(this.bt_Close_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(12, 12);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(218, 23);
            this.labelX2.TabIndex = 5;
            this.labelX2.Tag = "isrenvanexstartmax";
            this.labelX2.Text = "1.ABC财税专家启动是否最大化显示";
            // 
            // switchButton2
            // 
            this.switchButton2.BackgroundStyle.Class = "";
            this.switchButton2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton2.ForeColor = System.Drawing.Color.Black;
            this.switchButton2.Location = new System.Drawing.Point(477, 12);
            this.switchButton2.Name = "switchButton2";
            this.switchButton2.OffText = "否";
            this.switchButton2.OnText = "是";
            this.switchButton2.Size = new System.Drawing.Size(66, 22);
            this.switchButton2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton2.TabIndex = 6;
            this.switchButton2.Tag = "isrenvanexstartmax";
            this.switchButton2.ValueChanged += new System.EventHandler(this.SwitchButton_ValueChanged);
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(12, 153);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(188, 23);
            this.labelX6.TabIndex = 9;
            this.labelX6.Tag = "isautorunlog";
            this.labelX6.Text = "4.是否自动登录财税专家";
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(12, 59);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(188, 23);
            this.labelX4.TabIndex = 9;
            this.labelX4.Tag = "isautorun";
            this.labelX4.Text = "2.是否开机启动(默认开机启动)";
            // 
            // switchButton3
            // 
            this.switchButton3.BackgroundStyle.Class = "";
            this.switchButton3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton3.ForeColor = System.Drawing.Color.Black;
            this.switchButton3.Location = new System.Drawing.Point(477, 150);
            this.switchButton3.Name = "switchButton3";
            this.switchButton3.OffText = "否";
            this.switchButton3.OnText = "是";
            this.switchButton3.Size = new System.Drawing.Size(66, 22);
            this.switchButton3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton3.TabIndex = 10;
            this.switchButton3.Tag = "isautorunlog";
            this.switchButton3.ValueChanged += new System.EventHandler(this.SwitchButton_ValueChanged);
            // 
            // switchButton1
            // 
            this.switchButton1.BackgroundStyle.Class = "";
            this.switchButton1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton1.ForeColor = System.Drawing.Color.Black;
            this.switchButton1.Location = new System.Drawing.Point(477, 104);
            this.switchButton1.Name = "switchButton1";
            this.switchButton1.OffText = "竖切";
            this.switchButton1.OnText = "横切";
            this.switchButton1.Size = new System.Drawing.Size(66, 22);
            this.switchButton1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton1.TabIndex = 10;
            this.switchButton1.Tag = "switchtype";
            this.switchButton1.Value = true;
            this.switchButton1.ValueChanged += new System.EventHandler(this.SwitchButton_ValueChanged);
            // 
            // switchButton4
            // 
            this.switchButton4.BackgroundStyle.Class = "";
            this.switchButton4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton4.ForeColor = System.Drawing.Color.Black;
            this.switchButton4.Location = new System.Drawing.Point(477, 58);
            this.switchButton4.Name = "switchButton4";
            this.switchButton4.OffText = "否";
            this.switchButton4.OnText = "是";
            this.switchButton4.Size = new System.Drawing.Size(66, 22);
            this.switchButton4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTooltip1.SetSuperTooltip(this.switchButton4, new DevComponents.DotNetBar.SuperTooltipInfo("温馨提示", "啊实打实大苏打撒旦", "在设置默认开机启动时,如果您安装了360、金山、QQ等电脑管家,那么会善意的提示您是否阻止此次修改,请您放心的选择允许修改,已达到开机启动的目的,方便您的使用.", ((System.Drawing.Image)(resources.GetObject("switchButton4.SuperTooltip"))), ((System.Drawing.Image)(resources.GetObject("switchButton4.SuperTooltip1"))), DevComponents.DotNetBar.eTooltipColor.Gray, true, false, new System.Drawing.Size(0, 0)));
            this.switchButton4.TabIndex = 10;
            this.switchButton4.Tag = "isautorun";
            this.switchButton4.ValueChanged += new System.EventHandler(this.SwitchButton_ValueChanged);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "参数设置";
            // 
            // superTooltip1
            // 
            this.superTooltip1.DefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTooltip1.LicenseKey = "00000000-0000-0000-0000-000000000000";
            // 
            // balloonTipHover
            // 
            this.balloonTipHover.AutoCloseTimeOut = 10;
            this.balloonTipHover.CaptionImage = ((System.Drawing.Image)(resources.GetObject("balloonTipHover.CaptionImage")));
            this.balloonTipHover.MinimumBalloonWidth = 120;
            this.balloonTipHover.ShowCloseButton = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.MainSuperTabControl);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(833, 546);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(94)))), ((int)(((byte)(167)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 16;
            // 
            // titleControl1
            // 
            this.titleControl1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("titleControl1.BackgroundImage")));
            this.titleControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleControl1.Location = new System.Drawing.Point(0, 0);
            this.titleControl1.Name = "titleControl1";
            this.titleControl1.Size = new System.Drawing.Size(833, 23);
            this.titleControl1.TabIndex = 15;
            this.titleControl1.Text = "titleControl1";
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(12, 341);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(326, 23);
            this.labelX10.TabIndex = 16;
            this.labelX10.Tag = "IsAutoLogin";
            this.labelX10.Text = "8.是否启用记住地税登录密码并自动登录";
            // 
            // switchButton5
            // 
            this.switchButton5.BackgroundStyle.Class = "";
            this.switchButton5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.switchButton5.Location = new System.Drawing.Point(477, 339);
            this.switchButton5.Name = "switchButton5";
            this.switchButton5.OffText = "否";
            this.switchButton5.OnText = "是";
            this.switchButton5.Size = new System.Drawing.Size(66, 22);
            this.switchButton5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.switchButton5.TabIndex = 17;
            this.switchButton5.Tag = "IsAutoLogin";
            this.switchButton5.ValueChanged += new System.EventHandler(this.SwitchButton_ValueChanged);
            // 
            // SytemSetFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bt_Close;
            this.CaptionFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ClientSize = new System.Drawing.Size(833, 546);
            this.Controls.Add(this.titleControl1);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SytemSetFrom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统设置";
            this.TitleText = "系统设置";
            this.Load += new System.EventHandler(this.SytemSetFrom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainSuperTabControl)).EndInit();
            this.MainSuperTabControl.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.SuperTabControlPanelOne.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.group_Update.ResumeLayout(false);
            this.group_Update.PerformLayout();
            this.superTabControlPanel1.ResumeLayout(false);
            this.ParameterSet_Panelex.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}

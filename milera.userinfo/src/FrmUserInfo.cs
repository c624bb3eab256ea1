/*
 * Edits one tax-staff record in a borderless dialog. Opening with IsUpdate set and a
 * JavaScriptObject in User fills the six fields from that record; otherwise they start empty. On
 * confirm, the required fields are checked, and a new JavaScriptObject is built from Djxh, the
 * trimmed texts and, for an update, the record's gxruuid. It is then passed to SMRZ.SaveUser
 * through Send, which sets DialogResult to OK only on reply code 000. FrmUserInfoElse reuses Send.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Newtonsoft.Json;
using milera.common;

namespace milera.userinfo
{
    /// <summary>
    /// 办税人员信息：增加办税人员，或修改（IsUpdate）企业信息页面选中的一条实名认证信息（User），保存到实名办税服务。
    /// </summary>
    public class FrmUserInfo : BaseForm
    {
        /// <summary>
        /// 纳税人的登记序号
        /// </summary>
        public string Djxh = string.Empty;

        /// <summary>
        /// 修改时为列表中的办税人员（JavaScriptObject）
        /// </summary>
        public object User = null;

        /// <summary>
        /// 是否修改
        /// </summary>
        public bool IsUpdate = false;

        private UserMinTitle userMinTitle1;
        private TextBoxX txtXM;
        private ComboBoxEx cmbGXRLX;
        private ComboBoxEx cmbSFZJLX;
        private TextBoxX txtSFZJHM;
        private TextBoxX txtYDDH;
        private TextBoxX txtGDDH;
        private ButtonX btOK;
        private ButtonX btCancel;

        public FrmUserInfo()
        {
            InitializeComponent();
            this.userMinTitle1.Must_ShowMin = false;
            // The form has no border, so this title-bar event and the cancel button are its only
            // ways to close.
            this.userMinTitle1.EventWin_Close += delegate { this.Close(); };
        }

        private void FrmUserInfo_Load(object sender, EventArgs e)
        {
            this.userMinTitle1.lb_Tile.Text = IsUpdate ? "修改办税人员" : "增加办税人员";
            JavaScriptObject user = User as JavaScriptObject;
            if (IsUpdate && user != null)
            {
                txtXM.Text = Value(user, "xm");
                cmbGXRLX.Text = Value(user, "gxrlxmc");
                cmbSFZJLX.Text = Value(user, "sfzjlxmc");
                txtSFZJHM.Text = Value(user, "sfzjhm");
                txtYDDH.Text = Value(user, "yddh");
                txtGDDH.Text = Value(user, "gddh");
            }
        }

        /// <summary>
        /// A missing key and a null value both give an empty string, so a record without, say, gddh
        /// leaves that box blank instead of throwing.
        /// </summary>
        private static string Value(JavaScriptObject o, string name)
        {
            object v;
            return o.TryGetValue(name, out v) && v != null ? v.ToString() : string.Empty;
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btOK.Text, this.Text);
            // The fixed phone is the only optional field, and text of spaces alone counts as
            // empty.
            if (txtXM.Text.Trim().Length == 0 || cmbGXRLX.Text.Trim().Length == 0 || cmbSFZJLX.Text.Trim().Length == 0
                || txtSFZJHM.Text.Trim().Length == 0 || txtYDDH.Text.Trim().Length == 0)
            {
                MsgHelper.ShowWarning("请填写姓名、办税人员类型、证件类型、证件号码和移动电话！");
                return;
            }
            JavaScriptObject user = new JavaScriptObject();
            user["djxh"] = Djxh;
            // Only an update carries gxruuid, read from the listed record; a new entry is sent
            // without it.
            if (IsUpdate && User is JavaScriptObject)
                user["gxruuid"] = Value((JavaScriptObject)User, "gxruuid");
            user["xm"] = txtXM.Text.Trim();
            user["gxrlxmc"] = cmbGXRLX.Text.Trim();
            user["sfzjlxmc"] = cmbSFZJLX.Text.Trim();
            user["sfzjhm"] = txtSFZJHM.Text.Trim();
            user["yddh"] = txtYDDH.Text.Trim();
            user["gddh"] = txtGDDH.Text.Trim();
            // The save runs as a delegate so that its exceptions are raised inside Send's try and
            // reported there.
            Send(this, () => SMRZ.SaveUser(user), "保存成功！");
        }

        /// <summary>
        /// 向实名办税服务发送（send）：成功（code 000）时提示 done 并以 OK 关闭 form，否则提示服务给出的原因。
        /// </summary>
        internal static void Send(Form form, Func<JavaScriptObject> send, string done)
        {
            try
            {
                SMRZ.NSRSBH = GlobalValue.NSRSBH;
                JavaScriptObject res = send();
                // A reply without a code makes this lookup throw, and the catch below shows that
                // message. Any failure leaves the dialog open for correction.
                if (res["code"].ToString() == "000")
                {
                    MsgHelper.ShowInfo(done);
                    form.DialogResult = DialogResult.OK;
                }
                else
                {
                    MsgHelper.ShowError(res["msg"].ToString());
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                MsgHelper.ShowError(ex.Message);
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Labels and inputs are paired by index in rows 34 pixels apart, starting at y 50. The
        /// sixth row (i = 5) therefore sits at y 220, above the buttons at y 270.
        /// </summary>
        private void InitializeComponent()
        {
            this.userMinTitle1 = new UserMinTitle();
            this.txtXM = new TextBoxX();
            this.cmbGXRLX = new ComboBoxEx();
            this.cmbSFZJLX = new ComboBoxEx();
            this.txtSFZJHM = new TextBoxX();
            this.txtYDDH = new TextBoxX();
            this.txtGDDH = new TextBoxX();
            this.btOK = new ButtonX();
            this.btCancel = new ButtonX();
            this.SuspendLayout();
            this.userMinTitle1.Dock = DockStyle.Top;
            this.userMinTitle1.Size = new Size(420, 30);
            this.cmbGXRLX.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGXRLX.Items.AddRange(new object[] { "财务负责人", "办税人", "购票人" });
            this.cmbSFZJLX.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSFZJLX.Items.AddRange(new object[] { "居民身份证", "外国护照", "港澳居民来往内地通行证", "台湾居民来往大陆通行证" });
            string[] labels = { "姓名", "办税人员类型", "证件类型", "证件号码", "移动电话", "固定电话" };
            Control[] boxes = { txtXM, cmbGXRLX, cmbSFZJLX, txtSFZJHM, txtYDDH, txtGDDH };
            for (int i = 0; i < labels.Length; i++)
            {
                LabelX label = new LabelX();
                label.Text = labels[i];
                label.Location = new Point(30, 50 + i * 34);
                label.Size = new Size(100, 23);
                boxes[i].Location = new Point(140, 50 + i * 34);
                boxes[i].Size = new Size(240, 21);
                this.Controls.Add(label);
                this.Controls.Add(boxes[i]);
            }
            this.btOK.Text = "确定";
            this.btOK.Location = new Point(110, 270);
            this.btOK.Size = new Size(90, 30);
            this.btOK.Click += new EventHandler(this.btOK_Click);
            this.btCancel.Text = "取消";
            this.btCancel.Location = new Point(230, 270);
            this.btCancel.Size = new Size(90, 30);
            this.btCancel.Click += new EventHandler(this.btCancel_Click);
            this.ClientSize = new Size(420, 320);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.userMinTitle1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "办税人员信息";
            this.Load += new EventHandler(this.FrmUserInfo_Load);
            this.ResumeLayout(false);
        }
    }
}

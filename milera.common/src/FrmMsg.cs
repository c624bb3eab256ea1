/*
 * Shows a fixed-size dialog with a public label for message text and two buttons: one opens
 * Internet Explorer on a payment address built from a global base URL and the constructor's
 * string, and the other closes the form.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ElvaBex.Common;

namespace milera.common {
    public class FrmMsg : MetroForm {
        public LabelX lbl_MessageContent;
        public ButtonX btn_Confrim;
        public ButtonX bt_Close;
        private string _nsrsbh = "";
        private IContainer components = null;
        public FrmMsg(string nsrsbh) {
            InitializeComponent();
            _nsrsbh = nsrsbh;
        }

        private void FrmMsg_Load(object sender, EventArgs e) {

        }

        private void bt_Close_Click(object sender, EventArgs e) {
            // Calling Close also covers a form shown non-modally, where the button's Cancel dialog
            // result alone would not close it.
            Close();
        }

        private void btn_Confrim_Click(object sender, EventArgs e) {
            // Escaping stops characters such as & or spaces in the stored string from breaking the
            // query, and a null string is sent as an empty value.
            string _url = SOLMERENGlobalValue.PayUrl + "&ReqSource=SOLMEREN4000&nsrsbh=" + Uri.EscapeDataString(_nsrsbh ?? "");
            System.Diagnostics.Process.Start("iexplore.exe", _url);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            lbl_MessageContent = new LabelX();
            btn_Confrim = new ButtonX();
            bt_Close = new ButtonX();
            SuspendLayout();
            // 
            // lbl_MessageContent
            // 
            lbl_MessageContent.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lbl_MessageContent.BackColor = Color.Transparent;
            lbl_MessageContent.BackgroundStyle.Class = "";
            lbl_MessageContent.BackgroundStyle.CornerType = eCornerType.Square;
            lbl_MessageContent.Cursor = Cursors.Default;
            lbl_MessageContent.Font = new Font("宋体", 10f);
            lbl_MessageContent.ForeColor = Color.Black;
            lbl_MessageContent.Location = new Point(10, 2);
            lbl_MessageContent.Margin = new Padding(2);
            lbl_MessageContent.Name = "lbl_MessageContent";
            lbl_MessageContent.SingleLineColor = SystemColors.ControlDarkDark;
            lbl_MessageContent.Size = new Size(623, 380);
            lbl_MessageContent.Style = eDotNetBarStyle.StyleManagerControlled;
            lbl_MessageContent.TabIndex = 2;
            lbl_MessageContent.WordWrap = true;
            // 
            // btn_Confrim
            // 
            btn_Confrim.AccessibleRole = AccessibleRole.PushButton;
            btn_Confrim.BackColor = Color.Red;
            btn_Confrim.ColorTable = eButtonColor.OrangeWithBackground;
            btn_Confrim.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 134);
            btn_Confrim.Location = new Point(232, 395);
            btn_Confrim.Name = "btn_Confrim";
            btn_Confrim.Size = new Size(93, 32);
            btn_Confrim.Style = eDotNetBarStyle.StyleManagerControlled;
            btn_Confrim.TabIndex = 24;
            btn_Confrim.Text = "立即续费";
            btn_Confrim.TextColor = Color.Red;
            btn_Confrim.ThemeAware = true;
            btn_Confrim.Click += new EventHandler(btn_Confrim_Click);
            // 
            // bt_Close
            // 
            bt_Close.AccessibleRole = AccessibleRole.PushButton;
            bt_Close.ColorTable = eButtonColor.OrangeWithBackground;
            bt_Close.DialogResult = DialogResult.Cancel;
            bt_Close.Location = new Point(338, 395);
            bt_Close.Name = "bt_Close";
            bt_Close.Size = new Size(75, 32);
            bt_Close.Style = eDotNetBarStyle.StyleManagerControlled;
            bt_Close.TabIndex = 23;
            bt_Close.Text = "关  闭";
            bt_Close.Click += new EventHandler(bt_Close_Click);
            // 
            // FrmMsg
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            CaptionFont = new Font("宋体", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 134);
            ClientSize = new Size(644, 438);
            Controls.Add(btn_Confrim);
            Controls.Add(bt_Close);
            Controls.Add(lbl_MessageContent);
            DoubleBuffered = true;
            Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmMsg";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "关于缴纳ABC4000系统服务年费的温馨提示";
            TopLeftCornerSize = 10;
            TopRightCornerSize = 10;
            Load += new EventHandler(FrmMsg_Load);
            ResumeLayout(false);
        }
    }
}

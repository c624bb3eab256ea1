using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;

namespace JALRINIX
{
    /// <summary>
    /// 财税专用盘提示框：Msg（可含 &lt;br/&gt;）与“确定/取消”两个按钮，确定为 OK，取消为 Cancel。
    /// </summary>
    public class AlertFrm_New : MetroForm
    {
        private LabelX lbl_Msg;
        public ButtonX btnOK;
        public ButtonX btnCancel;

        public AlertFrm_New()
        {
            InitializeComponent();
        }

        /// <summary>提示内容</summary>
        public string Msg
        {
            get { return lbl_Msg.Text; }
            set { lbl_Msg.Text = value; }
        }

        private void InitializeComponent()
        {
            this.lbl_Msg = new LabelX();
            this.btnOK = new ButtonX();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            // 
            // lbl_Msg
            // 
            this.lbl_Msg.Location = new Point(20, 20);
            this.lbl_Msg.Name = "lbl_Msg";
            this.lbl_Msg.Size = new Size(340, 110);
            this.lbl_Msg.TextLineAlignment = StringAlignment.Near;
            this.lbl_Msg.WordWrap = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(190, 140);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(75, 25);
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(280, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            // 
            // AlertFrm_New
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(380, 180);
            this.Controls.Add(this.lbl_Msg);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlertFrm_New";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}

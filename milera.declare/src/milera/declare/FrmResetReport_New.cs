/*
 * Lets the user tick which report sheets to reset. Load parses SheetNames into list items that
 * keep the sheet index and show the name. On OK, the ticked indexes are written to SelSheets,
 * IsSelAll is set, SelectedSheetsList fires, and only then does the dialog close with OK. Callers
 * must set SheetNames and ISSelAllState before showing the form, because Load reads them only
 * once.
 */
using System;
using System.Text;
using System.Windows.Forms;
using milera.common;

namespace milera.declare
{
    /// <summary>
    /// 重置报表：选择要重置的报表（sheet），确定前以 SelectedSheetsList 通知所选
    /// </summary>
    public class FrmResetReport_New : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// 确定时、关闭之前触发，sender 为本窗口
        /// </summary>
        public event EventHandler SelectedSheetsList;
        /// <summary>
        /// 可重置的报表：“sheet下标-名称”以逗号分隔
        /// </summary>
        public string SheetNames = string.Empty;
        /// <summary>
        /// 只能全部重置
        /// </summary>
        public bool ISSelAllState = false;
        /// <summary>
        /// 所选的sheet下标，每个后跟逗号，如 "0,3,"
        /// </summary>
        public string SelSheets = string.Empty;
        /// <summary>
        /// 选择了全部报表
        /// </summary>
        public bool IsSelAll = false;

        public FrmResetReport_New()
        {
            InitializeComponent();
        }

        private void FrmResetReport_New_Load(object sender, EventArgs e)
        {
            foreach (string item in SheetNames.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // The entry is split at its first hyphen, so "3-利润表" gives tag "3" and text "利润表";
                // each entry must contain a hyphen.
                int i = item.IndexOf('-');
                lstSheets.Items.Add(new SheetItem(item.Substring(0, i), item.Substring(i + 1)));
            }
            // Setting Checked here runs chkAll_CheckedChanged, which ticks every item. Disabling
            // both controls then leaves the user with only a full reset or Cancel.
            if (ISSelAllState)
            {
                chkAll.Checked = true;
                chkAll.Enabled = false;
                lstSheets.Enabled = false;
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < lstSheets.Items.Count; i++)
                lstSheets.SetItemChecked(i, chkAll.Checked);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing ticked the form stays open, and SelSheets and IsSelAll keep their
            // previous values.
            if (lstSheets.CheckedItems.Count == 0)
            {
                MsgHelper.ShowWarning("请选择需要重置的报表！");
                return;
            }
            StringBuilder sb = new StringBuilder();
            // Tags are appended in list order, not in the order they were ticked.
            foreach (SheetItem item in lstSheets.CheckedItems)
                sb.Append(item.Tag).Append(",");
            SelSheets = sb.ToString();
            // True only when every listed item is ticked, whether through chkAll or one by one.
            IsSelAll = lstSheets.CheckedItems.Count == lstSheets.Items.Count;
            // The event fires before DialogResult is set, so handlers read SelSheets and IsSelAll
            // while the form is still open.
            if (SelectedSheetsList != null)
                SelectedSheetsList(this, EventArgs.Empty);
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// A list entry: ToString gives the displayed name, while Tag keeps the sheet index that
        /// goes into SelSheets.
        /// </summary>
        private class SheetItem
        {
            public readonly string Tag;
            private readonly string text;

            public SheetItem(string tag, string text)
            {
                Tag = tag;
                this.text = text;
            }

            public override string ToString()
            {
                return text;
            }
        }

        private void InitializeComponent()
        {
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.lstSheets = new System.Windows.Forms.CheckedListBox();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkAll
            // 
            this.chkAll.Dock = System.Windows.Forms.DockStyle.Top;
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(400, 24);
            this.chkAll.Text = "全部报表";
            this.chkAll.CheckedChanged += new System.EventHandler(this.chkAll_CheckedChanged);
            // 
            // lstSheets
            // 
            this.lstSheets.CheckOnClick = true;
            this.lstSheets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstSheets.Name = "lstSheets";
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(400, 36);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "取消";
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmResetReport_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 360);
            this.Controls.Add(this.lstSheets);
            this.Controls.Add(this.chkAll);
            this.Controls.Add(this.panelButtons);
            this.Name = "FrmResetReport_New";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "重置报表";
            this.Load += new System.EventHandler(this.FrmResetReport_New_Load);
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.CheckedListBox lstSheets;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}

/*
 * Lists detail items read from the XMMC resource string of an assembly chosen by the declaration
 * type, optionally filtered, and lets the user pick one row or choose Clear. Both OK and Clear
 * close with DialogResult.OK, so afterwards the caller uses GetSelectItem to tell a picked row
 * from a clear.
 */
using System;
using System.Resources;
using System.Windows.Forms;

namespace milera.declare
{
    /// <summary>
    /// 明细项目选择：项目取自报表资源 XMMC，每行“代码|名称|政策|税率1|税率2|可填1|可填2”，
    /// 税率有多个时以逗号分隔，可填为 Y 时对应列可以填写。
    /// </summary>
    public class FrmXMMC : DevComponents.DotNetBar.Metro.MetroForm
    {
        private readonly string _SBZL;
        private bool Clear = false;
        /// <summary>
        /// 返回 true 的项目不列出
        /// </summary>
        public Predicate<string> Fiter;

        public FrmXMMC(string SBZL)
        {
            InitializeComponent();
            _SBZL = SBZL;
        }

        private void FrmXMMC_Load(object sender, EventArgs e)
        {
            // The "_BCSB" suffix is dropped, so "X_BCSB" and "X" both load assembly "belbelix.X"
            // with base name "belbelix._X.Resource".
            string sbzl = _SBZL.Replace("_BCSB", "");
            ResourceManager rm = new ResourceManager("belbelix._" + sbzl + ".Resource", System.Reflection.Assembly.Load("belbelix." + sbzl));
            string itemTxt = rm.GetString("XMMC") ?? string.Empty;
            foreach (string line in itemTxt.Split(new string[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] fields = line.Trim().Split('|');
                // Lines with fewer than seven fields are skipped, and Fiter receives only the item
                // code in field 0.
                if (fields.Length >= 7 && (Fiter == null || !Fiter(fields[0])))
                    grdXMMC.Rows.Add(fields[0], fields[1], fields[2], fields[3], fields[4], fields[5], fields[6]);
            }
        }

        /// <summary>
        /// 确定后调用：返回“代码,名称”，row 为所选的行；清除时返回“清除”
        /// </summary>
        public string GetSelectItem(ref DataGridViewRow row)
        {
            // Clear is checked first, so row is left unchanged and "清除" is returned.
            if (Clear)
                return "清除";
            // This needs a selected row; btnOK_Click closes with OK only when one exists.
            row = grdXMMC.SelectedRows[0];
            return row.Cells[0].Value + "," + row.Cells[1].Value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (grdXMMC.SelectedRows.Count > 0)
                this.DialogResult = DialogResult.OK;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.Clear = true;
            this.DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.grdXMMC = new System.Windows.Forms.DataGridView();
            this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnClear = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.grdXMMC)).BeginInit();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdXMMC
            // 
            this.grdXMMC.AllowUserToAddRows = false;
            this.grdXMMC.AllowUserToDeleteRows = false;
            this.grdXMMC.BackgroundColor = System.Drawing.Color.White;
            this.grdXMMC.Columns.Add("XMDM", "项目代码");
            this.grdXMMC.Columns.Add("XMMC", "项目名称");
            this.grdXMMC.Columns.Add("ZCMC", "政策依据");
            this.grdXMMC.Columns.Add("SL1", "税率");
            this.grdXMMC.Columns.Add("SL2", "征收率");
            this.grdXMMC.Columns.Add("KT1", "可填1");
            this.grdXMMC.Columns.Add("KT2", "可填2");
            this.grdXMMC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdXMMC.MultiSelect = false;
            this.grdXMMC.Name = "grdXMMC";
            this.grdXMMC.ReadOnly = true;
            this.grdXMMC.RowHeadersVisible = false;
            this.grdXMMC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdXMMC.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(delegate { this.btnOK_Click(null, null); });
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnCancel);
            this.panelButtons.Controls.Add(this.btnClear);
            this.panelButtons.Controls.Add(this.btnOK);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(760, 36);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "取消";
            // 
            // btnClear
            // 
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 26);
            this.btnClear.Text = "清除";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOK
            // 
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmXMMC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.Controls.Add(this.grdXMMC);
            this.Controls.Add(this.panelButtons);
            this.Name = "FrmXMMC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "明细项目";
            this.Load += new System.EventHandler(this.FrmXMMC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdXMMC)).EndInit();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView grdXMMC;
        private System.Windows.Forms.FlowLayoutPanel panelButtons;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnClear;
        private DevComponents.DotNetBar.ButtonX btnOK;
    }
}

using System.Windows.Forms;

namespace milera.declare
{
    public partial class UCSelectTaxType : UserControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(milera.declare.UCSelectTaxType));
            this.advTreeSBB = new DevComponents.AdvTree.AdvTree();
            this.columnHeader1 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader3 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader2 = new DevComponents.AdvTree.ColumnHeader();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.warningBox1 = new DevComponents.DotNetBar.Controls.WarningBox();
            ((System.ComponentModel.ISupportInitialize)(this.advTreeSBB)).BeginInit();
            this.SuspendLayout();
            // 
            // advTreeSBB
            // 
            this.advTreeSBB.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.advTreeSBB.AllowDrop = true;
            this.advTreeSBB.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.advTreeSBB.BackgroundStyle.Class = "TreeBorderKey";
            this.advTreeSBB.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.advTreeSBB.Columns.Add(this.columnHeader1);
            this.advTreeSBB.Columns.Add(this.columnHeader3);
            this.advTreeSBB.Columns.Add(this.columnHeader2);
            this.advTreeSBB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.advTreeSBB.DragDropEnabled = false;
            this.advTreeSBB.DragDropNodeCopyEnabled = false;
            this.advTreeSBB.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.advTreeSBB.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.advTreeSBB.Location = new System.Drawing.Point(0, 33);
            this.advTreeSBB.Name = "advTreeSBB";
            this.advTreeSBB.NodesConnector = this.nodeConnector1;
            this.advTreeSBB.NodeStyle = this.elementStyle1;
            this.advTreeSBB.PathSeparator = ";";
            this.advTreeSBB.Size = new System.Drawing.Size(773, 253);
            this.advTreeSBB.Styles.Add(this.elementStyle1);
            this.advTreeSBB.TabIndex = 11;
            this.advTreeSBB.Text = "advTree1";
            this.advTreeSBB.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.advTreeSBB_NodeClick);
            this.advTreeSBB.AfterCheck += new DevComponents.AdvTree.AdvTreeCellEventHandler(this.advTreeSBB_AfterCheck);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Name = "columnHeader1";
            this.columnHeader1.Text = "申报表名称";
            this.columnHeader1.Width.Absolute = 350;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Name = "columnHeader3";
            this.columnHeader3.Text = "所属期";
            this.columnHeader3.Width.Absolute = 300;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Name = "columnHeader2";
            this.columnHeader2.Text = "应补(退)税额";
            this.columnHeader2.Width.Absolute = 120;
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.Class = "";
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // warningBox1
            // 
            this.warningBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(219)))), ((int)(((byte)(249)))));
            this.warningBox1.CloseButtonVisible = false;
            this.warningBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.warningBox1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.warningBox1.ForeColor = System.Drawing.Color.Red;
            this.warningBox1.Image = ((System.Drawing.Image)(resources.GetObject("warningBox1.Image")));
            this.warningBox1.Location = new System.Drawing.Point(0, 0);
            this.warningBox1.Name = "warningBox1";
            this.warningBox1.OptionsButtonVisible = false;
            this.warningBox1.Size = new System.Drawing.Size(773, 33);
            this.warningBox1.TabIndex = 12;
            this.warningBox1.Text = "<b>提醒：</b> 请勾选您需要发送的报表，如果您的系统启用了报表内部审核功能，请将报表审核后再进行申报。";
            // 
            // UCSelectTaxType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.advTreeSBB);
            this.Controls.Add(this.warningBox1);
            this.Name = "UCSelectTaxType";
            this.Size = new System.Drawing.Size(773, 286);
            ((System.ComponentModel.ISupportInitialize)(this.advTreeSBB)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.AdvTree.AdvTree advTreeSBB;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.Controls.WarningBox warningBox1;
        private DevComponents.AdvTree.ColumnHeader columnHeader1;
        private DevComponents.AdvTree.ColumnHeader columnHeader2;
        private DevComponents.AdvTree.ColumnHeader columnHeader3;

        #endregion
    }
}

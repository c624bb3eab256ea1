namespace milera.infoquery
{
    partial class FrmProcessResultTwo_New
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmProcessResultTwo_New));
            this.dockContainerItem1 = new DevComponents.DotNetBar.DockContainerItem();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.axCell1 = new AxCELL50Lib.AxCell();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.btnprint = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem3 = new DevComponents.DotNetBar.ButtonItem();
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.panelDockContainer1 = new DevComponents.DotNetBar.PanelDockContainer();
            this.richTextBox3 = new System.Windows.Forms.RichTextBox();
            this.dockContainerItem2 = new DevComponents.DotNetBar.DockContainerItem();
            this.userMinTitle1 = new milera.common.UserMinTitle();
            this.dotNetBarManager1 = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dockContainerItem4 = new DevComponents.DotNetBar.DockContainerItem();
            this.panelDockContainer3 = new DevComponents.DotNetBar.PanelDockContainer();
            this.txtNote = new System.Windows.Forms.RichTextBox();
            this.dockContainerItem6 = new DevComponents.DotNetBar.DockContainerItem();
            this.panelDockContainer5 = new DevComponents.DotNetBar.PanelDockContainer();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.dockContainerItem7 = new DevComponents.DotNetBar.DockContainerItem();
            this.panelDockContainer6 = new DevComponents.DotNetBar.PanelDockContainer();
            this.richTextBox2 = new System.Windows.Forms.RichTextBox();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.dockSite4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.bar2.SuspendLayout();
            this.panelDockContainer1.SuspendLayout();
            this.panelDockContainer3.SuspendLayout();
            this.panelDockContainer5.SuspendLayout();
            this.panelDockContainer6.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockContainerItem1
            // 
            this.dockContainerItem1.Name = "dockContainerItem1";
            this.dockContainerItem1.Text = "dockContainerItem1";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.axCell1);
            this.panelEx1.Controls.Add(this.bar1);
            this.panelEx1.Controls.Add(this.dockSite4);
            this.panelEx1.Controls.Add(this.userMinTitle1);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Padding = new System.Windows.Forms.Padding(1);
            this.panelEx1.Size = new System.Drawing.Size(724, 723);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(103)))), ((int)(((byte)(191)))));
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // axCell1
            // 
            this.axCell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axCell1.Enabled = true;
            this.axCell1.Location = new System.Drawing.Point(1, 58);
            this.axCell1.Name = "axCell1";
            this.axCell1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCell1.OcxState")));
            this.axCell1.Size = new System.Drawing.Size(722, 566);
            this.axCell1.TabIndex = 1;
            this.axCell1.DropCellSelected += new AxCELL50Lib._DCell2000Events_DropCellSelectedEventHandler(this.axCell1_DropCellSelected);
            this.axCell1.SheetChanged += new AxCELL50Lib._DCell2000Events_SheetChangedEventHandler(this.axCell1_SheetChanged);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnprint,
            this.buttonItem3});
            this.bar1.Location = new System.Drawing.Point(1, 31);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(722, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 0;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // btnprint
            // 
            this.btnprint.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnprint.Image = global::milera.infoquery.Properties.Resources.receipt_printer;
            this.btnprint.Name = "btnprint";
            this.btnprint.SubItemsExpandWidth = 14;
            this.btnprint.Text = "打印结果";
            this.btnprint.Click += new System.EventHandler(this.btnprint_Click);
            // 
            // buttonItem3
            // 
            this.buttonItem3.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem3.Image = global::milera.infoquery.Properties.Resources.receipt_export;
            this.buttonItem3.Name = "buttonItem3";
            this.buttonItem3.SubItemsExpandWidth = 14;
            this.buttonItem3.Text = "导出结果";
            this.buttonItem3.Click += new System.EventHandler(this.buttonItem3_Click);
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Controls.Add(this.bar2);
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            ((DevComponents.DotNetBar.DocumentBaseContainer)(new DevComponents.DotNetBar.DocumentBarContainer(this.bar2, 722, 95)))}, DevComponents.DotNetBar.eOrientation.Vertical);
            this.dockSite4.Location = new System.Drawing.Point(1, 624);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(722, 98);
            this.dockSite4.TabIndex = 14;
            this.dockSite4.TabStop = false;
            // 
            // bar2
            // 
            this.bar2.AccessibleDescription = "DotNetBar Bar (bar2)";
            this.bar2.AccessibleName = "DotNetBar Bar";
            this.bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar2.AutoSyncBarCaption = true;
            this.bar2.CloseSingleTab = true;
            this.bar2.Controls.Add(this.panelDockContainer1);
            this.bar2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.dockContainerItem2});
            this.bar2.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.bar2.Location = new System.Drawing.Point(0, 3);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(722, 95);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 0;
            this.bar2.TabStop = false;
            this.bar2.Text = "dockContainerItem2";
            // 
            // panelDockContainer1
            // 
            this.panelDockContainer1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDockContainer1.Controls.Add(this.richTextBox3);
            this.panelDockContainer1.Location = new System.Drawing.Point(3, 3);
            this.panelDockContainer1.Name = "panelDockContainer1";
            this.panelDockContainer1.Size = new System.Drawing.Size(716, 89);
            this.panelDockContainer1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer1.Style.GradientAngle = 90;
            this.panelDockContainer1.TabIndex = 0;
            // 
            // richTextBox3
            // 
            this.richTextBox3.BackColor = System.Drawing.Color.White;
            this.richTextBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox3.Location = new System.Drawing.Point(0, 0);
            this.richTextBox3.Name = "richTextBox3";
            this.richTextBox3.ReadOnly = true;
            this.richTextBox3.Size = new System.Drawing.Size(716, 89);
            this.richTextBox3.TabIndex = 9;
            this.richTextBox3.Text = resources.GetString("richTextBox3.Text");
            // 
            // dockContainerItem2
            // 
            this.dockContainerItem2.Control = this.panelDockContainer1;
            this.dockContainerItem2.Name = "dockContainerItem2";
            this.dockContainerItem2.Text = "dockContainerItem2";
            // 
            // userMinTitle1
            // 
            this.userMinTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userMinTitle1.Location = new System.Drawing.Point(1, 1);
            this.userMinTitle1.Name = "userMinTitle1";
            this.userMinTitle1.Size = new System.Drawing.Size(722, 30);
            this.userMinTitle1.TabIndex = 2;
            // 
            // dotNetBarManager1
            // 
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.dotNetBarManager1.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.dotNetBarManager1.BottomDockSite = this.dockSite4;
            this.dotNetBarManager1.EnableFullSizeDock = false;
            this.dotNetBarManager1.LeftDockSite = this.dockSite1;
            this.dotNetBarManager1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.dotNetBarManager1.ParentForm = this;
            this.dotNetBarManager1.RightDockSite = this.dockSite2;
            this.dotNetBarManager1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dotNetBarManager1.ToolbarBottomDockSite = this.dockSite8;
            this.dotNetBarManager1.ToolbarLeftDockSite = this.dockSite5;
            this.dotNetBarManager1.ToolbarRightDockSite = this.dockSite6;
            this.dotNetBarManager1.ToolbarTopDockSite = this.dockSite7;
            this.dotNetBarManager1.TopDockSite = this.dockSite3;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite1.Location = new System.Drawing.Point(1, 1);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(0, 723);
            this.dockSite1.TabIndex = 11;
            this.dockSite1.TabStop = false;
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(725, 1);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 723);
            this.dockSite2.TabIndex = 12;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(1, 724);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(724, 0);
            this.dockSite8.TabIndex = 18;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(1, 1);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 723);
            this.dockSite5.TabIndex = 15;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(725, 1);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 723);
            this.dockSite6.TabIndex = 16;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(1, 1);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(724, 0);
            this.dockSite7.TabIndex = 17;
            this.dockSite7.TabStop = false;
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(1, 1);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(724, 0);
            this.dockSite3.TabIndex = 13;
            this.dockSite3.TabStop = false;
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2});
            this.buttonItem1.Text = "buttonItem1";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "buttonItem2";
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Excel97-2003工作薄(*.xls)|*.xls|所有文件|*.*";
            // 
            // dockContainerItem4
            // 
            this.dockContainerItem4.Control = this.panelDockContainer3;
            this.dockContainerItem4.Name = "dockContainerItem4";
            this.dockContainerItem4.Text = "申报处理成功回执";
            // 
            // panelDockContainer3
            // 
            this.panelDockContainer3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDockContainer3.Controls.Add(this.txtNote);
            this.panelDockContainer3.Location = new System.Drawing.Point(3, 3);
            this.panelDockContainer3.Name = "panelDockContainer3";
            this.panelDockContainer3.Size = new System.Drawing.Size(720, 64);
            this.panelDockContainer3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer3.Style.GradientAngle = 90;
            this.panelDockContainer3.TabIndex = 0;
            // 
            // txtNote
            // 
            this.txtNote.BackColor = System.Drawing.Color.White;
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtNote.Location = new System.Drawing.Point(0, 0);
            this.txtNote.Name = "txtNote";
            this.txtNote.ReadOnly = true;
            this.txtNote.Size = new System.Drawing.Size(720, 64);
            this.txtNote.TabIndex = 10;
            this.txtNote.Tag = "税务局端对申报处理成功，都将生成对应的申报处理回执，反馈给纳税人。申报处理回执能够证明税务局端已对纳税人的申报数据进行处理，并且产生的处理结果是真实、有效的。回执都由税务局端产生时间戳，加密并签名，能有效证明业务事件的真实性，并可验证。";
            this.txtNote.Text = "温馨提示：税务局端对申报处理成功，都将生成对应的申报处理回执，反馈给纳税人。申报处理回执能够证明税务局端已对纳税人的申报数据进行处理，并且产生的处理结果是真实、有效的。回执都由税务局端产生时间戳，加密并签名，能有效证明业务事件的真实性，并可验证。";
            // 
            // dockContainerItem6
            // 
            this.dockContainerItem6.Control = this.panelDockContainer5;
            this.dockContainerItem6.Name = "dockContainerItem6";
            this.dockContainerItem6.Text = "申报作废成功回执";
            // 
            // panelDockContainer5
            // 
            this.panelDockContainer5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDockContainer5.Controls.Add(this.richTextBox1);
            this.panelDockContainer5.Location = new System.Drawing.Point(3, 3);
            this.panelDockContainer5.Name = "panelDockContainer5";
            this.panelDockContainer5.Size = new System.Drawing.Size(720, 64);
            this.panelDockContainer5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer5.Style.GradientAngle = 90;
            this.panelDockContainer5.TabIndex = 2;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox1.Location = new System.Drawing.Point(0, 0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(720, 64);
            this.richTextBox1.TabIndex = 20;
            this.richTextBox1.Tag = "对申报已成功但纳税人自查发现有错误的，在申报期内允许作废。申报作废成功回执表示税务局端已经将对应申报成功作废成功，允许纳税人再次重新申报。回执都由税务局端产生时间戳，加密并签名，能有效证明业务事件的真实性，并可验证。";
            this.richTextBox1.Text = "温馨提示：对申报已成功但纳税人自查发现有错误的，在申报期内允许作废。申报作废成功回执表示税务局端已经将对应申报成功作废成功，允许纳税人再次重新申报。回执都由税务局端产生时间戳，加密并签名，能有效证明业务事件的真实性，并可验证。";
            // 
            // dockContainerItem7
            // 
            this.dockContainerItem7.Control = this.panelDockContainer6;
            this.dockContainerItem7.Name = "dockContainerItem7";
            this.dockContainerItem7.Text = "税款征收成功回执";
            // 
            // panelDockContainer6
            // 
            this.panelDockContainer6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelDockContainer6.Controls.Add(this.richTextBox2);
            this.panelDockContainer6.Location = new System.Drawing.Point(3, 3);
            this.panelDockContainer6.Name = "panelDockContainer6";
            this.panelDockContainer6.Size = new System.Drawing.Size(720, 64);
            this.panelDockContainer6.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelDockContainer6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelDockContainer6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelDockContainer6.Style.GradientAngle = 90;
            this.panelDockContainer6.TabIndex = 3;
            // 
            // richTextBox2
            // 
            this.richTextBox2.BackColor = System.Drawing.Color.White;
            this.richTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox2.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richTextBox2.Location = new System.Drawing.Point(0, 0);
            this.richTextBox2.Name = "richTextBox2";
            this.richTextBox2.ReadOnly = true;
            this.richTextBox2.Size = new System.Drawing.Size(720, 64);
            this.richTextBox2.TabIndex = 12;
            this.richTextBox2.Tag = "税务局端对税款征收成功的结果，生成对应的回执，反馈给纳税人，该回执能够证明税务局端已经对纳税人需缴纳的税款进行税款征收处理，并且产生的结果是真实、有效的。同时也可证明纳税人已经缴纳税款。回执都由税务局端产生时间戳，加密并签名，能有效证明业务事件的真实性，并可验证。";
            this.richTextBox2.Text = "温馨提示：税务局端对税款征收成功的结果，生成对应的回执，反馈给纳税人，该回执能够证明税务局端已经对纳税人需缴纳的税款进行税款征收处理，并且产生的结果是真实、有效的。同时也可证明纳税人已经缴纳税款。回执都由税务局端产生时间戳，加密并签名，能有效证明业务事件的真实性，并可验证。";
            // 
            // FrmProcessResultTwo_New
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(726, 725);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmProcessResultTwo_New";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "申报缴税结果";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmProcessResultTwo_FormClosing);
            this.Load += new System.EventHandler(this.FrmProcessResultTwo_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axCell1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.dockSite4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.bar2.ResumeLayout(false);
            this.panelDockContainer1.ResumeLayout(false);
            this.panelDockContainer3.ResumeLayout(false);
            this.panelDockContainer5.ResumeLayout(false);
            this.panelDockContainer6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.DockContainerItem dockContainerItem1;
        private AxCELL50Lib.AxCell axCell1;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.DotNetBarManager dotNetBarManager1;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.DockSite dockSite8;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem btnprint;
        private DevComponents.DotNetBar.ButtonItem buttonItem3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem4;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer3;
        private System.Windows.Forms.RichTextBox txtNote;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem6;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer5;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem7;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer6;
        private System.Windows.Forms.RichTextBox richTextBox2;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.PanelDockContainer panelDockContainer1;
        private DevComponents.DotNetBar.DockContainerItem dockContainerItem2;
        private System.Windows.Forms.RichTextBox richTextBox3;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private milera.common.UserMinTitle userMinTitle1;
    }
}

namespace RenvaNex
{
    partial class ZZMainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZZMainForm));
            this.NicontextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem_Hide = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Show = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Aubot = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.NotifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.MyReflectionImage = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.MyCircularProgress = new DevComponents.DotNetBar.Controls.CircularProgress();
            this.WebBrowser_Menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.btn_Shangye = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Xiaye = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_GoFirst = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bt_Refresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_ClosePageSd = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSlider_Main = new DevComponents.DotNetBar.Controls.PageSlider();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.TopPanel = new DevComponents.DotNetBar.PanelEx();
            this.item_MainOP = new DevComponents.DotNetBar.ItemPanel();
            this.colorThemeButton = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.bt_Set = new DevComponents.DotNetBar.ButtonItem();
            this.btn_NSRXXManager = new DevComponents.DotNetBar.ButtonItem();
            this.btn_SetUp = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Questions = new DevComponents.DotNetBar.ButtonItem();
            this.btn_ItemOnline = new DevComponents.DotNetBar.ButtonItem();
            this.bt_OnlineHelp = new DevComponents.DotNetBar.ButtonItem();
            this.bt_Abouts = new DevComponents.DotNetBar.ButtonItem();
            this.bt_LogExit = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Min = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Max = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Close = new DevComponents.DotNetBar.ButtonItem();
            this.lbl_UserName = new DevComponents.DotNetBar.LabelX();
            this.lbl_tile = new DevComponents.DotNetBar.LabelX();
            this.itemPanel_Hidden = new DevComponents.DotNetBar.ItemPanel();
            this.itemPanel_Person = new DevComponents.DotNetBar.ItemPanel();
            this.bt_ShowPerson = new DevComponents.DotNetBar.ButtonItem();
            this.bt_PersonCenter = new DevComponents.DotNetBar.ButtonItem();
            this.bt_Guanwang = new DevComponents.DotNetBar.ButtonItem();
            this.bt_LogOut = new DevComponents.DotNetBar.ButtonItem();
            this.lbl_UserPhoto = new System.Windows.Forms.PictureBox();
            this.label_GoupTitleName = new DevComponents.DotNetBar.LabelX();
            this.itemPanel_Button = new DevComponents.DotNetBar.ItemPanel();
            this.metroStatusBar1 = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.btn_left = new DevComponents.DotNetBar.ButtonItem();
            this.btn_right = new DevComponents.DotNetBar.ButtonItem();
            this.btn_refresh = new DevComponents.DotNetBar.ButtonItem();
            this.btn_Home = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.lbl_Loginfo = new DevComponents.DotNetBar.LabelItem();
            this.superTooltip1 = new DevComponents.DotNetBar.SuperTooltip();
            this.NicontextMenu.SuspendLayout();
            this.WebBrowser_Menu.SuspendLayout();
            this.TopPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lbl_UserPhoto)).BeginInit();
            this.SuspendLayout();

            this.NicontextMenu.BackColor = System.Drawing.Color.Transparent;
            this.NicontextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem_Hide,
            this.menuItem_Show,
            this.menuItem_Aubot,
            this.menuItem_Exit});
            this.NicontextMenu.Name = "contextMenuStrip1";
            this.NicontextMenu.Size = new System.Drawing.Size(101, 92);

            this.menuItem_Hide.Name = "menuItem_Hide";
            this.menuItem_Hide.Size = new System.Drawing.Size(100, 22);
            this.menuItem_Hide.Text = "隐藏";
            this.menuItem_Hide.Click += new System.EventHandler(this.menuItem_Hide_Click);

            this.menuItem_Show.Name = "menuItem_Show";
            this.menuItem_Show.Size = new System.Drawing.Size(100, 22);
            this.menuItem_Show.Text = "显示";
            this.menuItem_Show.Click += new System.EventHandler(this.menuItem_Show_Click);

            this.menuItem_Aubot.Name = "menuItem_Aubot";
            this.menuItem_Aubot.Size = new System.Drawing.Size(100, 22);
            this.menuItem_Aubot.Text = "关于";
            this.menuItem_Aubot.Click += new System.EventHandler(this.menuItem_Aubot_Click);

            this.menuItem_Exit.Name = "menuItem_Exit";
            this.menuItem_Exit.Size = new System.Drawing.Size(100, 22);
            this.menuItem_Exit.Text = "退出";
            this.menuItem_Exit.Click += new System.EventHandler(this.menuItem_Exit_Click);

            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));

            this.NotifyIcon.ContextMenuStrip = this.NicontextMenu;
            this.NotifyIcon.Icon = global::RenvaNex.Properties.Resources.solmeren;
            this.NotifyIcon.Text = "ABC财税专家\r\n您身边的财税专家！";
            this.NotifyIcon.Click += new System.EventHandler(this.NotifyIcon_Click);

            this.MyReflectionImage.BackgroundStyle.Class = "";
            this.MyReflectionImage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MyReflectionImage.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.MyReflectionImage.Location = new System.Drawing.Point(0, 0);
            this.MyReflectionImage.Name = "MyReflectionImage";
            this.MyReflectionImage.Size = new System.Drawing.Size(128, 128);
            this.MyReflectionImage.TabIndex = 0;

            this.MyCircularProgress.BackgroundStyle.Class = "Office2007StatusBarBackground2";
            this.MyCircularProgress.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.MyCircularProgress.Location = new System.Drawing.Point(0, 0);
            this.MyCircularProgress.Name = "MyCircularProgress";
            this.MyCircularProgress.ProgressBarType = DevComponents.DotNetBar.eCircularProgressType.Dot;
            this.MyCircularProgress.ProgressColor = System.Drawing.Color.CornflowerBlue;
            this.MyCircularProgress.Size = new System.Drawing.Size(0, 0);
            this.MyCircularProgress.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.MyCircularProgress.TabIndex = 0;

            this.WebBrowser_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Shangye,
            this.btn_Xiaye,
            this.toolStripSeparator1,
            this.btn_GoFirst,
            this.toolStripSeparator2,
            this.bt_Refresh,
            this.toolStripSeparator3,
            this.btn_ClosePageSd});
            this.WebBrowser_Menu.Name = "WebBrowser_Menu";
            this.WebBrowser_Menu.Size = new System.Drawing.Size(129, 132);
            this.WebBrowser_Menu.Opening += new System.ComponentModel.CancelEventHandler(this.WebBrowser_Menu_Opening);

            this.btn_Shangye.Name = "btn_Shangye";
            this.btn_Shangye.ShortcutKeyDisplayString = "";
            this.btn_Shangye.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Left)));
            this.btn_Shangye.ShowShortcutKeys = false;
            this.btn_Shangye.Size = new System.Drawing.Size(128, 22);
            this.btn_Shangye.Text = "上一页";
            this.btn_Shangye.Click += new System.EventHandler(this.btn_Shangye_Click);

            this.btn_Xiaye.Name = "btn_Xiaye";
            this.btn_Xiaye.ShortcutKeyDisplayString = "";
            this.btn_Xiaye.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Right)));
            this.btn_Xiaye.ShowShortcutKeys = false;
            this.btn_Xiaye.Size = new System.Drawing.Size(128, 22);
            this.btn_Xiaye.Text = "下一页";
            this.btn_Xiaye.Click += new System.EventHandler(this.btn_Xiaye_Click);

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(125, 6);

            this.btn_GoFirst.Name = "btn_GoFirst";
            this.btn_GoFirst.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G)));
            this.btn_GoFirst.ShowShortcutKeys = false;
            this.btn_GoFirst.Size = new System.Drawing.Size(128, 22);
            this.btn_GoFirst.Text = "返回首页";
            this.btn_GoFirst.Click += new System.EventHandler(this.btn_GoFirst_Click);

            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(125, 6);

            this.bt_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("bt_Refresh.Image")));
            this.bt_Refresh.Name = "bt_Refresh";
            this.bt_Refresh.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F5)));
            this.bt_Refresh.ShowShortcutKeys = false;
            this.bt_Refresh.Size = new System.Drawing.Size(128, 22);
            this.bt_Refresh.Text = "刷新";
            this.bt_Refresh.Click += new System.EventHandler(this.bt_Refresh_Click);

            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(125, 6);

            this.btn_ClosePageSd.Name = "btn_ClosePageSd";
            this.btn_ClosePageSd.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.btn_ClosePageSd.ShowShortcutKeys = false;
            this.btn_ClosePageSd.Size = new System.Drawing.Size(128, 22);
            this.btn_ClosePageSd.Text = "关闭当前页";
            this.btn_ClosePageSd.Visible = false;
            this.btn_ClosePageSd.Click += new System.EventHandler(this.btn_ClosePageSd_Click);

            this.pageSlider_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pageSlider_Main.AnimationTime = 10;
            this.pageSlider_Main.BackColor = System.Drawing.Color.White;
            this.pageSlider_Main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pageSlider_Main.ForeColor = System.Drawing.Color.Black;
            this.pageSlider_Main.IndicatorVisible = false;
            this.pageSlider_Main.Location = new System.Drawing.Point(-2, 101);
            this.pageSlider_Main.Name = "pageSlider_Main";
            this.pageSlider_Main.NextPageVisibleMargin = 0;
            this.pageSlider_Main.PageSpacing = 0;
            this.pageSlider_Main.Size = new System.Drawing.Size(1025, 643);
            this.pageSlider_Main.TabIndex = 37;
            this.pageSlider_Main.Text = "pageSlider_Main";
            this.pageSlider_Main.SelectedPageChanged += new System.EventHandler(this.pageSlider_Main_SelectedPageChanged);

            this.panelEx1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelEx1.Location = new System.Drawing.Point(-2, 101);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1025, 643);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 38;
            this.panelEx1.Text = "您的网络太差了导致加载失败,请重新打开财税专家!";
            this.panelEx1.Visible = false;

            this.TopPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TopPanel.AutoScroll = true;
            this.TopPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.TopPanel.CanvasColor = System.Drawing.Color.Transparent;
            this.TopPanel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.TopPanel.Controls.Add(this.item_MainOP);
            this.TopPanel.Controls.Add(this.lbl_UserName);
            this.TopPanel.Controls.Add(this.lbl_tile);
            this.TopPanel.Controls.Add(this.itemPanel_Hidden);
            this.TopPanel.Controls.Add(this.itemPanel_Person);
            this.TopPanel.Controls.Add(this.lbl_UserPhoto);
            this.TopPanel.Controls.Add(this.label_GoupTitleName);
            this.TopPanel.Controls.Add(this.itemPanel_Button);
            this.TopPanel.Location = new System.Drawing.Point(-1, -5);
            this.TopPanel.Name = "TopPanel";
            this.TopPanel.Size = new System.Drawing.Size(1027, 112);
            this.TopPanel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.TopPanel.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.TopPanel.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.TopPanel.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.TopPanel.Style.BorderWidth = 0;
            this.TopPanel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.TopPanel.Style.GradientAngle = 90;
            this.TopPanel.TabIndex = 26;
            this.TopPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyMouseDown);
            this.TopPanel.MouseLeave += new System.EventHandler(this.MyMouseLeave);
            this.TopPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyMouseMove);
            this.TopPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TopPanel_MouseUp);

            this.item_MainOP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.item_MainOP.BackColor = System.Drawing.Color.Transparent;
            this.item_MainOP.BackgroundStyle.Class = "";
            this.item_MainOP.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.item_MainOP.ContainerControlProcessDialogKey = true;
            this.item_MainOP.ForeColor = System.Drawing.Color.Black;
            this.item_MainOP.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.colorThemeButton,
            this.buttonItem1,
            this.bt_Set,
            this.btn_Min,
            this.btn_Max,
            this.btn_Close});
            this.item_MainOP.ItemSpacing = -1;
            this.item_MainOP.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.item_MainOP.Location = new System.Drawing.Point(827, 3);
            this.item_MainOP.Name = "item_MainOP";
            this.item_MainOP.Size = new System.Drawing.Size(196, 22);
            this.item_MainOP.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.item_MainOP.TabIndex = 37;

            this.colorThemeButton.AutoExpandOnClick = true;
            this.colorThemeButton.HoverImage = global::RenvaNex.Properties.Resources.pf2;
            this.colorThemeButton.Image = global::RenvaNex.Properties.Resources.pf1;
            this.colorThemeButton.ImagePaddingHorizontal = 12;
            this.colorThemeButton.ImagePaddingVertical = 5;
            this.colorThemeButton.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.colorThemeButton.Name = "colorThemeButton";
            this.colorThemeButton.PressedImage = global::RenvaNex.Properties.Resources.pf1;
            this.colorThemeButton.ShowSubItems = false;
            this.colorThemeButton.Tooltip = "选择皮肤颜色";

            this.buttonItem1.HoverImage = global::RenvaNex.Properties.Resources.ly1;
            this.buttonItem1.Image = global::RenvaNex.Properties.Resources.ly;
            this.buttonItem1.ImagePaddingHorizontal = 12;
            this.buttonItem1.ImagePaddingVertical = 5;
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.PopupWidth = 300;
            this.buttonItem1.Click += new System.EventHandler(this.buttonItem1_Click);

            this.bt_Set.HotFontBold = true;
            this.bt_Set.HoverImage = global::RenvaNex.Properties.Resources.set2;
            this.bt_Set.Image = global::RenvaNex.Properties.Resources.set1;
            this.bt_Set.ImagePaddingHorizontal = 1;
            this.bt_Set.ImagePaddingVertical = 1;
            this.bt_Set.Name = "bt_Set";
            this.bt_Set.PressedImage = global::RenvaNex.Properties.Resources.set1;
            this.bt_Set.ShowSubItems = false;
            this.bt_Set.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_NSRXXManager,
            this.btn_SetUp,
            this.btn_Questions,
            this.btn_ItemOnline,
            this.bt_OnlineHelp,
            this.bt_Abouts,
            this.bt_LogExit});
            this.bt_Set.Tooltip = "设置";
            this.bt_Set.Click += new System.EventHandler(this.btn_Set_Click);

            this.btn_NSRXXManager.Icon = global::RenvaNex.Properties.Resources.nsrxxgl;
            this.btn_NSRXXManager.Name = "btn_NSRXXManager";
            this.btn_NSRXXManager.Text = "纳税人信息管理";
            this.btn_NSRXXManager.Visible = false;
            this.btn_NSRXXManager.Click += new System.EventHandler(this.btn_NSRXXManager_Click);

            this.btn_SetUp.GlobalItem = false;
            this.btn_SetUp.Icon = global::RenvaNex.Properties.Resources.setform;
            this.btn_SetUp.Name = "btn_SetUp";
            this.btn_SetUp.Text = "系统设置";
            this.btn_SetUp.Click += new System.EventHandler(this.btn_SetUp_Click);

            this.btn_Questions.GlobalItem = false;
            this.btn_Questions.Icon = global::RenvaNex.Properties.Resources.solmeren;
            this.btn_Questions.Name = "btn_Questions";
            this.btn_Questions.Text = "问题反馈与建议";
            this.btn_Questions.Click += new System.EventHandler(this.btn_Questions_Click);

            this.btn_ItemOnline.GlobalItem = false;
            this.btn_ItemOnline.Icon = global::RenvaNex.Properties.Resources.online;
            this.btn_ItemOnline.Name = "btn_ItemOnline";
            this.btn_ItemOnline.Text = "在线升级";
            this.btn_ItemOnline.Click += new System.EventHandler(this.btn_ItemOnline_Click);

            this.bt_OnlineHelp.BeginGroup = true;
            this.bt_OnlineHelp.Icon = ((System.Drawing.Icon)(resources.GetObject("bt_OnlineHelp.Icon")));
            this.bt_OnlineHelp.Name = "bt_OnlineHelp";
            this.bt_OnlineHelp.Text = "联机帮助";
            this.bt_OnlineHelp.Click += new System.EventHandler(this.bt_OnlineHelp_Click);

            this.bt_Abouts.GlobalItem = false;
            this.bt_Abouts.Icon = global::RenvaNex.Properties.Resources.about;
            this.bt_Abouts.Name = "bt_Abouts";
            this.bt_Abouts.Text = "关于";
            this.bt_Abouts.Click += new System.EventHandler(this.bt_Abouts_Click);

            this.bt_LogExit.BeginGroup = true;
            this.bt_LogExit.GlobalItem = false;
            this.bt_LogExit.Name = "bt_LogExit";
            this.bt_LogExit.Text = "退出";
            this.bt_LogExit.Click += new System.EventHandler(this.bt_LogExit_Click);

            this.btn_Min.AutoExpandOnClick = true;
            this.btn_Min.HotFontBold = true;
            this.btn_Min.HoverImage = global::RenvaNex.Properties.Resources.min2;
            this.btn_Min.Image = global::RenvaNex.Properties.Resources.min1;
            this.btn_Min.ImagePaddingHorizontal = 1;
            this.btn_Min.ImagePaddingVertical = -1;
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.PressedImage = global::RenvaNex.Properties.Resources.min1;
            this.btn_Min.ShowSubItems = false;
            this.btn_Min.Tooltip = "最小化";
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);

            this.btn_Max.AutoExpandOnClick = true;
            this.btn_Max.HotFontBold = true;
            this.btn_Max.HoverImage = global::RenvaNex.Properties.Resources.max2;
            this.btn_Max.Image = global::RenvaNex.Properties.Resources.max1;
            this.btn_Max.ImagePaddingHorizontal = 1;
            this.btn_Max.ImagePaddingVertical = 1;
            this.btn_Max.Name = "btn_Max";
            this.btn_Max.PressedImage = global::RenvaNex.Properties.Resources.max1;
            this.btn_Max.ShowSubItems = false;
            this.btn_Max.Tooltip = "最大化";
            this.btn_Max.Click += new System.EventHandler(this.btn_Max_Click);

            this.btn_Close.AutoExpandOnClick = true;
            this.btn_Close.HotFontBold = true;
            this.btn_Close.HoverImage = global::RenvaNex.Properties.Resources.main_close2;
            this.btn_Close.Image = global::RenvaNex.Properties.Resources.main_close1;
            this.btn_Close.ImagePaddingHorizontal = 1;
            this.btn_Close.ImagePaddingVertical = 1;
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.PressedImage = global::RenvaNex.Properties.Resources.main_close1;
            this.btn_Close.ShowSubItems = false;
            this.btn_Close.Tooltip = "关闭";
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);

            this.lbl_UserName.BackgroundStyle.BackgroundImage = global::RenvaNex.Properties.Resources.xsk;
            this.lbl_UserName.BackgroundStyle.Class = "";
            this.lbl_UserName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_UserName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_UserName.ForeColor = System.Drawing.Color.Black;
            this.lbl_UserName.Location = new System.Drawing.Point(68, 37);
            this.lbl_UserName.Name = "lbl_UserName";
            this.lbl_UserName.Size = new System.Drawing.Size(127, 25);
            this.lbl_UserName.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.lbl_UserName.TabIndex = 38;
            this.lbl_UserName.Text = "游客";

            this.lbl_tile.BackColor = System.Drawing.Color.Transparent;
            this.lbl_tile.BackgroundStyle.Class = "TreeBorderKey";
            this.lbl_tile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbl_tile.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_tile.ForeColor = System.Drawing.Color.Black;
            this.lbl_tile.Location = new System.Drawing.Point(6, 6);
            this.lbl_tile.Name = "lbl_tile";
            this.lbl_tile.SingleLineColor = System.Drawing.Color.White;
            this.lbl_tile.Size = new System.Drawing.Size(165, 23);
            this.lbl_tile.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.lbl_tile.TabIndex = 36;
            this.lbl_tile.Text = "ABC财税专家V1.21.1";
            this.lbl_tile.WordWrap = true;

            this.itemPanel_Hidden.BackgroundStyle.Class = "ItemPanel";
            this.itemPanel_Hidden.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel_Hidden.ContainerControlProcessDialogKey = true;
            this.itemPanel_Hidden.ForeColor = System.Drawing.Color.Black;
            this.itemPanel_Hidden.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel_Hidden.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel_Hidden.Location = new System.Drawing.Point(222, 63);
            this.itemPanel_Hidden.Name = "itemPanel_Hidden";
            this.itemPanel_Hidden.Size = new System.Drawing.Size(16, 19);
            this.itemPanel_Hidden.TabIndex = 35;
            this.itemPanel_Hidden.Visible = false;

            this.itemPanel_Person.BackgroundStyle.Class = "";
            this.itemPanel_Person.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel_Person.ContainerControlProcessDialogKey = true;
            this.itemPanel_Person.ForeColor = System.Drawing.Color.Black;
            this.itemPanel_Person.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bt_ShowPerson});
            this.itemPanel_Person.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.itemPanel_Person.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel_Person.Location = new System.Drawing.Point(99, 89);
            this.itemPanel_Person.Name = "itemPanel_Person";
            this.itemPanel_Person.Size = new System.Drawing.Size(20, 20);
            this.itemPanel_Person.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.itemPanel_Person.TabIndex = 34;
            this.itemPanel_Person.Visible = false;

            this.bt_ShowPerson.Image = ((System.Drawing.Image)(resources.GetObject("bt_ShowPerson.Image")));
            this.bt_ShowPerson.ImagePaddingVertical = 10;
            this.bt_ShowPerson.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.bt_ShowPerson.Name = "bt_ShowPerson";
            this.bt_ShowPerson.ShowSubItems = false;
            this.bt_ShowPerson.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.bt_PersonCenter,
            this.bt_Guanwang,
            this.bt_LogOut});
            this.bt_ShowPerson.Click += new System.EventHandler(this.bt_ShowPerson_Click);

            this.bt_PersonCenter.Image = ((System.Drawing.Image)(resources.GetObject("bt_PersonCenter.Image")));
            this.bt_PersonCenter.Name = "bt_PersonCenter";
            this.bt_PersonCenter.Text = "个人中心";
            this.bt_PersonCenter.Click += new System.EventHandler(this.lbl_UserPhoto_Click);

            this.bt_Guanwang.GlobalItem = false;
            this.bt_Guanwang.Image = ((System.Drawing.Image)(resources.GetObject("bt_Guanwang.Image")));
            this.bt_Guanwang.Name = "bt_Guanwang";
            this.bt_Guanwang.Text = "ABC财税网";
            this.bt_Guanwang.Click += new System.EventHandler(this.bt_Guanwang_Click);

            this.bt_LogOut.GlobalItem = false;
            this.bt_LogOut.Image = ((System.Drawing.Image)(resources.GetObject("bt_LogOut.Image")));
            this.bt_LogOut.Name = "bt_LogOut";
            this.bt_LogOut.SplitButton = true;
            this.bt_LogOut.Text = "注销";
            this.bt_LogOut.Visible = false;

            this.lbl_UserPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_UserPhoto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbl_UserPhoto.ForeColor = System.Drawing.Color.Black;
            this.lbl_UserPhoto.Image = ((System.Drawing.Image)(resources.GetObject("lbl_UserPhoto.Image")));
            this.lbl_UserPhoto.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lbl_UserPhoto.Location = new System.Drawing.Point(6, 35);
            this.lbl_UserPhoto.Name = "lbl_UserPhoto";
            this.lbl_UserPhoto.Size = new System.Drawing.Size(60, 60);
            this.lbl_UserPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.lbl_UserPhoto.TabIndex = 33;
            this.lbl_UserPhoto.TabStop = false;
            this.lbl_UserPhoto.Click += new System.EventHandler(this.lbl_UserPhoto_Click);

            this.label_GoupTitleName.BackgroundStyle.Class = "";
            this.label_GoupTitleName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.label_GoupTitleName.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_GoupTitleName.ForeColor = System.Drawing.Color.Black;
            this.label_GoupTitleName.Location = new System.Drawing.Point(137, 85);
            this.label_GoupTitleName.Name = "label_GoupTitleName";
            this.label_GoupTitleName.Size = new System.Drawing.Size(34, 18);
            this.label_GoupTitleName.TabIndex = 30;
            this.label_GoupTitleName.Text = "游客";
            this.label_GoupTitleName.Visible = false;

            this.itemPanel_Button.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.itemPanel_Button.AutoScroll = true;
            this.itemPanel_Button.BackColor = System.Drawing.Color.Transparent;
            this.itemPanel_Button.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Dash;
            this.itemPanel_Button.BackgroundStyle.BorderBottomWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Dash;
            this.itemPanel_Button.BackgroundStyle.BorderLeftWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Dash;
            this.itemPanel_Button.BackgroundStyle.BorderRightWidth = 2;
            this.itemPanel_Button.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Dash;
            this.itemPanel_Button.BackgroundStyle.BorderTopWidth = 2;
            this.itemPanel_Button.BackgroundStyle.Class = "";
            this.itemPanel_Button.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanel_Button.ContainerControlProcessDialogKey = true;
            this.itemPanel_Button.ForeColor = System.Drawing.Color.Black;
            this.itemPanel_Button.ItemSpacing = 0;
            this.itemPanel_Button.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanel_Button.Location = new System.Drawing.Point(253, 27);
            this.itemPanel_Button.Margin = new System.Windows.Forms.Padding(0);
            this.itemPanel_Button.Name = "itemPanel_Button";
            this.itemPanel_Button.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemPanel_Button.Size = new System.Drawing.Size(764, 83);
            this.itemPanel_Button.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.itemPanel_Button.TabIndex = 28;

            this.metroStatusBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.metroStatusBar1.BackColor = System.Drawing.Color.Transparent;
            this.metroStatusBar1.BackgroundStyle.BackgroundImagePosition = DevComponents.DotNetBar.eStyleBackgroundImage.Tile;
            this.metroStatusBar1.BackgroundStyle.Class = "";
            this.metroStatusBar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroStatusBar1.ContainerControlProcessDialogKey = true;
            this.metroStatusBar1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.metroStatusBar1.ForeColor = System.Drawing.Color.Black;
            this.metroStatusBar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_left,
            this.btn_right,
            this.btn_refresh,
            this.btn_Home,
            this.labelItem1,
            this.lbl_Loginfo});
            this.metroStatusBar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.metroStatusBar1.Location = new System.Drawing.Point(-2, 743);
            this.metroStatusBar1.Name = "metroStatusBar1";
            this.metroStatusBar1.Size = new System.Drawing.Size(1028, 25);
            this.metroStatusBar1.TabIndex = 36;

            this.btn_left.Image = global::RenvaNex.Properties.Resources.left1;
            this.btn_left.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btn_left.Name = "btn_left";
            this.btn_left.Tooltip = "上一页";
            this.btn_left.Click += new System.EventHandler(this.btn_Shangye_Click);

            this.btn_right.Image = global::RenvaNex.Properties.Resources.right1;
            this.btn_right.Name = "btn_right";
            this.btn_right.Tooltip = "下一页";
            this.btn_right.Click += new System.EventHandler(this.btn_Xiaye_Click);

            this.btn_refresh.Image = global::RenvaNex.Properties.Resources.sx1;
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.PopupAnimation = DevComponents.DotNetBar.ePopupAnimation.Slide;
            this.btn_refresh.Tooltip = "刷新";
            this.btn_refresh.Click += new System.EventHandler(this.bt_Refresh_Click);

            this.btn_Home.Image = global::RenvaNex.Properties.Resources.home;
            this.btn_Home.Name = "btn_Home";
            this.btn_Home.Tooltip = "回到主页";
            this.btn_Home.Click += new System.EventHandler(this.btn_GoFirst_Click);

            this.labelItem1.Name = "labelItem1";

            this.lbl_Loginfo.Name = "lbl_Loginfo";
            this.lbl_Loginfo.TextAlignment = System.Drawing.StringAlignment.Far;
            this.lbl_Loginfo.TextLineAlignment = System.Drawing.StringAlignment.Far;

            this.superTooltip1.DefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTooltip1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.Controls.Add(this.TopPanel);
            this.Controls.Add(this.pageSlider_Main);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.metroStatusBar1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MinimumSize = new System.Drawing.Size(1024, 726);
            this.Name = "ZZMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ABC财税专家";
            this.Deactivate += new System.EventHandler(this.ZMainForm_Deactivate);
            this.Load += new System.EventHandler(this.ZMainForm_Load);
            this.SizeChanged += new System.EventHandler(this.ZMainForm_SizeChanged);
            this.NicontextMenu.ResumeLayout(false);
            this.WebBrowser_Menu.ResumeLayout(false);
            this.TopPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lbl_UserPhoto)).EndInit();
            this.ResumeLayout(false);

        }

        public DevComponents.DotNetBar.PanelEx TopPanel;
        public DevComponents.DotNetBar.LabelX lbl_tile;
        public DevComponents.DotNetBar.LabelX label_GoupTitleName;
        public DevComponents.DotNetBar.ItemPanel itemPanel_Button;
        private DevComponents.DotNetBar.Metro.MetroStatusBar metroStatusBar1;
        private DevComponents.DotNetBar.ButtonItem btn_left;
        private DevComponents.DotNetBar.ButtonItem btn_right;
        private DevComponents.DotNetBar.ButtonItem btn_refresh;
        private DevComponents.DotNetBar.ButtonItem btn_Home;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem lbl_Loginfo;
        private DevComponents.DotNetBar.ItemPanel item_MainOP;
        private DevComponents.DotNetBar.ButtonItem btn_Min;
        private DevComponents.DotNetBar.ButtonItem btn_Max;
        private DevComponents.DotNetBar.ButtonItem btn_Close;
        private DevComponents.DotNetBar.ButtonItem bt_Set;
        private DevComponents.DotNetBar.ButtonItem btn_NSRXXManager;
        private DevComponents.DotNetBar.ButtonItem btn_SetUp;
        private DevComponents.DotNetBar.ButtonItem btn_Questions;
        private DevComponents.DotNetBar.ButtonItem btn_ItemOnline;
        private DevComponents.DotNetBar.ButtonItem bt_OnlineHelp;
        private DevComponents.DotNetBar.ButtonItem bt_Abouts;
        private DevComponents.DotNetBar.ButtonItem bt_LogExit;
        public DevComponents.DotNetBar.LabelX lbl_UserName;
        private DevComponents.DotNetBar.SuperTooltip superTooltip1;
        private DevComponents.DotNetBar.ButtonItem colorThemeButton;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
    }
}

/*
 * Hosts several Chromium browsers as tabs in one borderless window. A URL passed to the
 * constructor, Open or AddCef first goes to a hidden tab's browser if one exists; otherwise a new
 * tab panel and CefBrowser are built and wired to popup, title, load-start and context-menu
 * handlers. Closing a tab keeps its item: the page is blanked, the tab is hidden and the removal
 * is cancelled, so AddCef can reuse it. The header panel handles dragging and maximizing, and each
 * window move is passed on to every tab's browser host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SOLMEREN.Tools;

namespace ALLETRO
{
	public class Frm_CefTabs : DevComponents.DotNetBar.Metro.MetroAppForm
	{
		/// <summary>
		/// Created on the first visible change when Domain.Vars.IsXP is set, and shown with this
		/// form as owner.
		/// </summary>
		private Frm_Glass skin;

		/// <summary>
		/// Set only by the URL constructor.
		/// </summary>
		public IntPtr WinHandle;
		/// <summary>
		/// 上次标题区域的单击时间
		/// </summary>
		private DateTime PreClickTime;

		protected override void OnVisibleChanged(EventArgs e)
		{
			if (Visible && Domain.Vars.IsXP)
			{
				// The null check creates the glass form once, however often visibility changes.
				if (!this.DesignMode && skin == null)
				{
					skin = new Frm_Glass(this);
					skin.Show(this);
				}
			}

			base.OnVisibleChanged(e);
		}


		public Frm_CefTabs()
		{
			InitializeComponent();
		}

		/// <summary>
		///     新建窗体调用的构造
		/// </summary>
		/// <param name="url">打开的链接</param>
		/// <param name="parent">父级浏览器</param>
		public Frm_CefTabs(string url,ALLETRO.Controls.IBrowser parent)
		{
			InitializeComponent();
			// Read before AddCef, which also hands this.Handle to the new browser.
			WinHandle = this.Handle;
			AddCef(url, parent);
		}

		public void Open(string url, ALLETRO.Controls.IBrowser parent)
		{
			AddCef(url, parent);
		}

		public void AddCef(string url, ALLETRO.Controls.IBrowser parent)
		{
			//查找未关闭的，还不要显示的DotNetbar.TabItem
			foreach (DevComponents.DotNetBar.TabItem tab in Tab_Browsers.Tabs)
			{
				// Hidden tabs are ones closed through Tab_Browsers_TabItemClose. Removing and
				// re-adding a tab moves it to the end of the strip before its browser loads the
				// new URL.
				if (!tab.Visible)
				{

					Controls.CefBrowser cefu = tab.AttachedControl.Controls[0] as Controls.CefBrowser;
					Tab_Browsers.Tabs.Remove(tab);
					Tab_Browsers.Tabs.Add(tab);
					if (cefu != null)
					{
						cefu.LoadUrl(url);
						Tab_Browsers.SelectedTab = tab;
						tab.Visible = true;
						return;
					}
				}
			}

			//没找到则创建新的，
			//TabItem
			DevComponents.DotNetBar.TabItem tabItem1 = new DevComponents.DotNetBar.TabItem();
			//TabControlPanel
			DevComponents.DotNetBar.TabControlPanel controlPanel = new DevComponents.DotNetBar.TabControlPanel();

			// Placeholder title until DisplayHandler_OnTitleChange supplies the page title.
			tabItem1.Text = "加载中...";

			controlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			controlPanel.Location = new System.Drawing.Point(0, 33);
			controlPanel.Name = "tabControlPanel1";
			controlPanel.Padding = new System.Windows.Forms.Padding(1);
			controlPanel.Size = new System.Drawing.Size(1110, 751);
			controlPanel.Style.BackColor1.Color = System.Drawing.Color.White;
			controlPanel.Style.BackColor2.Color = System.Drawing.Color.White;
			controlPanel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			controlPanel.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(172)))), ((int)(((byte)(168)))), ((int)(((byte)(153)))));
			controlPanel.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)((((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
						| DevComponents.DotNetBar.eBorderSide.Bottom))));
			controlPanel.Style.GradientAngle = 90;
			controlPanel.TabIndex = 5;
			// Tab and panel point at each other: TabItem here and AttachedControl below.
			controlPanel.TabItem = tabItem1;
			Tab_Browsers.Tabs.Add(tabItem1);

			tabItem1.AttachedControl = controlPanel;




			//新建Cef
			Controls.CefBrowser cef = new Controls.CefBrowser(this, url);
			cef.Dock = DockStyle.Fill;
			cef.WindowHandle = this.Handle;



			cef.LifeSpanHandler.OnBeforePopup += LifeSpanHandler_OnBeforePopup;
			cef.DisplayHandler.OnTitleChange += DisplayHandler_OnTitleChange;
			cef.LoadHandler.OnLoadStart += LoadHandler_OnLoadStart;
			cef.ParentBrowser = parent;
			cef.DragTop = false;
			// The tab is kept in the handler's Tag so DisplayHandler_OnTitleChange knows which tab
			// to retitle.
			cef.DisplayHandler.Tag = tabItem1;
			cef.ContextMenuHandler.OnBeforeContextMenu += ContextMenuHandler_OnBeforeContextMenu;

			controlPanel.Controls.Add(cef);//显示添加进去


			Tab_Browsers.SelectedTab = tabItem1;

			Tab_Browsers.Controls.Add(controlPanel);//添加分页
		}

		void LoadHandler_OnLoadStart(object sender, Chromium.Event.CfxOnLoadStartEventArgs e)
		{
			if (e.Browser.MainFrame.IsMain)
			{
				try
				{
				}
				catch (Exception ex)
				{
					Log.Write(ex);
				}
			}
		}

		void LoadHandler_OnLoadEnd(object sender, Chromium.Event.CfxOnLoadEndEventArgs e)
		{
		}


		void ContextMenuHandler_OnBeforeContextMenu(object sender, Chromium.Event.CfxOnBeforeContextMenuEventArgs e)
		{
			// Replaces the default menu. Refresh is always added, Forward and Back only when
			// history allows it, then Copy and Print.
			e.Model.Clear();
			e.Model.AddItem(102, "刷新");
			if (e.Browser.CanGoForward)
			{
				e.Model.AddItem(101, "前进");
			}
			if (e.Browser.CanGoBack)
			{
				e.Model.AddItem(100, "后退");
			}
			e.Model.AddItem(113, "复制");
            e.Model.AddItem(131, "打印");
		}



		void DisplayHandler_OnTitleChange(object sender, Chromium.Event.CfxOnTitleChangeEventArgs e)
		{
			if (e.Browser.MainFrame.IsMain)
			{
				// The update is posted through UIHelper.SafeBeginInvoke with the sender and title
				// as arguments. The lambda gets the tab back from the handler's Tag and shows the
				// placeholder for a null or about:blank title.
				ALLETRO.Controls.UIHelper.SafeBeginInvoke(this, (s, t) =>
				{
					((s as Chromium.CfxDisplayHandler).Tag as DevComponents.DotNetBar.TabItem).Text =
					(t == "about:blank" || t == null) ? "加载中..." : t;
				}, sender, e.Title);

			}
		}


		/// <summary>
		/// 弹出窗口之前，改为在浏览器中打开目标链接
		/// </summary>
		void LifeSpanHandler_OnBeforePopup(object sender, Chromium.Event.CfxOnBeforePopupEventArgs e)
		{
			int Dialog = e.PopupFeatures.Dialog;
			bool returnValueSet = false;
			try
			{
				try
				{
					// Reads the event args' private returnValueSet field. If another handler has
					// already set a return value, this one leaves it alone. If reflection fails,
					// the flag stays false and handling goes on.
					returnValueSet = (bool)e.GetType().GetField("returnValueSet",
										System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(e);
				}
				catch
				{
				}
				if (returnValueSet)
				{
					return;
				}
				// New-window popups get false and no tab is opened here.
				if (e.TargetDisposition == Chromium.CfxWindowOpenDisposition.NewWindow)
				{
					e.SetReturnValue(false);
					return;
				}

				// Other dispositions open the target URL through App.OpenInBrowser, with the
				// selected tab's browser as parent. Returning true then cancels the popup itself.
				ALLETRO.Controls.UIHelper.SafeBeginInvoke(this, new ALLETRO.Controls.InvokeCall<string>(u =>
				{
					App.OpenInBrowser(u, (Tab_Browsers.SelectedTab.AttachedControl.Controls[0] as Controls.CefBrowser));
				}), e.TargetUrl);

				e.SetReturnValue(true);
			}
			catch
			{
			}
		}

		private void Pan_Header_MouseDown(object sender, MouseEventArgs e)
		{
			DateTime TitleClickTime = DateTime.Now;  //获取当前时间
			// Example: a click 250 ms after the last one skips the move. PreClickTime is updated
			// on every click.
			if ((TitleClickTime - PreClickTime).TotalMilliseconds >= 300) //两次单击事件之间的时间间隔小于300毫秒就认为是双击，不移动窗口
			{
				if (WindowState != FormWindowState.Maximized) //最大化状态不允许移动窗口
				{
					Win32.MoveWindow(this);
				}
			}
			PreClickTime = TitleClickTime;
		}


		private void Tab_Browsers_TabItemClose(object sender, DevComponents.DotNetBar.TabStripActionEventArgs e)
		{
			// Counts visible tabs, including the one being closed. With two visible tabs the count
			// is 2 and the form stays open; with one it is 1 and the form closes, but the tab is
			// still blanked and hidden below.
			int closedCount = 0;
			//判断是否存在未关闭的分页
			foreach (DevComponents.DotNetBar.TabItem tabitem in Tab_Browsers.Tabs)
			{
				if (tabitem.Visible)
				{
					closedCount++;
				}
			}
			if (closedCount <= 1)
			{
				this.Close();
			}

			// Falls back to the selected tab when the sender isn't a TabItem.
			DevComponents.DotNetBar.TabItem pre = sender as DevComponents.DotNetBar.TabItem ?? Tab_Browsers.SelectedTab;

			// Closing blanks the closed tab's page and hides the tab, and e.Cancel keeps the
			// item alive for reuse by AddCef.
			if ((pre.AttachedControl.Controls.Count > 0))
			{
				(pre.AttachedControl.Controls[0] as Controls.CefBrowser).LoadUrl("about:blank");
			}

			pre.Visible = false;
			e.Cancel = true;
		}

		private void Pan_Header_DoubleClick(object sender, EventArgs e)
		{
			if (WindowState == FormWindowState.Maximized)
			{
				WindowState = FormWindowState.Normal;
			}
			else
			{
				// The primary screen's working area is used whichever monitor holds the form.
				this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height); //设置窗体最大尺寸为屏幕的工作区域大小
				WindowState = FormWindowState.Maximized;
			}
		}

		private void browserButtons1_OnBack()
		{
			ALLETRO.Controls.CefBrowser cefu = Tab_Browsers.SelectedTab.AttachedControl.Controls[0] as Controls.CefBrowser;
			// Goes back in the selected tab only when its history allows it.
			if (cefu.Browser.CanGoBack)
			{
				cefu.Browser.GoBack();
			}
		}


		protected override void WndProc(ref Message m)
		{
			// On every move, each tab with a CefBrowser and a live host is notified. Tabs without
			// one are skipped, exceptions are swallowed, and base.WndProc still runs.
			if (m.Msg == 0x0003) // WM_MOVE
			{
				try
				{
					for (int i = 0; i < Tab_Browsers.Tabs.Count; i++)
					{
						ALLETRO.Controls.CefBrowser c = (Tab_Browsers.Tabs[i].AttachedControl.Controls[0] as Controls.CefBrowser);
						if (c != null && c.BrowserHost != null)
						{
							c.BrowserHost.NotifyMoveOrResizeStarted();
						}
					}
				}
				catch
				{
				}
			}
			base.WndProc(ref m);//调用父类的消息处理程序
		}

		private void browserButtons1_OnForward()
		{
			ALLETRO.Controls.CefBrowser cefu = Tab_Browsers.SelectedTab.AttachedControl.Controls[0] as Controls.CefBrowser;
			// Goes forward only when the selected tab's history allows it.
			if (cefu.Browser.CanGoForward)
			{
				cefu.Browser.GoForward();
			}
		}




		private void browserButtons1_OnRefurbish()
		{
			ALLETRO.Controls.CefBrowser cefu = Tab_Browsers.SelectedTab.AttachedControl.Controls[0] as Controls.CefBrowser;
			// Resets the title to the placeholder; the reload's title change restores it.
			Tab_Browsers.SelectedTab.Text = "加载中...";
			cefu.Browser.ReloadIgnoreCache();
		}

		Queue<string> openUrls = new Queue<string> ();



		#region IV

		static Controls.InvokeCall<Object, string> iv;

		#endregion

		#region 窗体设计器生成的代码

		private DevComponents.DotNetBar.PanelEx Pan_Header;
		private DevComponents.DotNetBar.PanelEx panelEx2;
		private DevComponents.DotNetBar.TabControl Tab_Browsers;
		private ALLETRO.Controls.FormButtons windowTools1;
		private DevComponents.DotNetBar.LabelX Lab_Title;
		private ALLETRO.Controls.BrowserButtons browserButtons1;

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
		/// Builds the header, with navigation buttons, title label and window buttons, docked at
		/// the top, and the tab control filling the rest. It also hooks up the header mouse events,
		/// the navigation button actions and the tab close handler.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_CefTabs));
			this.Pan_Header = new DevComponents.DotNetBar.PanelEx();
			this.browserButtons1 = new ALLETRO.Controls.BrowserButtons();
			this.Lab_Title = new DevComponents.DotNetBar.LabelX();
			this.windowTools1 = new ALLETRO.Controls.FormButtons();
			this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
			this.Tab_Browsers = new DevComponents.DotNetBar.TabControl();
			this.Pan_Header.SuspendLayout();
			this.panelEx2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Tab_Browsers)).BeginInit();
			this.SuspendLayout();
			// 
			// Pan_Header
			// 
			this.Pan_Header.CanvasColor = System.Drawing.Color.Transparent;
			this.Pan_Header.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
			this.Pan_Header.Controls.Add(this.browserButtons1);
			this.Pan_Header.Controls.Add(this.Lab_Title);
			this.Pan_Header.Controls.Add(this.windowTools1);
			this.Pan_Header.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pan_Header.Location = new System.Drawing.Point(1, 1);
			this.Pan_Header.Name = "Pan_Header";
			this.Pan_Header.Size = new System.Drawing.Size(1198, 34);
			this.Pan_Header.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.Pan_Header.Style.BackColor1.Color = System.Drawing.Color.Transparent;
			this.Pan_Header.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.Pan_Header.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.Pan_Header.Style.GradientAngle = 90;
			this.Pan_Header.TabIndex = 0;
			this.Pan_Header.DoubleClick += new System.EventHandler(this.Pan_Header_DoubleClick);
			this.Pan_Header.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pan_Header_MouseDown);
			// 
			// browserButtons1
			// 
			this.browserButtons1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.browserButtons1.ForeColor = System.Drawing.Color.Black;
			this.browserButtons1.Location = new System.Drawing.Point(116, 1);
			this.browserButtons1.Name = "browserButtons1";
			this.browserButtons1.Size = new System.Drawing.Size(97, 29);
			this.browserButtons1.TabIndex = 16;
			this.browserButtons1.OnForward += new System.Action(this.browserButtons1_OnForward);
			this.browserButtons1.OnBack += new System.Action(this.browserButtons1_OnBack);
			this.browserButtons1.OnRefurbish += new System.Action(this.browserButtons1_OnRefurbish);
			// 
			// Lab_Title
			// 
			this.Lab_Title.BackgroundStyle.Class = "";
			this.Lab_Title.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.Lab_Title.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Lab_Title.ForeColor = System.Drawing.Color.Black;
			this.Lab_Title.Location = new System.Drawing.Point(7, 6);
			this.Lab_Title.Name = "Lab_Title";
			this.Lab_Title.Size = new System.Drawing.Size(82, 25);
			this.Lab_Title.TabIndex = 11;
			this.Lab_Title.Text = "<font color=\"#FFFFFF\">ABC财税专家</font>";
			// 
			// windowTools1
			// 
			this.windowTools1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.windowTools1.ForeColor = System.Drawing.Color.Black;
			this.windowTools1.Location = new System.Drawing.Point(1108, 2);
			this.windowTools1.Name = "windowTools1";
			this.windowTools1.ShowClose = true;
			this.windowTools1.ShowHelp = false;
			this.windowTools1.ShowMax = true;
			this.windowTools1.ShowMin = true;
			this.windowTools1.ShowSkin = false;
			this.windowTools1.Size = new System.Drawing.Size(88, 28);
			this.windowTools1.TabIndex = 0;
			this.windowTools1.Win = this;
			// 
			// panelEx2
			// 
			this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
			this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
			this.panelEx2.Controls.Add(this.Tab_Browsers);
			this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelEx2.Location = new System.Drawing.Point(1, 35);
			this.panelEx2.Margin = new System.Windows.Forms.Padding(0);
			this.panelEx2.Name = "panelEx2";
			this.panelEx2.Size = new System.Drawing.Size(1198, 664);
			this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.Transparent;
			this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
			this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
			this.panelEx2.Style.GradientAngle = 90;
			this.panelEx2.TabIndex = 1;
			this.panelEx2.Text = "panelEx2";
			// 
			// Tab_Browsers
			// 
			this.Tab_Browsers.AutoCloseTabs = true;
			this.Tab_Browsers.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
			this.Tab_Browsers.CanReorderTabs = true;
			this.Tab_Browsers.CloseButtonOnTabsVisible = true;
			this.Tab_Browsers.CloseButtonPosition = DevComponents.DotNetBar.eTabCloseButtonPosition.Right;
			this.Tab_Browsers.CloseButtonVisible = true;
			this.Tab_Browsers.ColorScheme.TabBackground = System.Drawing.Color.WhiteSmoke;
			this.Tab_Browsers.ColorScheme.TabBackground2 = System.Drawing.Color.WhiteSmoke;
			this.Tab_Browsers.ColorScheme.TabBorder = System.Drawing.Color.Gainsboro;
			this.Tab_Browsers.ColorScheme.TabItemBackground = System.Drawing.Color.WhiteSmoke;
			this.Tab_Browsers.ColorScheme.TabItemBorder = System.Drawing.Color.Gainsboro;
			this.Tab_Browsers.ColorScheme.TabItemHotBackground = System.Drawing.Color.White;
			this.Tab_Browsers.ColorScheme.TabItemHotText = System.Drawing.Color.Black;
			this.Tab_Browsers.ColorScheme.TabItemSelectedBackground = System.Drawing.Color.White;
			this.Tab_Browsers.ColorScheme.TabItemSelectedBorder = System.Drawing.Color.Silver;
			this.Tab_Browsers.ColorScheme.TabItemSelectedText = System.Drawing.Color.Black;
			this.Tab_Browsers.ColorScheme.TabItemSeparator = System.Drawing.Color.White;
			this.Tab_Browsers.ColorScheme.TabItemSeparatorShade = System.Drawing.Color.White;
			this.Tab_Browsers.ColorScheme.TabItemText = System.Drawing.Color.Gray;
			this.Tab_Browsers.ColorScheme.TabPanelBackground = System.Drawing.Color.Transparent;
			this.Tab_Browsers.ColorScheme.TabPanelBackground2 = System.Drawing.Color.Transparent;
			this.Tab_Browsers.ColorScheme.TabPanelBorder = System.Drawing.Color.Transparent;
			this.Tab_Browsers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Tab_Browsers.FixedTabSize = new System.Drawing.Size(200, 28);
			this.Tab_Browsers.ForeColor = System.Drawing.Color.Black;
			this.Tab_Browsers.Location = new System.Drawing.Point(0, 0);
			this.Tab_Browsers.Margin = new System.Windows.Forms.Padding(0);
			this.Tab_Browsers.Name = "Tab_Browsers";
			this.Tab_Browsers.SelectedTabFont = new System.Drawing.Font("宋体", 9F);
			this.Tab_Browsers.SelectedTabIndex = 3;
			this.Tab_Browsers.Size = new System.Drawing.Size(1198, 664);
			this.Tab_Browsers.Style = DevComponents.DotNetBar.eTabStripStyle.Metro;
			this.Tab_Browsers.TabIndex = 1;
			this.Tab_Browsers.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
			this.Tab_Browsers.Text = "tabControl1";
			this.Tab_Browsers.TabItemClose += new DevComponents.DotNetBar.TabStrip.UserActionEventHandler(this.Tab_Browsers_TabItemClose);
			// 
			// Frm_CefTabs
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(185)))), ((int)(((byte)(213)))));
			this.BorderThickness = new DevComponents.DotNetBar.Metro.Thickness(0D, 0D, 0D, 1D);
			this.ClientSize = new System.Drawing.Size(1200, 700);
			this.Controls.Add(this.panelEx2);
			this.Controls.Add(this.Pan_Header);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(800, 600);
			this.Name = "Frm_CefTabs";
			this.Padding = new System.Windows.Forms.Padding(1);
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ABC财税专家";
			this.Pan_Header.ResumeLayout(false);
			this.panelEx2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Tab_Browsers)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}

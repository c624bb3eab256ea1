/*
 * Lays out the report-management window and defines helpers that each add one tree node to the
 * embedded page through InvokeScript("add", eight arguments). Node ids are built by joining
 * strings. A year header's id is the year plus a suffix, and its entries pass that header id as
 * their parent. So a header must be added before its entries.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using milera.common;

namespace milera.declare
{
	public partial class FrmReportManage_New : MetroAppForm
	{
		/// <summary>
		/// The browser and the image panel start hidden in the same spot, and most report buttons
		/// start disabled.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmReportManage_New));
			panel_Center = new PanelEx();
			panel_SBJS = new PanelEx();
			webBrowser1 = new WebBrowser();
			itemPanel_Button = new ItemPanel();
			btReportzxbz = new ButtonItem();
			btReportjzsb = new ButtonItem();
			btReporfzjg = new ButtonItem();
			btReportyjsk = new ButtonItem();
			btReportdzjs = new ButtonItem();
			btReportwssb = new ButtonItem();
			btReportAdd = new ButtonItem();
			btReportxzxx = new ButtonItem();
			bgw_Log = new BackgroundWorker();
			axCell1 = new AxCELL50Lib.AxCell();
			userControlBottom1 = new UserControlBottom();
			userControlTitle1 = new UserControlTitle();
			panel_Center.SuspendLayout();
			((ISupportInitialize)axCell1).BeginInit();
			SuspendLayout();

			panel_Center.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			panel_Center.CanvasColor = Color.Transparent;
			panel_Center.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			panel_Center.Controls.Add(panel_SBJS);
			panel_Center.Controls.Add(webBrowser1);
			panel_Center.Location = new Point(0, 107);
			panel_Center.Name = "panel_Center";
			panel_Center.Size = new Size(1024, 635);
			panel_Center.Style.Alignment = StringAlignment.Center;
			panel_Center.Style.BackColor1.Color = Color.Transparent;
			panel_Center.Style.Border = eBorderType.SingleLine;
			panel_Center.Style.BorderColor.Color = Color.FromArgb(13, 103, 191);
			panel_Center.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			panel_Center.Style.GradientAngle = 90;
			panel_Center.TabIndex = 1;

			panel_SBJS.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			panel_SBJS.CanvasColor = SystemColors.Control;
			panel_SBJS.ColorSchemeStyle = eDotNetBarStyle.StyleManagerControlled;
			panel_SBJS.Location = new Point(1, 0);
			panel_SBJS.Name = "panel_SBJS";
			panel_SBJS.Size = new Size(1022, 635);
			panel_SBJS.Style.Alignment = StringAlignment.Center;
			panel_SBJS.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
			panel_SBJS.Style.BackgroundImage = Properties.Resources.sbjsbj;
			panel_SBJS.Style.Border = eBorderType.SingleLine;
			panel_SBJS.Style.BorderColor.Color = Color.FromArgb(13, 103, 191);
			panel_SBJS.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
			panel_SBJS.Style.GradientAngle = 90;
			panel_SBJS.TabIndex = 1;
			panel_SBJS.Visible = false;
			panel_SBJS.Click += new EventHandler(panel_SBJS_Click);

			webBrowser1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			webBrowser1.Location = new Point(1, 0);
			webBrowser1.MinimumSize = new Size(20, 20);
			webBrowser1.Name = "webBrowser1";
			webBrowser1.ScriptErrorsSuppressed = true;
			webBrowser1.ScrollBarsEnabled = false;
			webBrowser1.Size = new Size(1022, 635);
			webBrowser1.TabIndex = 0;
			webBrowser1.Visible = false;

			itemPanel_Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			itemPanel_Button.BackColor = Color.Transparent;
			itemPanel_Button.BackgroundStyle.BorderBottom = eStyleBorderType.Dash;
			itemPanel_Button.BackgroundStyle.BorderBottomWidth = 2;
			itemPanel_Button.BackgroundStyle.BorderLeft = eStyleBorderType.Dash;
			itemPanel_Button.BackgroundStyle.BorderLeftWidth = 2;
			itemPanel_Button.BackgroundStyle.BorderRight = eStyleBorderType.Dash;
			itemPanel_Button.BackgroundStyle.BorderRightWidth = 2;
			itemPanel_Button.BackgroundStyle.BorderTop = eStyleBorderType.Dash;
			itemPanel_Button.BackgroundStyle.BorderTopWidth = 2;
			itemPanel_Button.BackgroundStyle.Class = "";
			itemPanel_Button.BackgroundStyle.CornerType = eCornerType.Square;
			itemPanel_Button.ContainerControlProcessDialogKey = true;
			itemPanel_Button.ForeColor = Color.Black;
			itemPanel_Button.Items.AddRange(new BaseItem[]
				{
					btReportzxbz,
					btReportjzsb,
					btReporfzjg,
					btReportyjsk,
					btReportdzjs,
					btReportwssb,
					btReportAdd,
					btReportxzxx
				});
			itemPanel_Button.ItemSpacing = 0;
			itemPanel_Button.LicenseKey = "DOTNETBAR-LICENSE-KEY";
			itemPanel_Button.Location = new Point(344, 12);
			itemPanel_Button.Margin = new System.Windows.Forms.Padding(0);
			itemPanel_Button.Name = "itemPanel_Button";
			itemPanel_Button.RightToLeft = RightToLeft.Yes;
			itemPanel_Button.ShowToolTips = false;
			itemPanel_Button.Size = new Size(669, 92);
			itemPanel_Button.Style = eDotNetBarStyle.StyleManagerControlled;
			itemPanel_Button.TabIndex = 40;

			btReportzxbz.HotForeColor = Color.White;
			btReportzxbz.Image = Properties.Resources.zxbz;
			btReportzxbz.ImagePaddingHorizontal = 0;
			btReportzxbz.ImagePaddingVertical = 0;
			btReportzxbz.Name = "btReportzxbz";
			btReportzxbz.Shape = new RoundRectangleShapeDescriptor(2);
			btReportzxbz.Tag = "在线帮助";

			btReportjzsb.Enabled = false;
			btReportjzsb.HotForeColor = Color.White;
			btReportjzsb.Image = Properties.Resources.jzsb;
			btReportjzsb.ImagePaddingHorizontal = 0;
			btReportjzsb.ImagePaddingVertical = 0;
			btReportjzsb.Name = "btReportjzsb";
			btReportjzsb.PersonalizedMenus = ePersonalizedMenus.DisplayOnHover;
			btReportjzsb.Shape = new RoundRectangleShapeDescriptor(2);
			btReportjzsb.Tag = "介质申报";

			btReporfzjg.Enabled = false;
			btReporfzjg.HotForeColor = Color.White;
			btReporfzjg.Image = Properties.Resources.fzjgsz;
			btReporfzjg.ImagePaddingHorizontal = 0;
			btReporfzjg.ImagePaddingVertical = 0;
			btReporfzjg.Name = "btReporfzjg";
			btReporfzjg.Shape = new RoundRectangleShapeDescriptor(2);
			btReporfzjg.Tag = "分支机构设置";
			btReporfzjg.Visible = false;

			btReportyjsk.Enabled = false;
			btReportyjsk.HotForeColor = Color.White;
			btReportyjsk.Image = Properties.Resources.yjsk;
			btReportyjsk.ImagePaddingHorizontal = 0;
			btReportyjsk.ImagePaddingVertical = 0;
			btReportyjsk.Name = "btReportyjsk";
			btReportyjsk.Shape = new RoundRectangleShapeDescriptor(2);
			btReportyjsk.Tag = "预缴税款";
			btReportyjsk.Visible = false;

			btReportdzjs.Enabled = false;
			btReportdzjs.HotForeColor = Color.White;
			btReportdzjs.Image = Properties.Resources.dzjs;
			btReportdzjs.ImagePaddingHorizontal = 0;
			btReportdzjs.ImagePaddingVertical = 0;
			btReportdzjs.Name = "btReportdzjs";
			btReportdzjs.Shape = new RoundRectangleShapeDescriptor(2);
			btReportdzjs.Tag = "电子缴税";

			btReportwssb.Enabled = false;
			btReportwssb.HotForeColor = Color.White;
			btReportwssb.Image = Properties.Resources.wssb;
			btReportwssb.ImagePaddingHorizontal = 0;
			btReportwssb.ImagePaddingVertical = 0;
			btReportwssb.Name = "btReportwssb";
			btReportwssb.Shape = new RoundRectangleShapeDescriptor(2);
			btReportwssb.Tag = "网上申报";

			btReportAdd.Enabled = false;
			btReportAdd.HotForeColor = Color.White;
			btReportAdd.Image = Properties.Resources.cjbb;
			btReportAdd.ImagePaddingHorizontal = 0;
			btReportAdd.ImagePaddingVertical = 0;
			btReportAdd.Name = "btReportAdd";
			btReportAdd.Shape = new RoundRectangleShapeDescriptor(2);
			btReportAdd.Tag = "创建报表";
			btReportAdd.Click += new EventHandler(btReportAdd_Click);

			btReportxzxx.Enabled = false;
			btReportxzxx.Image = Properties.Resources.xzqyxx;
			btReportxzxx.ImagePaddingHorizontal = 0;
			btReportxzxx.ImagePaddingVertical = 0;
			btReportxzxx.Name = "btReportxzxx";
			btReportxzxx.Shape = new RoundRectangleShapeDescriptor(2);
			btReportxzxx.Tag = "下载企业信息";

			bgw_Log.WorkerReportsProgress = true;
			bgw_Log.WorkerSupportsCancellation = true;
			bgw_Log.DoWork += new DoWorkEventHandler(bgw_Log_DoWork);
			bgw_Log.ProgressChanged += new ProgressChangedEventHandler(bgw_Log_ProgressChanged);
			bgw_Log.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw_Log_RunWorkerCompleted);

			axCell1.BackColor = Color.White;
			axCell1.Enabled = true;
			axCell1.ForeColor = Color.Black;
			axCell1.Location = new Point(989, 34);
			axCell1.Name = "axCell1";
			axCell1.OcxState = (AxHost.State)resources.GetObject("axCell1.OcxState");
			axCell1.Size = new Size(23, 31);
			axCell1.TabIndex = 42;
			axCell1.Visible = false;

			userControlBottom1.BackColor = Color.White;
			userControlBottom1.Dock = DockStyle.Bottom;
			userControlBottom1.ForeColor = Color.Black;
			userControlBottom1.Location = new Point(0, 742);
			userControlBottom1.Name = "userControlBottom1";
			userControlBottom1.Size = new Size(1024, 26);
			userControlBottom1.TabIndex = 41;

			userControlTitle1.BackColor = Color.White;
			userControlTitle1.Dock = DockStyle.Top;
			userControlTitle1.ForeColor = Color.Black;
			userControlTitle1.Location = new Point(0, 0);
			userControlTitle1.Name = "userControlTitle1";
			userControlTitle1.Size = new Size(1024, 107);
			userControlTitle1.TabIndex = 3;

			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(1024, 768);
			Controls.Add(axCell1);
			Controls.Add(userControlBottom1);
			Controls.Add(itemPanel_Button);
			Controls.Add(panel_Center);
			Controls.Add(userControlTitle1);
			Icon = (Icon)resources.GetObject("$this.Icon");
			Name = "FrmReportManage_New";
			Padding = new System.Windows.Forms.Padding(0);
			StartPosition = FormStartPosition.CenterScreen;
			Text = "SOLMEREN4000电子申报缴税系统-申报缴税";
			Load += new EventHandler(FrmReportManage_New_Load);
			panel_Center.ResumeLayout(false);
			((ISupportInitialize)axCell1).EndInit();
			ResumeLayout(false);
		}

		private sealed class ScriptCallContext
		{
			public object[] pars;

			public FrmReportManage_New Owner;

			public void Run()
			{
				Owner.InvokeScript("add", pars);
			}
		}

		private sealed class MonthContext
		{
			public FrmReportManage_New Owner;

			public string year;

			public void AddMonthlyHeader()
			{
				Owner.InvokeScript("add", new object[]
					{
						year + "yb",
						year,
						"月报",
						"",
						null,
						"false",
						"1_open.png",
						"1_close.png"
					});
			}
		}

		private sealed class MonthNode
		{
			public MonthContext Header;

			public string month;

			public string strSSQ;

			public void AddMonthlyEntry()
			{
				// For example, year "2023" and month "05" give id "2023yb05" under parent
				// "2023yb".
				Header.Owner.InvokeScript("add", new object[]
					{
						Header.year + "yb" + month,
						Header.year + "yb",
						strSSQ,
						"",
						"2.png",
						null,
						null,
						null
					});
			}
		}

		private sealed class QuarterContext
		{
			public FrmReportManage_New Owner;

			public string year;

			public void AddQuarterlyHeader()
			{
				Owner.InvokeScript("add", new object[]
					{
						year + "jb",
						year,
						"季报",
						"",
						null,
						"false",
						"1_open.png",
						"1_close.png"
					});
			}
		}

		private sealed class QuarterNode
		{
			public QuarterContext Header;

			public string code;

			public string MM;

			public void AddQuarterlyEntry()
			{
				Header.Owner.InvokeScript("add", new object[]
					{
						Header.year + "jb" + code,
						Header.year + "jb",
						MM,
						"",
						"2.png",
						null,
						null,
						null
					});
			}
		}

		private sealed class AnnualReportContext
		{
			public FrmReportManage_New Owner;

			public string year;

			public void AddAnnualReport()
			{
				// Annual entries hang directly under the year node, with no separate header.
				Owner.InvokeScript("add", new object[]
					{
						year + "nb",
						year,
						"年报",
						"",
						"2.png",
						"false",
						"1_open.png",
						"1_close.png"
					});
			}
		}
	}
}

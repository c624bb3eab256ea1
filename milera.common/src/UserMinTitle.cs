using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
namespace milera.common
{
    /// <summary>
    /// 功能：自定义屏幕标题栏</br>
    /// 包含属性：1.自定义标题栏名称</br>  
    ///           2.最小化功能</br>
    /// </summary>
    public class UserMinTitle : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Raised by the close button. The control never closes its form itself, so closing is left
        /// to the subscribers.
        /// </summary>
        public event EventHandler EventWin_Close;//定义关闭事件
        private const int Band = 5;// 步长
        private const int MinWidth = 10;
        private const int MinHeight = 10;
        public string Title="";
        public bool Must_ShowMin = true;  //是否有最小化按钮
        public bool Must_ShowItemBt = true;  //是否有标题切换按钮
        public bool Win_Close = true;        
        private enum EnumMousePointPosition
        {
            MouseSizeNone = 0,
            MouseDrag = 9             // 窗体拖动
        };
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserMinTitle()
        {
            InitializeComponent();           
        }

        /// <summary>
        /// 定义控件关闭当前页的所有使用类的资源（SOLMEREN4000Commands,用来打印文件的对象）
        /// </summary>
        public SOLMEREN4000Commands _Commands = null;

        #region 事件
        private void btn_GB_Click(object sender, System.EventArgs e)
        {
            if (EventWin_Close != null)//判断注册事件是否存在
                EventWin_Close(sender, e);//调用关闭处理方法
        }
        /// <summary>
        /// 窗体MouseLeave事件，设置鼠标样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyMouseLeave(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }
        /// <summary>
        /// 窗体MouseDown事件，设置鼠标样式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyMouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // These coordinates are relative to the control that got the press, either the
                // panel or the title label. That control captures the mouse, so later moves come
                // from the same control and are measured against this point.
                p2.X = e.X;//移动初始横坐标
                p2.Y = e.Y;//移动初始纵坐标
                p1.X = e.X;//移动横坐标
                p1.Y = e.Y;//移动纵坐标
                this.Cursor = System.Windows.Forms.Cursors.SizeAll;
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// 设置鼠标指针变更时间
        /// </summary>
        /// <param name="size"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private EnumMousePointPosition MousePointPosition(Size size, MouseEventArgs e)
        {
            if ((e.X >= -Band) |
                (e.X <= (size.Width)) |
                (e.Y >= -Band) |
                (e.Y <= (size.Height)))
            {
                return EnumMousePointPosition.MouseDrag;
            }
            else
            {
                return EnumMousePointPosition.MouseSizeNone;
            }
        }
        private EnumMousePointPosition m_MousePointPosition;
        Point p2 = new Point();
        Point p1 = new Point();
        /// <summary>
        /// 窗体MouseMove事件，设置窗体拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyMouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Left)
                {
                    switch (m_MousePointPosition)
                    {
                        case EnumMousePointPosition.MouseSizeNone:
                            break;
                        case EnumMousePointPosition.MouseDrag:
                            // The control moves with the form, so after each step the cursor sits
                            // near the press point again. For example, press at (100,10) and move
                            // to (130,12): the form shifts 30 right and 2 down.
                            this.ParentForm.Left = this.ParentForm.Left + (e.X - p2.X);
                            this.ParentForm.Top = this.ParentForm.Top + (e.Y - p2.Y);
                            break; ;
                    }
                    if (ParentForm.Width < MinWidth)
                        ParentForm.Width = MinWidth;
                    if (ParentForm.Height < MinHeight)
                        ParentForm.Height = MinHeight;
                }
                else
                {
                    // The drag mode is updated only while no button is held, so it stays fixed for
                    // the whole drag.
                    m_MousePointPosition = MousePointPosition(this.Size, e);
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void panel_Top_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }
        #endregion
        /// <summary>
        /// 窗体最小化单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Min_Click(object sender, EventArgs e)
        {
            // Nothing happens when the control is not on a form. The parent and up to two levels
            // of owners are minimized. An exception raised while handling an owner is swallowed,
            // and the parent stays minimized.
            if (this.ParentForm != null)
            {
                this.ParentForm.WindowState = System.Windows.Forms.FormWindowState.Minimized;//最小化父窗体
                try
                {
                    //主窗体
                    if (this.ParentForm.Owner != null)
                    {
                        this.ParentForm.Owner.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                        this.ParentForm.Show();
                        try
                        {
                            if (this.ParentForm.Owner.Owner != null)
                            {
                                this.ParentForm.Owner.Owner.WindowState = System.Windows.Forms.FormWindowState.Minimized;
                                this.ParentForm.Owner.Show();
                            }
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                catch (Exception ex)
                {
                }
            }
        }
        /// <summary>
        /// 生命周期事件，控件是否可见
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserMinTitle_Load(object sender, EventArgs e)
        {
            // These public flags and Title are read only here. They must be set before the control
            // loads, because later changes do not show.
            btn_Min.Visible = Must_ShowMin;
            item_Btn.Visible = Must_ShowItemBt;
            btn_GB.Visible = Win_Close;
            // Title is placed into the label's text markup as is, so any markup it contains is
            // rendered rather than shown as text.
            lb_Tile.Text = "<font color=\"#FFFFFF\">" + Title + "</font>";
            lb_Tile.ForeColor = Color.White;
        }

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.PanelEx panel_Main;
        private DevComponents.DotNetBar.ItemPanel item_Btn;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        public DevComponents.DotNetBar.LabelX lb_Tile;
        public DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.ButtonItem btn_GB;
        public DevComponents.DotNetBar.ButtonItem btn_Min;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The drag handlers are attached to both the panel and the title label, so the bar can be
        /// dragged from either. The buttons are not wired to them.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_Main = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lb_Tile = new DevComponents.DotNetBar.LabelX();
            this.item_Btn = new DevComponents.DotNetBar.ItemPanel();
            this.btn_GB = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.btn_Min = new DevComponents.DotNetBar.ButtonItem();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Main.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.lb_Tile);
            this.panel_Main.Controls.Add(this.item_Btn);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(0, 0);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(685, 30);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.Color = System.Drawing.Color.FromArgb(13, 103, 191);
            this.panel_Main.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyMouseDown);
            this.panel_Main.MouseLeave += new System.EventHandler(this.MyMouseLeave);
            this.panel_Main.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyMouseMove);
            this.panel_Main.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Top_MouseUp);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundImage = milera.common.Properties.Resources.LogImage;
            this.labelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.White;
            this.labelX1.Location = new System.Drawing.Point(5, 6);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(31, 15);
            this.labelX1.TabIndex = 47;
            // 
            // lb_Tile
            // 
            this.lb_Tile.BackgroundStyle.Class = "";
            this.lb_Tile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lb_Tile.ForeColor = System.Drawing.Color.White;
            this.lb_Tile.Location = new System.Drawing.Point(42, 1);
            this.lb_Tile.Name = "lb_Tile";
            this.lb_Tile.Size = new System.Drawing.Size(416, 26);
            this.lb_Tile.TabIndex = 46;
            this.lb_Tile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.MyMouseDown);
            this.lb_Tile.MouseLeave += new System.EventHandler(this.MyMouseLeave);
            this.lb_Tile.MouseMove += new System.Windows.Forms.MouseEventHandler(this.MyMouseMove);
            this.lb_Tile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Top_MouseUp);
            // 
            // item_Btn
            // 
            this.item_Btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.item_Btn.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.item_Btn.BackgroundStyle.Class = "";
            this.item_Btn.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.item_Btn.ContainerControlProcessDialogKey = true;
            this.item_Btn.ForeColor = System.Drawing.Color.Black;
            this.item_Btn.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btn_GB,
            this.labelItem1,
            this.btn_Min});
            this.item_Btn.ItemSpacing = 0;
            this.item_Btn.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.item_Btn.Location = new System.Drawing.Point(634, 1);
            this.item_Btn.Margin = new System.Windows.Forms.Padding(0);
            this.item_Btn.Name = "item_Btn";
            this.item_Btn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.item_Btn.Size = new System.Drawing.Size(46, 18);
            this.item_Btn.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.item_Btn.TabIndex = 44;
            // 
            // btn_GB
            // 
            this.btn_GB.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btn_GB.HoverImage = milera.common.Properties.Resources.mingbl;
            this.btn_GB.Image = milera.common.Properties.Resources.mingb;
            this.btn_GB.ImagePaddingHorizontal = 0;
            this.btn_GB.ImagePaddingVertical = 0;
            this.btn_GB.Name = "btn_GB";
            this.btn_GB.PressedImage = milera.common.Properties.Resources.mingbl;
            this.btn_GB.PulseSpeed = 1;
            this.btn_GB.SubItemsExpandWidth = 0;
            this.btn_GB.Click += new System.EventHandler(this.btn_GB_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            // 
            // btn_Min
            // 
            this.btn_Min.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
            this.btn_Min.HoverImage = milera.common.Properties.Resources.MinzxhlImage;
            this.btn_Min.Image = milera.common.Properties.Resources.MinzxhImage;
            this.btn_Min.ImagePaddingHorizontal = 0;
            this.btn_Min.ImagePaddingVertical = 0;
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.PressedImage = milera.common.Properties.Resources.MinzxhlImage;
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);
            // 
            // UserMinTitle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel_Main);
            this.Name = "UserMinTitle";
            this.Size = new System.Drawing.Size(685, 30);
            this.Load += new System.EventHandler(this.UserMinTitle_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

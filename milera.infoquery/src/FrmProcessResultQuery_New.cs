/*
 * Shows a full-screen query window whose body panel holds one query page at a time, picked by the
 * header buttons. The constructor caps the window at the primary screen's working area, moves the
 * button strip into the title control's top panel, wires close and minimize, and lets setPf pick
 * button images by the global skin name. Load hides the pre-payment query button unless the system
 * version is "20", and Shown opens the online declaration query first. Each button handler sets
 * the title image, clears the body panel and docks a new page control to fill it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using milera.common;
using ElvaBex.Common;
using milera.infoquery.UserControls;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using System.Drawing.Drawing2D;
using AxCELL50Lib;
using System.Drawing.Printing;
using milera.common.Module;
using milera.infoquery.Properties;

namespace milera.infoquery
{
    public partial class FrmProcessResultQuery_New : MetroAppForm
    {
        public FrmProcessResultQuery_New()
        {
            InitializeComponent();
            // Each dimension is capped on its own, so a 1366x728 working area gives a 1024x728
            // window.
            int width = 1024;
            int height = 768;
            if (Screen.PrimaryScreen.WorkingArea.Height < 768)
            {
                height = Screen.PrimaryScreen.WorkingArea.Height;
            }
            if (Screen.PrimaryScreen.WorkingArea.Width < 1024)
            {
                width = Screen.PrimaryScreen.WorkingArea.Width;
            }
            Size = new Size(width, height);
            // After this the strip's location is relative to the title's top panel, so 560,14
            // replaces the designer's 560,7 on the form.
            userControlTitle1.panel_Top.Controls.Add(this.itemPanel_Button);
            itemPanel_Button.Location = new Point(560, 14);

            userControlTitle1.CloseClick += btn_Close_Click;
            userControlTitle1.MinClick += btn_Min_Click;


            this.userControlTitle1.Must_TitleImage = Properties.Resources.sbcxf1;
            setPf();

            // Load runs later and sets this again from the system version.
            frmbtnyjscx.Visible = true;

        }

        /// <summary>
        /// 设置皮肤
        /// </summary>
        private void setPf()
        {
            // Only "pf2" and "pf1" change the images; any other skin name keeps the images set in
            // InitializeComponent.
            if (GlobalValue.InitColorName == "pf2")  //蓝色
            {
                frmbtnsbcx.Image = Properties.Resources.sbcx_bd2;
                frmbtnsbcx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                frmbtnsbcx.HoverImage = Properties.Resources.sbcx_bd22;
                frmbtnsbcx.PressedImage = Properties.Resources.sbcx_bd22;

                sbcxzx.Image = Properties.Resources.sbcx_zx2;
                sbcxzx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                sbcxzx.HoverImage = Properties.Resources.sbcx_zx22;
                sbcxzx.PressedImage = Properties.Resources.sbcx_zx22;


                // In this skin the two tax buttons get a hover image but no pressed image.
                frmbtnjscx.Image = Properties.Resources.jscxb1;
                frmbtnjscx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                frmbtnjscx.HoverImage = Properties.Resources.jscx1l;
                frmbtnjscx.PressedImage = null;
                frmbtnyjscx.Image = Properties.Resources.yjscxb1;
                frmbtnyjscx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                frmbtnyjscx.HoverImage = Properties.Resources.yjscx1l;
                frmbtnyjscx.PressedImage = null;
            }
            else if (GlobalValue.InitColorName == "pf1")   //橘黄色
            {
                frmbtnsbcx.Image = Properties.Resources.sbcx_bd1;
                frmbtnsbcx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                frmbtnsbcx.HoverImage = Properties.Resources.sbcx_bd11;
                frmbtnsbcx.PressedImage = Properties.Resources.sbcx_bd11;

                sbcxzx.Image = Properties.Resources.sbcx_zx1;
                sbcxzx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                sbcxzx.HoverImage = Properties.Resources.sbcx_zx11;
                sbcxzx.PressedImage = Properties.Resources.sbcx_zx11;

                // In this skin the two tax buttons take their images from the milera.common
                // resources, not this assembly's.
                frmbtnjscx.Image = milera.common.Properties.Resources.jscx;
                frmbtnjscx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                frmbtnjscx.HoverImage = milera.common.Properties.Resources.jscxl;
                frmbtnjscx.PressedImage = milera.common.Properties.Resources.jscxl;

                frmbtnyjscx.Image = milera.common.Properties.Resources.yjscx;
                frmbtnyjscx.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Image;
                frmbtnyjscx.HoverImage = milera.common.Properties.Resources.yjscxl;
                frmbtnyjscx.PressedImage = milera.common.Properties.Resources.yjscxl;
            }
            // Redraws and re-lays out the strip so the swapped images and their sizes take effect.
            this.itemPanel_Button.Refresh();
            this.itemPanel_Button.RecalcLayout();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.CloseMain();
        }

        /// <summary>
        /// Clears the shared ModInterface.MyParm and NextForm before hiding, disposing and closing;
        /// an exception from any of these three steps is caught and dropped.
        /// </summary>
        public void CloseMain()
        {
            ModInterface.MyParm = "";
            ModInterface.NextForm = "";

            try
            {
                this.Hide();
                Dispose();
                Close();
            }
            catch (Exception)
            { }
        }

        private void btn_Min_Click(object sender, EventArgs e)
        {
            // With an owner, the owner is minimized too and Show is called on this form again.
            WindowState = FormWindowState.Minimized;
            if (Owner != null)
            {
                Owner.WindowState = FormWindowState.Minimized;
                this.Show();
            }
        }
        private void FrmProcessResultQuery_New_Load(object sender, EventArgs e)
        {
            Facade.TongJiURL("申报信息查询");
            // Version "20" keeps the pre-payment query button; any other version hides it and
            // moves the strip right to x=680.
            if (GlobalValue.SysVersion == "20")
            {
                this.frmbtnyjscx.Visible = true;
            }
            else
            {
                this.frmbtnyjscx.Visible = false;
                this.itemPanel_Button.Location = new Point(680, 14);
            }
        }
        //本地申报查询
        private void frmbtnsbcx_Click(object sender, EventArgs e)
        {

            // Image and size come from the same resource so the title box fits the image.
            this.userControlTitle1.re_Title.Image = Resources.sbcxf1;
            this.userControlTitle1.re_Title.Size = Resources.sbcxf1.Size;

            // Each page handler clears the panel before adding its new page, so the panel holds
            // one page after every click.
            this.bodypanel.Controls.Clear();
            UserControlSbcx uchlmx = new UserControlSbcx();
            this.bodypanel.Controls.Add(uchlmx);
            uchlmx.Dock = DockStyle.Fill;
        }
        //缴税查询
        private void frmbtnjscx_Click(object sender, EventArgs e)
        {
            this.userControlTitle1.re_Title.Image = Resources.jscxf1;
            this.userControlTitle1.re_Title.Size = Resources.jscxf1.Size;

            bodypanel.Controls.Clear();
            UserControljscx uchlmx = new UserControljscx();
            bodypanel.Controls.Add(uchlmx);
            uchlmx.Dock = DockStyle.Fill;
        }
        //预缴税查询
        private void frmbtnyjscx_Click(object sender, EventArgs e)
        {
            this.userControlTitle1.re_Title.Image = Resources.yjscxf1;
            this.userControlTitle1.re_Title.Size = Resources.yjscxf1.Size;

            bodypanel.Controls.Clear();
            UserControlYjscx uchlmx = new UserControlYjscx();
            bodypanel.Controls.Add(uchlmx);
            uchlmx.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// When the online page cancels, the view falls back to the local declaration query; the
        /// null sender and args are not read by that handler.
        /// </summary>
        void sbcx_OnCancel(string obj)
        {
            frmbtnsbcx_Click(null, null);
        }


        /// <summary>
        /// Holds the latest online query page so it can be disposed before a new one is made on the
        /// next click.
        /// </summary>
        private UserControlSbcx_CefWeb cefPage;

        private void sbcxzx_Click(object sender, EventArgs e)
        {
            this.userControlTitle1.re_Title.Image = Resources.zxsbcx1;
            this.userControlTitle1.re_Title.Size = Resources.zxsbcx1.Size;

            bodypanel.Controls.Clear();
            // Only the page made by the previous online click is disposed here; pages from the
            // other buttons are just removed by Clear.
            if (cefPage != null)
            {
                cefPage.Dispose();
            }
            // The cancel handler goes both to the constructor and to the OnCancel event.
            var control = new UserControlSbcx_CefWeb(sbcx_OnCancel);
            cefPage = control;
            control.OnCancel += sbcx_OnCancel;
            bodypanel.Controls.Add(control);
            control.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Runs after Load, so the button visibility is already settled when the online query opens
        /// as the first page.
        /// </summary>
        private void FrmProcessResultQuery_New_Shown(object sender, EventArgs e)
        {
            sbcxzx_Click(null, null);
        }

    }
}

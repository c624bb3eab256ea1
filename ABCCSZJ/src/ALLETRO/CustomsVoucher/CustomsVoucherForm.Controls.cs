/*
 * Declares the header, body and footer panels, the logo picture, the five navigation buttons and
 * the style manager; InitializeComponent builds and lays them out, and SetSkin passes
 * styleManager1 to App.ApplySkin.
 */
using DevComponents.DotNetBar;

namespace ALLETRO.CustomsVoucher
{
    partial class CustomsVoucherForm
    {
        private PanelEx Pan_Header;
        private ALLETRO.Controls.FormButtons windowTools1;
        private PanelEx Pan_Footer;
        private PanelEx Pan_Body;
        private ItemPanel Item_Nav;
        private ButtonItem Btn_Csbb;
        private ButtonItem Btn_Fxzl;
        private ButtonItem Btn_Wshy;
        private ButtonItem Btn_Grzx;
        private ButtonItem Btn_Wdkf;
        private System.Windows.Forms.PictureBox pictureBox1;
        protected internal StyleManager styleManager1;
    }
}

using System;
using DevComponents.DotNetBar.Metro;
using milera.common;

namespace JALRINIX
{
    /// <summary>
    /// 财税专用盘激活：opened by UKeyHelper.CheckUKey for a key that is present but not active. The
    /// activation service is not in this version, so the key stays inactive (DialogResult Cancel).
    /// </summary>
    public class UKeyActiveFrm_New : MetroForm
    {
        public string UKeyID = string.Empty;
        public string NSRSBH = string.Empty;

        public UKeyActiveFrm_New()
        {
            this.Text = "财税专用盘激活";
            this.Load += new EventHandler(this.UKeyActiveFrm_New_Load);
        }

        private void UKeyActiveFrm_New_Load(object sender, EventArgs e)
        {
            GlobalValue.DIDMSG();
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}

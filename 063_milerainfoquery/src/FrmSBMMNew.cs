using System.Windows.Forms;
using milera.common;

namespace milera.infoquery
{
    /// <summary>
    /// 申报密码：校验申报密码（DeclarationPasswordForm，TY01），确定后 SBMM 为校验通过的密码。在线页面
    /// （GlobalValue.IsNewALLETROStart）还要以它取得税务登录凭证 GlobalValue.BelbelixToken，取不到时 ErrorMsg
    /// 为原因。证书（CA）方式的 PIN、证书号与控件不经本窗口，CutPIN、CutCertID 为空，AxApp 为 null。
    /// </summary>
    public class FrmSBMMNew : DeclarationPasswordForm
    {
        public string ErrorMsg = string.Empty;
        public string CutPIN = string.Empty;
        public string CutCertID = string.Empty;
        public object AxApp = null;

        public FrmSBMMNew()
        {
            this.FormClosing += new FormClosingEventHandler(FrmSBMMNew_FormClosing);
        }

        private void FrmSBMMNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
                return;
            GlobalValue.SBMM = this.SBMM;
            ErrorMsg = string.Empty;
            if (GlobalValue.IsNewALLETROStart && !CSPTClient.UpdateBelbelixToken(GlobalValue.NSRSBH, this.SBMM))
                ErrorMsg = "获取税务登录凭证失败，请稍后再试！";
        }
    }
}

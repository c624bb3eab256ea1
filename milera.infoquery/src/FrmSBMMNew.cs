/*
 * Password dialog (FrmSBMMNew). When it closes with OK, it stores the checked password in
 * GlobalValue.SBMM. In online mode it then uses that password to refresh
 * GlobalValue.BelbelixToken, and sets errMsg if the refresh fails.
 */
using System.Windows.Forms;
using milera.common;

namespace milera.infoquery
{
    /// <summary>
    /// 申报密码：校验申报密码（DeclarationPasswordForm，TY01），确定后 SBMM 为校验通过的密码。在线页面
    /// （GlobalValue.IsNewALLETROStart）还要以它取得税务登录凭证 GlobalValue.BelbelixToken，取不到时 ErrorMsg
    /// 为原因。
    /// </summary>
    public class FrmSBMMNew : DeclarationPasswordForm
    {
        public FrmSBMMNew()
        {
            // The handler is attached here so it runs on every close, however the form is
            // dismissed.
            this.FormClosing += new FormClosingEventHandler(FrmSBMMNew_FormClosing);
        }

        private void FrmSBMMNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel or any result other than OK leaves GlobalValue untouched.
            if (this.DialogResult != DialogResult.OK)
                return;
            GlobalValue.SBMM = this.SBMM;
            // Because of the short-circuit, the token refresh is only attempted in online mode;
            // the dialog still closes with OK when the refresh fails.
            if (GlobalValue.IsNewALLETROStart && !CSPTClient.UpdateBelbelixToken(GlobalValue.NSRSBH, this.SBMM))
                errMsg = "获取税务登录凭证失败，请稍后再试！";
        }
    }
}

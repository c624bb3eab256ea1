/*
 * Changes the user's declaration password through a remote service. On load it shows the
 * taxpayer's name and identifier from GlobalValue. Clicking OK runs the validators wired in the
 * designer: the old password must be non-empty and 6-20 characters after trimming; the new one
 * must be non-empty and 6-20 characters untrimmed; the confirmation must equal the new one after
 * trimming. Only then does EditPwd build the request, send it, read the reply and, on success,
 * update the local store and GlobalValue.SBMM. Cancel and the title bar's close button just close
 * the form.
 */
using milera.common;
using System;
using System.Windows.Forms;
using System;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Validator;
using belbelix.BLL;
using System.Windows.Forms;
using milera.common;
namespace milera.userinfo
{
    public partial class FrmModifyDeclarePWD_New : BaseForm
    {



        public FrmModifyDeclarePWD_New()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 界面使用的业务逻辑
        /// </summary>
        private readonly belbelix.BLL.NSRXXBLL BLLNSRXX = new belbelix.BLL.NSRXXBLL();

        /// <summary>
        /// 窗体加载时，显示用户的姓名及其纳税人识别号
        /// </summary>
        private void FrmModifyDeclarePWD_Load(object sender, EventArgs e)
        {
            // The form has no system border, so the custom title bar's close event is what lets
            // the user dismiss the window.
            this.userMinTitle1.EventWin_Close += new EventHandler(userMinTitle1_EventWin_Close);
            this.userMinTitle1.Must_ShowMin = false;
            this.userMinTitle1.lb_Tile.Text = "修改申报密码";
            SetImage();
            // Both boxes are read-only. EditPwd later reads textBoxNSRSBH.Text as the identifier
            // for the request, so this fill must happen before OK is usable.
            this.txtNSRMC.Text = GlobalValue.NSRMC;
            this.textBoxNSRSBH.Text = GlobalValue.NSRSBH;
        }

        void userMinTitle1_EventWin_Close(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// 设置图标
        /// </summary>
        private void SetImage()
        {
            this.btOK.Image = global::milera.common.Properties.Resources.qd;
            this.btCancel.Image = global::milera.common.Properties.Resources.qx_10;
        }
        /// <summary>
        /// 修改申报密码
        /// </summary>
        /// <param name="OldSBMM">原申报密码</param>
        /// <param name="NewSBMM">新申报密码</param>
        private Boolean EditPwd(string OldSBMM,string NewSBMM)
        {
            //1:组织修改申报密码的请求报文。
            string strnsrsbh = textBoxNSRSBH.Text;
            // The request holds exactly one SafetySetting, which carries the identifier, JMTZ "01"
            // and both the old and new passwords.
            milera.common.nsraqxxSzRequest.T_AQSZS1 M_AQSZS1 = new milera.common.nsraqxxSzRequest.T_AQSZS1();
            milera.common.nsraqxxSzRequest.SafetySetting[] subArrayAQSZ = new milera.common.nsraqxxSzRequest.SafetySetting[1];
            milera.common.nsraqxxSzRequest.SafetySetting subArray = new milera.common.nsraqxxSzRequest.SafetySetting();
            subArray.NSRSBH = strnsrsbh;
            subArray.JMTZ = "01";
            milera.common.nsraqxxSzRequest.PasswordChange ArrayMMXX = new milera.common.nsraqxxSzRequest.PasswordChange();
            ArrayMMXX.NEWPASS = NewSBMM;
            ArrayMMXX.OLDPASS = OldSBMM;
            subArray.MMXX = ArrayMMXX;
            subArrayAQSZ[0] = subArray;
            M_AQSZS1.AQSZ = subArrayAQSZ;


            string xmlString = XmlHelper.CreateXMLString(M_AQSZS1);

            //2:利用原密码，加密报文。

            string passSource = AcceptService.GetDcytMM(OldSBMM);
            // The value derived from the old password is passed to both packaging and message
            // construction, so the service must still accept the old password for the change to go
            // through.
            milera.common.tiripPackage.subPackageType[] subPackageTypes = AcceptService.GetSubPackageInMemory(GlobalValue.TempFileName, xmlString, passSource);
            //3:发送加密的纳税人信息修改报文
            string messageString = AcceptService.StructureMessage(GlobalValue.TY03, strnsrsbh, OldSBMM, passSource, subPackageTypes, false, "");
            // Any exception from sending or building the message is not caught here; it reaches
            // the catch in btOK_Click.
            string result = AcceptService.Accept(messageString);
            //4:解析返回报文
            milera.common.tiripPackage.subPackageType[] subPackageTypes1 = null;
            milera.common.tiripPackage.returnStateType returnState = new milera.common.tiripPackage.returnStateType();
            // When the reply cannot be parsed as a success, returnState.returnMessage is shown and
            // control falls through to return false.
            if (AcceptService.AnalyticalMessageInMemory(result, ref subPackageTypes1, ref returnState))
            {
                // Both branches below return, so the first sub-package whose content deserializes
                // to non-null decides the outcome. If none does, the method returns false without
                // showing a message.
                foreach (milera.common.tiripPackage.subPackageType M_ZPWJ in subPackageTypes1)
                {
                    milera.common.nsraqxxSzResponse.T_XGJGS xgjgs = new milera.common.nsraqxxSzResponse.T_XGJGS();
                    xgjgs = (milera.common.nsraqxxSzResponse.T_XGJGS)XmlHelper.ReadXMLString(xgjgs, M_ZPWJ.content);
                    if (xgjgs != null)
                    {
                        //5:解析返回xml文档
                        string NSRSBH = xgjgs.XGJG[0].nsrsbh.ToString();
                        // Only the first XGJG entry is read. A GSCG of "0" is treated as success;
                        // any other value shows CWYY as the error.
                        string GSCG = xgjgs.XGJG[0].GSCG.ToString();
                        string CWYY = xgjgs.XGJG[0].CWYY.ToString();
                        if (GSCG == "0")
                        {
                            // The stored record and GlobalValue.SBMM are updated only after the
                            // service confirms, so later code in the session uses the new
                            // password.
                            BLLNSRXX.UpdateSbmm(NSRSBH, NewSBMM);
                            GlobalValue.SBMM = NewSBMM;
                            MsgHelper.ShowInfo("修改成功");
                            return true;
                        }
                        else
                        {
                            MsgHelper.ShowError(CWYY);
                            return false;
                        }
                    }
                }
            }
            else
            {
                MsgHelper.ShowError("更新纳税人申报密码失败!错误信息:" + returnState.returnMessage);
            }

            return false;
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btOK_Click(object sender, EventArgs e)
        {
            // This logging runs before validation, so every click is recorded even when the input
            // is rejected.
            LogHelper.WriteOperationLog(this.btOK.Text,this.Text);
            // Passwords are trimmed before sending, while the non-empty and 6-20 length checks on
            // the new password use the untrimmed text. So "  solmeren  " passes the length check but is
            // sent as "solmeren".
            string oldpwd = this.textBoxYSBMM.Text.Trim();
            string newpwd = this.textBoxXSBMM.Text.Trim();
            string confirmpwd = this.textBoxZCSRMM.Text.Trim();

            // Validate runs every validator registered in the designer, and EditPwd is called only
            // when all of them pass.
            if (this.superValidator1.Validate())
            {
                try
                {
                    // The form closes only on a true result. On false or on an exception it stays
                    // open so the user can retry.
                    if (EditPwd(oldpwd, newpwd))
                        this.Close();
                }
                catch (System.Exception ex)
                {
                    MsgHelper.ShowError(ex.Message);
                    LogHelper.WriteLog(ex);
                }
            }
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void btCancel_Click(object sender, EventArgs e)
        {
            LogHelper.WriteOperationLog(this.btCancel.Text,this.Text); 
            this.Close();
        }

        private void rfoldpwd_ValidateValue(object sender, DevComponents.DotNetBar.Validator.ValidateValueEventArgs e)
        {
            // Checks the raw length, so a spaces-only old password passes this check, but
            // customValidator1 then rejects it after trimming.
            if (textBoxYSBMM.Text.Length > 0)
            {
                e.IsValid = true;
            }
            else
            {
                e.IsValid = false; 
 
            }

        }
        
        private void rfpwd1_ValidateValue(object sender, DevComponents.DotNetBar.Validator.ValidateValueEventArgs e)
        {
            // Also checks the raw length, so whitespace counts as content here, just as it does in
            // rfpwd11.
            if (textBoxXSBMM.Text.Length > 0)
            {
                e.IsValid = true;
            }
            else
            {
                e.IsValid = false; 
 
            }

        }

        private void rfpwd2_ValidateValue(object sender, DevComponents.DotNetBar.Validator.ValidateValueEventArgs e)
        {
            // Both sides are trimmed, so "abc123 " and "abc123" count as equal, which matches the
            // trimmed values that get sent.
            if (textBoxXSBMM.Text.Trim() == textBoxZCSRMM.Text.Trim())
            {
                e.IsValid = true;   

            }
            else
            {
                e.IsValid = false;

            }

        }

        private void rfpwd11_ValidateValue(object sender, DevComponents.DotNetBar.Validator.ValidateValueEventArgs e)
        {
            // Lengths 6 through 20 are accepted. MaxLength is 20 in the designer, so the upper
            // bound only fails for text set in code.
            if(this.textBoxXSBMM.Text.Length<6 || this.textBoxXSBMM.Text.Length>20)
            {
                e.IsValid = false;
            }
            else
            {
                e.IsValid = true;
            }
        }

        private void customValidator1_ValidateValue(object sender, DevComponents.DotNetBar.Validator.ValidateValueEventArgs e)
        {
            // Uses the trimmed length: " 12345 " trims to 5 characters and fails, while "123456"
            // passes.
            if (this.textBoxYSBMM.Text != null && this.textBoxYSBMM.Text.Trim().Length >= 6 && this.textBoxYSBMM.Text.Trim().Length <= 20)
            {
                e.IsValid = true;
            }
            else
            {
                e.IsValid = false;
            }
        }

       
   
       
   
    }
}

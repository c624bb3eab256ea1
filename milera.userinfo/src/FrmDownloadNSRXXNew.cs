using System;
using System.Windows.Forms;

using belbelix.BLL;
using belbelix.Model;
using milera.common;
using milera.common.taxMLslHdxxcxResponse;
using milera.common.taxMLslJbxxcxResponse;
using milera.common.tiripPackage;

namespace milera.userinfo
{
    /// <summary>
    /// 下载纳税人信息: the declaration-password check of DeclarationPasswordForm (TY01). Once the
    /// tax bureau accepts the password, the taxpayer's registration (TY01, JBXX) and assessment
    /// (SB01, HDXX) are downloaded and saved with the password. A failed download shows the
    /// bureau's message and keeps the dialog open.
    /// </summary>
    public class FrmDownloadNSRXXNew : DeclarationPasswordForm
    {
        public FrmDownloadNSRXXNew()
        {
            this.FormClosing += new FormClosingEventHandler(FrmDownloadNSRXXNew_FormClosing);
        }

        private void FrmDownloadNSRXXNew_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult != DialogResult.OK)
                return;
            string msg;
            try
            {
                msg = SaveNSRXX(this.NSRSBH, this.SBMM);
                if (msg.Length == 0)
                    msg = SaveHDXX(this.NSRSBH, this.SBMM);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
                msg = "系统异常：" + ex.Message;
            }
            if (msg.Length > 0)
            {
                MsgHelper.ShowError(msg);
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sends the message and returns the sub-packages of the answer, or null with the bureau's
        /// message in msg.
        /// </summary>
        private static subPackageType[] Send(string request, out string msg)
        {
            subPackageType[] subPackages = null;
            returnStateType returnState = new returnStateType();
            msg = "";
            if (AcceptService.AnalyticalMessageInMemory(AcceptService.Accept(request, 0), ref subPackages, ref returnState)
                && returnState.returnCode != null && returnState.returnCode.Trim().Equals("00000000"))
            {
                return subPackages ?? new subPackageType[0];
            }
            msg = string.IsNullOrEmpty(returnState.returnMessage) ? "下载纳税人信息失败！" : returnState.returnMessage;
            return null;
        }

        /// <summary>
        /// 纳税人基本信息: NSRXX with the password, NSRXXGS and its bank accounts (GSKHYH), NSRXXDS (the local-tax office).
        /// </summary>
        private static string SaveNSRXX(string nsrsbh, string sbmm)
        {
            string msg;
            subPackageType[] subPackages = Send(AcceptService.BuildTaxpayerBasicInfoMessage(nsrsbh, sbmm), out msg);
            if (subPackages == null)
                return msg;
            foreach (subPackageType sub in subPackages)
            {
                T_JBXX jbxx = (T_JBXX)XmlHelper.ReadXMLString(new T_JBXX(), sub.content);
                if (jbxx == null || jbxx.GeneralInfo == null)
                    continue;

                NSRXXBLL nsrxxBLL = new NSRXXBLL();
                NSRXX nsrxx = nsrxxBLL.GetModel(nsrsbh) ?? new NSRXX { NSRSBH = nsrsbh };
                nsrxx.NSRMC = jbxx.GeneralInfo.TaxpayerName;
                nsrxx.FDDBRMC = jbxx.GeneralInfo.LegalPersonName;
                nsrxx.ZCDZ = jbxx.GeneralInfo.RegisteredAddress;
                nsrxx.YYDZ = jbxx.GeneralInfo.OperatingAddress;
                nsrxx.DHHM = jbxx.GeneralInfo.PhoneNumber;
                nsrxx.YB = jbxx.GeneralInfo.PostalCode;
                nsrxx.TSYHLX = jbxx.GeneralInfo.PreferentialType;
                nsrxx.hzqynsr = jbxx.GeneralInfo.JointEnterpriseTaxId;
                nsrxx.SHXYDM = jbxx.GeneralInfo.SHXYDM;
                nsrxx.SBMM = sbmm;
                if (jbxx.CompanyInfo != null)
                    nsrxx.SWJGKSMC = jbxx.CompanyInfo.SupervisingTaxOfficeName;
                if (nsrxxBLL.Exists(nsrsbh))
                    nsrxxBLL.Update(nsrxx);
                else
                    nsrxxBLL.Add(nsrxx);
                GlobalValue.NSRMC = nsrxx.NSRMC;

                if (jbxx.CompanyInfo != null)
                {
                    NSRXXGSBLL gsBLL = new NSRXXGSBLL();
                    NSRXXGS gs = gsBLL.GetModel(nsrsbh);
                    bool exists = gs != null;
                    gs = gs ?? new NSRXXGS { NSRSBH = nsrsbh };
                    gs.SSHY = jbxx.CompanyInfo.SSHY;
                    gs.QYDJZCL = jbxx.CompanyInfo.RegistrationType;
                    gs.ZGSWJG = jbxx.CompanyInfo.SupervisingTaxOffice;
                    gs.ZGSWJG_MC = jbxx.CompanyInfo.SupervisingTaxOfficeName;
                    gs.NSRZT = jbxx.CompanyInfo.TaxpayerStatus;
                    gs.ZGY = jbxx.CompanyInfo.TaxOfficer ?? "";
                    if (exists)
                        gsBLL.Update(gs);
                    else
                        gsBLL.Add(gs);

                    GSKHYHBLL khyhBLL = new GSKHYHBLL();
                    khyhBLL.Delete(nsrsbh, null);
                    if (jbxx.CompanyInfo.BankAccounts != null)
                    {
                        foreach (T_JBXXGSKHYH khyh in jbxx.CompanyInfo.BankAccounts)
                        {
                            khyhBLL.Add(new GSKHYH { NSRSBH = nsrsbh, KHYHZL = khyh.BankTypeCode, KHYHZLMC = khyh.BankTypeName, KHYH = khyh.BankId, KHYHMC = khyh.BankName, KHZH = khyh.AccountNumber }, null);
                        }
                    }
                }

                if (jbxx.IndividualInfo != null)
                {
                    NSRXXDSBLL dsBLL = new NSRXXDSBLL();
                    NSRXXDS ds = new NSRXXDS { NSRSBH = nsrsbh, ZGSWJG = jbxx.IndividualInfo.SupervisingTaxOffice };
                    if (dsBLL.GetModel(nsrsbh) != null)
                        dsBLL.Update(ds);
                    else
                        dsBLL.Add(ds);
                }
            }
            return "";
        }

        /// <summary>
        /// 核定信息: the assessment as it came (HDXX.HDXXXML), read back by GlobalValue.GetHDXX.
        /// </summary>
        private static string SaveHDXX(string nsrsbh, string sbmm)
        {
            string msg;
            subPackageType[] subPackages = Send(AcceptService.BuildTaxpayerAssessmentMessage(nsrsbh, sbmm), out msg);
            if (subPackages == null)
                return msg;
            foreach (subPackageType sub in subPackages)
            {
                if (string.IsNullOrEmpty(sub.content))
                    return "下载的核定信息内容有误，核定信息内容为空！";
                HDXXBLL bll = new HDXXBLL();
                HDXX model = bll.GetModel(nsrsbh, 0) ?? new HDXX { NSRSBH = nsrsbh, SZFL = 0 };
                // 当月首次下载: no assessment yet, or the one kept was downloaded in an earlier month.
                bool firstOfMonth = model.GXSJ == null || !model.GXSJ.StartsWith(DateTime.Today.ToString("yyyyMM"));
                model.HDXXXML = sub.content;
                model.GXSJ = DateTime.Today.ToString("yyyyMMdd");
                if (bll.Exists(nsrsbh, 0))
                    bll.Update(model);
                else
                    bll.Add(model);
                if (firstOfMonth)
                    CreateReports(nsrsbh, XmlHelper.ReadXMLString(new T_HDXX(), sub.content) as T_HDXX);
            }
            return "";
        }

        /// <summary>
        /// 当月首次下载核定信息时自动创建报表 (066 UserGXSZ: setting SOLMEREN4000AutoReport of the taxpayer, on when
        /// not set): a declaration not filled in yet (BBZT 11; the text columns the editor reads, SBJSZT, SheetZT,
        /// SBLSH and DYMM, empty) of each assessed kind for the assessment's period, unless it stands already. The
        /// period is the month SSSQ; the enterprise income tax annual kinds (QYSDSNB) take the year before, or SSSQ's
        /// year when SSSQ is December, as the declaration manager lists them.
        /// </summary>
        private static void CreateReports(string nsrsbh, T_HDXX hdxx)
        {
            MyRegedit setting = new MyRegedit().ReadOne("SOLMEREN4000AutoReport", nsrsbh);
            if ((!string.IsNullOrEmpty(setting.RegeditValue) && !Convert.ToBoolean(setting.RegeditValue))
                || hdxx == null || hdxx.SBZL == null || string.IsNullOrEmpty(hdxx.SSSQ))
                return;
            DateTime month = DateTime.ParseExact(hdxx.SSSQ + "01", "yyyyMMdd", null);
            DateTime year = new DateTime(month.Month == 12 ? month.Year : month.Year - 1, 1, 1);
            SBXXBLL sbxxBLL = new SBXXBLL();
            foreach (T_HDXXSBZL sbzl in hdxx.SBZL)
            {
                bool annual = GlobalValue.QYSDSNB.Contains(sbzl.SBZLCODE);
                DateTime start = annual ? year : month;
                SBXX sbxx = new SBXX
                {
                    NSRSBH = nsrsbh, DLZH = GlobalValue.UserName, SZ = sbzl.ZSXMMC, SBZLCODE = sbzl.SBZLCODE, SBZLMC = sbzl.SBZLMC,
                    SSQLX = annual ? 3 : 1, SSQQ = start.ToString("yyyy年MM月dd日"), SSQZ = start.AddMonths(annual ? 12 : 1).AddDays(-1).ToString("yyyy年MM月dd日"),
                    BBZT = "11", SBJSZT = "", SheetZT = "", SBLSH = "", DYMM = ""
                };
                if (sbxxBLL.GetModel(sbxx) == null)
                    sbxxBLL.Add(sbxx);
            }
        }
    }
}

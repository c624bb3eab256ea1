/*
 * Gates operations and backups on a single hardware key obtained from UKeyFactory with the HD
 * type. The global UKeyOpen flag and IfJoinUKey's version test decide whether any key check runs;
 * ISInvincibleUKey sets that flag to "0" for exempt keys and to "1" otherwise. CheckUKey first
 * calls ClearUKey. It then finds the key, reads its activation info and matches it against the
 * rows stored for the tax number, through UkeyIDCheck and UKeyValid, and returns a numeric status
 * code. OperateCheck and the two backup entry points turn that code into warnings. On success the
 * backup helpers write Base64 zip data into numbered storage areas on the key.
 */
using ELBELIA.UKeyCommon;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using belbelix.BLL;
using belbelix.Model;
using milera.common;

namespace JALRINIX
{
    /// <summary>
    /// 华大UKey处理类
    /// </summary>
    public class UKeyHelper
    {
        #region ---判断通用UKEY是否接入

        /// <summary>
        /// 判断通用UKEY是否接入
        /// </summary>
        /// <returns></returns>
        public static bool IfJoinUKey(string NSRSBH)
        {
            bool result = false;
            #region 通用版处理
            // Returns true only when the switch is "1" and the version for this tax number equals
            // GlobalValue.Professional. A null or different version, or the switch off or null,
            // gives false.
            if (milera.common.GlobalValue.UKeyOpen != null && milera.common.GlobalValue.UKeyOpen.Trim().Equals("1"))
            {
                string version = milera.common.GlobalValue.GetVersion(NSRSBH);
                if (version != null)
                {
                    if (version.Equals(GlobalValue.Professional))
                    {
                        result = true;
                    }
                }
            }
            #endregion

            return result;

        }

        /// <summary>
        /// 判断接入的UKey是否免验证，并设置UKey开关
        /// </summary>
        public static void  ISInvincibleUKey()
        {
            // Only one outcome turns the switch off: exactly one key attached whose ID is listed
            // in GlobalValue.InvincibleUKey. Every other path sets it to "1", so callers that read
            // UKeyOpen afterwards check the key. These paths include no key, an empty ID string
            // and several IDs.
            BaseUKey m_ukey = UKeyFactory.GetUkey(BelbelixUKeyType.HD.ToString());
            
            if (m_ukey.FindUKey())
            {
                string usbkey = m_ukey.GetID();
                if (usbkey != null && usbkey.Trim().Length > 0)
                {
                    // Several attached keys show up as ';'-separated IDs, so a single element
                    // means one key. For example, "A1;B2" splits into two elements and is not
                    // treated as exempt.
                    string[] ukeyArray = usbkey.Split(';');
                    if (ukeyArray != null && ukeyArray.Length == 1)
                    {
                        string UKeyID = ukeyArray[0];
                        if (UKeyID != null && UKeyID.Trim().Length > 0 && GlobalValue.InvincibleUKey.Contains(UKeyID))
                        {
                            milera.common.GlobalValue.UKeyOpen = "0";
                        }
                        else
                        {
                            milera.common.GlobalValue.UKeyOpen = "1";
                        }
                    }
                    else
                    {
                        milera.common.GlobalValue.UKeyOpen = "1";
                    }
                }
                else
                {
                    milera.common.GlobalValue.UKeyOpen = "1";
                }
            }
            else
            {
                milera.common.GlobalValue.UKeyOpen = "1";
            }
        }
        #endregion


        /// <summary>
        /// UKey验证[备份源]
        /// </summary>
        /// <param name="NSRSBH">当前登录税号</param>
        /// <param name="UKeyID">Ukey上面的ID</param>
        /// <param name="UKeyNSRSBH">Ukey上面绑定的纳税人识别号</param>
        /// <returns></returns>
        public static int UKeyValid(string NSRSBH, string UKeyID, string UKeyNSRSBH)
        {
            // Combines two tests into one of four codes. The first is whether UkeyIDCheck finds
            // the key among the IDs stored for NSRSBH; any result other than 2 counts as found.
            // The second is whether the tax number bound on the key equals NSRSBH. For example, a
            // found ID with equal numbers gives 0, and a missing ID with different numbers gives
            // 1. NSRSBH must not be null, since Equals is called on it.
            int result = -1;

            if (UkeyIDCheck(NSRSBH, UKeyID) == 2)
            {
                if (NSRSBH.Equals(UKeyNSRSBH))
                {
                    result = 2;//UKey已经失效，当前税号匹配
                }
                else
                {
                    result = 1;//UKey已经失效，当前税号不匹配
                }
            }
            else
            {
                if (NSRSBH.Equals(UKeyNSRSBH))
                {
                    result = 0;//UKey已经激活，当前税号匹配
                }
                else
                {
                    result = 3;//UKey已经激活，当前税号不匹配
                }
            }
            return result;
        }

        /// <summary>
        /// UKey备份验证
        /// </summary>
        /// <param name="NSRSBH"></param>
        /// <param name="UKeyID"></param>
        /// <returns></returns>
        public static int UkeyIDCheck(string NSRSBH, string UKeyID)
        {
            // Starts at 2 (not found), which is also what an empty row list returns.
            int result = 2;
            NSRUKeyListBLL bll = new NSRUKeyListBLL();
            List<NSRUKeyList> list = new List<NSRUKeyList>();

            // The tax number is placed inside a quoted SQL condition. Doubling each single quote
            // keeps it inside the literal, and null becomes an empty string.
            list = bll.GetModelList(string.Format(" NSRSBH='{0}'", (NSRSBH ?? string.Empty).Replace("'", "''")));
                for (int i = 0; i < list.Count; i++)
                {
                    string ukeyidtemp = list[i].UKeyID;

                    // A stored ID of exactly 10 characters is compared with the first 10
                    // characters of UKeyID, so a longer key ID matches its 10-character prefix.
                    // UKeyID must then have at least 10 characters, or Substring throws. Other
                    // stored IDs must equal UKeyID exactly, and the first match ends the loop with
                    // 0.
                    if (ukeyidtemp.Length == 10)
                    {
                        string uidcut = UKeyID.Substring(0, 10);
                        if (ukeyidtemp.Equals(uidcut))
                        {
                            result = 0;
                            break;
                        }
                        else
                        {
                            result = 2;
                        }
                    }
                    else
                    {
                        if (list[i].UKeyID.Equals(UKeyID))
                        {
                            result = 0;
                            break;
                        }
                        else
                        {
                            result = 2;
                        }
                    }
                }
                return result;
        }

        /// <summary>
        /// 检查UKEY
        /// </summary>
        /// <param name="active">UKey未激活时是否弹出激活窗口</param>
        /// <returns></returns>
        public static int CheckUKey(bool active)
        {
            // ClearUKey runs first, so the key's basic info and area 1 are cleaned before
            // activation is read.
            ClearUKey();
            // Codes returned: 0 active and matching, 1 not found with a different tax number, 2
            // not found with the same tax number, 3 no key, 4 not activated, 5 several keys, 6
            // found with a different tax number. The result stays -1 when the ID string or the
            // activation info is empty, or when UKeyIsActive returns something other than 0 or 1.
            int result = -1;

            BaseUKey m_ukey = UKeyFactory.GetUkey(BelbelixUKeyType.HD.ToString());
            if (m_ukey.FindUKey())
            {
                string usbkey = m_ukey.GetID();
                if (usbkey != null && usbkey.Trim().Length > 0)
                {
                    string[] ukeyArray = usbkey.Split(';');
                    if (ukeyArray != null && ukeyArray.Length == 1)
                    {
                        string ukeyInfo = string.Empty;
                        string UKeyID = ukeyArray[0];
                        // A result of 1 is treated as activated and ukeyInfo is read; 0 is treated
                        // as not yet activated.
                        int kcID = m_ukey.UKeyIsActive(UKeyID, ref ukeyInfo);
                        if (kcID == 1)
                        {
                            if (ukeyInfo != null && ukeyInfo.Trim().Length > 0)
                            {
                                string[] ukeyInfoArray = ukeyInfo.Split(';');

                                // The activation info is split on ';' and its fourth field is used
                                // as the bound tax number. It must therefore have at least four
                                // fields, or indexing throws.
                                int yzresult = UKeyValid(GlobalValue.NSRSBH, UKeyID, ukeyInfoArray[3]);

                                if (yzresult == 0)
                                {
                                    result = 0;//UKey已经激活，当前税号匹配
                                }
                                else if (yzresult == 1)
                                {
                                    result = 1;//UKey已经失效，当前税号不匹配
                                }
                                else if (yzresult == 2)
                                {
                                    result = 2;//UKey已经失效，当前税号匹配
                                }
                                else if (yzresult == 3)
                                {
                                    // UKeyValid's 3 is remapped to 6 because 3 already means no
                                    // key in this method's codes.
                                    result = 6;//UKey已经激活，当前税号不匹配
                                }


                            }
                        }
                        else if (kcID == 0)
                        {
                            if (active)
                            {
                                // When activation is allowed, a modal form is shown for this key
                                // and the current tax number. Only an OK result counts as
                                // activated (0).
                                UKeyActiveFrm_New wr = new UKeyActiveFrm_New();
                                wr.UKeyID = UKeyID;
                                wr.NSRSBH = milera.common.GlobalValue.NSRSBH;

                                if (wr.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                {
                                    result = 0;
                                }
                                else
                                {
                                    result = 4;//UKey未激活
                                }
                            }
                            else
                            {
                                result = 4;//UKey未激活
                            }
                        }
                    }
                    else if (ukeyArray != null && ukeyArray.Length > 1)
                    {
                        result = 5;//接入了多个UKEY
                    }
                }
            }
            else
            {
                result = 3;//请接入UKEY
            }
            return result;
        }

        public static int BackupDBFile(string filePath, string UKeyID)
        {
            int result = -1;
            try
            {
                // Paths are derived by replacing "<NSRSBH>.dll" in filePath, so filePath must
                // contain the current tax number followed by .dll. With NSRSBH 123 and filePath
                // C:\db\123.dll, temp is C:\db\temp and fileName is C:\db\temp\123.dll. The
                // zipFile below then becomes C:\db\temp\123.zip.
                string temp = filePath.Replace(string.Format("{0}.dll", GlobalValue.NSRSBH), "temp");
                string fileName = filePath.Replace(string.Format("{0}.dll",GlobalValue.NSRSBH),string.Format("temp\\{0}.dll",GlobalValue.NSRSBH));
                if (!System.IO.Directory.Exists(temp))
                {
                    System.IO.Directory.CreateDirectory(temp);
                    // A copy left by a failed earlier run is removed first, so the current
                    // database is always the one zipped.
                    if (!System.IO.File.Exists(fileName))
                    {
                        System.IO.File.Copy(filePath, fileName, true);
                    }
                }
                else
                {
                    if (System.IO.File.Exists(fileName))
                    {
                        System.IO.File.Delete(fileName);
                    }
                    if (!System.IO.File.Exists(fileName))
                    {
                        System.IO.File.Copy(filePath, fileName, true);
                    }
                }
                string zipFile = fileName.Replace(".dll", ".zip");
                // The copy, not the live file, is zipped. The zip bytes are stored as Base64 in
                // area 2 of the key, the same area ReadDBFile reads.
                ZipUtil.ZipSingleFile(fileName, zipFile);
                string str = Convert.ToBase64String(System.IO.File.ReadAllBytes(zipFile));

                BaseUKey m_ukey = UKeyFactory.GetUkey(BelbelixUKeyType.HD.ToString());
                result = m_ukey.WriteString(2, str, UKeyID);

                // Both temporary files are removed only after WriteString returns. An exception
                // before this point leaves them in the temp folder, and a later run replaces the
                // stale copy.
                System.IO.File.Delete(fileName);
                System.IO.File.Delete(zipFile);
            }
            catch (Exception ex)
            {
                // Exceptions pass on to the caller; Backup catches them and offers a retry.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 读取数据库备份
        /// </summary>
        /// <param name="UKeyID"></param>
        /// <param name="dirInfo"></param>
        /// <returns></returns>
        public static string ReadDBFile(string UKeyID, string dirInfo)
        {
            string result = string.Empty;
            try
            {
                BaseUKey m_ukey = UKeyFactory.GetUkey(BelbelixUKeyType.HD.ToString());
                // Area 2 holds the database backup written by BackupDBFile. dirInfo is passed
                // through to ReadString unchanged.
                result = m_ukey.ReadString(2, UKeyID, dirInfo);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        public static string Read3000File(string UKeyID)
        {
            string result = string.Empty;
            try
            {
                BaseUKey m_ukey = UKeyFactory.GetUkey(BelbelixUKeyType.HD.ToString());
                // Reads storage area 4 with an empty third argument, in the same way ReadDBFile
                // reads area 2.
                result = m_ukey.ReadString(4, UKeyID, "");
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// 读取基本信息
        /// </summary>
        /// <param name="UKeyID"></param>
        /// <returns></returns>
        public static string ReadBasicInfo(string UKeyID)
        {
            string result = string.Empty;
            try
            {
                BaseUKey m_ukey = UKeyFactory.GetUkey(BelbelixUKeyType.HD.ToString());
                // Returns the key's basic info string. ClearUKey keeps it only when it has exactly
                // four ';'-separated fields.
                result = m_ukey.ReadBasicInfo(UKeyID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }
        /// <summary>
        /// UKEY备份
        /// </summary>
        /// <param name="filePath"></param>备份文件地址
        public static int Backup(string UKeyID, string filePath, string NSRSBH)
        {
            // Stays -1, and nothing is written, in three cases: the switch is not "1", IfJoinUKey
            // is false, or CheckUKey returns a code with no case here (6 or -1).
            int result = -1;

            try
            {
                string isOpenUkey = milera.common.GlobalValue.UKeyOpen;

                if (isOpenUkey != null && isOpenUkey.Trim().Equals("1"))
                {

                    if (IfJoinUKey(NSRSBH))
                    {
                        int i = CheckUKey(false);//Ukey验证
                        switch (i)
                        {
                            case 0:
                                // The code from BackupDBFile is ignored; 0 is set whenever no
                                // exception occurs.
                                BackupDBFile(filePath, UKeyID);//备份数据库
                                result = 0;
                                break;//0、UKey已经激活，当前税号匹配
                            case 1:
                                result = 1;

                                MsgHelper.ShowWarning("财税专用盘不属于当前纳税号，请插入当前税号所绑定的财税专用盘！");
                                break;//1、UKey已经失效，当前税号不匹配
                            case 2:
                                // An ID not found in the database but with a matching tax number
                                // is still backed up, without a warning.
                                result = 2;

                                BackupDBFile(filePath, UKeyID);//备份数据库

                                break;//2 、UKey已经失效，当前税号匹配
                            case 3:
                                result = 3;

                                MsgHelper.ShowWarning("数据库备份失败，请在当前操作结束后，执行手动备份！");
                                break;//3 、未接入UKey
                            case 4:
                                result = 4;

                            MsgHelper.ShowWarning("数据库备份失败，当前财税专用盘未激活！\r\n请激活财税专用盘以后，执行手动备份！");
                            break;//UKey未激活
                        case 5:
                            result = 5;

                        MsgHelper.ShowWarning("您接入了多个财税专用盘，请接入当前税号所绑定的财税专用盘！");
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from BackupDBFile, asks whether to retry. The retry
                // uses the global key ID, database path and tax number rather than this call's
                // arguments. Its result is discarded, so this call still returns -1. The error is
                // logged after the dialog closes.
                result = -1;
                DialogResult dr = MsgHelper.ShowConfirmIsCancel("备份数据库失败，是否重新备份？");
                if (dr == DialogResult.Yes)
                {
                    Backup(GlobalValue.cutUKeyID, GlobalValue.dbFilePath, GlobalValue.NSRSBH);
                }
                LogHelper.WriteLog("备份数据库出错：" + ex);
            }
            return result;
        }

        /// <summary>
        /// 数据库操作之前检查UKey
        /// </summary>
        /// <param name="NSRSBH"></param>
        /// <returns></returns>
        public static bool OperateCheck(string NSRSBH)
        {
            bool result = false;
            string isOpenUkey = milera.common.GlobalValue.UKeyOpen;

            if (isOpenUkey != null && isOpenUkey.Trim().Equals("1"))
            {
                // Returns true without any check when the switch is not "1" or IfJoinUKey is
                // false. Otherwise CheckUKey(true) may show the activation form before its code is
                // judged.
                int i = -1;
                if (IfJoinUKey(NSRSBH))
                {
                    i = CheckUKey(true);
                }
                else
                {
                    result = true;
                    return result;
                }

                // Codes with no case here, such as 6 or -1, leave result false and show no
                // message.
                switch (i)
                {
                    case 0:
                        result = true;//0、UKey已经激活，当前税号匹配
                        break;
                    case 1:
                        MsgHelper.ShowWarning("财税专用盘不属于当前纳税号，请插入当前税号所对应的财税专用盘！");
                        result = false;
                        break;
                    case 2:
                        MsgHelper.ShowWarning("财税专用盘可能已过有效期或已注销！");
                        result = false;
                        break;
                    case 3:
                        MsgHelper.ShowWarning("请接入财税专用盘以后，再执行当前操作！");
                        result = false;
                        break;
                    // Because activation was allowed, code 4 only arises when the activation form
                    // was not confirmed. It returns false with no further warning.
                    case 4: break;//4、UKey未激活---可以激活
                    case 5:
                        MsgHelper.ShowWarning("您接入了多个财税专用盘，请接入当前税号所绑定的财税专用盘！");
                        result = false;
                        break;

                }
            }
            else result = true;
            return result;
        }

        /// <summary>
        /// 清除UKEY中其他公司的记录
        /// </summary>
        public static void ClearUKey()
        {
            string UKeyID = "";
            BaseUKey m_ukey = UKeyFactory.GetUkey(BelbelixUKeyType.HD.ToString());
            // Acts only when exactly one key is attached. Both the basic info and area 1 are read
            // before any check, and both are logged.
            if (m_ukey.FindUKey())
            {
                string usbkey = m_ukey.GetID();
                if (usbkey != null && usbkey.Trim().Length > 0)
                {
                    string[] ukeyArray = usbkey.Split(';');
                    if (ukeyArray.Length == 1)
                    {
                        UKeyID = ukeyArray[0];
                        string basicInfo = m_ukey.ReadBasicInfo(UKeyID);
                        string catalogy = m_ukey.ReadString(1, UKeyID, "");//证书数据
                        if (basicInfo != null && basicInfo.Trim().Length > 0)
                        {
                            string[] basicArray = basicInfo.Split(';');
                            LogHelper.WriteLog("基本信息---------" + basicInfo);
                            LogHelper.WriteLog("目录信息---------" + catalogy);
                            // Basic info that does not split into exactly four ';' fields is
                            // overwritten through WriteBasicInfo with an empty buffer of capacity
                            // 32768.
                            if (basicArray != null && basicArray.Length != 4)
                            {
                                LogHelper.WriteLog("1、基本信息---------" + basicInfo);
                                StringBuilder sb = new StringBuilder("", 32768);
                                m_ukey.WriteBasicInfo(UKeyID, sb);
                                LogHelper.WriteLog("基本信息清空！");
                                if (catalogy != null && catalogy.Trim().Length > 0)
                                {
                                    // Area 1 is examined only after basic info has been cleared.
                                    // Its first '|' segment is split on '_', and unless that gives
                                    // 5 or 8 parts, area 1 is overwritten with an empty string.
                                    // Basic info with four fields leaves both areas untouched.
                                    string[] localGuid = catalogy.Split('|')[0].Split('_');
                                    if (localGuid != null)
                                    {
                                        if (localGuid.Length != 5 && localGuid.Length != 8)
                                        {
                                            LogHelper.WriteLog("隐藏区---------" + catalogy);
                                            string s2 = "";
                                            m_ukey.WriteString(1, s2, UKeyID);
                                            LogHelper.WriteLog("隐藏区清空！");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 华大备份易速系列密钥
        /// </summary>
        /// <param name="UKeyID"></param>
        /// <param name="filePath"></param>
        /// <param name="NSRSBH"></param>
        /// <returns></returns>
        public static int Backup3000Data(string UKeyID, string filePath, string NSRSBH)
        {
            // Uses the same gating and codes as Backup, but only code 0 writes to the key; code 2
            // shows an expiry warning instead of backing up. The code returned by Backup3000File
            // is ignored.
            int result = -1;

            try
            {
                string isOpenUkey = milera.common.GlobalValue.UKeyOpen;

                if (isOpenUkey != null && isOpenUkey.Trim().Equals("1"))
                {

                    if (IfJoinUKey(NSRSBH))
                    {
                        int i = CheckUKey(false);//Ukey验证
                        switch (i)
                        {
                            case 0:
                                Backup3000File(filePath, UKeyID, NSRSBH);//备份易速密钥
                                result = 0;
                                break;
                            case 1:
                                result = 1;
                                MsgHelper.ShowWarning("财税专用盘不属于当前纳税号，请插入当前税号所绑定的财税专用盘！");
                                break;
                            case 2:
                                result = 2;
                                MsgHelper.ShowWarning("财税专用盘可能已过有效期！");

                                break;
                            case 3:
                                result = 3;
                                MsgHelper.ShowWarning("数据库备份失败，请在当前操作结束后，执行手动备份！");
                                break;
                            case 4:
                                result = 4;
                                MsgHelper.ShowWarning("数据库备份失败，当前财税专用盘未激活！\r\n请激活财税专用盘以后，执行手动备份！");
                                break;
                            case 5:
                                result = 5;
                                MsgHelper.ShowWarning("您接入了多个财税专用盘，请接入当前税号所绑定的财税专用盘！");
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On an exception the retry offered runs Backup with the global database path, not
                // this method. The error is not logged here, and -1 is returned.
                result = -1;
                DialogResult dr = MsgHelper.ShowConfirmIsCancel("备份数据库失败，是否重新备份？");
                if (dr == DialogResult.Yes)
                {
                    Backup(GlobalValue.cutUKeyID, GlobalValue.dbFilePath, GlobalValue.NSRSBH);
                }
            }
            return result; ;
        }

        private static int Backup3000File(string filePath, string UKeyID, string NSRSBH)
        {
            int result = -1;
            try
            {
                // The zip is expected at filePath\NSRSBH.zip; for example, filePath C:\tmp and
                // NSRSBH 123 give C:\tmp\123.zip. Its bytes are stored Base64-encoded in area 3.
                string zipFile = filePath+ @"\" + NSRSBH + ".zip";
                string str = Convert.ToBase64String(System.IO.File.ReadAllBytes(zipFile));

                BaseUKey m_ukey = UKeyFactory.GetUkey(BelbelixUKeyType.HD.ToString());
                result = m_ukey.WriteString(3, str, UKeyID);

                // The whole folder, including the zip just read, is deleted only after a
                // successful write (0). A failure code or an exception keeps it.
                if (result == 0)
                {
                    System.IO.Directory.Delete(filePath, true);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

    }

    public delegate bool DownDelegate();
}

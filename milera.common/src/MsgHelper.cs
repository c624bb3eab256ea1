/*
 * Central place for the program's modal prompts. The error, information and single-argument
 * warning prompts first run the text through CheckKey: when it contains both marker phrases, it is
 * shown in a FrmGQTXNew dialog instead of a standard message box. The confirmation prompts, the
 * titled warning and CustomMessageShow skip that check. Every method blocks until the dialog is
 * closed and returns the button the user chose.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace milera.common
{
    /// <summary>
    /// 信息提示类,所有的信息、警告、错误提示都调用此类
    /// </summary>
    public class MsgHelper
    {
        /// <summary>
        /// 判断报错信息是否是关于年费的报错信息
        /// </summary>
        /// <param name="errorInfo"></param>
        /// <returns></returns>
        public static bool CheckKey(string errorInfo)
        {
            // Counts how many marker phrases occur anywhere in the text and returns true only when
            // all of them do, e.g. a message that contains only the second phrase gives a count of
            // 1 of 2 and returns false. A null text throws from IndexOf.
            bool isyf = false;
            List<string> keystr = new List<string>();
            keystr.Add("关于ABC财税专家服务年费的温馨提示");
            keystr.Add("感谢您的支持与理解！");
            int cnt = 0;
            for (int k = 0; k < keystr.Count; k++)
            {
                string key = keystr[k];
                int num = -1;
                num = errorInfo.IndexOf(key);
                if (num >= 0)
                {
                    cnt++;
                    continue;
                }
                else
                {
                    continue;
                }
            }
            if (cnt == keystr.Count)
            {
                isyf = true;
            }
            return isyf;
        }
        #region 错误提示
        /// <summary>
        /// 错误提示
        /// </summary>
        /// <param name="errorInfo">错误信息</param>
        /// <returns></returns>
        public static DialogResult ShowError(string errorInfo)
        {
            if (CheckKey(errorInfo))
            {
                // The result is whatever the custom dialog returns, which need not be OK.
                FrmGQTXNew frm = new FrmGQTXNew();
                frm.Message = errorInfo;
                System.Windows.Forms.DialogResult rtn = frm.ShowDialog();
                return rtn;
            }
            else
            {
                return MessageBox.Show(errorInfo, "SOLMEREN4000电子申报缴税系统-错误提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
        #region 信息提示
        /// <summary>
        /// 信息提示
        /// </summary>
        /// <param name="info">提示信息</param>
        /// <returns></returns>
        public static DialogResult ShowInfo(string info)
        {
            if (CheckKey(info))
            {
                FrmGQTXNew frm = new FrmGQTXNew();
                frm.Message = info;
                System.Windows.Forms.DialogResult rtn = frm.ShowDialog();
                return rtn;
            }
            else
            {
                return MessageBox.Show(info, "SOLMEREN4000电子申报缴税系统-信息提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region 确认提示
        /// <summary>
        /// 确认提示
        /// </summary>
        /// <param name="info">提示信息</param>
        /// <returns></returns>
        public static DialogResult ShowConfirm(string info)
        {
            // Callers should compare the result with DialogResult.Yes; closing the box is not an
            // option with these buttons.
            return MessageBox.Show(info, "SOLMEREN4000电子申报缴税系统-确认提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        #endregion

        #region 确认提示（是、否或取消）
        /// <summary>
        /// 确认提示(是、否或取消)
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static DialogResult ShowConfirmIsCancel(string info)
        {
            // Closing the box with the title bar button returns Cancel.
            return MessageBox.Show(info, "SOLMEREN4000电子申报缴税系统-确认提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
        }
        #endregion

        #region 警告提示
        /// <summary>
        /// 警告提示
        /// </summary>
        /// <param name="info">提示信息</param>
        /// <returns></returns>
        public static DialogResult ShowWarning(string info)
        {
            if (CheckKey(info))
            {
                FrmGQTXNew frm = new FrmGQTXNew();
                frm.Message = info;
                System.Windows.Forms.DialogResult rtn = frm.ShowDialog();
                return rtn;
            }
            else
            {
                return MessageBox.Show(info, "SOLMEREN4000电子申报缴税系统-警告提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// 警告提示
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public static DialogResult ShowWarning(string info,string title)
        {
            // This overload never calls CheckKey, so text with the marker phrases appears in a
            // plain warning box.
            return MessageBox.Show(info, title, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion

        /// <summary>
        /// 自定义提示框
        /// </summary>
        /// <param name="width">宽度，如果不设置则按照默认值420显示</param>
        /// <param name="height">高度，如果不设置则认默认值160显示</param>
        /// <param name="msg">提示信息内容</param>
        /// <param name="type"> OKOnly 单按钮，OKCancel 双按钮，默认为OKCancel</param>
        /// <param name="title">标题，可以为空</param>
        /// <param name="frm">父窗口，父窗口置灰</param>
        /// <returns></returns>
        public static DialogResult CustomMessageShow(int width, int height, string msg, string type, string title, Form frm)
        {

            // A width or height of zero or less keeps the MsgBox defaults. An empty title or type
            // keeps the defaults, but null is not equal to "" and is assigned as is. The dialog is
            // shown modally with frm as its owner.
            MsgBox msgBox = new MsgBox();
            if (width > 0)
                msgBox.Width = width;
            if (height > 0)
                msgBox.Height = height;
            msgBox.MsgContent = msg;
            if (title != "")
                msgBox.titlestr = title;
            if (type != "")
                msgBox.Types = type;
            return msgBox.ShowDialog(frm);
        }
    }
}

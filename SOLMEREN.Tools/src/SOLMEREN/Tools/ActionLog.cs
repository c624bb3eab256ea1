/*
 * Posts non-empty JSON records to the "bangbang/system/record" endpoint on a thread-pool thread,
 * so the caller does not wait for the post. GetInstance shares one instance and stores the given
 * token on it. The worker reads that token only when it runs, so a later GetInstance call can
 * change the token an already queued write uses.
 */
using Newtonsoft.Json;
using System;
using System.Threading;

/// <summary>
/// 操作日志，后台运行
/// </summary>
namespace SOLMEREN.Tools
{
    /// <summary>
    /// 单例模式
    /// 实例：ActionLog sdk=ActionLog.GetInstance(userToken);
    /// 其中userToken作为用户授权码传入
    /// sdk.Write(msg);
    /// 
    /// 可以看作是接口记录的简易版本
    /// </summary>
    public class ActionLog
    {
        private static ActionLog one;
        private string token;

        public ActionLog()
        {

        }

        public void Write(JavaScriptObject msg)
        {
            // Null or empty objects are dropped, so no empty record is posted.
            if ((msg != null)&&(msg.Count > 0))
            {
                InnerWrite(msg);
            }
        }

        // 工作线程， 异步提交
        public void InnerWrite(JavaScriptObject data)
        {
            ThreadPool.QueueUserWorkItem((obj) =>
            {
                try
                {
                    SOAClient.GetInstance(UserToken).Post("bangbang/system/record", data);
                }
                catch (Exception ex)
                {
                    Log.Write(ex);
                }
            }, data);
        }

        private string UserToken
        {
            get
            {
                return token;
            }
            set
            {
                token = value;
            }
        }

        /// <summary>
        /// 创建用户操作记录实例
        /// </summary>
        /// <param name="userToken">用户授权码</param>
        public static ActionLog GetInstance(string userToken)
        {
            if (one == null)
            {
                one = new ActionLog();
            }
            // The token is replaced on every call, even for an existing instance, so the latest
            // caller's token applies to all holders.
            one.UserToken = userToken;
            return one;
        }
    }
}

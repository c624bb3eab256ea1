namespace ElvaBex.Model
{
    /// <summary>
    /// 当前登录用户
    /// </summary>
    public class SOLMERENUser
    {
        public string uid = "";
        public string username = "";
        public string grouptitle = "";
        /// <summary>绑定的纳税人："识别号;名称;机关代码"，逗号分隔</summary>
        public string nashuireninfo = "";
    }
}

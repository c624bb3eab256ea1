namespace ElvaBex.Common.AM01Response {
    using System.Xml.Serialization;


    /// <summary>
    /// Reply to AM01 (identity check and account information): the user and the taxpayers bound to
    /// the account. Login reads the user, ZZMainForm's binding refresh the taxpayers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("YHXXALL", Namespace="", IsNullable=false)]
    public partial class T_YHXXALL {

        /// <summary>用户编号</summary>
        public string YHBH { get; set; }

        /// <summary>用户名称</summary>
        public string YHMC { get; set; }

        /// <summary>用户组</summary>
        public string YHZ { get; set; }

        /// <summary>登录令牌，用户中心等页面的地址里带它</summary>
        public string TOKENID { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NSRXX")]
        public T_NSRXX[] NSRXX { get; set; }
    }

    /// <summary>A taxpayer bound to the account.</summary>
    [System.SerializableAttribute()]
    public partial class T_NSRXX {

        /// <summary>纳税人识别号</summary>
        public string NSRSBH { get; set; }

        /// <summary>纳税人名称</summary>
        public string NSRMC { get; set; }

        /// <summary>主管税务机关名称</summary>
        public string SWJGMC { get; set; }

        /// <summary>绑定时间</summary>
        public string BDSJ { get; set; }

        /// <summary>服务到期日</summary>
        public string DQR { get; set; }

        /// <summary>统一社会信用代码</summary>
        public string SHXYDM { get; set; }
    }
}

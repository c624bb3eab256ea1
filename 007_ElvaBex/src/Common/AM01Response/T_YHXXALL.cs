namespace ElvaBex.Common.AM01Response
{
    using System.Xml.Serialization;

    /// <summary>
    /// AM01（用户登录校验）的回复：用户绑定的纳税人。
    /// </summary>
    [XmlRoot("YHXXALL", Namespace = "", IsNullable = false)]
    public class T_YHXXALL
    {
        [XmlElement("NSRXX")]
        public T_NSRXX[] NSRXX { get; set; }
    }

    public class T_NSRXX
    {
        public string NSRSBH { get; set; }

        public string NSRMC { get; set; }

        public string SHXYDM { get; set; }

        public string SWJGMC { get; set; }

        public string BDSJ { get; set; }

        public string DQR { get; set; }
    }
}

namespace ElvaBex.Model
{
    /// <summary>
    /// 推送消息（消息库表 T_NEWMSG 的一行）
    /// </summary>
    public class NEWMSG
    {
        public string Mid { get; set; }
        public string XXBH { get; set; }
        public string MSGTITLE { get; set; }
        public string MSGZY { get; set; }
        public string MSGCONTENT { get; set; }
        public string FSSJ { get; set; }
        public string MSGYSQ_Q { get; set; }
        public string MSGYSQ_Z { get; set; }
        public string MSGGLURL { get; set; }
        public string related { get; set; }
        public string SOURCEID { get; set; }
        public string SOURCEMSGID { get; set; }
        public string MessageType { get; set; }
        public string CSZJSHOWTYPE { get; set; }
        public string CSZJSHOWSIZE { get; set; }
        public string MSGSTATUS { get; set; }
        public int CSZJSHOWTIME { get; set; }
        public string ISMUSTREAD { get; set; }
        public string YHBH { get; set; }
        public string UID { get; set; }
        /// <summary>消息列表中的操作文字</summary>
        public string Op1 { get; set; }
        public string Op2 { get; set; }
    }
}

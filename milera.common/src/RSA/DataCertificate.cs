namespace RSA
{
    /// <summary>
    /// 报文的 RSA 加解密与签名：SOLMEREN.Tools.Safe（019），以调用处使用的名称。
    /// </summary>
    public class DataCertificate : SOLMEREN.Tools.Safe
    {
    }
}

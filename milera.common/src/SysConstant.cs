namespace milera.common
{
    /// <summary>
    /// 一表集成服务的账号，以 Crypt.DecryptDES 解开后使用（这里只有占位值）
    /// </summary>
    public static class SysConstant
    {
        public const string BMYW = "YOUR_YBJC_ACCOUNT";
        public const string BMHDCW = "YOUR_YBJC_PASSWORD";
    }

    /// <summary>
    /// 一表集成报文的DES密钥和向量，以 Crypt.DecryptDES 解开后使用（这里只有占位值）
    /// </summary>
    public static class EncryptionAlgorithmConstant
    {
        public const string KEY = "YOUR_YBJC_DES_KEY";
        public const string IV = "YOUR_YBJC_DES_IV";
    }
}

namespace IEProxyManagment
{
    // 摘要:
    //     The INTERNET_OPTION enumeration defines all Flags for the InternetQueryOption
    //     and InternetSetOption functions. The value of option determines the type of
    //     information stored in buffer for each function.
    public enum InternetOption : uint
    {
        // 摘要:
        //     Used to set and query advanced options for each connection.
        INTERNET_OPTION_PER_CONNECTION_OPTION = 75,
        /// <summary>
        /// Used to set and query a structure that contains per-connection proxy settings.
        /// Microsoft® Windows 2000 and later: This option is obsolete. Use INTERNET_OPTION_PER_CONNECTION_OPTION
        ///     instead.
        /// </summary>
        INTERNET_OPTION_PROXY = 38,
    }
}

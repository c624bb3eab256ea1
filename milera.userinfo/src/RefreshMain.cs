namespace milera.userinfo
{
    /// <summary>
    /// 刷新主界面: raised by FrmNSRXXNew after the taxpayer information has been downloaded again.
    /// </summary>
    public delegate void RefreshMain();
}

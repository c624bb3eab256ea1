// Own code of 019 missing from the first commit, written from AutoUpdate, its caller.
namespace SOLMEREN.Tools
{
    /// <summary>
    /// 升级进度通知：step 为进度/状态码，msg 为提示文字
    /// </summary>
    public delegate void OnUpdateChangeDelegate(int step, string msg);

    /// <summary>
    /// 解析升级日志时当前要找的行
    /// </summary>
    public enum ParseLogState
    {
        Time,
        UpdateServer,
        FileList
    }
}

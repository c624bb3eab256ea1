namespace milera.infoquery
{
    // The status codes that FeedbackResult writes to SBXX.SBJSZT and SBXX.BBZT (as numbers in text), under
    // the names it uses. The codes are those of the rest of the client: SBJSZT 3 提交中, 4 申报成功,
    // 5 待缴款, 6 申报失败, 7 处理异常, 8 已扣款, 9 作废成功, 10 作废失败, 14 缴税待查; BBZT 0 报表有误,
    // 2 已生成数据 (sent).

    /// <summary>
    /// 申报状态（SBJSZT）：申报与缴款回执的处理结果
    /// </summary>
    public enum SbzttzEnum
    {
        高级版工作室业务办理中 = 3,
        已申报 = 4,
        已缴款 = 5,
        缴款已返回政务处理中心端 = 6,
        已扣款 = 8,
        已申报UUID = 14
    }

    /// <summary>
    /// 报表状态（BBZT）
    /// </summary>
    public enum SbbbztEnum
    {
        正常申报 = 0,
        已申报 = 2
    }

    /// <summary>
    /// 申报状态（SBJSZT）：扣款反馈与作废回执
    /// </summary>
    public enum EnumSBJSZT
    {
        YKK = 8,
        SBCG = 9,
        YJ = 10
    }

    /// <summary>
    /// 申报状态（SBJSZT）：申报超时没有结果
    /// </summary>
    public enum SBJSZTType
    {
        申报错误 = 7
    }

    /// <summary>
    /// 报表状态（BBZT）：申报超时没有结果时报表的状态
    /// </summary>
    public enum BZLXType
    {
        本地报表 = 2
    }
}

namespace belbelix._10104
{
    /// <summary>
    /// 购货方表页（第 8 页）右键点击的区域：购货方区域、表行、区域的首行与末行（GetClickInArea）。
    /// </summary>
    public enum EnumSaleType
    {
        /// <summary>购货方（删除购货方）</summary>
        Buyer,
        /// <summary>表行（插入、删除、追加）</summary>
        SalesStatus,
        /// <summary>区域首行（追加）</summary>
        SalesStatusStart,
        /// <summary>区域末行（插入，够行数时删除）</summary>
        SalesStatusEnd
    }
}

/*
 * Stores print records in PrintHistory, keyed by SbxxID; Add is the only operation, and it runs
 * without a transaction.
 */
using System;
using belbelix.Model;

namespace belbelix.BLL
{
    /// <summary>
    /// 打印记录 (PrintHistory)
    /// </summary>
    public class PrintHistoryBLL : BaseBLL<PrintHistory>
    {
        public PrintHistoryBLL() : base("PrintHistory", false, "SbxxID") { }

        public void Add(PrintHistory model)
        {
            Insert(model, null);
        }
    }
}

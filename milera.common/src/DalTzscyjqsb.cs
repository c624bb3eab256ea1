/*
 * Reads one row of the TZSCYJQSB table into a Tzscyjqsb model, looked up by NSRSBH and SSSQ. The
 * query runs through SQLiteHelper against whichever database its connection string currently
 * names.
 */
using System.Data.SQLite;
using belbelix.DBUtility;

namespace milera.common
{
    /// <summary>
    /// 加计抵减政策确认记录（表 TZSCYJQSB）：YYBZ 为 Y 时适用加计抵减
    /// </summary>
    public class Tzscyjqsb
    {
        public string NSRSBH = string.Empty;
        public string NSRDM = string.Empty;
        public string SSSQ = string.Empty;
        public string CODE = string.Empty;
        public string YYBZ = string.Empty;
    }

    public static class DalTzscyjqsb
    {
        /// <summary>
        /// 纳税人某所属期（yyyyMM）的确认记录，没有时为 null
        /// </summary>
        public static Tzscyjqsb QueryTzscyjqsb(string nsrsbh, string sssq)
        {
            // Both values are bound as parameters and compared exactly as given, so SSSQ must use
            // the same format as the stored rows.
            using (SQLiteDataReader dr = SQLiteHelper.ExecuteReader("select NSRSBH,NSRDM,SSSQ,CODE,YYBZ from TZSCYJQSB where NSRSBH=@NSRSBH and SSSQ=@SSSQ",
                new SQLiteParameter("@NSRSBH", nsrsbh), new SQLiteParameter("@SSSQ", sssq)))
            {
                // Only the first matching row is read; any further rows for the same pair are
                // ignored.
                if (!dr.Read())
                    return null;
                Tzscyjqsb model = new Tzscyjqsb();
                // DBNull columns become empty strings, so every field stays non-null, as the field
                // initializers also ensure.
                model.NSRSBH = dr.IsDBNull(0) ? string.Empty : dr.GetString(0);
                model.NSRDM = dr.IsDBNull(1) ? string.Empty : dr.GetString(1);
                model.SSSQ = dr.IsDBNull(2) ? string.Empty : dr.GetString(2);
                model.CODE = dr.IsDBNull(3) ? string.Empty : dr.GetString(3);
                model.YYBZ = dr.IsDBNull(4) ? string.Empty : dr.GetString(4);
                return model;
            }
        }
    }
}

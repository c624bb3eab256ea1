/*
 * Writes one identifier string into fixed cells of a report held in an AxCell control, with a
 * separate private handler for each report type code. Fix stores the control and the identifier in
 * two static fields, finds the private static method named Fix plus the type code by reflection,
 * and calls it. The handlers read those static fields, so they work only when reached through Fix.
 * A code without a handler changes nothing. Three handlers also scan a named area and replace only
 * cells whose text equals GlobalValue.NSRSBH.
 */
namespace milera.common.ReportOption
{
    using AxCELL50Lib;
    using System.Reflection;

    public class FixSHXYDM
    {
        /// <summary>
        /// Both fields are shared by every handler and overwritten on each Fix call, so handlers
        /// always use the control and identifier from the latest call.
        /// </summary>
        private static AxCell cell;
        private static string NSRID;

        /// <summary>
        /// For example, sbzl "10302" gives the name Fix10302, which is found among the private
        /// static methods and invoked. A null sbzl formats to plain "Fix", and an unknown code such
        /// as "99999" finds no method; in both cases the call returns without touching the cell.
        /// </summary>
        public static void Fix(AxCell _cell, string sbzl, string _nsrid)
        {
            cell = _cell;
            NSRID = _nsrid;
            string name = string.Format("Fix{0}", sbzl);
            BindingFlags bindingAttr = BindingFlags.Static | BindingFlags.NonPublic;
            MethodInfo info = typeof(FixSHXYDM).GetMethod(name, bindingAttr);
            if (info != null)
            {
                // Both the target and the argument list are null because the handlers are static
                // and take no parameters. Exceptions thrown inside a handler arrive wrapped in
                // TargetInvocationException.
                info.Invoke(null, null);
            }
        }

        /// <summary>
        /// Each call passes column, row and sheet index in that order, as the row loop in Fix10422
        /// shows. The hex literals are plain sheet numbers, so 0x13 is sheet 19 and 0x22 is sheet
        /// 34.
        /// </summary>
        private static void Fix10104()
        {
            cell.SetCellString(5, 5, 0, NSRID);
            cell.SetCellString(3, 3, 4, NSRID);
            cell.SetCellString(3, 3, 6, NSRID);
            cell.SetCellString(8, 2, 7, NSRID);
            cell.SetCellString(2, 4, 8, NSRID);
            cell.SetCellString(6, 2, 9, NSRID);
            cell.SetCellString(3, 4, 10, NSRID);
            cell.SetCellString(0x13, 2, 11, NSRID);
            cell.SetCellString(3, 4, 12, NSRID);
            cell.SetCellString(3, 5, 13, NSRID);
            cell.SetCellString(2, 3, 14, NSRID);
            cell.SetCellString(6, 2, 15, NSRID);
            cell.SetCellString(2, 6, 0x10, NSRID);
            cell.SetCellString(12, 6, 0x11, NSRID);
            cell.SetCellString(12, 6, 0x12, NSRID);
            cell.SetCellString(10, 6, 0x13, NSRID);
            cell.SetCellString(10, 6, 20, NSRID);
            cell.SetCellString(3, 7, 0x19, NSRID);
            cell.SetCellString(2, 3, 0x1a, NSRID);
            cell.SetCellString(3, 4, 0x1b, NSRID);
            cell.SetCellString(3, 4, 0x1c, NSRID);
            cell.SetCellString(2, 4, 0x1d, NSRID);
            cell.SetCellString(3, 4, 30, NSRID);
            cell.SetCellString(11, 5, 0x22, NSRID);
        }

        /// <summary>
        /// Sheet 0 gets column 3 row 2, and sheet 1 gets column 2 row 4.
        /// </summary>
        private static void Fix10105()
        {
            cell.SetCellString(3, 2, 0, NSRID);
            cell.SetCellString(2, 4, 1, NSRID);
        }

        private static void Fix10106()
        {
            cell.SetCellString(3, 4, 0, NSRID);
            cell.SetCellString(2, 4, 1, NSRID);
        }

        private static void Fix10107()
        {
            cell.SetCellString(2, 4, 0, NSRID);
        }

        /// <summary>
        /// Sheets 0 to 3 get row 3 at varying columns, and the last sheet, 4, gets column 11 row 5.
        /// </summary>
        private static void Fix10302()
        {
            cell.SetCellString(7, 3, 0, NSRID);
            cell.SetCellString(5, 3, 1, NSRID);
            cell.SetCellString(6, 3, 2, NSRID);
            cell.SetCellString(6, 3, 3, NSRID);
            cell.SetCellString(11, 5, 4, NSRID);
        }

        /// <summary>
        /// Sheets 0 to 4 get row 3, and sheet 5 gets column 11 row 5.
        /// </summary>
        private static void Fix10303()
        {
            cell.SetCellString(6, 3, 0, NSRID);
            cell.SetCellString(6, 3, 1, NSRID);
            cell.SetCellString(8, 3, 2, NSRID);
            cell.SetCellString(7, 3, 3, NSRID);
            cell.SetCellString(6, 3, 4, NSRID);
            cell.SetCellString(11, 5, 5, NSRID);
        }

        private static void Fix10304()
        {
            cell.SetCellString(9, 5, 0, NSRID);
            cell.SetCellString(11, 5, 1, NSRID);
            cell.SetCellString(11, 5, 2, NSRID);
            cell.SetCellString(11, 5, 3, NSRID);
        }

        /// <summary>
        /// Sheets 0 to 2 get column 7 row 3, and sheet 3 gets column 11 row 5.
        /// </summary>
        private static void Fix10305()
        {
            cell.SetCellString(7, 3, 0, NSRID);
            cell.SetCellString(7, 3, 1, NSRID);
            cell.SetCellString(7, 3, 2, NSRID);
            cell.SetCellString(11, 5, 3, NSRID);
        }

        private static void Fix10306()
        {
            cell.SetCellString(5, 3, 0, NSRID);
            cell.SetCellString(5, 3, 1, NSRID);
            cell.SetCellString(6, 3, 2, NSRID);
            cell.SetCellString(5, 3, 3, NSRID);
            cell.SetCellString(5, 3, 4, NSRID);
            cell.SetCellString(11, 5, 5, NSRID);
        }

        /// <summary>
        /// Sheet 1 is not written; only sheets 0 and 2 are.
        /// </summary>
        private static void Fix10309()
        {
            cell.SetCellString(5, 3, 0, NSRID);
            cell.SetCellString(7, 3, 2, NSRID);
        }

        private static void Fix10311()
        {
            cell.SetCellString(6, 5, 0, NSRID);
            cell.SetCellString(6, 5, 1, NSRID);
            cell.SetCellString(10, 5, 2, NSRID);
            cell.SetCellString(11, 5, 3, NSRID);
        }

        private static void Fix10312()
        {
            cell.SetCellString(10, 5, 0, NSRID);
            cell.SetCellString(5, 5, 1, NSRID);
            cell.SetCellString(5, 5, 2, NSRID);
            cell.SetCellString(11, 5, 3, NSRID);
        }

        /// <summary>
        /// In the first call 0x11 is row 17 on sheet 0; sheets 8 and 10 get column 12 row 6.
        /// </summary>
        private static void Fix10409()
        {
            cell.SetCellString(5, 0x11, 0, NSRID);
            cell.SetCellString(12, 6, 8, NSRID);
            cell.SetCellString(12, 6, 10, NSRID);
        }

        private static void Fix10419()
        {
            cell.SetCellString(2, 2, 0, NSRID);
            cell.SetCellString(2, 2, 0, NSRID);
        }

        private static void Fix10420()
        {
            cell.SetCellString(2, 2, 0, NSRID);
        }

        /// <summary>
        /// After the fixed cell on sheet 0, the handler looks up the named area fzjgfp to find the
        /// sheet and rows to scan.
        /// </summary>
        private static void Fix10422()
        {
            cell.SetCellString(2, 3, 0, NSRID);
            int iSheet = 0;
            int iStartRow = 0;
            int iEndRow = 0;
            int iStartCol = 0;
            int iEndCol = 0;
            // GetAreaVar fills the five zeroed locals by ref. The scan runs only when it reports
            // the area as found; otherwise only the first cell has been written.
            if (cell.GetAreaVar("fzjgfp", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheet))
            {
                // Column 1 row 6 on the area's sheet is replaced only if it currently holds
                // GlobalValue.NSRSBH, so any other text stays.
                string nSRSBH = cell.GetCellString(1, 6, iSheet);
                if (GlobalValue.NSRSBH == nSRSBH)
                {
                    cell.SetCellString(1, 6, iSheet, NSRID);
                }
                // Walks column 2 from the area's start row to its end row inclusive; rows 8 to 12,
                // for instance, give five checks. The area's column bounds are filled but not
                // used.
                for (int i = iStartRow; i <= iEndRow; i++)
                {
                    nSRSBH = cell.GetCellString(2, i, iSheet);
                    if (GlobalValue.NSRSBH == nSRSBH)
                    {
                        cell.SetCellString(2, i, iSheet, NSRID);
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same steps as Fix10422, but the identifier goes to sheet 0 at column 3 row
        /// 10.
        /// </summary>
        private static void Fix10423()
        {
            cell.SetCellString(3, 10, 0, NSRID);
            int iSheet = 0;
            int iStartRow = 0;
            int iEndRow = 0;
            int iStartCol = 0;
            int iEndCol = 0;
            // The named area is fzjgsdsfpb, and the single checked cell sits at row 8 instead of
            // row 6.
            if (cell.GetAreaVar("fzjgsdsfpb", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheet))
            {
                string nSRSBH = cell.GetCellString(1, 8, iSheet);
                if (GlobalValue.NSRSBH == nSRSBH)
                {
                    cell.SetCellString(1, 8, iSheet, NSRID);
                }
                for (int i = iStartRow; i <= iEndRow; i++)
                {
                    nSRSBH = cell.GetCellString(2, i, iSheet);
                    if (GlobalValue.NSRSBH == nSRSBH)
                    {
                        cell.SetCellString(2, i, iSheet, NSRID);
                    }
                }
            }
            // Written whether or not the area was found; 0x2b is sheet 43.
            cell.SetCellString(12, 6, 0x2b, NSRID);
        }

        /// <summary>
        /// Runs the same area scan as Fix10422, followed by fixed writes on sheets 2 to 4 and on
        /// one sheet counted from the end.
        /// </summary>
        private static void Fix10431()
        {
            cell.SetCellString(2, 3, 0, NSRID);
            int iSheet = 0;
            int iStartRow = 0;
            int iEndRow = 0;
            int iStartCol = 0;
            int iEndCol = 0;
            if (cell.GetAreaVar("fzjgfp", ref iStartCol, ref iStartRow, ref iEndCol, ref iEndRow, ref iSheet))
            {
                string nSRSBH = cell.GetCellString(1, 6, iSheet);
                if (GlobalValue.NSRSBH == nSRSBH)
                {
                    cell.SetCellString(1, 6, iSheet, NSRID);
                }
                for (int i = iStartRow; i <= iEndRow; i++)
                {
                    nSRSBH = cell.GetCellString(2, i, iSheet);
                    if (GlobalValue.NSRSBH == nSRSBH)
                    {
                        cell.SetCellString(2, i, iSheet, NSRID);
                    }
                }
            }
            cell.SetCellString(11, 5, 3, NSRID);
            cell.SetCellString(11, 5, 4, NSRID);
            // The sheet is counted from the end: with 12 sheets this writes sheet 9 at column 4
            // row 3.
            cell.SetCellString(4, 3, cell.GetTotalSheets() - 3, NSRID);
            cell.SetCellString(14, 4, 2, NSRID);
        }

        /// <summary>
        /// Sheets 1 and 2 get column 10 row 5.
        /// </summary>
        private static void Fix10432()
        {
            cell.SetCellString(2, 3, 0, NSRID);
            cell.SetCellString(10, 5, 1, NSRID);
            cell.SetCellString(10, 5, 2, NSRID);
        }

        private static void Fix10433()
        {
            cell.SetCellString(2, 3, 0, NSRID);
        }

        private static void Fix10501()
        {
            cell.SetCellString(2, 2, 0, NSRID);
        }

        /// <summary>
        /// Covers sheets 0 to 11, all at row 2: column 2 on sheets 0 to 2 and 10 to 11, and column
        /// 3 on sheets 3 to 9.
        /// </summary>
        private static void Fix19804()
        {
            cell.SetCellString(2, 2, 0, NSRID);
            cell.SetCellString(2, 2, 1, NSRID);
            cell.SetCellString(2, 2, 2, NSRID);
            cell.SetCellString(3, 2, 3, NSRID);
            cell.SetCellString(3, 2, 4, NSRID);
            cell.SetCellString(3, 2, 5, NSRID);
            cell.SetCellString(3, 2, 6, NSRID);
            cell.SetCellString(3, 2, 7, NSRID);
            cell.SetCellString(3, 2, 8, NSRID);
            cell.SetCellString(3, 2, 9, NSRID);
            cell.SetCellString(2, 2, 10, NSRID);
            cell.SetCellString(2, 2, 11, NSRID);
        }

        /// <summary>
        /// Sheets 0 to 2 get column 2 row 3, and sheet 3 gets column 2 row 2.
        /// </summary>
        private static void Fix19805()
        {
            cell.SetCellString(2, 3, 0, NSRID);
            cell.SetCellString(2, 3, 1, NSRID);
            cell.SetCellString(2, 3, 2, NSRID);
            cell.SetCellString(2, 2, 3, NSRID);
        }

        /// <summary>
        /// Writes column 3 row 3 on sheets 0 to 3. Fix19807, Fix19808 and Fix19813 to Fix19815
        /// write the same four cells.
        /// </summary>
        private static void Fix19806()
        {
            cell.SetCellString(3, 3, 0, NSRID);
            cell.SetCellString(3, 3, 1, NSRID);
            cell.SetCellString(3, 3, 2, NSRID);
            cell.SetCellString(3, 3, 3, NSRID);
        }

        private static void Fix19807()
        {
            cell.SetCellString(3, 3, 0, NSRID);
            cell.SetCellString(3, 3, 1, NSRID);
            cell.SetCellString(3, 3, 2, NSRID);
            cell.SetCellString(3, 3, 3, NSRID);
        }

        private static void Fix19808()
        {
            cell.SetCellString(3, 3, 0, NSRID);
            cell.SetCellString(3, 3, 1, NSRID);
            cell.SetCellString(3, 3, 2, NSRID);
            cell.SetCellString(3, 3, 3, NSRID);
        }

        /// <summary>
        /// Uses the same cell as Fix19806 but stops at sheet 2; Fix19816 matches it.
        /// </summary>
        private static void Fix19809()
        {
            cell.SetCellString(3, 3, 0, NSRID);
            cell.SetCellString(3, 3, 1, NSRID);
            cell.SetCellString(3, 3, 2, NSRID);
        }

        /// <summary>
        /// Column 2 row 5 on sheets 0 and 1; Fix19817 extends this to sheet 2.
        /// </summary>
        private static void Fix19810()
        {
            cell.SetCellString(2, 5, 0, NSRID);
            cell.SetCellString(2, 5, 1, NSRID);
        }

        /// <summary>
        /// Column 2 row 2 on sheets 0 to 2.
        /// </summary>
        private static void Fix19811()
        {
            cell.SetCellString(2, 2, 0, NSRID);
            cell.SetCellString(2, 2, 1, NSRID);
            cell.SetCellString(2, 2, 2, NSRID);
        }

        /// <summary>
        /// Follows the same pattern as Fix19805: column 2 row 3 on sheets 0 to 2, then column 2 row
        /// 2 on sheet 3.
        /// </summary>
        private static void Fix19812()
        {
            cell.SetCellString(2, 3, 0, NSRID);
            cell.SetCellString(2, 3, 1, NSRID);
            cell.SetCellString(2, 3, 2, NSRID);
            cell.SetCellString(2, 2, 3, NSRID);
        }

        private static void Fix19813()
        {
            cell.SetCellString(3, 3, 0, NSRID);
            cell.SetCellString(3, 3, 1, NSRID);
            cell.SetCellString(3, 3, 2, NSRID);
            cell.SetCellString(3, 3, 3, NSRID);
        }

        private static void Fix19814()
        {
            cell.SetCellString(3, 3, 0, NSRID);
            cell.SetCellString(3, 3, 1, NSRID);
            cell.SetCellString(3, 3, 2, NSRID);
            cell.SetCellString(3, 3, 3, NSRID);
        }

        private static void Fix19815()
        {
            cell.SetCellString(3, 3, 0, NSRID);
            cell.SetCellString(3, 3, 1, NSRID);
            cell.SetCellString(3, 3, 2, NSRID);
            cell.SetCellString(3, 3, 3, NSRID);
        }

        private static void Fix19816()
        {
            cell.SetCellString(3, 3, 0, NSRID);
            cell.SetCellString(3, 3, 1, NSRID);
            cell.SetCellString(3, 3, 2, NSRID);
        }

        /// <summary>
        /// Column 2 row 5 on sheets 0, 1 and 2.
        /// </summary>
        private static void Fix19817()
        {
            cell.SetCellString(2, 5, 0, NSRID);
            cell.SetCellString(2, 5, 1, NSRID);
            cell.SetCellString(2, 5, 2, NSRID);
        }
    }
}

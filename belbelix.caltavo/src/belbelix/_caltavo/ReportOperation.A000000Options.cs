/*
 * Keeps a grid of option cells on an AxCell control consistent and records each chosen option as a
 * code in static fields of QyxxTable. SetXmlValue takes a "column,row" key and a value. When the
 * value is positive, it zeros the other cells of that option's group and stores the group's code.
 * For the seventeen option cells in rows 11 to 19, it hands the key to CellContorl instead.
 * CellContorl sets the matching option cell to 1 and the other sixteen to 0, empties blocks of
 * related cells and switches their input mode. All state lives in the control passed in and in
 * QyxxTable's static fields, so the latest positive call for a group decides what the group holds.
 */
using System;
using AxCELL50Lib;
using milera.common;

namespace belbelix._caltavo
{
    public partial class ReportOperation : ReportOperationBase
    {
        /// <summary>
        /// These constants are just the numbers 10 to 18. They are used as the first, second or
        /// third argument of the cell calls alike, so changing one moves every position that uses
        /// it, whatever its role. For example, A105030INDEX is column 13 in "13,26", row 13 in
        /// "8,13" and the third argument 13 in the loops of CellContorl.
        /// </summary>
        private const int A105080INDEX = 18;
        private const int A105070INDEX = 17;
        private const int A105060INDEX = 16;
        private const int A105050INDEX = 15;
        private const int A105040INDEX = 14;
        private const int A105030INDEX = 13;
        private const int A105020INDEX = 12;
        private const int A105010INDEX = 11;
        private const int A105000INDEX = 10;
        /// <summary>
        /// Inside SetXmlValue and CellContorl the parameter named _cell hides this field, so those
        /// methods act on the control passed in rather than on this field.
        /// </summary>
        public static AxCell _cell;
        /// <summary>
        /// The key ZBW is "column,row", and the first two arguments of each SetCellDouble call use
        /// the same column and row order. For example, case "17,3" writes (10,3) and (3,3), the two
        /// other cells of row 3. Every write in this method passes 2 as the third argument. When
        /// ZBvalue is zero or negative, or the key matches no case, nothing is written. That means
        /// clearing an option never resets the QyxxTable field it set earlier.
        /// </summary>
        public static void SetXmlValue(string ZBW, double ZBvalue, AxCell _cell)
        {
            // Keys are matched as exact strings, so a key written with a space, such as "3, 3",
            // falls through to the default case and does nothing.
            switch (ZBW)
            {
                // Row 3 holds three exclusive options in columns 3, 10 and 17. Each case zeros the
                // other two cells, leaves its own cell as the caller set it, and stores "1", "2"
                // or "3" in sblxDm. For example, "10,3" with value 1 zeros (3,3) and (17,3) and
                // sets sblxDm to "2".
                case "3,3":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105000INDEX, 3, 2, 0);
                        _cell.SetCellDouble(A105070INDEX, 3, 2, 0);

                        QyxxTable.sblxDm = "1";
                    }
                    break;
                case "10,3":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(3, 3, 2, 0);
                        _cell.SetCellDouble(A105070INDEX, 3, 2, 0);

                        QyxxTable.sblxDm = "2";
                    }
                    break;
                case "17,3":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105000INDEX, 3, 2, 0);
                        _cell.SetCellDouble(3, 3, 2, 0);

                        QyxxTable.sblxDm = "3";
                    }
                    break;
                // Row 5 holds exclusive options in columns 8, 11 and 13, handled the same way. The
                // stored codes are "1", "2" and "0" in that column order, so column 13 stores "0",
                // not "3".
                case "8,5":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105010INDEX, 5, 2, 0);
                        _cell.SetCellDouble(A105030INDEX, 5, 2, 0);

                        QyxxTable.hzNsqylxDm = "1";
                    }
                    break;
                case "11,5":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(8, 5, 2, 0);
                        _cell.SetCellDouble(A105030INDEX, 5, 2, 0);
                        QyxxTable.hzNsqylxDm = "2";
                    }
                    break;
                case "13,5":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105010INDEX, 5, 2, 0);
                        _cell.SetCellDouble(8, 5, 2, 0);
                        QyxxTable.hzNsqylxDm = "0";
                    }
                    break;
                // Rows 6, 7 and 8 are each a yes/no pair. Column 17 stores "Y" and zeros column
                // 19; column 19 stores "N" and zeros column 17 (A105070INDEX is 17).
                case "17,6":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(19, 6, 2, 0);

                        QyxxTable.jwzzkgJmqyBz = "Y";
                    }
                    break;
                case "19,6":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105070INDEX, 6, 2, 0);

                        QyxxTable.jwzzkgJmqyBz = "N";
                    }
                    break;
                case "17,7":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(19, 7, 2, 0);

                        QyxxTable.csgjfxzJzhyBz = "Y";
                    }
                    break;
                case "19,7":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105070INDEX, 7, 2, 0);

                        QyxxTable.csgjfxzJzhyBz = "N";
                    }
                    break;
                case "17,8":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(19, 8, 2, 0);

                        QyxxTable.zcjwgljyBz = "Y";
                    }
                    break;
                case "19,8":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105070INDEX, 8, 2, 0);

                        QyxxTable.zcjwgljyBz = "N";
                    }
                    break;
                // Row 9 holds exclusive options in columns 16, 18 and 20, storing "1", "2" and "3"
                // in ssgslx. CellContorl also writes these three cells when the key is "8,12" or
                // "15,14", but it does not update ssgslx.
                case "16,9":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105080INDEX, 9, 2, 0);
                        _cell.SetCellDouble(20, 9, 2, 0);

                        QyxxTable.ssgslx = "1";
                    }
                    break;
                case "18,9":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105060INDEX, 9, 2, 0);
                        _cell.SetCellDouble(20, 9, 2, 0);

                        QyxxTable.ssgslx = "2";
                    }
                    break;
                case "20,9":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105060INDEX, 9, 2, 0);
                        _cell.SetCellDouble(A105080INDEX, 9, 2, 0);

                        QyxxTable.ssgslx = "3";
                    }
                    break;

                // Each option cell in rows 11 to 19 passes a two-digit code and the key to
                // CellContorl. CellContorl chooses its cell changes by the key alone and sets the
                // whole group itself, so none of these cases writes a cell directly or stores a
                // QyxxTable field here.
                case "8,13":
                    if (ZBvalue > 0)
                    {
                        CellContorl("10", ZBW, _cell);
                    }
                    break;
                case "8,12":
                    if (ZBvalue > 0)
                    {
                        CellContorl("20", ZBW, _cell);
                    }
                    break;
                case "10,14":
                    if (ZBvalue > 0)
                    {
                        CellContorl("41", ZBW, _cell);
                    }
                    break;
                case "15,14":
                    if (ZBvalue > 0)
                    {
                        CellContorl("42", ZBW, _cell);
                    }
                    break;
                case "7,15":
                    if (ZBvalue > 0)
                    {
                        CellContorl("43", ZBW, _cell);
                    }
                    break;
                case "11,15":
                    if (ZBvalue > 0)
                    {
                        CellContorl("44", ZBW, _cell);
                    }
                    break;
                case "15,15":
                    if (ZBvalue > 0)
                    {
                        CellContorl("45", ZBW, _cell);
                    }
                    break;
                case "7,16":
                    if (ZBvalue > 0)
                    {
                        CellContorl("46", ZBW, _cell);
                    }
                    break;
                case "8,11":
                    if (ZBvalue > 0)
                    {
                        CellContorl("51", ZBW, _cell);
                    }
                    break;
                case "10,11":
                    if (ZBvalue > 0)
                    {
                        CellContorl("52", ZBW, _cell);
                    }
                    break;
                case "12,11":
                    if (ZBvalue > 0)
                    {
                        CellContorl("53", ZBW, _cell);
                    }
                    break;
                case "14,11":
                    if (ZBvalue > 0)
                    {
                        CellContorl("54", ZBW, _cell);
                    }
                    break;
                case "16,11":
                    if (ZBvalue > 0)
                    {
                        CellContorl("55", ZBW, _cell);
                    }
                    break;
                case "8,17":
                    if (ZBvalue > 0)
                    {
                        CellContorl("60", ZBW, _cell);
                    }
                    break;
                case "14,17":
                    if (ZBvalue > 0)
                    {
                        CellContorl("70", ZBW, _cell);
                    }
                    break;
                case "10,18":
                    if (ZBvalue > 0)
                    {
                        CellContorl("80", ZBW, _cell);
                    }
                    break;
                case "8,19":
                    if (ZBvalue > 0)
                    {
                        CellContorl("99", ZBW, _cell);
                    }
                    break;
                // Unlike the groups above, the row 21 and row 25 pairs also write the chosen cell
                // as 1 along with zeroing its partner. The grid ends in the same state whatever
                // value the caller had already put in the chosen cell.
                case "5,21":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(5, 21, 2, 1);
                        QyxxTable.jzbwblx = "1";
                        _cell.SetCellDouble(8, 21, 2, 0);
                    }
                    break;
                case "8,21":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(5, 21, 2, 0);
                        _cell.SetCellDouble(8, 21, 2, 1);
                        QyxxTable.jzbwblx = "2";
                    }
                    break;
                // This is the yes/no pair in row 21. Column 17 becomes 1 with kjzcgjbhBz set to
                // "Y"; column 19 becomes 1 with kjzcgjbhBz set to "N"; each zeros the other cell.
                case "17,21":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105070INDEX, 21, 2, 1);
                        _cell.SetCellDouble(19, 21, 2, 0);

                        QyxxTable.kjzcgjbhBz = "Y";
                    }
                    break;
                case "19,21":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105070INDEX, 21, 2, 0);
                        _cell.SetCellDouble(19, 21, 2, 1);
                        QyxxTable.kjzcgjbhBz = "N";
                    }
                    break;
                // Row 22 allows several choices at once. Each case sets only its own cell to 1,
                // clears no other cell, and appends its code to gdzczjffDm as a comma-separated
                // list. Starting from an empty string, "5,22" gives "11", and a later "12,22"
                // gives "11,21". Repeating a key appends its code again, for example "11,21,11".
                case "5,22":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(5, 22, 2, 1);

                        QyxxTable.gdzczjffDm =
                            (QyxxTable.gdzczjffDm != string.Empty ? QyxxTable.gdzczjffDm + "," : string.Empty) + "11";
                    }
                    break;
                case "8,22":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(8, 22, 2, 1);
                        QyxxTable.gdzczjffDm =
                            (QyxxTable.gdzczjffDm != string.Empty ? QyxxTable.gdzczjffDm + "," : string.Empty) + "12";
                    }
                    break;
                case "12,22":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105020INDEX, 22, 2, 1);
                        QyxxTable.gdzczjffDm =
                            (QyxxTable.gdzczjffDm != string.Empty ? QyxxTable.gdzczjffDm + "," : string.Empty) + "21";
                    }
                    break;
                case "15,22":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105050INDEX, 22, 2, 1);
                        QyxxTable.gdzczjffDm =
                            (QyxxTable.gdzczjffDm != string.Empty ? QyxxTable.gdzczjffDm + "," : string.Empty) + "22";
                    }
                    break;
                case "18,22":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105080INDEX, 22, 2, 1);
                        QyxxTable.gdzczjffDm =
                            (QyxxTable.gdzczjffDm != string.Empty ? QyxxTable.gdzczjffDm + "," : string.Empty) + "90";
                    }
                    break;
                // Rows 23 and 24 build chcbjjffDm as a comma-separated list, the same way row 22
                // does. The codes do not follow column order: (5,23) gives "1", (9,23) gives "3",
                // (14,23) gives "2", (17,23) gives "5", and row 24 gives "6", "7", "8" and "9"
                // across columns 5, 9, 14 and 17.
                case "5,23":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(5, 23, 2, 1);

                        QyxxTable.chcbjjffDm =
                            (QyxxTable.chcbjjffDm != string.Empty ? QyxxTable.chcbjjffDm + "," : string.Empty) + "1";
                    }
                    break;
                case "9,23":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(9, 23, 2, 1);
                        QyxxTable.chcbjjffDm =
                            (QyxxTable.chcbjjffDm != string.Empty ? QyxxTable.chcbjjffDm + "," : string.Empty) + "3";
                    }
                    break;
                case "14,23":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105040INDEX, 23, 2, 1);
                        QyxxTable.chcbjjffDm =
                            (QyxxTable.chcbjjffDm != string.Empty ? QyxxTable.chcbjjffDm + "," : string.Empty) + "2";
                    }
                    break;
                case "17,23":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105070INDEX, 23, 2, 1);
                        QyxxTable.chcbjjffDm =
                            (QyxxTable.chcbjjffDm != string.Empty ? QyxxTable.chcbjjffDm + "," : string.Empty) + "5";
                    }
                    break;
                case "5,24":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(5, 24, 2, 1);
                        QyxxTable.chcbjjffDm =
                            (QyxxTable.chcbjjffDm != string.Empty ? QyxxTable.chcbjjffDm + "," : string.Empty) + "6";
                    }
                    break;
                case "9,24":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(9, 24, 2, 1);
                        QyxxTable.chcbjjffDm =
                            (QyxxTable.chcbjjffDm != string.Empty ? QyxxTable.chcbjjffDm + "," : string.Empty) + "7";
                    }
                    break;
                case "14,24":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105040INDEX, 24, 2, 1);
                        QyxxTable.chcbjjffDm =
                            (QyxxTable.chcbjjffDm != string.Empty ? QyxxTable.chcbjjffDm + "," : string.Empty) + "8";
                    }
                    break;
                case "17,24":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(A105070INDEX, 24, 2, 1);
                        QyxxTable.chcbjjffDm =
                            (QyxxTable.chcbjjffDm != string.Empty ? QyxxTable.chcbjjffDm + "," : string.Empty) + "9";
                    }
                    break;
                // Row 25 is an exclusive pair storing hzsshsffDm "1" for column 5 or "2" for
                // column 9. CellContorl also writes these two cells, without changing hzsshsffDm.
                case "5,25":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(5, 25, 2, 1);
                        QyxxTable.hzsshsffDm = "1";
                        _cell.SetCellDouble(9, 25, 2, 0);
                    }
                    break;
                case "9,25":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(5, 25, 2, 0);
                        _cell.SetCellDouble(9, 25, 2, 1);
                        QyxxTable.hzsshsffDm = "2";
                    }
                    break;
                // Row 26 has three exclusive options in columns 5, 10 and 13. Each case sets its
                // own cell to 1 and the other two to 0, and stores "1", "2" or "9" in sdsjsffDm.
                case "5,26":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(5, 26, 2, 1);
                        _cell.SetCellDouble(A105000INDEX, 26, 2, 0);
                        _cell.SetCellDouble(A105030INDEX, 26, 2, 0);
                        QyxxTable.sdsjsffDm = "1";
                    }
                    break;
                case "10,26":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(5, 26, 2, 0);
                        _cell.SetCellDouble(A105000INDEX, 26, 2, 1);
                        _cell.SetCellDouble(A105030INDEX, 26, 2, 0);
                        QyxxTable.sdsjsffDm = "2";
                    }
                    break;
                case "13,26":
                    if (ZBvalue > 0)
                    {
                        _cell.SetCellDouble(5, 26, 2, 0);
                        _cell.SetCellDouble(A105000INDEX, 26, 2, 0);
                        _cell.SetCellDouble(A105030INDEX, 26, 2, 1);
                        QyxxTable.sdsjsffDm = "9";
                    }
                    break;
                // Any other key is ignored, with no cell written and no field changed.
                default: break;
            }
        }

        /// <summary>
        /// Runs from top to bottom for every key and always does two things. It sets each of the
        /// seventeen option cells in rows 11 to 19 to 1 if its "column,row" equals colAndRow, or to
        /// 0 otherwise. It also rewrites two blocks of related cells: the first is emptied and set
        /// to input mode 5 when the key is "8,12", or to mode 2 otherwise; the second is emptied
        /// and set to mode 5 when the key is "8,11", or to mode 2 otherwise. Both blocks are
        /// emptied with null strings on every call, whatever the key. The cells changed here never
        /// touch QyxxTable.
        /// </summary>
        static void CellContorl(string _sykjzdzeDm , string colAndRow, AxCell _cell)
        {
            // Each if/else pair that follows handles one option cell, and the first two arguments
            // are its column and row. Here A105030INDEX is 13, so this is cell (8,13).
            if (colAndRow.Equals("8,13"))
            {
                _cell.SetCellDouble(8, A105030INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(8, A105030INDEX, 2, 0);
            }
            // Option (8,12), where A105020INDEX is 12. When selected, it empties a set of cells
            // across third-argument values 3, 4, 6 and 10 and sets their input mode to 5. On value
            // 3 these are (4,12) and (4,13); on 4 and 6, (3,19); on 10, (6,11), (5,12), (3,13),
            // (3,29) and (4,29).
            if (colAndRow.Equals("8,12"))
            {
                _cell.SetCellDouble(8, A105020INDEX, 2, 1);
                _cell.SetCellString(4, A105020INDEX, 3, null);
                _cell.SetCellInput(4, A105020INDEX, 3, 5);
                _cell.SetCellString(4, A105030INDEX, 3, null);
                _cell.SetCellInput(4, A105030INDEX, 3, 5);
                _cell.SetCellString(3, 19, 4, null);
                _cell.SetCellInput(3, 19, 4, 5);
                _cell.SetCellString(3, 19, 6, null);
                _cell.SetCellInput(3, 19, 6, 5);
                _cell.SetCellString(6, A105010INDEX, A105000INDEX, null);
                _cell.SetCellInput(6, A105010INDEX, A105000INDEX, 5);
                _cell.SetCellString(5, A105020INDEX, A105000INDEX, null);
                _cell.SetCellInput(5, A105020INDEX, A105000INDEX, 5);
                _cell.SetCellString(3, A105030INDEX, A105000INDEX, null);
                _cell.SetCellInput(3, A105030INDEX, A105000INDEX, 5);
                _cell.SetCellString(3, 29, A105000INDEX, null);
                _cell.SetCellInput(3, 29, A105000INDEX, 5);
                _cell.SetCellString(4, 29, A105000INDEX, null);
                _cell.SetCellInput(4, 29, A105000INDEX, 5);
                // Covers rows 11 to 15 on third-argument value 13, in columns 3, 4, 6, 7, 8 and 9;
                // column 5 is skipped. That makes 30 cells, each emptied and set to mode 5.
                for (int i = A105010INDEX; i <= A105050INDEX; i++)
                {
                    _cell.SetCellString(3, i, A105030INDEX, null);
                    _cell.SetCellInput(3, i, A105030INDEX, 5);
                    _cell.SetCellString(4, i, A105030INDEX, null);
                    _cell.SetCellInput(4, i, A105030INDEX, 5);
                    _cell.SetCellString(6, i, A105030INDEX, null);
                    _cell.SetCellInput(6, i, A105030INDEX, 5);
                    _cell.SetCellString(7, i, A105030INDEX, null);
                    _cell.SetCellInput(7, i, A105030INDEX, 5);
                    _cell.SetCellString(8, i, A105030INDEX, null);
                    _cell.SetCellInput(8, i, A105030INDEX, 5);
                    _cell.SetCellString(9, i, A105030INDEX, null);
                    _cell.SetCellInput(9, i, A105030INDEX, 5);
                }
                // Forces the row 9 group to its third option: (16,9) and (18,9) become 0 and
                // (20,9) becomes 1, all in mode 5 with white backgrounds. White is looked up from
                // RGB (255,255,255) through GlobalValue.GetCellColorForRGB and FindColorIndex. The
                // grid then matches what SetXmlValue's "20,9" case produces, but ssgslx is left as
                // it was.
                _cell.SetCellInput(A105060INDEX, 9, 2, 5);
                _cell.SetCellDouble(A105060INDEX, 9, 2, 0);
                _cell.SetCellInput(A105080INDEX, 9, 2, 5);
                _cell.SetCellDouble(A105080INDEX, 9, 2, 0);

                _cell.SetCellBackColor(A105060INDEX, 9, 2, _cell.FindColorIndex(GlobalValue.GetCellColorForRGB(255, 255, 255), 1));
                _cell.SetCellBackColor(A105080INDEX, 9, 2, _cell.FindColorIndex(GlobalValue.GetCellColorForRGB(255, 255, 255), 1));

                _cell.SetCellInput(20, 9, 2, 5);
                _cell.SetCellBackColor(20, 9, 2, _cell.FindColorIndex(GlobalValue.GetCellColorForRGB(255, 255, 255), 1));
                _cell.SetCellDouble(20, 9, 2, 1);

                // Forces row 25 to (9,25) = 1 and row 26 to (5,26) = 1 with (10,26) and (13,26) at
                // 0, all in mode 5, and gives (5,26) a white background.
                _cell.SetCellInput(5, 25, 2, 5);
                _cell.SetCellDouble(5, 25, 2, 0);
                _cell.SetCellDouble(9, 25, 2, 1);
                _cell.SetCellInput(9, 25, 2, 5);

                _cell.SetCellInput(5, 26, 2, 5);
                _cell.SetCellBackColor(5, 26, 2, _cell.FindColorIndex(GlobalValue.GetCellColorForRGB(255, 255, 255), 1));
                _cell.SetCellDouble(5, 26, 2, 1);
                _cell.SetCellInput(A105000INDEX, 26, 2, 5);
                _cell.SetCellDouble(A105000INDEX, 26, 2, 0);
                _cell.SetCellInput(A105030INDEX, 26, 2, 5);
                _cell.SetCellDouble(A105030INDEX, 26, 2, 0);
            }
            else
            {
                // Any key other than "8,12" zeros (8,12) and puts the eight cells of rows 9, 25
                // and 26 that the branch above fixed into input mode 1. Their values are left as
                // they were, except where a later block such as the "15,14" one changes them.
                _cell.SetCellDouble(8, A105020INDEX, 2, 0);

                _cell.SetCellInput(9, 25, 2, 1);
                _cell.SetCellInput(5, 25, 2, 1);
                _cell.SetCellInput(A105000INDEX, 26, 2, 1);
                _cell.SetCellInput(A105030INDEX, 26, 2, 1);
                _cell.SetCellInput(5, 26, 2, 1);
                _cell.SetCellInput(A105060INDEX, 9, 2, 1);
                _cell.SetCellInput(A105080INDEX, 9, 2, 1);
                _cell.SetCellInput(20, 9, 2, 1);

                // This list and its loop must stay cell for cell in step with the "8,12" branch. A
                // cell added to only one of them would stay in whichever mode the last call gave
                // it.
                _cell.SetCellString(4, A105020INDEX, 3, null);
                _cell.SetCellInput(4, A105020INDEX, 3, 2);
                _cell.SetCellString(4, A105030INDEX, 3, null);
                _cell.SetCellInput(4, A105030INDEX, 3, 2);
                _cell.SetCellString(3, 19, 4, null);
                _cell.SetCellInput(3, 19, 4, 2);
                _cell.SetCellString(3, 19, 6, null);
                _cell.SetCellInput(3, 19, 6, 2);
                _cell.SetCellString(6, A105010INDEX, A105000INDEX, null);
                _cell.SetCellInput(6, A105010INDEX, A105000INDEX, 2);
                _cell.SetCellString(5, A105020INDEX, A105000INDEX, null);
                _cell.SetCellInput(5, A105020INDEX, A105000INDEX, 2);
                _cell.SetCellString(3, A105030INDEX, A105000INDEX, null);
                _cell.SetCellInput(3, A105030INDEX, A105000INDEX, 2);
                _cell.SetCellString(3, 29, A105000INDEX, null);
                _cell.SetCellInput(3, 29, A105000INDEX, 2);
                _cell.SetCellString(4, 29, A105000INDEX, null);
                _cell.SetCellInput(4, 29, A105000INDEX, 2);
                for (int i = A105010INDEX; i <= A105050INDEX; i++)
                {
                    _cell.SetCellString(3, i, A105030INDEX, null);
                    _cell.SetCellInput(3, i, A105030INDEX, 2);
                    _cell.SetCellString(4, i, A105030INDEX, null);
                    _cell.SetCellInput(4, i, A105030INDEX, 2);
                    _cell.SetCellString(6, i, A105030INDEX, null);
                    _cell.SetCellInput(6, i, A105030INDEX, 2);
                    _cell.SetCellString(7, i, A105030INDEX, null);
                    _cell.SetCellInput(7, i, A105030INDEX, 2);
                    _cell.SetCellString(8, i, A105030INDEX, null);
                    _cell.SetCellInput(8, i, A105030INDEX, 2);
                    _cell.SetCellString(9, i, A105030INDEX, null);
                    _cell.SetCellInput(9, i, A105030INDEX, 2);
                }
            }


            // The following pairs set single option cells on rows 14 to 16: (10,14), (15,14),
            // (7,15), (11,15), (15,15) and (7,16).
            if (colAndRow.Equals("10,14"))
            {
                _cell.SetCellDouble(A105000INDEX, A105040INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(A105000INDEX, A105040INDEX, 2, 0);
            }
            // Choosing (15,14) also zeros (20,9), (5,26) and (9,25), which are cells the "8,12"
            // branch sets to 1. For example, "8,12" followed by "15,14" first sees the "8,12"
            // block take its else branch, which changes only input modes, and then this block
            // clears those three cells. Row 9 and row 25 are left with no option set.
            if (colAndRow.Equals("15,14"))
            {
                _cell.SetCellDouble(A105050INDEX, A105040INDEX, 2, 1);
                _cell.SetCellDouble(20, 9, 2, 0);
                _cell.SetCellDouble(5, 26, 2, 0);
                _cell.SetCellDouble(9, 25, 2, 0);
            }
            else
            {
                _cell.SetCellDouble(A105050INDEX, A105040INDEX, 2, 0);
            }
            if (colAndRow.Equals("7,15"))
            {
                _cell.SetCellDouble(7, A105050INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(7, A105050INDEX, 2, 0);
            }
            if (colAndRow.Equals("11,15"))
            {
                _cell.SetCellDouble(A105010INDEX, A105050INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(A105010INDEX, A105050INDEX, 2, 0);
            }
            if (colAndRow.Equals("15,15"))
            {
                _cell.SetCellDouble(A105050INDEX, A105050INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(A105050INDEX, A105050INDEX, 2, 0);
            }
            if (colAndRow.Equals("7,16"))
            {
                _cell.SetCellDouble(7, A105060INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(7, A105060INDEX, 2, 0);
            }
            // Option (8,11). This block empties (3,30) on third-argument value 4 and (3,29) and
            // (3,30) on value 6. When the key is "8,11" these cells get input mode 5, and mode 2
            // for any other key.
            if (colAndRow.Equals("8,11"))
            {
                _cell.SetCellDouble(8, A105010INDEX, 2, 1);

                _cell.SetCellString(3, 30, 4, null);
                _cell.SetCellInput(3, 30, 4, 5);
                _cell.SetCellString(3, 29, 6, null);
                _cell.SetCellInput(3, 29, 6, 5);
                _cell.SetCellString(3, 30, 6, null);
                _cell.SetCellInput(3, 30, 6, 5);
                // Covers rows 17 and 18 on third-argument value 13, in columns 3, 4, 6, 7, 8 and
                // 9, which is 12 cells. This is the same column pattern as the loop for rows 11 to
                // 15.
                for (int i = A105070INDEX; i <= A105080INDEX; i++)
                {
                    _cell.SetCellString(3, i, A105030INDEX, null);
                    _cell.SetCellInput(3, i, A105030INDEX, 5);
                    _cell.SetCellString(4, i, A105030INDEX, null);
                    _cell.SetCellInput(4, i, A105030INDEX, 5);
                    _cell.SetCellString(6, i, A105030INDEX, null);
                    _cell.SetCellInput(6, i, A105030INDEX, 5);
                    _cell.SetCellString(7, i, A105030INDEX, null);
                    _cell.SetCellInput(7, i, A105030INDEX, 5);
                    _cell.SetCellString(8, i, A105030INDEX, null);
                    _cell.SetCellInput(8, i, A105030INDEX, 5);
                    _cell.SetCellString(9, i, A105030INDEX, null);
                    _cell.SetCellInput(9, i, A105030INDEX, 5);
                }
            }
            else
            {
                _cell.SetCellDouble(8, A105010INDEX, 2, 0);
                _cell.SetCellString(3, 30, 4, null);
                _cell.SetCellInput(3, 30, 4, 2);
                _cell.SetCellString(3, 29, 6, null);
                _cell.SetCellInput(3, 29, 6, 2);
                _cell.SetCellString(3, 30, 6, null);
                _cell.SetCellInput(3, 30, 6, 2);
                // This else loop repeats the loop above with mode 2, and the two must list the
                // same cells.
                for (int i = A105070INDEX; i <= A105080INDEX; i++)
                {
                    _cell.SetCellString(3, i, A105030INDEX, null);
                    _cell.SetCellInput(3, i, A105030INDEX, 2);
                    _cell.SetCellString(4, i, A105030INDEX, null);
                    _cell.SetCellInput(4, i, A105030INDEX, 2);
                    _cell.SetCellString(6, i, A105030INDEX, null);
                    _cell.SetCellInput(6, i, A105030INDEX, 2);
                    _cell.SetCellString(7, i, A105030INDEX, null);
                    _cell.SetCellInput(7, i, A105030INDEX, 2);
                    _cell.SetCellString(8, i, A105030INDEX, null);
                    _cell.SetCellInput(8, i, A105030INDEX, 2);
                    _cell.SetCellString(9, i, A105030INDEX, null);
                    _cell.SetCellInput(9, i, A105030INDEX, 2);
                }
            }
            // The remaining option cells of row 11 are at columns 10, 12, 14 and 16, in that
            // order.
            if (colAndRow.Equals("10,11"))
            {
                _cell.SetCellDouble(A105000INDEX, A105010INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(A105000INDEX, A105010INDEX, 2, 0);
            }
            if (colAndRow.Equals("12,11"))
            {
                _cell.SetCellDouble(A105020INDEX, A105010INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(A105020INDEX, A105010INDEX, 2, 0);
            }
            if (colAndRow.Equals("14,11"))
            {
                _cell.SetCellDouble(A105040INDEX, A105010INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(A105040INDEX, A105010INDEX, 2, 0);
            }
            if (colAndRow.Equals("16,11"))
            {
                _cell.SetCellDouble(A105060INDEX, A105010INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(A105060INDEX, A105010INDEX, 2, 0);
            }
            // These are the options in rows 17, 18 and 19: (8,17), (14,17), (10,18) and (8,19).
            if (colAndRow.Equals("8,17"))
            {
                _cell.SetCellDouble(8, A105070INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(8, A105070INDEX, 2, 0);
            }
            if (colAndRow.Equals("14,17"))
            {
                _cell.SetCellDouble(A105040INDEX, A105070INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(A105040INDEX, A105070INDEX, 2, 0);
            }
            if (colAndRow.Equals("10,18"))
            {
                _cell.SetCellDouble(A105000INDEX, A105080INDEX, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(A105000INDEX, A105080INDEX, 2, 0);
            }
            // This is the last of the seventeen option cells. Because every pair writes either 1
            // or 0, the key that was passed ends up as the only option cell at 1, as long as it is
            // one of the seventeen.
            if (colAndRow.Equals("8,19"))
            {
                _cell.SetCellDouble(8, 19, 2, 1);
            }
            else
            {
                _cell.SetCellDouble(8, 19, 2, 0);
            }
           

        }
    }
}

/*
 * Wraps a native USB key library that reads and writes hidden sectors, and builds a small file
 * store on top of it. The store has a DB region that keeps a directory history and a SOLMEREN3000
 * region that holds one file. Device access goes through the single static handle Hud: OpenUKey
 * closes any earlier handle before opening, and most public methods close it in finally, so two
 * calls running at once would close each other's handle. The two file writers store the data
 * first, then a directory entry, then an MD5 checksum of that entry. CheckDir and Write3000File
 * compare that checksum before they trust a directory.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using milera.common;
using System.Linq;

namespace JALRINIX
{
    /// <summary>
    /// Every member is static, so all callers share the state held in upCount, UPList and Hud.
    /// </summary>
    public class HDShale
    {
        #region define
        /// <summary>
        /// The four bounds below are sector numbers. Sectors 614401 to 614911 hold the SOLMEREN3000
        /// directory and sectors 614912 and 614913 its checksum, so both sit between the two data
        /// regions.
        /// </summary>
        public static int SOLMEREN4000Region_Start = 513;//SOLMEREN4000区域起始扇区
        /// <summary>
        /// WriteDBFile uses this as its upper limit: a file that would run past this sector goes
        /// back to sector 513 instead.
        /// </summary>
        public static int SOLMEREN4000Region_End = 614400; //SOLMEREN4000区域终止扇区
        /// <summary>
        /// Write3000File always places its data at this sector, and it records this value as both
        /// the file start and the region start.
        /// </summary>
        public static int SOLMEREN3000Region_Start = 614914;//SOLMEREN3000区域起始扇区
        /// <summary>
        /// Used only as the region-end field of the SOLMEREN3000 directory entry; no write is
        /// checked against it.
        /// </summary>
        public static int SOLMEREN3000Region_End = 1024514; //SOLMEREN3000区域终止扇区
        #endregion

        #region extern

        /// <summary>
        /// With CharSet.Ansi, each StringBuilder argument is passed as an ANSI char buffer, and its
        /// capacity sets how much the native side may fill. That is why every caller sizes the
        /// builder before the call: 512 chars per sector for hidden reads, 32768 for basic info.
        /// </summary>
        [DllImport(@"dzsb.td", CharSet = CharSet.Ansi, EntryPoint = "T1")]
        public static extern int GetTUDs(StringBuilder tudBuf, ref int bufLen);

        /// <summary>
        /// Returns a handle. The callers treat any value above -1 as an open key.
        /// </summary>
        [DllImport(@"dzsb.td", CharSet = CharSet.Ansi, EntryPoint = "T3")]
        public static extern int OpenTUD(uint tid);

        [DllImport(@"dzsb.td", CharSet = CharSet.Ansi, EntryPoint = "T2")]
        public static extern void CloseTUD(int htud);

        [DllImport(@"dzsb.td", CharSet = CharSet.Ansi, EntryPoint = "T4")]
        public static extern int GetTUDSN(int htud,StringBuilder tsn);

        [DllImport(@"dzsb.td", CharSet = CharSet.Ansi, EntryPoint = "T6")]
        public static extern int ReadBasicInfo(int htud, StringBuilder DataBuf);

        [DllImport(@"dzsb.td", CharSet = CharSet.Ansi, EntryPoint = "T5")]
        public static extern int WriteBasicInfo(int htud, StringBuilder DataBuf);

        /// <summary>
        /// Reads SectorCount sectors starting at SectorAddr into DataBuf. Every caller treats a
        /// return of 0 as success.
        /// </summary>
        [DllImport(@"dzsb.td", CharSet = CharSet.Ansi, EntryPoint = "T8")]
        public static extern int ReadHide(int htud, uint SectorAddr, uint SectorCount, StringBuilder DataBuf);

        /// <summary>
        /// Writes DataBuf to SectorCount sectors from SectorAddr. Callers test for 0 as success,
        /// and the file writers map any other value to their own error codes.
        /// </summary>
        [DllImport(@"dzsb.td", CharSet = CharSet.Ansi, EntryPoint = "T7")]
        public static extern int WriteHide(int htud, uint SectorAddr, uint SectorCount, StringBuilder DataBuf);

        #endregion extern

        #region Public Function

        /// <summary>
        /// Set by GetUKeyCount to whatever GetTUDs returned, so it stays -1 until the first
        /// enumeration.
        /// </summary>
        public static int upCount = -1; //加密锁个数
        /// <summary>
        /// The raw ID list text from the last GetUKeyCount call. OpenUKey uses its first 10
        /// characters as the numeric key ID.
        /// </summary>
        public static string UPList = string.Empty; //加密锁ID列表
        /// <summary>
        /// The only open handle, or -1 when none is open. OpenUKey replaces it, and CloseUKey
        /// resets it, so every method that touches the device shares this value.
        /// </summary>
        public static int Hud = -1; //当前加密锁句柄

        //获取加密锁个数
        public static Int32 GetUKeyCount()
        {
            // 44 * 4 + 1 = 177 characters. The same length goes to GetTUDs by ref so the native
            // side knows the buffer size.
            int result = -1, iBufLen = 44 * 4 + 1;
            StringBuilder sb = new StringBuilder(iBufLen);
            result = GetTUDs(sb, ref iBufLen);
            // The native return value is cached in upCount and also returned, so a negative or
            // zero result means no usable key.
            upCount = result;
            UPList = sb.ToString();
            return upCount;
        }

        //获取加密锁序列号
        public static string GetUKeyID()
        {
            // Enumerates again instead of reading UPList, so the result always reflects the keys
            // attached now.
            int iResult = -1, iBufLen = 0;
            string UKeyID = string.Empty;
            iBufLen = 44 * 4 + 1;
            StringBuilder sb = new StringBuilder(iBufLen);
            iResult = GetTUDs(sb, ref iBufLen);
            // When no key is found, the method returns string.Empty rather than a partial buffer.
            if (iResult > 0)
            {
                UKeyID = sb.ToString();
            }
            return UKeyID;
        }

        //打开加密锁
        public static bool OpenUKey(string TUD_ID)
        {
            bool status = false;
            // Closing first keeps Hud from leaking an earlier handle, because only one handle is
            // tracked.
            CloseUKey();
            // Only the first 10 characters are parsed as the numeric ID. A shorter or non-numeric
            // string throws here, before any handle is opened.
            Hud = OpenTUD(uint.Parse(TUD_ID.Substring(0, 10)));
            if (Hud > -1)
            {
                status = true;
                // The full ID string is recorded in GlobalValue only when the open succeeded.
                GlobalValue.cutUKeyID = TUD_ID;
            }
            return status;
        }

        //关闭加密锁
        public static void CloseUKey()
        {
            if (Hud > -1)
            {
                CloseTUD(Hud);
                Hud = -1;
            }
        }

        //检测当前shale是否可用
        public static int UKeyIsActive(string UKeyID, ref string Content)
        {
            // Result codes: -1 means no key was found or an exception occurred, 0 means the basic
            // info is blank, 1 means it was read and copied to Content, 2 means the read failed,
            // and 3 means the open failed.
            int result = -1;
            bool status = false;
            try
            {
                if (GetUKeyCount() > 0)
                {
                    status = OpenUKey(UKeyID);
                    if (status)
                    {
                        // 32768 characters is the buffer the native ReadBasicInfo may fill.
                        StringBuilder databuf = new StringBuilder(32768);
                        int re = 0;
                        if (Hud > -1)
                        {
                            re = ReadBasicInfo(Hud, databuf);
                            if (re == 0)
                            {
                                string basicInfo = databuf.ToString();
                                // Text that is only whitespace counts as empty and gives 0.
                                // Content is left unchanged in that case.
                                if (basicInfo != null && basicInfo.Trim().Length > 0)
                                {
                                    Content = basicInfo;
                                    result = 1;
                                }
                                else
                                {
                                    result = 0;
                                }
                            }
                            else
                            {
                                result = 2;//读扇区错误
                            }
                        }
                    }
                    else
                    {
                        result = 3;//打开加密锁失败
                    }
                }
            }
            catch (Exception)
            { }
            finally
            {
                // The handle is closed on every path, success or not, so each call opens and
                // closes its own session.
                if (Hud > -1)
                {
                    CloseUKey();
                }
            }
            return result;
        }

        //写基本信息
        public static int UKeyWriteBasicInfo(string UKeyID, StringBuilder Content)
        {
            // Returns the native WriteBasicInfo result, or -1 when no key was found, the open
            // failed or an exception was swallowed.
            bool status = false;
            int result = -1;
            try
            {
                if (GetUKeyCount() > 0)
                {
                    status = OpenUKey(UKeyID);
                    if (status)
                    {
                        if (Hud > -1)
                        {
                            result = WriteBasicInfo(Hud, Content);
                        }
                    }
                }
            }
            catch (Exception)
            { }
            finally
            {
                if (Hud > -1)
                {
                    CloseUKey();
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the basic info the same way UKeyIsActive does, but returns the text, or
        /// string.Empty on any failure.
        /// </summary>
        public static string UKeyReadBasicInfo(string UKeyID)
        {
            bool status = false;
            string result = string.Empty;
            try
            {
                if (GetUKeyCount() > 0)
                {
                    status = OpenUKey(UKeyID);
                    if (status)
                    {
                        if (Hud > -1)
                        {
                            StringBuilder databuf = new StringBuilder(32768);
                            int re = ReadBasicInfo(Hud, databuf);
                            if (re == 0) result = databuf.ToString();
                        }
                    }
                }
            }
            catch (Exception)
            { }
            finally
            {
                if (Hud > -1)
                {
                    CloseUKey();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns uCount sectors from uStart as text, or string.Empty. The handle is left open
        /// afterwards, and ReadSOLMEREN3000File relies on that when it reads with Hud right after
        /// its directory reads.
        /// </summary>
        public static String ReadDir(string UKeyID, uint uStart, uint uCount)
        {
            string result = string.Empty;
            bool status = false;
            try
            {
                if (GetUKeyCount() > 0)
                {
                    status = OpenUKey(UKeyID);
                    // The capacity is at least 131072 chars, or 512 per sector when that is
                    // larger. For example, 511 sectors gives 261632 characters.
                    StringBuilder databuf = new StringBuilder(Math.Max(131072, System.Convert.ToInt32(uCount * 512)));
                    if (status)
                    {
                        if (Hud > -1)
                        {
                            int re = ReadHide(Hud, uStart, uCount, databuf);
                            if (re == 0) result = databuf.ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// dirInfo is one directory entry in the type_nsrsbh_time_start_count_... form. Fields 3
        /// and 4 give the first sector and the sector count of the file to read.
        /// </summary>
        public static string ReadDBFile(string UKeyID, string dirInfo)
        {
            string result = string.Empty;
            try
            {
                string mainDir = dirInfo;
                if (mainDir != null && mainDir.Trim().Length > 0)
                {
                    // The open result is ignored, so the read below depends only on Hud being
                    // above -1.
                    OpenUKey(UKeyID);
                    string[] vDir = mainDir.Split(new char[] { '_' });
                    uint start = uint.Parse(vDir[3]);
                    uint count = uint.Parse(vDir[4]);

                    uint num01 = count * 512;
                    // Each sector needs 512 characters of buffer, so a 10-sector file gets a
                    // capacity of 5120.
                    StringBuilder strBuilder = new StringBuilder(int.Parse(num01.ToString()));
                    if (Hud > -1)
                    {
                        int status = ReadHide(Hud, start, count, strBuilder);
                        if (status == 0)
                        {
                            result = strBuilder.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Reads the SOLMEREN3000 directory, then reads the file whose start and count it names.
        /// Reads over 65536 sectors are split into chunks of at most 65536 sectors.
        /// </summary>
        public static string ReadSOLMEREN3000File(string UKeyID)
        {
            string result = string.Empty;
            try
            {
                //中间区开始位置
                string mainDir = ReadDir(UKeyID, 614401, 511);
                string mainDir2 = ReadDir(UKeyID, 614913, 1);

                if (mainDir != null && mainDir.Length > 0)
                {
                    // The directory holds a single entry, so splitting on '_' gives its fields
                    // directly. Index 3 is the start sector and index 4 is the sector count.
                    string[] vDir = mainDir.Split(new char[] { '_' });
                    uint start = uint.Parse(vDir[3]);
                    uint count = uint.Parse(vDir[4]);
                    uint num01 = count * 512;
                    StringBuilder strBuilder = new StringBuilder(int.Parse(num01.ToString()));
                    // Hud is still open from the last ReadDir call, because ReadDir does not close
                    // it.
                    if (Hud > -1)
                    {
                        int status = -1;
                        if (count > 65536)
                        {
                            int loop = 0;
                            // Round up. For example, count 150000 gives 150000 / 65536 = 2 with a
                            // remainder, so loop = 3.
                            if (count % 65536 != 0)
                            {
                                loop = System.Convert.ToInt32(count / 65536 + 1);
                            }
                            else
                            {
                                loop = System.Convert.ToInt32(count / 65536);
                            }
                            for (int i = 0; i < loop; i++)
                            {
                                // The start moves forward 65536 sectors for each chunk after the
                                // first. With count 150000 the chunks begin at start, start +
                                // 65536 and start + 131072.
                                start += System.Convert.ToUInt32(i > 0 ? 65536 : 0);
                                StringBuilder tmp1 = null;
                                if (i < loop - 1)
                                {
                                    // 33554432 = 65536 sectors × 512 characters, which is one full
                                    // chunk.
                                    tmp1 = new StringBuilder(33554432);
                                    status = ReadHide(Hud, start, 65536, tmp1);
                                }
                                else
                                {
                                    // The last chunk reads what remains. For count 150000 that is
                                    // 150000 − 2 × 65536 = 18928 sectors.
                                    uint temp = count - System.Convert.ToUInt32((i * 65536));
                                    tmp1 = new StringBuilder(System.Convert.ToInt32(temp * 512));
                                    status = ReadHide(Hud, start, temp, tmp1);
                                }
                                // The chunks are appended in the order they were read, so the
                                // result is the data in sector order.
                                strBuilder.Append(tmp1);
                            }
                        }
                        else
                        {
                            status = ReadHide(Hud, start, count, strBuilder);
                        }

                        // status holds the result of the last ReadHide call made.
                        if (status == 0)
                        {
                            result = strBuilder.ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // throw ex rethrows to the caller rather than returning an empty string.
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// fileType must be "DB" or "SOLMEREN3000". For any other value mainDir stays empty, and the
        /// empty string is still written. The entry format is
        /// type_nsrsbh_time_start_count_regionStart_regionEnd_version, which gives 8 fields when
        /// split on '_'. That count is what CheckDir and Write3000File test for.
        /// </summary>
        public static int WriteDir(string fileType, string nsrsbh, uint start, uint count, string UKeyID, uint regionStart, uint regionEnd, string version, uint dirStart, uint dirEnd, string cutDir, ref string dirInfo)
        {
            // Returns the WriteHide result, or -1 when the open failed or an exception occurred.
            // dirInfo receives the text exactly as written.
            int iResult = -1;
            string mainDir = string.Empty;
            if (fileType.Equals("DB"))
            {
                // cutDir is the existing DB directory. Putting the new entry in front of it with
                // '|' makes index 0 the newest entry, which CheckDir and WriteDBFile read first.
                cutDir = cutDir.Trim();
                if (cutDir != null && cutDir.Length > 0)
                {
                    mainDir = string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}_{7}", fileType, nsrsbh, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), start, count, regionStart, regionEnd, version) + "|" + cutDir;
                    string[] vDir = mainDir.Split(new char[] { '|' });
                    // The history is capped at 1200 entries counting the new one, so the oldest
                    // entries beyond that are dropped.
                    if(vDir.Length > 1200)
                    {
                        string strDirInfo = string.Empty;
                        for (int i = 0; i < 1200; i++)
                        {
                            strDirInfo = strDirInfo + vDir[i] + "|";
                        }
                        // Removes the trailing '|' that the loop leaves after the last kept entry.
                        strDirInfo = strDirInfo.Substring(0, strDirInfo.Length - 1);
                        dirInfo = mainDir = strDirInfo;
                    }
                    else
                    {
                        dirInfo = mainDir;
                    }
                }
                else
                {
                    // With no earlier directory, the new entry stands alone.
                    mainDir = string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}_{7}", fileType, nsrsbh, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), start, count, regionStart, regionEnd, version);
                    dirInfo = mainDir;
                }
            }
            else if (fileType.Equals("SOLMEREN3000"))
            {
                mainDir = string.Format("{0}_{1}_{2}_{3}_{4}_{5}_{6}_{7}", fileType, nsrsbh, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), start, count, regionStart, regionEnd, version);
                dirInfo = mainDir;
            }

            // The capacity equals the text length. dirStart is the first sector, and dirEnd goes
            // to WriteHide as the sector count.
            StringBuilder sb = new StringBuilder(mainDir.Length);
            sb.Append(mainDir);
            try
            {
                bool status = OpenUKey(UKeyID);
                if (status)
                {
                    iResult = WriteHide(Hud, dirStart, dirEnd, sb);
                }
            }
            catch (Exception)
            {
                iResult = -1;
            }
            finally
            {
                if (Hud > -1)
                {
                    CloseUKey();
                }
            }
            return iResult;
        }

        /// <summary>
        /// Writes str to dirEnd sectors from dirStart, opening and closing the key itself. It
        /// returns -1 when the open fails or an exception occurs.
        /// </summary>
        public static int WriteInfo(string str, string UKeyID, uint dirStart, uint dirEnd)
        {
            int iResult = -1;
            StringBuilder sb = new StringBuilder(str.Length);
            sb.Append(str);
            try
            {
                bool status = OpenUKey(UKeyID);
                if (status)
                {
                    iResult = WriteHide(Hud, dirStart, dirEnd, sb);
                }
            }
            catch (Exception)
            {
                iResult = -1;
            }
            finally
            {
                if (Hud > -1)
                {
                    CloseUKey();
                }
            }
            return iResult;
        }

        /// <summary>
        /// Writes str to sector 0 alone, with a 512-char buffer, so it replaces the first sector of
        /// the DB directory.
        /// </summary>
        public static int WriteDir(string str, string UKeyID)
        {
            int iResult = -1;
            StringBuilder sb = new StringBuilder(512);
            sb.Append(str);
            try
            {
                bool status = OpenUKey(UKeyID);
                if (status)
                {
                    iResult = WriteHide(Hud, 0, 1, sb);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (Hud > -1)
                {
                    CloseUKey();
                }
            }
            return iResult;
        }

        //MD5校验
        public static string MD5String(string strInfo)
        {
            // The hash is taken over the bytes of Encoding.Default, the system ANSI code page, so
            // the same text gives the same digest on machines with the same code page.
            System.Security.Cryptography.MD5 md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] buffer = System.Text.Encoding.Default.GetBytes(strInfo);

            byte[] byteMD5 = md5.ComputeHash(buffer);
            md5.Clear();

            System.Text.StringBuilder stb = new System.Text.StringBuilder();
            for (int i = 0; i < byteMD5.Length - 1; i++)
            {
                // X2 writes each byte as two uppercase hex digits, which is the form CheckDir and
                // Write3000File compare against the stored checksum.
                stb.Append(byteMD5[i].ToString("X2"));
            }
            return stb.ToString();
        }

        /// <summary>
        /// Result codes: 0 means success, 1 means no key, 2 means the file is blank, 3 means the
        /// open failed, 4 means the data write failed, and 5 means a directory, checksum or copy
        /// write failed. Exceptions are rethrown.
        /// </summary>
        public static int WriteDBFile(string UKeyID, string dbFile)
        {
            int iResult = -1;
            // Defaults to the first DB sector, which is used when no usable directory exists.
            int start = 513;//扇区起始地址
            int SectorStart = 0;//起始位置	   
            int tempN = 0;
            string dir = string.Empty;
            try
            {
                if (GetUKeyCount() > 0)
                {
                    if (dbFile != null && dbFile.Trim().Length > 0)
                    {
                        // The DB directory fills sectors 0 to 253. The raw text is also passed to
                        // WriteDir later as the history that the new entry goes in front of.
                        dir = ReadDir(UKeyID, 0, 254);
                        //读基本信息
                        if (dir != null && dir.Length > 0)
                        {
                            // CheckDir returns null when the checksum test fails. That leads to
                            // the else branch, which starts over at the region start.
                            string mainDir = CheckDir(dir, UKeyID);
                            if (mainDir != null && mainDir.Split('|').Length > 0)
                            {
                                // Fields 3 and 4 of the newest entry are the previous file's start
                                // sector and sector count.
                                string[] vDir = mainDir.Split('|')[0].Split('_');
                                start = System.Convert.ToInt32(vDir[3]);
                                SectorStart = System.Convert.ToInt32(vDir[4]);
                            }
                            else
                            {
                                start = SOLMEREN4000Region_Start;
                                SectorStart = 0;
                            }
                        }

                        uint num = 0;
                        //计算文件占整扇区数
                        if (dbFile.Length % 512 == 0)
                        {
                            num = System.Convert.ToUInt32(dbFile.Length / 512);
                        }
                        else
                        {
                            num = System.Convert.ToUInt32(dbFile.Length / 512 + 1);
                        }
                        //判断是否有文件，文件起始扇区=
                        if (start == SOLMEREN4000Region_Start && SectorStart == 0)
                        {
                            // With no earlier file, the data starts at 513 and the marker goes in
                            // sector 512.
                            tempN = start;
                        }
                        else
                        {
                            // After a file at 513 with a count of 100, which fills sectors 513 to
                            // 612, sector 613 stays unused, the marker goes to 614 and the data
                            // starts at 615.
                            tempN = start + SectorStart + 2;
                        }
                        //判断文件大小是否已经超出允许大小
                        if (tempN + num > SOLMEREN4000Region_End)
                        {
                            // A file that would pass SOLMEREN4000Region_End is written back at
                            // 513, over the oldest data.
                            tempN = 513;
                        }

                        StringBuilder strBuilder = null;
                        strBuilder = new StringBuilder();
                        strBuilder.Append(dbFile);
                        bool status = OpenUKey(UKeyID);
                        int re = -1;
                        if (status)
                        {
                            // The sector just before the data gets an empty write and then a fixed
                            // marker string. The data sectors also get an empty write before the
                            // real content.
                            WriteHide(Hud, (uint)(tempN - 1), 1, new StringBuilder(""));
                            WriteHide(Hud, (uint)(tempN - 1), 1, new StringBuilder("@||<--solmeren12366-->||@"));
                            WriteHide(Hud, (uint)tempN, num, new StringBuilder(""));
                            re = WriteHide(Hud, (uint)tempN, num, strBuilder);
                            if (re == 0)
                            {
                                //写目录
                                int re1 = -1;
                                string dirInfo = "";
                                // The new entry records tempN and num, which the next call will
                                // read back from fields 3 and 4 to place the following file.
                                re1 = WriteDir("DB", GlobalValue.NSRSBH, (uint)tempN, num, UKeyID, (uint)SOLMEREN4000Region_Start, (uint)SOLMEREN4000Region_End, "V1.0", 0, 254, dir, ref dirInfo);
                                if (re1 == 0)
                                {
                                    //MD5校验
                                    string md5 = MD5String(dirInfo);
                                    // The checksum of the full directory text goes to sector 255.
                                    // CheckDir compares against this sector.
                                    if (WriteInfo(md5, UKeyID, 255, 1) == 0)
                                    {
                                        // A copy of the directory goes to sector 256, with 256
                                        // passed as the count. CheckDir reads this copy when the
                                        // main directory fails the checksum.
                                        if (WriteInfo(dirInfo, UKeyID, 256, 256) == 0)
                                        {
                                            iResult = 0;
                                        }
                                        else
                                        {
                                            iResult = 5;//写摘要失败
                                        }
                                    }
                                    else
                                    {
                                        iResult = 5;//写摘要失败
                                    }
                                }
                                else
                                {
                                    iResult = 5;//写目录失败
                                }
                            }
                            else
                            {
                                iResult = 4;//数据写入失败
                            }
                        }
                        else
                        {
                            iResult = 3;//加密锁未打开
                        }
                    }
                    else
                    {
                        iResult = 2;//文件异常
                    }
                }
                else
                {
                    iResult = 1;//没找到加密锁
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Hud > -1)
                {
                    CloseUKey();
                }
            }
            return iResult;
        }

        /// <summary>
        /// Returns the directory to trust, or null. The first '|' entry decides the path: with 5
        /// fields the text is accepted without a check, and with 8 fields it must match the
        /// checksum in sector 255.
        /// </summary>
        public static string CheckDir(string mainDir, string UKeyID)
        {
            string result = null;
            string[] vMainDir = null;
            if (mainDir != null && mainDir.Length > 0)
            {
                vMainDir = mainDir.Split('|');
                if (vMainDir != null && vMainDir.Length > 0)
                {
                    string oneDir = vMainDir[0];
                    string[] vDir = null;
                    if (oneDir != null && oneDir.Trim().Length > 0)
                    {
                        vDir = oneDir.Split('_');
                        if (vDir.Length == 5)
                        {
                            result = mainDir;
                        }
                        else if (vDir.Length == 8)
                        {
                            // Sector 255 holds the MD5 that WriteDBFile wrote for the directory.
                            string str = ReadDir(UKeyID, 255, 1);
                            if (str != null && str.Trim().Length > 0)
                            {
                                string md5 = MD5String(mainDir);
                                if (md5 != null && md5.Equals(str))
                                {
                                    // A matching checksum with any version other than V1.0 leaves
                                    // the result null.
                                    if (vDir[7].Equals("V1.0"))
                                    {
                                        result = mainDir;
                                    }
                                }
                                else
                                {
                                    // When the main directory fails the checksum, the copy in
                                    // sector 256 is hashed and compared against the same stored
                                    // value.
                                    string strMain = ReadDir(UKeyID, 256, 256);
                                    md5 = MD5String(strMain);
                                    if (md5 != null && md5.Equals(str))
                                    {
                                        string[] tempDir = strMain.Split('|');
                                        if (tempDir != null && tempDir.Length > 0)
                                        {
                                            string tempOne = tempDir[0];
                                            if (tempOne != null && tempOne.Trim().Length > 0)
                                            {
                                                vDir = tempOne.Split('_');
                                                if (vDir != null && vDir.Length > 0)
                                                {
                                                    // When the copy matches and its first entry has 5
                                                    // fields, the original mainDir is returned rather
                                                    // than the copy.
                                                    if (vDir.Length == 5)
                                                    {
                                                        result = mainDir;
                                                    }
                                                    else if (vDir.Length == 8)
                                                    {
                                                        // A matching copy with an 8-field entry replaces the
                                                        // main directory as the result.
                                                        result = strMain;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Each SOLMEREN3000 write begins at SOLMEREN3000Region_Start, so only one file is kept there and a
        /// new write replaces it. SectorCop is read but not used for placement.
        /// </summary>
        public static int Write3000File(string UKeyID, string dbFile)
        {
            int iResult = -1;
            // The start is never changed from SOLMEREN3000Region_Start, so both assignments to it
            // below keep the same value.
            int start = SOLMEREN3000Region_Start;//扇区起始地址
            int SectorCop = 0;
            string dir = string.Empty;
            string[] vMainDir;
            string md5 = string.Empty;
            string md6 = string.Empty;
            uint num = 0;
            int tempN = 0;
            int re = -1;
            try
            {
                if (GetUKeyCount() > 0)
                {
                    if (dbFile != null && dbFile.Trim().Length > 0)
                    {
                        // Reads the single-entry SOLMEREN3000 directory in the 511 sectors from
                        // 614401.
                        dir = ReadDir(UKeyID, 614401, 511);
                        if (dir != null && dir.Trim().Length > 0)
                        {
                            vMainDir = dir.Split('_');
                            // The SOLMEREN3000 directory holds a single entry, so it is split on '_'
                            // directly, with no '|' history.
                            if (dir != null && dir.Trim().Length > 0 && vMainDir.Length == 8)
                            {
                                // Sector 614913 holds the checksum written by the last successful
                                // call.
                                md6 = ReadDir(UKeyID, 614913, 1);
                                if (md6 != null && md6.Trim().Length > 0)
                                {
                                    md5 = MD5String(dir);
                                    if (md5 != null && md5.Equals(md6))
                                    {
                                        if (vMainDir[7].Equals("V1.0"))
                                        {
                                            SectorCop = System.Convert.ToInt32(vMainDir[4]);
                                        }
                                    }
                                    else
                                    {
                                        start = SOLMEREN3000Region_Start;
                                    }
                                }
                            }
                            else
                            {
                                start = SOLMEREN3000Region_Start;
                            }
                        }

                        //计算文件占整扇区数
                        if (dbFile.Length % 512 == 0)
                        {
                            num = System.Convert.ToUInt32(dbFile.Length / 512);
                        }
                        else
                        {
                            num = System.Convert.ToUInt32(dbFile.Length / 512 + 1);
                        }
                        tempN = start;
                        StringBuilder strBuilder = null;
                        strBuilder = new StringBuilder();
                        strBuilder.Append(dbFile);
                        bool status = OpenUKey(UKeyID);
                        if (status)
                        {
                            // For files up to 65536 sectors, num + 1 sectors are cleared first,
                            // one more than the data, and then the data is written in a single
                            // call.
                            if (num <= 65536)
                            {
                                WriteHide(Hud, (uint)tempN, num + 1, new StringBuilder(""));
                                re = WriteHide(Hud, (uint)tempN, num, strBuilder);
                            }
                            else
                            {
                                //块的索引
                                int Count = 0;
                                if (num % 65536 != 0)
                                {
                                    // Round up. For example, num 150000 gives Count = 3.
                                    Count = System.Convert.ToInt32((num / 65536) + 1);
                                }
                                else
                                {
                                    Count = System.Convert.ToInt32((num / 65536));
                                }
                                for (int i = 0; i < Count; i++)
                                {
                                    md6 = string.Empty;
                                    if (i < Count - 1)
                                    {
                                        // Each full block is 65536 × 512 = 33554432 characters of
                                        // the text, taken at offset i × 33554432.
                                        md6 = strBuilder.ToString().Substring(i * 65536 * 512, 65536 * 512);
                                    }
                                    else
                                    {
                                        md6 = strBuilder.ToString().Substring(i * 65536 * 512, strBuilder.Length - (i * 65536 * 512));
                                    }
                                    // Each block starts 65536 sectors after the previous one,
                                    // matching the chunk steps in ReadSOLMEREN3000File.
                                    tempN += i > 0 ? 65536 : 0;//每次向前推进
                                    // The last block takes what remains. For num 150000 that is
                                    // 150000 − 131072 = 18928 sectors.
                                    uint blockCount = (i < Count - 1) ? 65536u : num - System.Convert.ToUInt32(i * 65536);
                                    WriteHide(Hud, (uint)tempN, blockCount, new StringBuilder(""));
                                    re = WriteHide(Hud, (uint)tempN, blockCount, new StringBuilder(md6));
                                }
                            }
                            // re holds the result of the last block written.
                            if (re == 0)
                            {
                                //写目录
                                int re1 = -1;
                                string dirInfo = "";
                                // The directory always records SOLMEREN3000Region_Start as the start,
                                // which matches where the data was written.
                                re1 = WriteDir("SOLMEREN3000", GlobalValue.NSRSBH, (uint)start, num, UKeyID, (uint)SOLMEREN3000Region_Start, (uint)SOLMEREN3000Region_End, "V1.0", 614401, 511, "", ref dirInfo);
                                if (re1 == 0)
                                {
                                    //MD5校验
                                    md5 = MD5String(dirInfo);
                                    // The checksum is written both to sector 614912 and to sector
                                    // 614913. ReadSOLMEREN3000File reads sector 614913.
                                    if (WriteInfo(md5, UKeyID, 614912, 1) == 0)
                                    {
                                        if (WriteInfo(md5, UKeyID, 614913, 1) == 0)
                                        {
                                            iResult = 0;//成功
                                        }
                                        else
                                        {
                                            iResult = 5;//写摘要失败
                                        }
                                    }
                                    else
                                    {
                                        iResult = 5;//写摘要失败
                                    }
                                }
                                else
                                {
                                    iResult = 5;//写目录失败
                                }
                            }
                            else
                            {
                                iResult = 4;//数据写入失败
                            }
                        }
                        else
                        {
                            iResult = 3;//加密锁未打开
                        }
                    }
                    else
                    {
                        iResult = 2;//文件异常
                    }
                }
                else
                {
                    iResult = 1;//没找到加密锁
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (Hud > -1)
                {
                    // The handle is closed whatever the outcome, so the key is never left open
                    // after this method returns.
                    CloseUKey();
                }
            }
            return iResult;
        }

        #endregion Public Function
    }
}

/*
 * Static helpers for reading and writing text and binary files, converting between files, streams
 * and byte arrays, working with file names and extensions, formatting byte counts and copying
 * directory trees. When no encoding name is given, text reads and writes use GB2312, and the
 * shorter overloads forward to the versions that take an encoding name. ReadFile and SaveFile
 * catch exceptions and report failure as an empty string or false. The stream and byte helpers
 * have no catch, so their exceptions reach the caller. StreamToBytes and StreamToFile rewind the
 * stream to position zero after reading, so the caller can read it again.
 */
using System;
using System.Text;
using System.IO;

namespace ElvaBex.Common
{
    public static class FileDeal
    {
        /// <summary>
        /// 读文件
        /// </summary>
        /// <param name="_strFileName"></param>
        /// <returns></returns>
        public static string ReadFile(string _strFileName)
        {
            // Passes the GB2312 encoding name, so an empty result can mean an empty file or any
            // failure to open or decode it.
            return ReadFile(_strFileName, "GB2312");
        }

        /// <summary>
        /// 读文件
        /// </summary>
        /// <param name="_strFileName">文件路径</param>
        /// <returns>读取的内容</returns>
        public static string ReadFile(string _strFileName, string _strCodeName)
        {
            // Declared outside the try so the finally block can close the reader even when
            // ReadToEnd throws.
            StreamReader objSR = null;
            string strContent = string.Empty;
            try
            {
                // Encoding.GetEncoding throws for an unknown encoding name, and the catch turns
                // that into an empty result like any other failure.
                objSR = new StreamReader(_strFileName, Encoding.GetEncoding(_strCodeName));
                strContent = objSR.ReadToEnd();
            }
            catch
            {
                strContent = string.Empty;
            }
            finally
            {
                // The reader is null when its constructor failed, and the check stops finally from
                // throwing on top of the error already caught.
                if (objSR != null) objSR.Close();
            }

            return strContent;
        }

        /// <summary>
        /// 从头读出流的全部内容
        /// </summary>
        public static string ReadFileStream(Stream stream, string _strCodeName)
        {
            // Rewinds first, so the whole stream is read no matter where earlier reads left it;
            // the stream must therefore be seekable. The reader is never closed here, so the
            // caller's stream is not closed by this method.
            stream.Seek(0, SeekOrigin.Begin);
            return new StreamReader(stream, Encoding.GetEncoding(_strCodeName)).ReadToEnd();
        }

        /// <summary>
        /// 保存文件
        /// </summary>
        /// <param name="_strFileName">文件路径</param>
        /// <param name="_strContent">保存的内容</param>
        /// <returns>正确或者错误</returns>
        public static bool SaveFile(string _strFileName, string _strContent)
        {
            // Uses GB2312 like the one-argument ReadFile, so text saved and read without an
            // encoding name uses the same encoding both ways.
            return SaveFile(_strFileName, _strContent, "GB2312");
        }

        /// <summary>
        ///  保存文件
        /// </summary>
        /// <param name="_strFileName">文件路径</param>
        /// <param name="_strContent">保存的内容</param>
        /// <param name="_strCodeName">编码方式</param>
        /// <returns></returns>
        public static bool SaveFile(string _strFileName, string _strContent, string _strCodeName)
        {
            FileStream h_fsRead = null;
            StreamWriter h_swWrite = null;
            bool blResult = false;
            try
            {
                // FileMode.Create creates the file, or truncates an existing one, so the previous
                // content is replaced entirely.
                h_fsRead = new FileStream(_strFileName, FileMode.Create);
                h_swWrite = new StreamWriter(h_fsRead, Encoding.GetEncoding(_strCodeName));
                h_swWrite.Write(_strContent);
                // Set only after Write returns, so an exception from opening the file or writing
                // to it leaves the result false.
                blResult = true;

            }
            catch
            {
                blResult = false;
            }
            finally
            {
                // The writer is closed before the file stream so its buffered text is flushed into
                // the file; closing the writer also closes the underlying stream, so the second
                // Close has no further effect.
                if (h_swWrite != null) h_swWrite.Close();
                if (h_fsRead != null) h_fsRead.Close();
            }

            return blResult;
        }

        /// <summary>
        /// 判断文扩展名是否是图片格式
        /// </summary>
        /// <param name="_strFileName">要判断文件名</param>
        /// <returns>图片格式或不是</returns>
        public static bool ISImageExtension(string _strFileName)
        {
            // GetExtension keeps the leading dot, so the comparisons use forms like ".jpg".
            // Trimming and lowercasing let "photo.JPG " match: ".JPG " becomes ".jpg". A name
            // without a dot gives an empty extension and returns false.
            string strExtension = FileDeal.GetExtension(_strFileName).Trim().ToLower();
            if (strExtension == ".jpg")
                return true;
            else if (strExtension == ".gif")
                return true;
            else if (strExtension == ".bmp")
                return true;
            else if (strExtension == ".png")
                return true;
            else if (strExtension == ".psd")
                return true;
            else if (strExtension == ".jpeg")
                return true;
            return false;
        }

        /// <summary>
        /// 获取后缀名
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <returns>后缀名</returns>
        public static string GetExtension(string fileName)
        {
            // Uses the last dot, so "a.tar.gz" gives ".gz"; the dot is part of the result, and a
            // name without any dot gives an empty string.
            int pos = fileName.LastIndexOf(".");
            if (pos < 0) return string.Empty;
            string houzui = fileName.Substring(pos, fileName.Length - pos);
            return houzui;
        }

        /// <summary>
        /// 去掉后缀名
        /// </summary>
        /// <param name="fileName">文件名称</param>
        /// <returns>后缀名</returns>
        public static string GetfileName(string fileName)
        {
            // Keeps everything before the last dot, so "report.final.doc" gives "report.final".
            // The name must contain a dot, because a position of -1 makes Substring throw.
            int pos = fileName.LastIndexOf(".");
            string houzui = fileName.Substring(0, pos);
            return houzui;
        }

        /// <summary>
        ///  格式化文件大小
        /// </summary>
        /// <param name="_lFileSize">文件大小</param>
        /// <returns>文件大小字符串</returns>
        public static string FormatFileSize(long _lFileSize)
        {
            string strFileSize = string.Empty;
            // The thresholds are powers of 1024. Sizes below 1024 are shown as a plain byte count,
            // sizes below 1048576 (1024*1024) in KB, and larger sizes in MB, each rounded to two
            // decimals. For example, 1536 / 1024 = 1.5 gives "1.5KB", and 5242880 gives "5MB".
            if (_lFileSize < 1024)
            {
                return _lFileSize.ToString() + "B";
            }
            else if (_lFileSize >= 1024 && _lFileSize < 1048576)
            {
                return decimal.Round(_lFileSize / new decimal(1024), 2).ToString() + "KB";
            }
            else if (_lFileSize >= 1048576)
            {
                return decimal.Round(_lFileSize / new decimal(1048576), 2).ToString() + "MB";
            }
            return strFileSize;
        }

        /// <summary>
        /// 查找完整相对路径(传入相对路径)
        /// </summary>
        /// <param name="strPath"></param>
        /// <returns></returns>
        public static string GetMapPath(string strPath)
        {
            // A relative path is resolved against the application's base directory; if strPath is
            // already rooted, Path.Combine returns it unchanged.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, strPath);
        }

        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <param name="filename">文件的绝对路径</param>
        public static bool FileExists(string filename)
        {
            return File.Exists(filename);
        }

        /// <summary>
        /// 文件转换成流
        /// </summary>
        /// <param name="fileName">文件的绝对路径</param>
        public static Stream FileToStream(string fileName)
        {
            // FileShare.Read lets other readers keep the file open while it loads. The file is
            // copied into memory and closed before the method returns, so the MemoryStream holds
            // no file handle and starts at position zero.
            FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] bytes = new byte[fileStream.Length];
            fileStream.Read(bytes, 0, bytes.Length);
            fileStream.Close();
            Stream stream = new MemoryStream(bytes);
            return stream;
        }

        /// <summary>
        /// 文件转换成字节数组
        /// </summary>
        /// <param name="fileName">文件的绝对路径</param>
        public static byte[] FileToBytes(string fileName)
        {
            // Loads the file the same way as FileToStream but returns the array; the buffer is
            // sized from the file length at open time.
            FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
            byte[] bytes = new byte[fileStream.Length];
            fileStream.Read(bytes, 0, bytes.Length);
            fileStream.Close();
            return bytes;
        }

        /// <summary>
        /// 流转换成字节数组
        /// </summary>
        /// <param name="stream">流</param>
        public static byte[] StreamToBytes(Stream stream)
        {
            // Reads Length bytes from the current position, so the stream should be at its start
            // for the array to hold all of its content; the rewind afterwards lets the caller read
            // it again.
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, bytes.Length);
            // 设置当前流的位置为流的开始
            stream.Seek(0, SeekOrigin.Begin);
            return bytes;
        }

        /// <summary>
        /// 字节数组转换成流
        /// </summary>
        /// <param name="bytes">字节数组</param>
        public static MemoryStream BytesToStream(byte[] bytes)
        {
            // MemoryStream wraps the given array instead of copying it, so later changes to the
            // array show through the stream.
            MemoryStream stream = new MemoryStream(bytes);
            return stream;
        }

        /// <summary>
        /// 流写到文件
        /// </summary>
        /// <param name="stream">流</param>
        /// <param name="fileName">文件的绝对路径</param>
        public static void StreamToFile(Stream stream, string fileName)
        {
            // 把 Stream 转换成 byte[]
            byte[] bytes = new byte[stream.Length];
            // Like StreamToBytes, reads from the current position and then rewinds, so the stream
            // is expected to start at position zero.
            stream.Read(bytes, 0, bytes.Length);
            // 设置当前流的位置为流的开始
            stream.Seek(0, SeekOrigin.Begin);
            // 把 byte[] 写入文件
            FileStream fileStream = new FileStream(fileName, FileMode.Create);
            // BinaryWriter.Write(byte[]) writes the raw bytes with no length prefix, so the file
            // holds exactly the stream's bytes; FileMode.Create replaces any existing file.
            BinaryWriter bw = new BinaryWriter(fileStream);
            bw.Write(bytes);
            bw.Close();
            fileStream.Close();
        }

        /// <summary>
        /// 字节数组写到文件
        /// </summary>
        /// <param name="bytes">字节数组</param>
        /// <param name="fileName">文件的绝对路径</param>
        public static void BytesToFile(byte[] bytes, string fileName)
        {
            // Writes the array as it is, with no prefix, and replaces any existing file at that
            // path.
            FileStream fileStream = new FileStream(fileName, FileMode.Create);
            BinaryWriter bw = new BinaryWriter(fileStream);
            bw.Write(bytes);
            bw.Close();
            fileStream.Close();
        }

        /// <summary>
        /// 字节数组写到文件
        /// </summary>
        /// <param name="bytes">字节数组</param>
        /// <param name="fileName">文件的绝对路径</param>
        public static void BytesToFile(byte[] bytes, string fileName, string _strCodeName)
        {
            FileStream fileStream = new FileStream(fileName, FileMode.Create);
            // The encoding only changes how BinaryWriter writes chars and strings; Write(byte[])
            // does not use it, so the output matches the two-argument overload byte for byte.
            BinaryWriter bw = new BinaryWriter(fileStream, Encoding.GetEncoding(_strCodeName));
            bw.Write(bytes);
            bw.Close();
            fileStream.Close();
        }


        /// <summary>
        /// base64Binary字符串转普通字符串
        /// </summary>
        /// <param name="base64">要转换的内容</param>
        /// <returns>字符串</returns>
        public static string Base64StringToString(string base64)
        {
            // Decodes the Base64 into bytes and reads them as UTF-16 little-endian, so the input
            // must come from UTF-16 bytes. For example, "QQA=" decodes to 0x41 0x00, which gives
            // "A". Invalid Base64 throws FormatException.
            char[] c = base64.ToCharArray();
            byte[] bt = Convert.FromBase64CharArray(c, 0, c.Length);
            return new System.Text.UnicodeEncoding().GetString(bt);
        }

        /// <summary>
        /// 拷贝文件
        /// </summary>
        /// <param name="varFromDirectory">源文件夹</param>
        /// <param name="varToDirectory">目标文件夹</param>
        public static void CopyFiles(string varFromDirectory, string varToDirectory)
        {
            // The target directory is created before the source is checked, so a missing source
            // still leaves an empty target directory behind.
            if (System.IO.Directory.Exists(varToDirectory) == false)
                System.IO.Directory.CreateDirectory(varToDirectory);

            if (System.IO.Directory.Exists(varFromDirectory) == false)
                return;
            // Subdirectories are copied first, by recursion. Each target path is varToDirectory
            // plus the last backslash-separated segment of the source path, so "C:\src\img" maps
            // to varToDirectory + "\img".
            string[] directories = System.IO.Directory.GetDirectories(varFromDirectory);

            if (directories.Length > 0)
            {
                foreach (string d in directories)
                {
                    CopyFiles(d, varToDirectory + d.Substring(d.LastIndexOf("\\")));
                }
            }
            string[] files = System.IO.Directory.GetFiles(varFromDirectory);
            if (files.Length > 0)
            {
                foreach (string s in files)
                {
                    // File.Copy without the overwrite flag throws if the target file already
                    // exists, which stops the copy partway through.
                    System.IO.File.Copy(s, varToDirectory + s.Substring(s.LastIndexOf("\\")));
                }
            }
        }
    }

}

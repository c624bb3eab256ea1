/*
 * Packs files, strings and streams into ZIP archives, unpacks them, and computes CRC32 checksums,
 * using the DotNetZip library. Most archive builders name entries in GBK and put each file at the
 * archive root, so only the base file name is kept. The extract helpers that return streams read
 * only the first entry, so they suit single-file archives. Streams these methods return have their
 * position at the end of the data just written, so callers must rewind them before reading.
 */
using System;
using System.IO;
using System.Text;
using Ionic.Zip;
using Ionic.Zlib;
using Ionic.Crc;

namespace milera.common
{
    public static class ZipUtil
    {
        public static string ArchiveExtension = "zip";

        /// <summary>
        /// Copies each file into the archive in 2048-byte chunks. Each entry is named by the path
        /// exactly as given. An empty array prints a message and returns without creating the
        /// output file.
        /// </summary>
        public static void ZipFilesToArchive(string[] filesToZip,String outputFileName)
        {
            if (filesToZip.Length == 0)
            {
                System.Console.WriteLine("Nothing to do.");
                return;
            }

            using (ZipOutputStream output = new ZipOutputStream(outputFileName))
            {
                foreach (String fileName in filesToZip)
                {
                    output.PutNextEntry(fileName);
                    // FileShare.ReadWrite lets the file be read even while another process still
                    // has it open for writing.
                    using (FileStream input = File.Open(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                    {
                        byte[] buffer = new byte[2048];
                        int len;
                        while ((len = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, len);
                        }
                    }
                }

            }
        }

        public static void ZipSingleFile(string filename,string outputfilename)
        {
            using (ZipFile zip = new ZipFile(Encoding.GetEncoding("GBK")))
            {
                // The empty directory argument puts the entry at the archive root under its bare
                // file name.
                ZipEntry e = zip.AddFile(filename, "");

                zip.Save(outputfilename);
            }
        }

        public static void ZipFileList(string[] filenames, string outputfilename)
        {
            using (ZipFile zip = new ZipFile(Encoding.GetEncoding("GBK")))
            {
                foreach (var f in filenames)
                {
                    var e = zip.AddFile(f, "");
                }
                zip.Save(outputfilename);
            }
        }

        public static void ZipFileListWithPassword(string[] filenames, string outputfilename, string pwd)
        {
            using (ZipFile zip = new ZipFile(Encoding.GetEncoding("GBK")))
            {
                // The password applies only to entries added after it is set, so it is set first.
                zip.Password = pwd;
                foreach (var f in filenames)
                {
                    var e = zip.AddFile(f, "");
                }
                zip.Save(outputfilename);
            }
        }

        /// <summary>
        /// Writes the archive into the caller's stream and returns that same stream, positioned at
        /// the end of the written data.
        /// </summary>
        public static Stream ZipSingleFileToStream(string filename, Stream outputStream)
        {
            using (ZipFile zip = new ZipFile(Encoding.GetEncoding("GBK")))
            {
                var e = zip.AddFile(filename, "");
                zip.Save(outputStream);
                return outputStream;
            }
        }

        public static Stream ZipFileListToStream(string[] filenames, Stream outputStream)
        {
            using (ZipFile zip = new ZipFile(Encoding.GetEncoding("GBK")))
            {
                foreach (var f in filenames)
                {
                    // Unlike the other builders, this passes no directory argument, so each entry
                    // keeps the file's directory path inside the archive.
                    var e = zip.AddFile(f);
                }
                zip.Save(outputStream);
                return outputStream;
            }
        }


        public static void Extract(string filename, string TargetDirectory)
        {
            // Entry names are decoded with the system default encoding, and existing files in the
            // target directory are overwritten without a prompt.
            using (ZipFile zip = ZipFile.Read(filename, new ReadOptions { Encoding = System.Text.Encoding.Default }))
            {
                zip.ExtractExistingFile = ExtractExistingFileAction.OverwriteSilently;

                zip.ExtractAll(TargetDirectory);
            }
        }

        /// <summary>
        /// Decompresses only the first entry of the archive held in the buffer, reading names as
        /// GBK. An archive with no entries makes the zip[0] lookup fail.
        /// </summary>
        public static MemoryStream Extract(byte[] buffer)
        {
            var ms = new MemoryStream();
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(new MemoryStream(buffer), new ReadOptions { Encoding = Encoding.GetEncoding("GBK") }))
            {
                ZipEntry e = zip[0];
                e.Extract(ms);
            }
            return ms;
        }

        /// <summary>
        /// Same as the buffer overload, except that entry names are decoded with the system default
        /// encoding instead of GBK.
        /// </summary>
        public static MemoryStream Extract(Stream zipStream)
        {
            var ms = new MemoryStream();
            using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(zipStream, new ReadOptions { Encoding = Encoding.Default }))
            {
                ZipEntry e = zip[0];
                e.Extract(ms);
            }
            return ms;
        }


        /// <summary>
        /// 压缩文件为ZIP模式
        /// </summary>
        /// <param name="fileName">初始化ZIP文件中的文件名</param>
        /// <param name="fileStr">初始化ZIP文件中的文件内容</param>
        /// <returns>ZIP压缩文件</returns>
        public static MemoryStream ZipStringToBytes(string fileName, string fileStr)
        {
            
            // The text is stored as GBK bytes, so whoever reads the entry must decode it as GBK.
            byte[] bytes = Encoding.GetEncoding("GBK").GetBytes(fileStr);
            ZipFile zipFile = new ZipFile(Encoding.GetEncoding("GBK"));
            //创建需要压缩的文件，并且指定名称和文件内容
            zipFile.AddEntry(fileName, bytes);
            MemoryStream ms = new MemoryStream();
            //把压缩文件结果输出到指定的内存流
            zipFile.Save(ms);
            //返回包含结果的实体
            return ms;
        }

        /// <summary>
        /// 压缩文件为ZIP模式
        /// </summary>
        /// <param name="fileName">初始化ZIP文件中的文件名</param>
        /// <param name="fileStr">初始化ZIP文件中的文件内容</param>
        /// <returns>ZIP压缩文件</returns>
        public static MemoryStream ZipStreamToBytes(string fileName, Stream fileStr)
        {

            byte[] bytes = FileDeal.StreamToBytes(fileStr);
            ZipFile zipFile = new ZipFile(Encoding.GetEncoding("GBK"));
            //创建需要压缩的文件，并且指定名称和文件内容
            zipFile.AddEntry(fileName, bytes);
            MemoryStream ms = new MemoryStream();
            //把压缩文件结果输出到指定的内存流
            zipFile.Save(ms);
            //返回包含结果的实体
            return ms;
        }

        /// <summary>
        /// 获得CRC32校验值
        /// </summary>
        /// <param name="fileStream"></param>
        /// <returns>十六进制校验字符串</returns>
        public static string GetCRC32(Stream fileStream)
        {
            CRC32 oCRC = new CRC32();
            // Formats the checksum as uppercase hex padded to eight digits; for example, a CRC of
            // 0x1A2B becomes "00001A2B".
            return oCRC.GetCrc32(fileStream).ToString("X").PadLeft(8, '0');
        }

        /// <summary>
        /// 获得CRC32校验值
        /// </summary>
        /// <param name="path">文件路径</param>
        /// <returns>十六进制校验字符串</returns>
        public static string GetCRC32ByPath(string path)
        {
            // Returns null when the file does not exist, so callers must check for null before
            // comparing checksums.
            string crc = null;
            FileInfo fileInfo = new FileInfo(path);
            if (fileInfo.Exists)
            {
                Stream fileStream = fileInfo.OpenRead();
                crc = GetCRC32(fileStream);
                fileStream.Close();
                fileStream.Dispose();
            }
            return crc;
        }
    }
}

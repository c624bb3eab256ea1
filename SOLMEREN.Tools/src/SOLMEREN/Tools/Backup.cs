/*
 * Copies files into a temp directory under generated names, then packs those copies into one 7-Zip
 * archive. AddFile copies the file at once and records the copy's path. Run compresses every
 * recorded copy, so all AddFile calls must come first.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using SOLMEREN.Tools;

namespace SOLMEREN.Tools
{
    public class Backup
    {
        public string TempDir = "Temp";
        private List<string> files = new List<string>();
        /// <summary>
        /// 备份文件都以*.dat扩展名结尾
        /// </summary>
        /// <param name="tempDir"></param>
        public Backup(string tempDir)
        {
            TempDir = tempDir;
        }

        public void AddFile(string file)
        {
            string name = Path.GetFileName(file);
            // The name is fixed prefix, original name, 14-digit timestamp and lower-case hash,
            // joined by "__"; Restore reads the hash back from the last part.
            string save = string.Format("solmeren__grsds__{0}__{1}__{2}.dat", name,
                DateTime.Now.ToString("yyyyMMddHHmmss"), Safe.FileHash(file).ToLower());
            // File.Copy without overwrite throws if the target exists, for example the same file
            // added twice within one second.
            File.Copy(file, Path.Combine(TempDir, save));

            files.Add(Path.Combine(TempDir, save));
        }

        public void Run(string file)
        {
            // 7-zip 压缩
            SevenZip.SevenZipBase.SetLibraryPath(Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "7z.dll"));
            SevenZip.SevenZipCompressor compressor = new SevenZip.SevenZipCompressor();
            // Only file names are stored, so Restore extracts the copies flat into its temp
            // directory.
            compressor.DirectoryStructure = false;
            compressor.CompressFiles(file, files.ToArray());
        }
    }
}

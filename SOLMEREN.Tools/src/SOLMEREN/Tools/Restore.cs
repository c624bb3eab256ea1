/*
 * Extracts a 7-Zip backup into a temp directory in the constructor. Run then checks every file
 * there against the hash stored in its name, and reports each file through OnFile only after all
 * files pass.
 */
using System;
using System.IO;
using SOLMEREN.Tools;

namespace SOLMEREN.Tools
{
    public class Restore
    {
        public string TempDir = "Temp";
        /// <summary>
        /// 还原数据
        /// </summary>
        /// <param name="tempDir"></param>
        /// <param name="bakFile"></param>
        public Restore(string tempDir, string bakFile)
        {
            SevenZip.SevenZipBase.SetLibraryPath(Path.Combine(Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath), "7z.dll"));
            TempDir = tempDir;
            using (SevenZip.SevenZipExtractor w = new SevenZip.SevenZipExtractor(bakFile))
            {
                w.ExtractArchive(TempDir);
            }
        }

        /// <summary>
        /// 文件名及hash值校验通过后，逐个通知恢复文件
        /// </summary>
        public event Action<string> OnFile;
        public void Run()
        {
            // Only top-level files are listed, and any file already present in TempDir is checked
            // too.
            string[] files = Directory.GetFiles(TempDir);
            foreach (string one in files)
            {
                // Parts are read from the end, so an original name containing "__" still works:
                // "p__a__b.db__T__h" gives hash "h" and timestamp "T". A name with no "__" yields
                // one part, and tmp[-1] throws IndexOutOfRangeException.
                string[] tmp = Path.GetFileNameWithoutExtension(one).Split(new string[] { "__" }, StringSplitOptions.None);
                string hash = tmp[tmp.Length - 1];
                string dump = tmp[tmp.Length - 2];

                // The computed hash is lower-cased to match the form Backup writes.
                bool hashMatches = hash == Safe.FileHash(one).ToLower();
                if (!hashMatches)
                {
                    // One mismatched file stops the run before any file is passed to OnFile.
                    throw new Exception(one + "不是财税专家备份文件");
                }
            }
            foreach (string one in files)
            {
                // With no subscriber, the files are verified but nothing is restored.
                if (OnFile != null)
                {
                    OnFile(one);

                }
            }
        }
    }
}

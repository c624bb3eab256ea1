// Stand-in for SevenZipSharp (7-Zip wrapper): only the members the code calls. The archives are zip
// archives written and read through DotNetZip (Ionic.Zip), so no native 7z library is needed.
using System;
using System.Text;
using Ionic.Zip;

namespace SevenZip
{
    public abstract class SevenZipBase
    {
        /// <summary>
        /// Where the native 7-Zip library lies; kept only, since the zip work needs none.
        /// </summary>
        public static string LibraryPath { get; private set; }

        public static void SetLibraryPath(string libraryPath)
        {
            LibraryPath = libraryPath;
        }
    }

    public class SevenZipCompressor : SevenZipBase
    {
        /// <summary>
        /// True keeps each file's folder path in the archive; false stores bare file names.
        /// </summary>
        public bool DirectoryStructure { get; set; } = true;

        /// <summary>
        /// Writes the files into a new archive, replacing any file of that name; entry names in UTF-8.
        /// </summary>
        public void CompressFiles(string archiveName, params string[] fileFullNames)
        {
            using (ZipFile zip = new ZipFile(Encoding.UTF8))
            {
                foreach (string file in fileFullNames)
                {
                    if (DirectoryStructure)
                        zip.AddFile(file);
                    else
                        zip.AddFile(file, "");
                }
                zip.Save(archiveName);
            }
        }
    }

    public class SevenZipExtractor : SevenZipBase, IDisposable
    {
        private ZipFile zip;

        public SevenZipExtractor(string archiveFullName)
        {
            zip = ZipFile.Read(archiveFullName);
        }

        /// <summary>
        /// Extracts every entry under directory, overwriting files already there.
        /// </summary>
        public void ExtractArchive(string directory)
        {
            zip.ExtractAll(directory, ExtractExistingFileAction.OverwriteSilently);
        }

        public void Dispose()
        {
            zip.Dispose();
        }
    }
}

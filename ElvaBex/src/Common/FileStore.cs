/*
 * Static helpers for deleting directory trees, counting files, copying files and writing byte
 * arrays or images under a base folder. DeleteDirContent and DeleteDir first pass the path through
 * GetRightPath so it ends with a backslash, and DeleteDirContent hands subfolders to DeleteDir.
 * DeleteDirContent, DeleteDir and Copy catch every failure and rethrow a plain Exception that
 * carries only the original message, so callers cannot tell failure types apart. Write and
 * WriteImage share one path rule: the base folder must be non-empty, the file name is joined to it
 * with a backslash, and any missing parent folder is created first.
 */
namespace ElvaBex.Common
{
    using System;
    using System.Drawing;
    using System.IO;

    public class FileStore
    {
        /// <summary>
        /// Normalises a folder path to end with a backslash. For example, C:\data\tmp gets a
        /// backslash appended; GetDirectoryName then drops the empty last segment, giving
        /// C:\data\tmp, and the backslash is added back to give C:\data\tmp\.
        /// </summary>
        private static string GetRightPath(string oldpath)
        {
            return Path.GetDirectoryName(oldpath + @"\") + @"\";
        }

        public static void DeleteDirContent(string aimPath)
        {
            aimPath = GetRightPath(aimPath);
            try
            {
                // GetRightPath has already added a backslash, so this appends only when the
                // platform separator is something other than a backslash.
                if (aimPath[aimPath.Length - 1] != Path.DirectorySeparatorChar)
                    aimPath = aimPath + Path.DirectorySeparatorChar;
                // Entries are listed once up front. Each path is rebuilt from aimPath plus the
                // entry's last segment, and subfolders are removed recursively through DeleteDir.
                string[] fileList = Directory.GetFileSystemEntries(aimPath);
                foreach (string file in fileList)
                {
                    if (Directory.Exists(file))
                    {
                        DeleteDir(aimPath + Path.GetFileName(file));
                    }
                    else
                    {
                        File.Delete(aimPath + Path.GetFileName(file));
                    }
                }

                //删除当前目录
                DeleteDir(aimPath);

            }
            catch (Exception e)
            {
                // Any failure, including a missing folder reported by GetFileSystemEntries,
                // surfaces as a plain Exception; deletions done before the failure stay done.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// The number of files directly in the folder.
        /// </summary>
        public static int GetFileCount(string dirPath)
        {
            // Subfolders are not counted, and Directory.GetFiles throws if dirPath does not exist.
            return Directory.GetFiles(dirPath).Length;
        }

        public static void DeleteDir(string aimPath)
        {
            aimPath = GetRightPath(aimPath);
            try
            {
                // 判断目录是否存在
                if (Directory.Exists(aimPath))
                    Directory.Delete(aimPath, true);
                else
                {
                    // A folder that is already gone is treated as an error here, not a no-op, and
                    // the message carries the normalised path.
                    throw new Exception(aimPath + "已经不存在");
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static void Copy(string scrname, string destname)
        {
            try
            {
                // The destination folder is created before the source check, so it stays behind
                // even when the source turns out to be missing.
                if (!Directory.Exists(Path.GetDirectoryName(destname)))
                    Directory.CreateDirectory(Path.GetDirectoryName(destname));

                if (!File.Exists(scrname))
                {
                    throw new Exception(scrname + "不存在");
                }
                try
                {
                    // File.Copy below is called without overwrite, so an existing target has to be
                    // removed first. If this delete fails, its error is swallowed and File.Copy
                    // then throws because the target still exists.
                    File.Delete(destname);
                }
                catch { }
                File.Copy(scrname, destname);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static void Write(string serverpath, string fileName, byte[] buffer, bool append)
        {
            string oldfileName = fileName;
            // A null or empty serverpath goes to the else branch and is rejected. The target is
            // serverpath, a backslash and fileName, so fileName may contain subfolders, which the
            // directory step below creates.
            if (serverpath != null && serverpath != string.Empty)
            {
                fileName = serverpath + @"\" + fileName;
                if (fileName == null) throw new Exception("目标文件名不能为空.");
                if (buffer == null) throw new Exception("写入的内容不能为空.");

                string physicalDir = Path.GetDirectoryName(fileName);
                if (!Directory.Exists(physicalDir))
                    Directory.CreateDirectory(physicalDir);

                try
                {
                    // Append mode creates the file when it is absent and otherwise adds to its
                    // end; FileShare.Write lets other writers keep the file open meanwhile.
                    if (append)
                    {
                        try
                        {
                            using (FileStream fs = new FileStream(fileName, FileMode.Append, FileAccess.Write, FileShare.Write))
                            {
                                fs.Write(buffer, 0, buffer.Length);
                                fs.Flush();
                            }
                        }
                        catch (FileNotFoundException)
                        {
                            // This replacement is a plain Exception rather than an IOException, so
                            // the outer catch leaves it alone and adds no prefix.
                            throw new Exception("指定的文件不存在,可能已经被移除.");
                        }
                    }
                    else
                    {
                        // FileMode.Create truncates an existing file, so the buffer replaces any
                        // previous content.
                        using (FileStream fs = new FileStream(fileName, FileMode.Create))
                        {
                            fs.Write(buffer, 0, buffer.Length);
                        }
                    }
                }
                catch (IOException ex)
                {
                    // Only IOException and its subclasses get this prefix; other failures, such as
                    // access denials, pass through as thrown.
                    throw new Exception("操作文件失败." + ex.Message);
                }
            }
            else
            {
                throw new Exception("没有设置存储路径，无法保存!");                
            }
        }

        public static void WriteImage(string serverpath, string fileName, Image img)
        {
            string oldfileName = fileName;
            if (serverpath != null && serverpath != string.Empty)
            {
                fileName = serverpath + @"\" + fileName;
                if (fileName == null) throw new Exception("目标文件名不能为空.");
                if (img == null) throw new Exception("写入的内容不能为空.");

                string physicalDir = Path.GetDirectoryName(fileName);
                if (!Directory.Exists(physicalDir))
                    Directory.CreateDirectory(physicalDir);

                try
                {
                    // Image.Save with only a path keeps the image's own format, or uses PNG when
                    // there is no encoder for that format, whatever extension the file name has.
                    img.Save(fileName);
                }
                catch (IOException ex)
                {
                    throw new Exception("操作文件失败." + ex.Message);
                }
            }
            else
            {
                throw new Exception("没有设置存储路径，无法保存!");
            }
        }
    }
}

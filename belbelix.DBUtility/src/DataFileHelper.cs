/*
 * Copies a DLL bundled with the application into a per-taxpayer location and returns that copy's
 * path. GetDataFilePath takes the source from the application's lib folder and targets
 * <root>/dll/<NSRSBH>.dll. The root is the given RenvaNex path, or, when that is blank, the folder
 * SetFileSavePath picks. SetFileSavePath prefers an existing RenvaNex folder on a fixed drive;
 * otherwise it creates a hidden one on the fixed drive with the most free space. Errors show only
 * in a message box or are swallowed, and a path is returned either way.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace belbelix.DBUtility
{
    public class DataFileHelper
    {
        public static string GetDataFilePath(string NSRSBH, string RenvaNex)
        {

            string file = string.Empty;
            string dataPath = AppDomain.CurrentDomain.BaseDirectory;
            // BaseDirectory may or may not end in a backslash, so the separator is added only when
            // it is missing.
            if (dataPath.Substring(dataPath.Length - 1, 1).Equals("\\"))
            {
                file = string.Format("{0}lib\\solmeren4000.dll", dataPath);

            }
            else
            {
                file = string.Format("{0}/lib/solmeren4000.dll", dataPath);

            }
            string destFile = string.Empty;
            string destPath = string.Empty;
            if (RenvaNex != null && RenvaNex.Trim().Length > 0)
            {
                destFile = string.Format("{0}/dll/{1}.dll", RenvaNex, NSRSBH);
                destPath = string.Format("{0}/dll", RenvaNex);
            }
            else
            {
                // Passing "" makes SetFileSavePath scan the drives. It is called twice here, and
                // each call repeats the scan and may create the folder.
                destFile = string.Format("{0}/dll/{1}.dll", SetFileSavePath(""), NSRSBH);
                destPath = string.Format("{0}/dll", SetFileSavePath(""));
            }
            //判断目录是否存在
            try
            {
                if (Directory.Exists(destPath))
                {
                    // The copy runs only when the target is missing, so an existing per-taxpayer
                    // copy is never replaced despite the overwrite flag.
                    if (!File.Exists(destFile))
                    {
                        File.Copy(file, destFile, true);
                    }

                }
                else
                {
                    Directory.CreateDirectory(destPath);
                    if (!File.Exists(destFile))
                    {
                        File.Copy(file, destFile, true);
                    }

                }
            }
            catch (Exception ex)
            {
                // The method still returns destFile after a failure, so the caller can receive a
                // path to a file that was never copied.
                MessageBox.Show(ex.Message, "SOLMEREN4000电子申报缴税系统-信息提示");

            }



            return destFile;

        }
        public static string SetFileSavePath(string RenvaNex)
        {
            string path = "";
            if (RenvaNex != null && RenvaNex.Trim().Length > 0)
            {
                path = RenvaNex;
            }
            else
            {
                try
                {

                    string RenvaNexPath = "";
                    string windir = Environment.GetFolderPath(Environment.SpecialFolder.System);
                    // Starts as the root of the system folder's drive, e.g. "C:\"; drives whose
                    // name contains the current path are skipped in the free-space comparison
                    // below.
                    path = Path.GetPathRoot(windir + "/");
                    try
                    {
                        DriveInfo[] s = DriveInfo.GetDrives();
                        long MaxFreeSpace = 0;
                        foreach (DriveInfo drive in s)
                        {
                            if (drive.DriveType == DriveType.Fixed)
                            {
                                string DrivePath = drive.Name + "RenvaNex";
                                if (System.IO.Directory.Exists(DrivePath))
                                {
                                    RenvaNexPath = DrivePath;
                                    // An existing RenvaNex folder on any fixed drive wins over
                                    // free space. The first such drive in enumeration order is
                                    // used.
                                    break;
                                }
                                else if (!drive.Name.Contains(path))
                                {
                                    // Example: with D:\ at 50 GB free and E:\ at 100 GB free and
                                    // no RenvaNex folders, E:\ wins and later becomes
                                    // "E:\RenvaNex". Because MaxFreeSpace starts at 0, a drive
                                    // with no free space is never picked.
                                    if (drive.TotalFreeSpace > MaxFreeSpace)
                                    {
                                        MaxFreeSpace = drive.TotalFreeSpace;
                                        path = drive.Name;
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {


                    }
                    // A folder found by the scan already ends in "RenvaNex", so nothing is
                    // appended to it.
                    if (RenvaNexPath != "")
                    {
                        path = RenvaNexPath;
                    }
                    else
                    {
                        if (string.IsNullOrEmpty(path))
                            path = @"C:\";
                        // drive.Name already ends with a backslash, so "D:\" becomes
                        // "D:\RenvaNex".
                        path += "RenvaNex";
                    }



                    // The Hidden attribute is set only when this call creates the folder; an
                    // existing folder keeps its attributes.
                    if (!System.IO.Directory.Exists(path))
                    {
                        System.IO.Directory.CreateDirectory(path);

                        try
                        {
                            System.IO.File.SetAttributes(path, System.IO.FileAttributes.Hidden);
                        }
                        catch (Exception)
                        {


                        }

                    }
      
                }

                catch (Exception)
                {

                }


            }
            // The returned path has no trailing separator, which GetDataFilePath relies on when it
            // appends "/dll". If an exception is swallowed, path holds whatever was last assigned,
            // possibly a bare drive root.
            return path;
        }
    }
}

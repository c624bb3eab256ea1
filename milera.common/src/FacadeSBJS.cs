/*
 * Copies a fixed set of embedded images and text assets into an "sbjs" subfolder of a given path,
 * so the folder holds a page together with its scripts, style sheet and images. DrawRes makes sure
 * the subfolder exists and is emptied. It then saves each image resource and writes each text
 * resource to a file name that it sets itself.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;

namespace milera.common
{
    public static class FacadeSBJS
    {
        public static void DrawRes(string FolderPath)
        {
            try
            {
                // FolderPath is treated as a parent, so "C:/out" becomes "C:/out/sbjs". Windows
                // file APIs accept forward slashes.
                FolderPath += "/sbjs";
                if (!Directory.Exists(FolderPath))
                {
                    Directory.CreateDirectory(FolderPath);
                }
                else
                {
                    FileStore.DeleteDirContent(FolderPath);
                    // Existence is checked again after clearing, so the later writes have a target
                    // directory whether or not DeleteDirContent removes the folder itself.
                    if (!Directory.Exists(FolderPath))
                    {
                        Directory.CreateDirectory(FolderPath);
                    }
                }

                // The trailing slash lets each file name be appended directly.
                FolderPath += "/";

                Properties.sbjs._1_close.Save(FolderPath + "1_close.png");
                Properties.sbjs._1_open.Save(FolderPath + "1_open.png");
                Properties.sbjs._2.Save(FolderPath + "2.png");
                Properties.sbjs._3.Save(FolderPath + "3.png");
                Properties.sbjs.kf.Save(FolderPath + "kf.png");
                Properties.sbjs.log.Save(FolderPath + "log.png");
                // Two resources share the base name zTreeStandard and differ only in extension,
                // .gif and .png.
                Properties.sbjs.zTreeStandard.Save(FolderPath + "zTreeStandard.gif");
                Properties.sbjs.zTreeStandard1.Save(FolderPath + "zTreeStandard.png");
                Properties.sbjs.test1.Save(FolderPath + "test1.jpg");
                Properties.sbjs.test2.Save(FolderPath + "test2.jpg");

                string context = Properties.sbjs.jquery_1_4_4_min;

                // Passing false makes StreamWriter overwrite an existing file instead of
                // appending. Flush and Close release the handle before the next writer is opened.
                StreamWriter writer = new StreamWriter(FolderPath + "jquery-1.4.4.min.js", false);
                writer.Write(context);
                writer.Flush();
                writer.Close();

                context = Properties.sbjs.jquery_ztree_core_3_5;
                writer = new StreamWriter(FolderPath + "jquery.ztree.core-3.5.js", false);
                writer.Write(context);
                writer.Flush();
                writer.Close();

                context = Properties.sbjs.sbjsclient;
                writer = new StreamWriter(FolderPath + "sbjsclient.html", false);
                writer.Write(context);
                writer.Flush();
                writer.Close();

                context = Properties.sbjs.zTreeStyle;
                writer = new StreamWriter(FolderPath + "zTreeStyle.css", false);
                writer.Write(context);
                writer.Flush();
                writer.Close();

                context = Properties.sbjs.LoginDivMg;
                writer = new StreamWriter(FolderPath + "LoginDivMg.js", false);
                writer.Write(context);
                writer.Flush();
                writer.Close();
            }
            catch (Exception)
            {
                // Any failure, from creating the directory to a single write, is replaced by a new
                // Exception with a fixed message, so callers lose the original type and details.
                // Files written before the failure stay on disk.
                throw new Exception("初始化文件失败,请联系管理员!");
            }

        }
    }
}

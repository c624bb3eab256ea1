/*
 * Builds a local HTML app-store page and keeps the files it needs on disk. MakeHtml downloads and
 * unpacks the image and app archives when their folders are missing, fetches category and app
 * lists as JSON, and renders a tab strip through GetAppTypeHtml. It then renders one list per
 * category with per-app buttons whose visibility reflects the install and version state. For each
 * app it also emits script functions, named after the app's Englishname, that poll
 * window.external.GetPrcent to drive a progress bar. HtmlText and JsString escape values for HTML
 * and for script string literals. IsScriptIdentifier filters out apps whose names could not serve
 * as script names.
 */
namespace ElvaBex.Common
{
    using ElvaBex.Model;
    using ICSharpCode.SharpZipLib.Zip;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;

    public class WirteHtml
    {
        /// <summary>
        /// Downloads app.zip from the server into a hidden apps folder under Facade.FileSavePath,
        /// unpacks every file into that folder and deletes the archive. Errors anywhere are logged
        /// and swallowed, so the caller cannot tell whether the download succeeded.
        /// </summary>
        public static void DownloadFileAppInfro()
        {
            try
            {
                string remoteFileUrl = Facade.AppResonseURL + "/mini/app/app.zip";
                string localFileName = "app.zip";
                string localFilePath = Facade.FileSavePath + @"\apps\";
                string filePath = Path.Combine(localFilePath, localFileName);
                if (!Directory.Exists(localFilePath))
                {
                    Directory.CreateDirectory(localFilePath);//创建目录

                    // The hidden attribute is set only when the folder is created here; a folder
                    // that already exists keeps its attributes.
                    File.SetAttributes(localFilePath, FileAttributes.Hidden);

                }

                // 设置参数
                HttpWebRequest request = WebRequest.Create(remoteFileUrl) as HttpWebRequest;
                // Raises the connection cap on the ServicePoint for this host, which other
                // requests to the same server share.
                request.ServicePoint.ConnectionLimit = int.MaxValue;
                //发送请求并获取相应回应数据
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                Stream responseStream = response.GetResponseStream();
                long contentLength = response.ContentLength;

                //创建本地文件写入流
                Stream stream = new FileStream(filePath, FileMode.Create);

                long currentLength = 0;
                // The buffer is a hundredth of the declared length, but never under 4096 bytes.
                // For example, 1,000,000 bytes gives 10,000; 200,000 gives 2,000, so 4096 is used;
                // an unknown length of -1 also gives 4096.
                byte[] bArr = new byte[Math.Max((int)contentLength / 100, 4096)];
                int size = responseStream.Read(bArr, 0, bArr.Length);

                // Read returns 0 only at the end of the response, so the loop copies the whole
                // body whatever its length.
                while (size > 0)
                {
                    currentLength = (size + currentLength);
                    stream.Write(bArr, 0, size);
                    size = responseStream.Read(bArr, 0, bArr.Length);
                }

                // The file stream is closed here, before File.ReadAllBytes reads the archive back.
                stream.Close();
                responseStream.Close();
                response.Close();

                //读取文件信息
                Byte[] buffer = File.ReadAllBytes(filePath);
                // The whole archive is held in memory and unpacked from there.
                MemoryStream m = new MemoryStream(buffer);

                //解压文件   
                using (ZipInputStream zs = new ZipInputStream(m))
                {
                    ZipEntry theEntry;
                    string pathToZip = localFilePath;
                    List<byte[]> buffers = new List<byte[]>();
                    while ((theEntry = zs.GetNextEntry()) != null)
                    {
                        string directoryName = Path.GetDirectoryName(theEntry.Name);
                        string fileName = Path.GetFileName(theEntry.Name);
                        // Entries with no file name are folder entries and are skipped. For other
                        // entries only the file name is kept, so files from nested folders all
                        // land directly in the apps folder, and files with the same name overwrite
                        // one another in archive order.
                        if (fileName != String.Empty)
                        {
                            long singleIndentSize = theEntry.Size;
                            int singelLength = Convert.ToInt32(singleIndentSize);
                            // The buffer is sized from the entry's declared uncompressed size, and
                            // Convert.ToInt32 throws for entries over int.MaxValue bytes.
                            byte[] singles = new byte[singelLength];
                            zs.Read(singles, 0, singelLength);
                            // Writing with append set to false replaces any same-named file left
                            // from an earlier download.
                            FileStore.Write(pathToZip, fileName, singles, false);
                        }
                    }
                }

                //删除下载压缩包;
                File.Delete(filePath);
                //手动释放资源
                System.GC.Collect();
                System.GC.Collect(1);
            }
            catch (Exception ex)
            {
                // Failures are only logged with the user's id and name. MakeHtml checks only
                // whether the apps folder exists, so once the folder has been created, a failed
                // download is not retried on later calls.
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME);
            }
        }

        /// <summary>
        /// Runs the same download-and-unpack sequence as DownloadFileAppInfro for images.zip. The
        /// differences are the target folder and that each archive entry is handled in its own try
        /// block.
        /// </summary>
        public static void DownloadFileImages()
        {
            try
            {
                string remoteFileUrl = Facade.AppResonseURL + "/mini/app/images.zip";
                string localFileName = "downloadimages.zip";
                // Files are extracted into the directory part of Facade.AppDownLoadImagePath. With
                // a trailing backslash, as in C:\x\img\, that is C:\x\img itself; without one it
                // is the parent folder.
                string localFilePath = Path.GetDirectoryName(Facade.AppDownLoadImagePath);
                string filePath = Path.Combine(localFilePath, localFileName);
                if (!Directory.Exists(localFilePath))
                {
                    Directory.CreateDirectory(localFilePath);//创建目录

                    File.SetAttributes(localFilePath, FileAttributes.Hidden);

                }

                // 设置参数
                HttpWebRequest request = WebRequest.Create(remoteFileUrl) as HttpWebRequest;
                request.ServicePoint.ConnectionLimit = int.MaxValue;
                //发送请求并获取相应回应数据
                HttpWebResponse response = request.GetResponse() as HttpWebResponse;
                Stream responseStream = response.GetResponseStream();
                long contentLength = response.ContentLength;

                //创建本地文件写入流
                Stream stream = new FileStream(filePath, FileMode.Create);

                long currentLength = 0;
                byte[] bArr = new byte[Math.Max((int)contentLength / 100, 4096)];
                int size = responseStream.Read(bArr, 0, bArr.Length);

                while (size > 0)
                {
                    currentLength = (size + currentLength);
                    stream.Write(bArr, 0, size);
                    size = responseStream.Read(bArr, 0, bArr.Length);
                }

                stream.Close();
                responseStream.Close();
                response.Close();

                //读取文件信息
                Byte[] buffer = File.ReadAllBytes(filePath);
                MemoryStream m = new MemoryStream(buffer);

                //解压文件   
                using (ZipInputStream zs = new ZipInputStream(m))
                {
                    ZipEntry theEntry;
                    string pathToZip = localFilePath;
                    List<byte[]> buffers = new List<byte[]>();
                    while ((theEntry = zs.GetNextEntry()) != null)
                    {
                        // A failing entry is logged under the tag DownloadFileImages and the loop
                        // moves on, so one bad image does not stop the rest.
                        try
                        {
                            //解压文件到目录
                            string directoryName = Path.GetDirectoryName(theEntry.Name);
                            string fileName = Path.GetFileName(theEntry.Name);
                            if (fileName != String.Empty)
                            {
                                long singleIndentSize = theEntry.Size;
                                int singelLength = Convert.ToInt32(singleIndentSize);
                                byte[] singles = new byte[singelLength];
                                zs.Read(singles, 0, singelLength);
                                FileStore.Write(pathToZip, fileName, singles, false);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, "DownloadFileImages");
                        }
                    }
                }

                //删除下载压缩包;
                File.Delete(filePath);
                //手动释放资源
                System.GC.Collect();
                System.GC.Collect(1);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME);
            }
        }

        /// <summary>
        /// Renders the tab strip: one li per category, in list order, inside the ul with id menu0.
        /// Each li calls setTab(0, i) on hover and shows i.png, so its position links it to the
        /// i-th ul that MakeHtml writes. Only the first li starts with class hover, and an empty
        /// list gives an empty ul.
        /// </summary>
        public static string GetAppTypeHtml(List<ElvaBex.Model.AppTypeJsonClass> appTypeList)
        {
            StringBuilder tr_td = new StringBuilder();
            tr_td.Append("<tr><td width=\"100%\" valign=\"top\"><div id=\"tabs0\"><ul class=\"menu0\" id=\"menu0\">");
            int index0 = 0;
            foreach (ElvaBex.Model.AppTypeJsonClass apptype in appTypeList)
            {
                if (index0 == 0) {
                    // Name and count are HTML-encoded; the integer index goes in unencoded because
                    // it cannot carry markup.
                    tr_td.AppendFormat("<li onmouseover=\"setTab(0,{2})\" class=\"hover\"><img src=\"{2}.png\" alt=\"\" align=\"middle\" />{0}({1})</li>", HtmlText(apptype.AppTypeName), HtmlText(apptype.AppCount),index0);      
                }
                else {
                    tr_td.AppendFormat("<li onmouseover=\"setTab(0,{2})\" ><img src=\"{2}.png\" alt=\"\" align=\"middle\" />{0}({1})</li>", HtmlText(apptype.AppTypeName), HtmlText(apptype.AppCount), index0);
                }
                index0++;
            }
            tr_td.Append("</ul></div></td></tr>");
            return tr_td.ToString();
        }

        /// <summary>
        /// Converts any value to text and HTML-encodes it. Null becomes an empty string, and quotes
        /// are encoded, so the result fits inside a double-quoted attribute as well as in element
        /// text.
        /// </summary>
        private static string HtmlText(object value)
        {
            return WebUtility.HtmlEncode(Convert.ToString(value));
        }

        private static string JsString(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value ?? "")
            {
                if (c < 0x20 || c == '\\' || c == '\'' || c == '"' || c == '<' || c == '>' || c == '&' || c == '\u2028' || c == '\u2029')
                    sb.Append("\\u").Append(((int)c).ToString("x4"));
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Accepts a name only if every character is a letter, underscore or dollar sign, with
        /// digits allowed after the first character. For example, tax2 passes, while 2tax, my-app,
        /// null and the empty string fail. char.IsLetter admits any Unicode letter.
        /// </summary>
        private static bool IsScriptIdentifier(string name)
        {
            if (string.IsNullOrEmpty(name)) return false;
            for (int i = 0; i < name.Length; i++)
            {
                char c = name[i];
                bool ok = char.IsLetter(c) || c == '_' || c == '$' || (i > 0 && char.IsDigit(c));
                if (!ok) return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the app-store page at path for user uid. Fetch and deserialisation errors, and an
        /// empty or missing category list, propagate to the caller. Failures while rendering or
        /// writing the page are only logged.
        /// </summary>
        public static void MakeHtml(string path, string uid)
        {
            string localAppImagePath = Facade.AppDownLoadImagePath;
            // Existing folders are reused as they are; the archives are downloaded only when a
            // folder is missing.
            if (!Directory.Exists(localAppImagePath))
            {
                DownloadFileImages();
            }
            if (!Directory.Exists(Facade.FileSavePath + @"\apps"))
            {
                DownloadFileAppInfro();
            }
            //应用分类数据SystemCongig
            string appTypeURL = Facade.AppResonseURL + "/appcate.php";
            //写本地缓存
            string appTypeStr = Facade.GetWebJsonContentByHttpRequest(appTypeURL, Encoding.UTF8);
            //反序列化对象
            List<ElvaBex.Model.AppTypeJsonClass> appTypeList = JavaScriptConvert.DeserializeObject(appTypeStr, typeof(List<ElvaBex.Model.AppTypeJsonClass>)) as List<ElvaBex.Model.AppTypeJsonClass>;
            if (appTypeList == null || appTypeList.Count <= 0) throw new Exception("获取应用分类信息失败.");

            //去除系统的应用分类
            List<ElvaBex.Model.AppTypeJsonClass> otherAppTypeList = appTypeList.FindAll(p => p.AppTypeCode != "system");

            //构建应用分类tr-td
            string appTypeStringr_td = GetAppTypeHtml(otherAppTypeList);

            //所有应用数据SystemCongig
            string jsonURL = Facade.AppResonseURL + "/RenvaNex.php?mod=appType";
            //写本地缓存
            string appJson = Facade.GetWebJsonContentByHttpRequest(jsonURL, Encoding.UTF8);
            //反序列化对象
            List<ElvaBex.Model.AppJsonClass> appList = JavaScriptConvert.DeserializeObject(appJson, typeof(List<ElvaBex.Model.AppJsonClass>)) as List<ElvaBex.Model.AppJsonClass>;

            try
            {
                //自定义javaScript begin
                string iJavascript = "";

                StringBuilder sbapp = new StringBuilder();
                // The ul elements inside div main0 follow the same category order as the li
                // elements in menu0, because setTab pairs them by position.
                sbapp.Append("<tr><td width=\"100%\" valign=\"top\"><div class=\"main\" id=\"main0\">");
                int index1 = 0;

                //循环应用分类
                foreach (ElvaBex.Model.AppTypeJsonClass apptype in otherAppTypeList)
                {
                    // Only the first category's list starts visible, matching the first tab's
                    // hover class; setTab switches the others on hover.
                    if (index1 == 0)
                        sbapp.Append("<ul class=\"block\">");
                    else
                        sbapp.Append("<ul style=\"display:none\">");

                    //当前应用分类下的所有应用
                    List<ElvaBex.Model.AppJsonClass> selectedAppList = appList.FindAll(p => p.Type == apptype.AppTypeCode);

                    //循环当前应用分类下的多个应用
                    foreach (ElvaBex.Model.AppJsonClass app in selectedAppList)
                    {
                        //应用英文名用作脚本标识符，须符合标识符规则
                        if (!IsScriptIdentifier(app.Englishname))
                            continue;
                        // appid and durl are encoded for the double-quoted attributes below.
                        string appid = HtmlText(app.Appid);
                        string durl = HtmlText(app.Durl);
                        // The icon is the local file named after Englishname in the image folder,
                        // referenced by its absolute path.
                        string appImage = Path.Combine(localAppImagePath, app.Englishname + ".png");
                        sbapp.Append("<li><table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\"><tr>");
                        sbapp.Append("<td width=\"34\"><img src=\"" + HtmlText(appImage) + "\" alt=\"\" /></td>");
                        sbapp.AppendFormat("<td ><span class=\"info\"><a href=\"javascript:void(0);\">{0}</a><br /><span>{1}</span></span></td>", HtmlText(app.Appname), HtmlText(app.Brief));
                        string xiazaicishu = "";
                        // The download count picks a badge class: under 50 gives xiazaicishu1,
                        // 50–199 gives 2, 200–499 gives 3, 500–999 gives 4, and 1000 or more gives
                        // 5. For example, 350 gives xiazaicishu3. A value Convert.ToInt32 rejects
                        // throws into the catch below, and no page is written.
                        int downcount = Convert.ToInt32(app.Downcount);
                        if (downcount < 50)
                            xiazaicishu = "xiazaicishu1";
                        if (downcount >= 50 && downcount < 200)
                            xiazaicishu = "xiazaicishu2";
                        if (downcount >= 200 && downcount < 500)
                            xiazaicishu = "xiazaicishu3";
                        if (downcount >= 500 && downcount < 1000)
                            xiazaicishu = "xiazaicishu4";
                        if (downcount >= 1000)
                            xiazaicishu = "xiazaicishu5";
                        sbapp.AppendFormat("<td width=\"100\" valign=\"middle\"><div class=\"{1}\">{0}下载</div></td> ", app.Downcount, xiazaicishu);


                        ElvaBex.Model.AppJsonClass appclass = new AppJsonClass();
                        // Read fetches the app's local record for this user; its Ver is compared
                        // with the server's Ver below to decide whether an upgrade is offered.
                        appclass = appclass.Read(app.Appid, uid);//获取具体应用的实际版本

                        // Four button states follow. An installed app is one that is opened-loaded
                        // or has a local tuijian record, and has a non-empty local Appid. For such
                        // an app, upgrade and uninstall are shown when the versions differ, and
                        // only uninstall when they match. Otherwise open is shown if the app is
                        // downloaded or the server marks it tuijian, and add is shown in any other
                        // case. Hidden buttons are still emitted so the script can reveal them
                        // later.
                        if ((Facade.AppIsOpenLoad(app.Appid) || appclass.Type == "tuijian") && appclass.Appid != "")
                        {

                            if (appclass.Ver != app.Ver)
                            {
                                sbapp.AppendFormat("<td width=\"200\"><span class=\"down\"><button class=\"btn_d\" style=\"display: none\" id=\"{0}\" name=\"{0}\" appid=\"{1}\" downloadUrl=\"{2}\">添加</button><button class=\"btn_o\" style=\"display: none\" id=\"{0}Open\" appid=\"{1}\">打开应用</button><button class=\"btn_u\" id=\"{0}Update\" appid=\"{1}\" downloadUrl=\"{2}\" englishname=\"{0}\">升级</button><button class=\"btn_x\"   id=\"{0}Uninstall\" appid=\"{1}\" englishname=\"{0}\">卸载</button></span><span class=\"replace\"><div id=\"{0}center\" class=\"center\" style=\"display: none\"><div id=\"{0}loading\" class=\"loading\"><div></div></div></div><div class=\"fdiv\" style=\"display: none\">100%</div></span></td>", app.Englishname, appid, durl);
                            }
                            else
                            {
                                sbapp.AppendFormat("<td width=\"200\"><span class=\"down\"><button class=\"btn_d\" style=\"display: none\" id=\"{0}\" name=\"{0}\" appid=\"{1}\" downloadUrl=\"{2}\">添加</button><button class=\"btn_o\" style=\"display: none\"  id=\"{0}Open\" appid=\"{1}\">打开应用</button><button class=\"btn_u\" id=\"{0}Update\" style=\"display: none\" appid=\"{1}\" downloadUrl=\"{2}\" englishname=\"{0}\">升级</button><button class=\"btn_x\"   id=\"{0}Uninstall\" appid=\"{1}\" englishname=\"{0}\">卸载</button></span><span class=\"replace\"><div id=\"{0}center\" class=\"center\" style=\"display: none\"><div id=\"{0}loading\" class=\"loading\"><div></div></div></div><div class=\"fdiv\" style=\"display: none\">100%</div></span></td>", app.Englishname, appid, durl);
                            }
                        }
                        else
                        {
                            if (Facade.AppIsDownLoad(app.Appid) || app.Type == "tuijian")
                            {
                                sbapp.AppendFormat("<td width=\"200\"><span class=\"down\"><button class=\"btn_d\" style=\"display: none\" id=\"{0}\" name=\"{0}\" appid=\"{1}\" downloadUrl=\"{2}\">添加</button><button class=\"btn_o\"  id=\"{0}Open\" appid=\"{1}\">打开应用</button><button class=\"btn_u\" id=\"{0}Update\" style=\"display: none\" appid=\"{1}\" downloadUrl=\"{2}\" englishname=\"{0}\">升级</button><button class=\"btn_x\"  style=\"display: none\"  id=\"{0}Uninstall\" appid=\"{1}\" englishname=\"{0}\">卸载</button></span><span class=\"replace\"><div id=\"{0}center\" class=\"center\" style=\"display: none\"><div id=\"{0}loading\" class=\"loading\"><div></div></div></div><div class=\"fdiv\" style=\"display: none\">100%</div></span></td>", app.Englishname, appid, durl);
                            }
                            else
                            {
                                sbapp.AppendFormat("<td width=\"200\"><span class=\"down\"><button class=\"btn_d\" id=\"{0}\" name=\"{0}\" appid=\"{1}\" downloadUrl=\"{2}\">添加</button><button class=\"btn_o\" style=\"display: none\" id=\"{0}Open\" appid=\"{1}\">打开应用</button><button class=\"btn_u\" id=\"{0}Update\" style=\"display: none\" appid=\"{1}\" downloadUrl=\"{2}\" englishname=\"{0}\">升级</button><button class=\"btn_x\"  style=\"display: none\"  id=\"{0}Uninstall\" appid=\"{1}\" englishname=\"{0}\">卸载</button></span><span class=\"replace\"><div id=\"{0}center\" class=\"center\" style=\"display: none\"><div id=\"{0}loading\" class=\"loading\"><div></div></div></div><div class=\"fdiv\" style=\"display: none\">100%</div></span></td>", app.Englishname, appid, durl);
                            }
                        }


                        sbapp.Append("</tr></table></li>");

                        // Each app gets its own script block. The global counters nameI (progress,
                        // starting at 0) and nameJ (starting at 10) are declared first.
                        // nameFun(isupdate) runs its setup part only while nameJ is 10: it
                        // disables the add or upgrade button, shows the spinner and increments
                        // nameJ, so later timed calls skip setup.
                        iJavascript += " <script type=\"text/javascript\"> \r\n";
                        iJavascript += string.Format("  var {0} = 0; var {1} = 10; \r\n", app.Englishname + "i", app.Englishname + "j");
                        iJavascript += string.Format(" function {0}Fun(isupdate) ", app.Englishname);
                        iJavascript += " {  \r\n";
                        iJavascript += "  if (" + app.Englishname + "j <= 10) { "; ;
                        iJavascript += string.Format(" if(isupdate==\"false\") ");
                        iJavascript += " {  \r\n";
                        iJavascript += string.Format("{0}.disabled = true;  ", app.Englishname);//添加禁用
                        iJavascript += " } \r\n";
                        iJavascript += " else";
                        iJavascript += " {  \r\n";
                        iJavascript += string.Format("{0}Update.disabled = true;  ", app.Englishname);//更新禁用
                        iJavascript += " } \r\n";
                        iJavascript += string.Format(" {0}center.style.display = \"\";{0}Update.style.display = \"none\"; {1}++; ", app.Englishname, app.Englishname + "j");
                        iJavascript += " } \r\n";
                        //执行下载进度
                        iJavascript += " if (" + app.Englishname + "i <= 100) { \r\n";
                        iJavascript += " if (" + app.Englishname + "i  == 100) { ";
                        iJavascript += string.Format(" if(isupdate==false) ");
                        iJavascript += " {  \r\n";
                        iJavascript += string.Format(" {0}.style.display=\"none\"; ", app.Englishname);//添加应用隐藏
                        iJavascript += " } \r\n";
                        iJavascript += " else";
                        iJavascript += " {  \r\n";
                        iJavascript += string.Format("{0}Update.style.display = \"none\"; {0}Uninstall.style.display = \"none\";", app.Englishname);//更新和卸载隐藏
                        iJavascript += " } \r\n";
                        iJavascript += string.Format("  {0}.style.display=\"none\";{0}Update.style.display = \"none\"; {0}Open.style.display=\"\";{0}center.style.display = \"none\";  return; ", app.Englishname);
                        iJavascript += " } \r\n";
                        iJavascript += string.Format(" setTimeout(\"{0}Fun(\"+isupdate+\")\", 1000); \r\n", app.Englishname);
                        iJavascript += " if (window.external != null) { " + app.Englishname + "i  = window.external.GetPrcent('" + JsString(app.Appid) + "'); } \r\n";
                        iJavascript += string.Format(" {0}SetProgress(" + app.Englishname + "i , \"{0}loading\"); ", app.Englishname);
                        iJavascript += " } } \r\n";



                        // Sets the width of the div children of the loading element to the
                        // progress percentage through jQuery; zero or negative values leave the
                        // width unchanged.
                        iJavascript += string.Format(" function {0}SetProgress(progress, progress_id) ", app.Englishname);
                        iJavascript += "{ \r\n";
                        iJavascript += " if (progress>0) {  \r\n";
                        iJavascript += " $(\"#\" + progress_id + \" > div\").css(\"width\", String(progress) + \"%\"); //控制#loading div宽度 \r\n";

                        iJavascript += " } } \r\n";
                        // Swaps the Open button for the Uninstall button.
                        iJavascript += string.Format(" function {0}OpenFun() ", app.Englishname);
                        iJavascript += "{ \r\n";
                        iJavascript += string.Format(" {0}Open.style.display=\"none\"; {0}Uninstall.style.display=\"\"; ", app.Englishname);
                        iJavascript += " } \r\n";
                        iJavascript += string.Format(" function {0}UninstallFun() ", app.Englishname);
                        iJavascript += "{ \r\n";
                        // Resetting i to 0 and j to 10 re-arms the setup part of nameFun for a
                        // later install; the add button is re-enabled and the progress bar is
                        // emptied.
                        iJavascript += string.Format("{0}i=0;{0}j=10; {0}Open.style.display=\"none\";{0}Update.style.display=\"none\";{0}Uninstall.style.display=\"none\"; {0}.style.display=\"\"; {0}.disabled = false;", app.Englishname);
                        iJavascript += string.Format(" {0}loading.innerHTML=\"<div></div>\";", app.Englishname);
                        iJavascript += " } \r\n";

                        iJavascript += "</script>";


                    }
                    sbapp.Append("</ul>");
                    index1++;
                }


                sbapp.Append("</div></td></tr>");

                // setTab(m, n) gives the n-th li of menu m class hover and shows only the n-th ul
                // of main m. Both lists are indexed by the li position, so every category needs
                // both an li and a ul, which holds even when all of its apps were skipped.
                iJavascript += " <script type=\"text/javascript\">function setTab(m, n) {var tli = document.getElementById(\"menu\" + m).getElementsByTagName(\"li\"); var mli = document.getElementById(\"main\" + m).getElementsByTagName(\"ul\"); for (i = 0; i < tli.length; i++) {tli[i].className = i == n ? \"hover\" : \"\"; mli[i].style.display = i == n ? \"block\" : \"none\"; }}</script>";

                //自定义javaScript end

                //拼接HTML文本内容
                string pageHtml = String.Format(@"<html xmlns='http://www.w3.org/1999/xhtml'>
                                    <head>
                                    <meta http-equiv='Content-Type' content='text/html; charset=utf-8' />
                                    <meta http-equiv='Pragma' content='no-cache'><meta http-equiv='Cache-Control' content='no-cache'><meta http-equiv='Expires' content='0'>
                                    <title></title>
                                    <link rel='stylesheet' type='text/css' href='style.css' />
                                    <script src='jquery-1.3.2.js' type='text/javascript'></script>
                                    {0}
                                    </head>
                                    <body>
                                    <table width='100%'>
                                    {1}
                                    {2}
                                    </table>
                                    </body>
                                    </html>", iJavascript, appTypeStringr_td, sbapp);


                StringBuilder pageBuilder = new StringBuilder(pageHtml);
                // An existing file is deleted and recreated rather than overwritten, after the
                // target folder has been created if needed.
                if (File.Exists(path))
                    File.Delete(path);//删除同名文件
                if (!Directory.Exists(Path.GetDirectoryName(path)))
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                FileStream fs1 = File.Create(path);//创建新文件
                // Encoding.UTF8 writes a byte-order mark, which agrees with the utf-8 meta tag in
                // the page.
                StreamWriter sw1 = new StreamWriter(fs1, Encoding.UTF8);//创建写入数据流
                sw1.Write(pageBuilder.ToString());//写入文本内容
                sw1.Flush();//清空缓冲区
                // Closing the writer also closes fs1.
                sw1.Close();//销毁

            }
            catch (Exception ex)
            {
                // Failures are logged with the user's id and name and not rethrown, so the caller
                // gets no signal. An earlier page at path stays in place unless the failure came
                // after it was deleted.
                LogHelper.WriteLog(ex, SOLMERENGlobalValue.UID, SOLMERENGlobalValue.UNAME);

            }
        }
    }
}

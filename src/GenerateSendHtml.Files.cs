/*
 * Serves files and folder listings to the browser front end as hand-built HTTP responses.
 * GenBinary resolves a requested path, loads the file into the connection's send buffer and
 * returns only the header, so the caller sends the header and the buffer together. GetFileList
 * browses one folder and returns a complete response. Its body is a '|'-separated record holding a
 * drive selector, the parent folder, the current folder, the links and buttons, and the caller's
 * number. Its image buttons carry folder paths in the '__drv' form that GenBinary decodes.
 * Import_fsearch builds the option list of saved settings files that Import later opens.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Drawing;

namespace karenda
{
    partial class GenerateSendHtml
    {
        public static string GenBinary(string pathFn, string ext, StateObject state)
        {
            string path = String.Empty;
            String content = String.Empty;
            String ctype = String.Empty;
            int sz = 0;

            // The path arrives URL-encoded, and a drive letter comes as '__drv' after the letter
            // because GetFileList writes 'C:' that way. For example, 'C__drv/Pics/a' is rebuilt
            // below as 'C:/Pics/a' before the extension is appended.
            pathFn = System.Net.WebUtility.UrlDecode(pathFn);
            if (pathFn.Length > 5 && pathFn.Substring(1, 5) == "__drv")
            {
                String wkpath = pathFn.Substring(0, 1);
                pathFn = pathFn.Remove(0, 6);
                pathFn = wkpath + ":" + pathFn;
            }
            else if (!pathFn.StartsWith("/"))
                // 設定から戻した絶対パス（/…）の画像は、./ にないときルートから探す
                pathFn = (!File.Exists("./" + pathFn + "." + ext) && File.Exists("/" + pathFn + "." + ext) ? "/" : "./") + pathFn;

            // プログラムのフォルダの外（ドライブ指定・/…・..）は、GetFileList が一覧に出す画像だけを返す
            String lext = ext.ToLower();
            // The image test ignores case, so 'PNG' counts as an image, but the file is still
            // opened with ext exactly as given. Only these five types skip the IsInsideFolder
            // check against '.'.
            bool pict = (lext == "png" || lext == "jpg" || lext == "jpeg" || lext == "gif" || lext == "bmp");
            if(File.Exists(pathFn + "." + ext) && (pict || IsInsideFolder(".", pathFn + "." + ext)))
            { 
                try
                { 
                    using (FileStream fp = new FileStream( pathFn + "." + ext, FileMode.Open, FileAccess.Read ))
                    {
                        // The whole file is held in memory and its length, cast to int, becomes
                        // the Content-Length below. A 2500-byte file is read in pieces of 1024,
                        // 1024 and 452 bytes.
                        sz = (int)(fp.Length);
                        state.sndBuff = new byte[sz]; 
                        int length;
                        int count = sz;
                        int index = 0;
                        while (count > 0)
                        {
                            // Read may return fewer bytes than requested, so index and count move
                            // by the amount actually read rather than by 1024.
                            length = fp.Read(state.sndBuff, index, Math.Min(1024, count));
                            index += length;
                            count -= length;
                        }
                    }
                }
                catch( Exception )
                {
                    // On a read failure the buffer is replaced by an empty one, so whatever the
                    // caller sends after this header matches its Content-Length of 0.
                    state.sndBuff = new byte[0];
                    return ("HTTP/1.1 500 Internal Server Error\r\n" +
                            "Content-Length: 0\r\n" +
                            "\r\n");
                }
            }
            else
            {
                // This branch handles a missing file and a non-image that fails the folder check.
                // It returns a bare 404 header and leaves state.sndBuff as it was.
                return ("HTTP/1.1 404 Not Found\r\n" +
                        "Content-Length: 0\r\n" +
                        "\r\n");
            }

            // The Content-Type is chosen from the extension regardless of case. An extension that
            // is not listed leaves ctype as an empty string.
            if (ext.ToLower() == "png")
                ctype = "image/png";
            else if (ext.ToLower() == "jpg" || ext.ToLower() == "jpeg")
                ctype = "image/jpeg";
            else if (ext.ToLower() == "gif")
                ctype = "image/gif";
            else if (ext.ToLower() == "pdf")
                ctype = "application/pdf";
            else if (ext.ToLower() == "ico")
                ctype = "image/x-icon";

            // Only the header is returned; the body is the sz bytes now held in state.sndBuff.
            return ("HTTP/1.1 200 OK\r\n" +
                    "Content-Length: " + ( sz ).ToString() + "\r\n" +
                    "Content-Type: " + ctype + "\r\n" + // image/png, image/x-icon, image/gif
                    "\r\n");
        }

        public static string GetFileList(String arg)
        {
            string path = String.Empty;
            String content = String.Empty;
            string head;

            // arg holds three '&'-separated 'name=value' pairs in a fixed order: the folder path,
            // a number that is echoed back, and the mode. Fewer parts, or a pair without '=',
            // throw IndexOutOfRangeException to the caller. Only the path is URL-decoded.
            String[] strs = arg.Split('&');
            String pth = strs[0];
            String wd = strs[1];
            String mode = strs[2];

            String s1 = System.Net.WebUtility.UrlDecode(pth.Split('=')[1]);
            String s2 = wd.Split('=')[1];
            String sw = mode.Split('=')[1];

            String cur;

            // A path of '0' or an empty path lists the current directory. A path that names no
            // existing folder falls back to the current directory as well.
            if (s1 != "0" && s1!="")
            {
                if( s1.Length > 5 && s1.Substring(1,5)=="__drv" )
                {
                    String ss = s1.Substring(0, 1);
                    s1 = s1.Remove(0, 6);
                    s1 = ss + ":" + s1;
                }
                cur = s1;
                if( !Directory.Exists(cur) )
                    cur = Environment.CurrentDirectory;
            }
            else
                cur = Environment.CurrentDirectory;
            String parent = cur;
            // GetParent returns null at a drive root, so at a root the parent shown is the root
            // itself.
            DirectoryInfo dinfo = System.IO.Directory.GetParent(cur);
            if (dinfo != null)
                parent = dinfo.FullName;

            foreach (String d in Directory.GetDirectories(cur))
            {
                string dd = System.Net.WebUtility.HtmlEncode(Path.GetFileName(d));
                // Each '%' becomes '%25', so a UrlDecode such as the one applied to the path above
                // gives back the literal '%'.
                string sd = JsArg(d).Replace("%", "%25");
                content += "<a href=" + "\"javascript:get_file_list('" + sd + "', " + s2 + ", '" + sw + "')\">" + dd + "</a><br>";
            }

            foreach (String f in Directory.GetFiles(cur))
            {
                string ext = System.IO.Path.GetExtension(f).ToLower();
                if (ext == ".png"
                 || ext == ".jpg"
                 || ext == ".jpeg"
                 || ext == ".gif"
                 || ext == ".bmp")
                {
                    String f1 = System.IO.Path.GetFileName(f);
                    int iwidth;
                    // The image is opened only to read its width, which is capped at 250. The
                    // using block releases the file. A file that System.Drawing cannot load throws
                    // out of the whole method.
                    using (System.Drawing.Image image = System.Drawing.Image.FromFile(f))
                    {
                        iwidth = image.Width;
                        if (iwidth > 250)
                            iwidth = 250;
                    }
                        
                    // For example, 'C:\Pics' becomes 'C__drv/Pics', the same form GenBinary turns
                    // back into a drive letter.
                    string cc = cur.Replace(@"\", @"/");
                    cc = cc.Replace(":", "__drv");
                    // With a mode other than 'pict' or 'qr', folders are still linked but no image
                    // buttons are added.
                    if (sw == "pict")
                        content += "<button onclick=\"pict_dsp('./" + JsArg(cc + "/" + f1) + "', '" + JsArg(f1) + "', " + iwidth.ToString() + ", " + s2 + ", true)\">" + System.Net.WebUtility.HtmlEncode(f1) + "</button><br>";
                    else if (sw == "qr")
                        content += "<button onclick=\"qr_emb_dsp('./" + JsArg(cc + "/" + f1) + "', '" + JsArg(f1) + "', " + iwidth.ToString() + ", " + s2 + ", true)\">" + System.Net.WebUtility.HtmlEncode(f1) + "</button><br>";
                }
            }

            string opt = "";
            if (sw == "pict")
                opt = "<select id=\"drv_sel\" onclick=\"drv_sel_chg(" + s2 + ");\">";
            else if (sw == "qr")
                opt = "<select id=\"qr_emb_drv_sel\" onclick=\"qr_emb_drv_sel_chg(" + s2 + ");\">";
            foreach (System.IO.DriveInfo d in System.IO.DriveInfo.GetDrives ())
            {
                if (d.IsReady == true)
                {
                    // The drive whose root matches the current folder's root, compared without
                    // regard to case, is preselected. Drives that are not ready are left out.
                    if (d.Name.ToLower() == Path.GetPathRoot(cur).ToLower())
                    {
                        opt += "<option value=\"" + d.Name + "\" selected>" + d.Name + "</option>";
                    }
                    else
                    {
                        opt += "<option value=\"" + d.Name + "\">" + d.Name + "</option>";
                    }
                }
            }
            opt += "</select>";
            // The resulting body looks like 'select|C:\|C:\Pics|links|3' followed by CRLF.
            content = opt + "|" + parent + "|" + cur + "|" + content + "|" + s2;
            content = content + "\r\n";

            // Content-Length must count UTF-8 bytes, not characters. A name such as 'あ' is one
            // character but three bytes, so the length comes from the converted array.
            byte[] bytesSp = System.Text.Encoding.Unicode.GetBytes(content);
            byte[] utf8Bytes = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, bytesSp);

            head = ("HTTP/1.1 200 OK\r\n" +
                    "Content-Length: " + (utf8Bytes.Length).ToString() + "\r\n" +
                    "Content-Type: text/html\r\n" +
                    "\r\n" +
                    content);
            return (head);
        }

        public static string Import_fsearch(string arg)
        {
            // arg is 'name=N'. A value of 0 lists calendar files and 1 lists schedule files,
            // chosen by the same first-line headers that Import checks.
            int mode = Int16.Parse(arg.Split('=')[1]);
            string opt = "";
            // Every file in the folder is read in full just to test its first line.
            String[] files = System.IO.Directory.GetFiles(PdfParam._import_export_folder);

            string str = "";
            foreach (String f in files)
            {
                String[] lines = System.IO.File.ReadAllLines(f);
                if (lines.Length > 0
                    && ((mode == 0 && lines[0] == "calendar:4.1")
                    || (mode == 1 && lines[0] == "schedule:4.1")))
                {
                    string ftl = System.IO.Path.GetFileName(f);
                    // For example, 'cal.txt' becomes 'cal___txt' in the option value, and Import
                    // turns '___' back into '.' before it opens the file.
                    string fx = ftl.Replace(".", "___");
                    str += "<option value=\"" + fx + "\">" + ftl + "</option>";
                }
            }
            // When no file matches, the result is an empty string rather than an empty select
            // element.
            if (str != "")
            {
                opt = "<select id=\"import_fsel\">" + str + "</select>";
            }

            return (opt);
        }

        //-------------------------------------
        // JavaScript の引数（'…'）にする。HTML の属性に入れるのでエスケープもする
        //-------------------------------------
        private static string JsArg(string s)
        {
            // Backslashes are doubled first, so the backslashes added for quotes and line breaks
            // are not doubled again. HtmlEncode then turns the quote into '&#39;', which the
            // browser decodes back before the script runs.
            s = s.Replace(@"\", @"\\").Replace("'", @"\'").Replace("\r", @"\r").Replace("\n", @"\n");
            return System.Net.WebUtility.HtmlEncode(s);
        }

    }
}

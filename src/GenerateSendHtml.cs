/*
 * Builds complete HTTP/1.1 response strings for a small local web interface: the index and help
 * pages, a Readme file read from disk, a 404 page, and an upload handler that stores a multipart
 * file under ./tmp/. GenHtml is the router: it matches the requested name against fixed names and
 * hands off to the matching builder. Several of those builders live elsewhere in this partial
 * class. Every builder here returns headers and body as one string, with Content-Length set to the
 * body's UTF-8 byte count, so the length matches only when the body is sent as UTF-8.
 */
using System;
using System.Windows.Forms;

namespace karenda {
    internal partial class GenerateSendHtml {

        public static System.Threading.Thread pdfThread;


        // HTTPレスポンスメッセージ返却処理--------------------------------------
        // Index File
        //-------------------------------------------------------------------------
        public static string GenIndex() {
            string content = string.Empty;
            string str = string.Empty;
            string send_content = string.Empty;

            content = HtmlText.IndexStr();

            byte[] utf16;
            byte[] utf8;

            // Content-Length must count bytes, not characters, so the body is converted to UTF-8
            // only to measure it; for example the one-character body "あ" counts as 3.
            utf16 = System.Text.Encoding.Unicode.GetBytes(content);
            utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, utf16);

            return
                "HTTP/1.1 200 OK\r\n" +
                "Content-Length: " + utf8.Length.ToString() + "\r\n" +
                "Content-Type: text/html\r\n" +
                "\r\n" +
                content;
        }

        // Help File
        public static string GenHelpHtml() {
            string content = string.Empty;
            string str = string.Empty;
            string send_content = string.Empty;

            content = HelpHtml.HtmlStr();

            byte[] utf16;
            byte[] utf8;

            // This is the same byte-length measurement as GenIndex, applied to the help page.
            utf16 = System.Text.Encoding.Unicode.GetBytes(content);
            utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, utf16);

            return
                "HTTP/1.1 200 OK\r\n" +
                "Content-Length: " + utf8.Length.ToString() + "\r\n" +
                "Content-Type: text/html\r\n" +
                "\r\n" +
                content;
        }

        // Karenda Gen File
        public static string GenHtml(string pathFn, string ext, string flag, string arg,
            string receiveContent, StateObject state) {
            string send_content = string.Empty;
            string content = string.Empty;
            string str = string.Empty;

            // Matching is exact and case-sensitive, so "Help" falls through to the 404 branch; ext
            // and flag reach only the two generator calls.
            if (pathFn == "karenda_gen") {
                send_content = KarendaGen(pathFn, ext, flag, arg);
            } else if (pathFn == "schedule_gen") {
                send_content = ScheduleGen(pathFn, ext, flag, arg);
            } else if (pathFn == "karenda_pict_up") {
                // The upload handler needs the raw receive buffer in state as well as the decoded
                // request text.
                send_content = KarendaPictUp(receiveContent, state);
            } else if (pathFn == "get_file_list") {
                send_content = GetFileList(arg);
            } else if (pathFn == "import_fsearch") {
                send_content = Import_fsearch(arg);
            } else if (pathFn == "import") {
                send_content = Import(arg);
            } else if (pathFn == "export") {
                send_content = Export(arg);
            } else if (pathFn == "help") {
                send_content = GenHelpHtml();
            } else if (pathFn == "Readme") {
                // If Readme.html is missing, or reading it throws, send_content stays empty and an
                // empty string is returned instead of a 404.
                if (System.IO.File.Exists("./Readme.html") == true) {
                    try {
                        // The file is read as UTF-8 relative to the process's current directory,
                        // then measured the same way as the built-in pages.
                        System.IO.StreamReader sr = new System.IO.StreamReader("./Readme.html", System.Text.Encoding.UTF8);
                        content = sr.ReadToEnd();
                        sr.Close();
                        byte[] utf16;
                        byte[] utf8;

                        utf16 = System.Text.Encoding.Unicode.GetBytes(content);
                        utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, utf16);

                        send_content =
                            "HTTP/1.1 200 OK\r\n" +
                            "Content-Length: " + utf8.Length.ToString() + "\r\n" +
                            "Content-Type: text/html\r\n" +
                            "\r\n" +
                            content;
                    } catch (Exception) { return send_content; }
                }
            } else {
                content = "<!doctype html>\r\n";
                content += "<head>\r\n";
                content += "<title>karenda</title>\r\n";
                content += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />\r\n";
                content += "</head>\r\n";
                content += "<body>\r\n";
                content += "File not found!\r\n";
                content += "</body>\r\n";
                content += "</html>\r\n";
                content += "\r\n";

                byte[] utf16;
                byte[] utf8;

                utf16 = System.Text.Encoding.Unicode.GetBytes(content);
                utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, utf16);

                // Unknown names get a small HTML page with status 404, measured the same way.
                send_content =
                    "HTTP/1.1 404 Not Found\r\n" +
                    "Content-Length: " + utf8.Length.ToString() + "\r\n" +
                    "Content-Type: text/html\r\n" +
                    "\r\n" +
                    content;
            }

            return send_content;
        }

        // 画像ファイルアップ時処理ルーチン
        //-------------------------------------------------------------------------
        public static string KarendaPictUp(string receiveContent, StateObject state) {
            string send_content = string.Empty;

            string content = string.Empty;
            string str = string.Empty;

            // tmpディレクトリがなければ作成する
            string dir = "./tmp/";
            // The directory is created on demand because the upload is later written into it with
            // FileMode.Create.
            if (System.IO.Directory.Exists(dir) == false) {
                System.IO.Directory.CreateDirectory(dir);
            }
            // バウンダリー切り出しルーチン
            System.Text.RegularExpressions.Regex getboundarypattern = new System.Text.RegularExpressions.Regex(@"Content-Type:(\s+)multipart/form-data;(\s+)boundary=(-+\w+)[^\w]", System.Text.RegularExpressions.RegexOptions.IgnoreCase);

            // Group 3 takes the boundary only if it starts with dashes and continues with word
            // characters, stopping at the first non-word character; ----abc123 followed by CRLF
            // matches, a boundary without leading dashes does not.
            System.Text.RegularExpressions.Match getboundary = getboundarypattern.Match(receiveContent);
            string filename = "";
            byte[] buff = new byte[0];
            if (getboundary.Success) {
                string boundaryname = getboundary.Groups[3].Value.Trim();
                // Boundary lines in the body carry two extra leading dashes, per multipart syntax.
                boundaryname = "--" + boundaryname;

                string endCode = "\r\n\r\n";
                // The first blank line ends the HTTP headers; the loop expects a part's boundary
                // right after it.
                int start = receiveContent.IndexOf(endCode);
                while (start > 0) {
                    int Hstart = receiveContent.IndexOf(boundaryname, start);
                    int Hend = -1;
                    // A part is read only when its boundary begins exactly four characters after
                    // start; otherwise Hend stays -1 and the loop stops at the check below.
                    if (Hstart == start + endCode.Length) {
                        Hend = receiveContent.IndexOf(endCode, Hstart);

                        if (Hend < 0)
                            break;
                        else {
                            // Lowercasing makes the searches case-insensitive but also lowercases
                            // the stored file name, so Photo.JPG is saved as photo.jpg.
                            string Header = receiveContent.Substring(Hstart, Hend - Hstart).ToLower();

                            string str1 = "name=";
                            if (Header.IndexOf(str1) > 0) {
                                int s = Header.IndexOf(str1) + str1.Length;
                                int e = Header.IndexOf(";", s);
                                if (e < 0) e = Header.Length;
                                string keyname = Header.Substring(s, e - s).Trim(new char[] { ' ', '"', '\'' });
                            }

                            str1 = "filename=";
                            if (Header.IndexOf(str1) > 0) {
                                int s = Header.IndexOf(str1) + str1.Length;
                                // The name runs to the end of the header line, with spaces and
                                // quotes trimmed from both ends.
                                int e = Header.IndexOf("\r\n", s);
                                if (e < 0) e = Header.Length;
                                filename = Header.Substring(s, e - s).Trim(new char[] { ' ', '"', '\'' });
                            }
                        }
                    }
                    if (Hend < 0)
                        break;
                    int rstart = Hend + endCode.Length;
                    int rend = receiveContent.IndexOf(boundaryname, rstart);
                    if (rend < 0)
                        break;

                    // The 2 drops the CRLF that precedes the next boundary; rstart 200 and rend
                    // 1202 give 1000 data bytes.
                    int buffersize = rend - rstart - 2;

                    byte[] tmp = new byte[buff.Length];
                    buff.CopyTo(tmp, 0);
                    // The buffer grows by copying into a larger array, so data from several parts
                    // is concatenated in order.
                    buff = new byte[tmp.Length + buffersize];
                    tmp.CopyTo(buff, 0);

                    for (int i = 0; i < buffersize; i++) {
                        // String positions in receiveContent are used directly as byte offsets
                        // into state.rcvBuff, so this copy is correct only when each received byte
                        // became exactly one character.
                        buff[tmp.Length + i] = state.rcvBuff[rstart + i];
                    }

                    // The search resumes after the next boundary, and the next pass reads a part
                    // only if it meets the same four-character check.
                    start = receiveContent.IndexOf(endCode, rend);
                }
            }

            if (filename != "") {
                // Any directory parts in the sent name are removed, then the full path is resolved
                // against the tmp directory.
                filename = System.IO.Path.GetFileName(filename);
                string baseDir = System.IO.Path.GetFullPath(dir);
                string fullName = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, filename));
                // The name is dropped if it is a dot name, resolves outside the tmp directory, or
                // resolves to the directory itself; baseDir ends with a separator, so the prefix
                // test needs a real child path.
                if (filename == "." || filename == ".." ||
                    !fullName.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase) ||
                    fullName.Length == baseDir.Length) {
                    filename = "";
                }
            }

            string fname = "";
            fname = "./tmp/" + filename;
            if (filename != "") {
                System.IO.FileStream fs;
                // FileMode.Create replaces any existing file of the same name.
                fs = new System.IO.FileStream(fname,
                        System.IO.FileMode.Create,
                        System.IO.FileAccess.Write);
                fs.Write(buff, 0, buff.Length);
                fs.Dispose();
            } else {
                // The "---" value means nothing was written, either because no file name was found
                // or because it was rejected; any parsed bytes are discarded.
                fname = "---";
            }

            // The body is plain text "complete!," plus the saved path, though the header labels it
            // text/html.
            content = "complete!," + fname;
            content += "\r\n";

            byte[] utf16 = System.Text.Encoding.Unicode.GetBytes(content);
            byte[] utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, utf16);

            return
                "HTTP/1.1 200 OK\r\n" +
                "Content-Length: " + utf8.Length.ToString() + "\r\n" +
                "Content-Type: text/html\r\n" +
                "\r\n" +
                content;
        }
    }
}

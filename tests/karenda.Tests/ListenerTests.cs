using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace karenda.Tests
{
    // Requests go to the started program on 127.0.0.1:64000 (run the tests inside a network namespace).
    [Collection("program")]
    public class ListenerTests
    {
        readonly string dir;

        public ListenerTests(StartedProgram prog) { dir = prog.Dir; }

        // Sends raw bytes in pieces and returns (header, body bytes) once the server closes.
        static Tuple<string, byte[]> Ask(params byte[][] pieces)
        {
            // Up to 50 connection failures are retried 100 ms apart while the server starts. The
            // 51st failure fails the filter and is thrown.
            for (int i = 0; ; i++)
            {
                try
                {
                    using (var c = new TcpClient("127.0.0.1", 64000))
                    {
                        var s = c.GetStream();
                        // The 20 ms pauses make the server read a request in several pieces.
                        foreach (var p in pieces) { s.Write(p, 0, p.Length); s.Flush(); Thread.Sleep(20); }
                        var all = new MemoryStream();
                        // CopyTo reads until the server closes the connection, which ends each
                        // reply.
                        s.CopyTo(all);
                        byte[] r = all.ToArray();
                        // ISO-8859-1 maps each byte to one character, so the index of the blank
                        // line is also the byte offset where the body starts.
                        string text = Encoding.GetEncoding(28591).GetString(r);
                        int split = text.IndexOf("\r\n\r\n") + 4;
                        return Tuple.Create(text.Substring(0, split), r.Skip(split).ToArray());
                    }
                }
                catch (SocketException) when (i < 50) { Thread.Sleep(100); }
            }
        }

        static Tuple<string, byte[]> Get(string path) => Ask(Encoding.UTF8.GetBytes("GET " + path + " HTTP/1.1\r\nHost: 127.0.0.1\r\n\r\n"));

        internal static string Html(string path)
        {
            var r = Get(path);
            Assert.StartsWith("HTTP/1.1 200 OK", r.Item1);
            // The Content-Length header must equal the number of body bytes actually received.
            Assert.Contains("Content-Length: " + r.Item2.Length + "\r\n", r.Item1);
            return Encoding.UTF8.GetString(r.Item2);
        }

        [Fact]
        public void HtmlRepliesAreWellFormed()
        {
            Assert.Contains("</html>", Html("/"));
            Assert.Contains("karenda", Html("/help.html"));
            string readme = Html("/Readme.html");
            Assert.Contains("使用許諾契約", readme);
            Assert.Contains("id=\"kounyu\"", readme);
            var missing = Get("/nothing.html");
            Assert.StartsWith("HTTP/1.1 404 Not Found", missing.Item1);
            Assert.Contains("File not found!", Encoding.UTF8.GetString(missing.Item2));
            // With no files in import_export the list is empty. A file starting "calendar:4.1"
            // then appears, with '.' written as "___" in the option value.
            Assert.Equal("", Html("/import_fsearch.html?mode=0"));
            File.WriteAllText(dir + "/import_export/a.txt", "calendar:4.1\n");
            Assert.Equal("<select id=\"import_fsel\"><option value=\"a___txt\">a.txt</option></select>", Html("/import_fsearch.html?mode=0"));
            Assert.Contains("GET /import_fsearch.html?mode=0 HTTP/1.1", File.ReadAllText(dir + "/log/http.log"));
        }

        // 設定画面（両方のモード、どの設定欄も開いて送る）。付記は </script> や改行を含んでも画面の値のまま
        [Fact]
        public void PageOpensEveryPanelInBothModes()
        {
            // The note holds </script>, a backslash, a newline and a quote. page-check.js must
            // print it back unchanged from the fetched page.
            string note = "</script>\\\n\"";
            Html("/karenda_gen.html?_each_month_note1_ary=" + Uri.EscapeDataString(note) + "&inx=0&gen_flag=false");
            File.WriteAllText(dir + "/page.html", Html("/index.html"));
            var p = Process.Start(new ProcessStartInfo("node", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "page-check.js") + "\" " + dir + "/page.html")
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string output = p.StandardOutput.ReadToEnd(), err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            // The script's stderr is the failure message when it exits nonzero.
            Assert.True(p.ExitCode == 0, err);
            Assert.Equal(note + "\n", output);
        }

        [Fact]
        public void FilesAreServedAndBrowsedByAbsolutePath()
        {
            byte[] png = File.ReadAllBytes(dir + "/img/arrow_d.png");
            var r = Get("/img/arrow_d.png");
            Assert.Contains("Content-Type: image/png", r.Item1);
            Assert.Equal(png, r.Item2);
            r = Get("/img/none.png");
            Assert.StartsWith("HTTP/1.1 404 Not Found", r.Item1);
            // A missing image gives 404 with an empty body and Content-Length 0.
            Assert.Contains("Content-Length: 0\r\n", r.Item1);
            Assert.Empty(r.Item2);

            string pics = dir + "/pics";
            Directory.CreateDirectory(pics);
            File.WriteAllBytes(pics + "/p.png", png);
            // The list for an absolute folder has a "/" root option, the path steps joined by '|',
            // and a pict_dsp call for each picture.
            string list = Html("/get_file_list.html?path=" + Uri.EscapeDataString(pics) + "&no=1&pict_or_qr=pict");
            Assert.Contains("<option value=\"/\" selected>/</option>", list);
            Assert.Contains("|" + dir + "|" + pics + "|", list);
            Assert.Contains("pict_dsp('./" + pics + "/p.png', 'p.png', 16, 1, true)", list);
            // the browser resolves './/tmp/…/p.png' against /index.html to '//tmp/…/p.png'
            Assert.Equal(png, Get("/" + pics + "/p.png").Item2);
            // after a reload the page shows the path KarendaGen kept: '/tmp/…/p.png'
            Assert.Equal(png, Get(pics + "/p.png").Item2);
            // outside the program's folder only the pictures that the list offers are served
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            Assert.Equal(png, Get("/" + bin + "/img/arrow_d.png").Item2);
            Assert.StartsWith("HTTP/1.1 404 Not Found", Get("/" + bin + "/page-check.js").Item1);
            // One "../" per part of dir (for example "/tmp/x" gives "../../") climbs to the
            // filesystem root. This request must still be refused for a non-picture file.
            Assert.StartsWith("HTTP/1.1 404 Not Found", Get("/" + string.Concat(dir.Split('/').Skip(1).Select(d => "../")) + bin.Substring(1) + "/page-check.js").Item1);
        }

        [Fact]
        public void UploadedBytesArriveUnchanged()
        {
            // The data mixes UTF-8 text, CRLF and 3000 arbitrary bytes (i*7 wrapping at 256), so
            // any change or cut in the body would show.
            byte[] data = Encoding.UTF8.GetBytes("画像\r\n").Concat(Enumerable.Range(0, 3000).Select(i => (byte)(i * 7))).ToArray();
            string b = "----WebKitFormBoundaryX1";
            byte[] body = Encoding.ASCII.GetBytes("--" + b + "\r\nContent-Disposition: form-data; name=\"f\"; filename=\"up.png\"\r\nContent-Type: image/png\r\n\r\n")
                .Concat(data).Concat(Encoding.ASCII.GetBytes("\r\n--" + b + "--\r\n")).ToArray();
            byte[] head = Encoding.ASCII.GetBytes("POST /karenda_pict_up.html HTTP/1.1\r\nHost: 127.0.0.1\r\nContent-Type: multipart/form-data; boundary=" + b
                + "\r\nContent-Length: " + body.Length + "\r\n\r\n");
            // The header, then the first 1000 body bytes, then the rest arrive separately. The
            // server must gather the body up to Content-Length before parsing it.
            var r = Ask(head, body.Take(1000).ToArray(), body.Skip(1000).ToArray());
            Assert.Equal("complete!,./tmp/up.png\r\n", Encoding.UTF8.GetString(r.Item2));
            Assert.Equal(data, File.ReadAllBytes(dir + "/tmp/up.png"));
        }
    }
}

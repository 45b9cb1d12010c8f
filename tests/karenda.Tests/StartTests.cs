/*
 * Starts the real program once for a group of tests and checks what a first run leaves behind.
 * StartedProgram builds a private copy of the build output, seeds two old PDFs, and puts a logging
 * xdg-open first on PATH. It then launches the program under mono and clicks the agreement dialog
 * until a log file appears, and waits until port 64000 accepts connections. xUnit shares that one
 * instance across the "program" collection and disposes it after the last test. StartTests checks
 * the shared copy's files, page, pdf folder and server-window button; the no-font test launches
 * its own separate copy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace karenda.Tests
{
    // karenda.exe started as a user starts it: a fresh copy of what the build puts beside it, the agreement
    // answered with Yes, a logging xdg-open first on PATH. The listener tests ask this program, so one server holds 127.0.0.1:64000.
    public class StartedProgram : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so the copy and its pdf/ folder
        /// already exist when the body writes into them.
        /// </summary>
        public readonly string Dir = NewCopy(true);
        readonly Process proc;

        public StartedProgram()
        {
            // Two empty files with the same date and different suffixes; the first test expects
            // only the _001 one to survive.
            File.WriteAllText(Dir + "/pdf/20000101_000000_000.pdf", "");
            File.WriteAllText(Dir + "/pdf/20000101_000000_001.pdf", "");
            Directory.CreateDirectory(Dir + "/xdg");
            File.WriteAllText(Dir + "/xdg/xdg-open", "#!/bin/sh\necho \"$@\" >> " + Dir + "/xdg/log\n");
            // The script must be executable, or the PATH lookup for xdg-open cannot run it.
            CalendarPdfTests.Run("chmod", "+x " + Dir + "/xdg/xdg-open");
            proc = Start(Dir);
            // Up to 300 tries 100 ms apart (about 30 s), stopping at the first successful connect.
            // If none succeeds, the constructor still returns and the tests fail on their own
            // checks.
            for (int i = 0; i < 300; i++)
            {
                try { using (new TcpClient("127.0.0.1", 64000)) break; }
                catch (SocketException) { Thread.Sleep(100); }
            }
        }

        // karenda.exe, its dlls and configs, Readme.html, the viewer stand-in, img/, db/kyureki_*, fonts/ipa/ (IPA Gothic or nothing)
        public static string NewCopy(bool font)
        {
            // The trailing slash on bin makes Substring(bin.Length) a relative path:
            // "/b/db/kyureki_1.txt" becomes "db/kyureki_1.txt". The GUID gives each call a new
            // folder, so File.Copy never meets an existing target.
            string bin = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/", dir = Path.Combine(Path.GetTempPath(), "karenda-run-" + Guid.NewGuid().ToString("N"));
            var files = Directory.GetFiles(bin, "*.dll").Concat(Directory.GetFiles(bin, "*.config")).Concat(Directory.GetFiles(bin + "img"))
                .Concat(Directory.GetFiles(bin + "db", "kyureki_*.txt")).Concat(new[] { "karenda.exe", "Readme.html", "karenda-browser.sh" }.Select(f => bin + f));
            foreach (string f in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(dir + "/" + f.Substring(bin.Length)));
                File.Copy(f, dir + "/" + f.Substring(bin.Length));
            }
            Directory.CreateDirectory(dir + "/fonts/ipa");
            Directory.CreateDirectory(dir + "/pdf");
            // With font false, fonts/ipa is left empty.
            if (font) File.Copy(TestDir.Font, dir + "/fonts/ipa/ipag.ttf");
            return dir;
        }

        // mono karenda.exe; Mono draws the MessageBox buttons as X windows named by their text: click Yes until the log starts
        public static Process Start(string dir)
        {
            var psi = new ProcessStartInfo("mono", "karenda.exe") { WorkingDirectory = dir, UseShellExecute = false };
            // Putting dir/xdg first makes xdg-open resolve to the logging script.
            psi.EnvironmentVariables["PATH"] = dir + "/xdg:" + psi.EnvironmentVariables["PATH"];
            var p = Process.Start(psi);
            // Up to 150 rounds of 200 ms (about 30 s), ending early once the log file exists or
            // the process has ended.
            for (int i = 0; i < 150 && !File.Exists(dir + "/log/karenda.log") && !p.HasExited; i++)
            {
                // The first output line is taken as the window id; an empty line means no Yes
                // window exists yet.
                string id = CalendarPdfTests.Run("xdotool", "search --name ^Yes$").Split('\n')[0].Trim();
                if (id != "") CalendarPdfTests.Run("xdotool", "mousemove --window " + id + " 5 5 click 1");
                Thread.Sleep(200);
            }
            return p;
        }

        public void Dispose()
        {
            // Errors are swallowed, for example when the process has already exited.
            try { proc.Kill(); proc.WaitForExit(); } catch (Exception) { }
            try { Directory.Delete(Dir, true); } catch (Exception) { }
        }
    }

    /// <summary>
    /// xUnit creates one StartedProgram for every class marked [Collection("program")].
    /// </summary>
    [CollectionDefinition("program")]
    public class ProgramCollection : ICollectionFixture<StartedProgram> { }

    [Collection("program")]
    public class StartTests
    {
        readonly string dir;

        /// <summary>
        /// The trailing slash lets the tests append relative paths directly.
        /// </summary>
        public StartTests(StartedProgram prog) { dir = prog.Dir + "/"; }

        // 初回の起動：DB、今年のイベントファイル4つ、シリアル番号、ログ。サーバが index.html を返し、./pdf/ は最新の1つだけに
        [Fact]
        public void FirstStartMakesItsFilesServesThePageAndKeepsTheNewestPdf()
        {
            // Event files are named by the current year, C1 to C4.
            var files = new[] { "db/config_V40.db", "SerialNo.ini", "log/karenda.log" }.Concat(Enumerable.Range(1, 4).Select(c => "db/Evt" + DateTime.Now.Year + "_C" + c + "_V40.db"));
            foreach (string f in files) Assert.True(File.Exists(dir + f), f);
            Assert.Contains("</html>", ListenerTests.Html("/index.html"));
            Assert.Contains("GET /index.html HTTP/1.1", File.ReadAllText(dir + "log/http.log"));
            // Waits up to 10 s for the older PDF to be removed.
            for (int i = 0; i < 100 && File.Exists(dir + "pdf/20000101_000000_000.pdf"); i++) Thread.Sleep(100);
            // The expected string is built from the same prefix Directory.GetFiles is given, so
            // both paths have the same form.
            Assert.Equal(new[] { dir + "pdf/20000101_000000_001.pdf" }, Directory.GetFiles(dir + "pdf"));
        }

        // fonts/ にフォントがなければログに書いて終わる
        [Fact]
        public void NoFontIsLoggedAndEndsTheProgram()
        {
            string copy = StartedProgram.NewCopy(false);
            Process p = StartedProgram.Start(copy);
            // The 30 s limit and the kill below keep a hung copy from outliving the test.
            bool ended = p.WaitForExit(30000);
            if (!ended) p.Kill();
            Assert.True(ended);
            Assert.Contains("フォントがありません。", File.ReadAllText(copy + "/log/karenda.log"));
            Directory.Delete(copy, true);
        }

        // サーバ画面のボタン（クリック）：既定のブラウザ（xdg-open）に index.html を渡し、ビューアの代役を起動する
        [Fact]
        public void ServerWindowButtonOpensThePageAndStartsTheViewer()
        {
            string win = CalendarPdfTests.Run("xdotool", "search --name ^karenda.Server$").Split('\n')[0].Trim();
            CalendarPdfTests.Run("xdotool", "mousemove --window " + win + " 50 25 click 1");   // button1 (10, 10, 160 x 30)
            // Scans numeric /proc entries for command lines naming this copy's karenda-browser.sh.
            // Contains still matches inside the NUL-separated cmdline. A process that ends
            // mid-scan makes the read fail and counts as no match.
            Func<int[]> viewers = () => Directory.GetDirectories("/proc").Where(p => char.IsDigit(Path.GetFileName(p)[0]))
                .Where(p => { try { return File.ReadAllText(p + "/cmdline").Contains(dir + "karenda-browser.sh"); } catch (Exception) { return false; } })
                .Select(p => int.Parse(Path.GetFileName(p))).ToArray();
            try
            {
                // Polls up to 50 times at 100 ms for both the xdg-open log and a running viewer.
                for (int i = 0; i < 50 && (!File.Exists(dir + "xdg/log") || viewers().Length == 0); i++) Thread.Sleep(100);
                Assert.Contains("http://127.0.0.1:64000/index.html", File.ReadAllText(dir + "xdg/log"));
                Assert.NotEmpty(viewers());
            }
            finally
            {
                // Any viewer found is killed even when an assertion fails.
                foreach (int id in viewers()) { try { Process.GetProcessById(id).Kill(); } catch (Exception) { } }
            }
        }
    }
}

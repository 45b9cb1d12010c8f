/*
 * Tests that calendar PDFs are built from the static PdfParam settings, either through the same
 * karenda_gen request the page sends or by calling GeneratePdf.PdfGen directly. Each test sets
 * fields on PdfParam, captures the one new file in ./pdf, and checks it with the poppler
 * command-line tools. pdfinfo gives the page size, pdftotext gives the text and word boxes,
 * pdftoppm gives pixel colours and pdfimages counts images. Gen and Run are also used by the event
 * and schedule tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace karenda.Tests
{
    public class CalendarPdfTests : IClassFixture<TestDir>
    {
        /// <summary>
        /// xUnit makes a new instance for each test while PdfParam's static fields keep their
        /// values, so each test starts from these common settings.
        /// </summary>
        public CalendarPdfTests(TestDir dir)
        {
            PdfParam._paper_size = "A4"; PdfParam._paper_orient = "port"; PdfParam._month_no = 1; PdfParam._pict_no = 0;
            PdfParam._week_start = 0; PdfParam._week_char = 3; PdfParam._month_eng = 2; PdfParam._gengo_char = 0;
            PdfParam._rokuyo_char_ary = new int[6];
            PdfParam._each_month_x_ary[0] = 15; PdfParam._pre_mini_cal = PdfParam._nxt_mini_cal = 0;
        }

        /// <summary>
        /// Reads all of stdout before WaitForExit, so a tool with large output cannot block on a
        /// full pipe.
        /// </summary>
        internal static string Run(string tool, string args)
        {
            var p = Process.Start(new ProcessStartInfo(tool, args) { UseShellExecute = false, RedirectStandardOutput = true });
            string s = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return s;
        }

        // PdfGen が ./pdf/ に新しく置いたファイル
        internal static string Gen(Action gen)
        {
            // Takes a snapshot of the folder, runs the generator, and keeps the difference. Single
            // throws unless exactly one new file was added.
            string[] before = Directory.GetFiles("./pdf");
            gen();
            return Path.GetFullPath(Directory.GetFiles("./pdf").Except(before).Single());
        }

        /// <summary>
        /// pdfinfo prints a line such as "Page size: 595.276 x 419.528 pts". This returns the "W x
        /// H" part in points, or "" if that line is missing.
        /// </summary>
        static string PageSize(string pdf) { return Regex.Match(Run("pdfinfo", pdf), @"Page size:\s+(\S+ x \S+)").Groups[1].Value; }

        // 語と左端・下端（pt）
        static Tuple<string, double, double>[] Words(string pdf)
        {
            // pdftotext -bbox writes one element per word with xMin, yMin, xMax and yMax
            // attributes. Item2 is xMin (the left edge) and Item3 is yMax (the bottom edge), both
            // in points.
            return Regex.Matches(Run("pdftotext", "-bbox " + pdf + " -"), "xMin=\"([\\d.]+)\" yMin=\"[\\d.]+\" xMax=\"[\\d.]+\" yMax=\"([\\d.]+)\">([^<]*)<")
                .Cast<Match>().Select(m => Tuple.Create(m.Groups[3].Value, double.Parse(m.Groups[1].Value), double.Parse(m.Groups[2].Value))).ToArray();
        }

        // 画面と同じ karenda_gen の要求 → ./pdf/ に新しいPDF：要求した設定で、試用中は Sample
        [Fact]
        public void KarendaGenRequestWritesTheCalendarPdfWithSample()
        {
            // With gen_flag=true the request starts GenerateSendHtml.pdfThread and returns at
            // once. The join lets Gen list the folder only after the file is written.
            string pdf = Gen(() =>
            {
                string reply = GenerateSendHtml.GenHtml("karenda_gen", "html", "?", "_gengo_char=1&inx=0&gen_flag=true", "", new StateObject());
                Assert.Contains("|dummy", reply);
                GenerateSendHtml.pdfThread.Join();
            });
            string text = Run("pdftotext", "-raw " + pdf + " -");
            Assert.Contains("Sample", text);   // License.Check() は false
            Assert.Contains("令和", text);
        }

        // 用紙・向き・フリーサイズと月数：月数ぶんのブロックが、それぞれの年・月で
        [Fact]
        public void PaperAndMonthCountDecideThePageAndTheBlocks()
        {
            // Block 2 is the only one in 2030, so "2030" can appear only when there are at least
            // two blocks.
            PdfParam._each_year_ary = new[] { 2027, 2030, 2027, 2027, 2027, 2027, 2027, 2027, 2027, 2027, 2027, 2027 };
            PdfParam._each_month_ary = Enumerable.Range(1, 12).ToArray();
            PdfParam._gengo_char = 1;
            // Page sizes are in points (mm × 72 / 25.4). The free size is 250 × 120 mm, which
            // gives 708.661 × 340.157.
            var cases = new[] { Tuple.Create("A5", "land", 6, "595.276 x 419.528"), Tuple.Create("A6", "port", 1, "297.638 x 419.528"), Tuple.Create("free", "port", 2, "708.661 x 340.157") };
            foreach (var c in cases)
            {
                PdfParam._paper_size = c.Item1; PdfParam._paper_orient = c.Item2; PdfParam._month_no = c.Item3;
                PdfParam._paper_free_hori = 250; PdfParam._paper_free_verti = 120;
                string pdf = Gen(GeneratePdf.PdfGen);
                Assert.Equal(c.Item4, PageSize(pdf));
                string text = Run("pdftotext", pdf + " -");
                // A month name must appear exactly when its block is within the count. Month 7 is
                // beyond even the largest count (6), so it must never appear.
                for (int m = 1; m <= 7; m++) Assert.Equal(m <= c.Item3, text.Contains(GeneratePdf.MONTH_ENG[m - 1]));
                Assert.Contains("令和", text);
                Assert.Equal(c.Item3 >= 2, text.Contains("2030"));
            }
        }

        // pdftoppm の画像（アンチエイリアスなし）で色 rgb の画素があるか
        static bool HasColour(string pdf, int rgb)
        {
            // Antialiasing is off, so line pixels are not blended with the background and keep the
            // exact colour set. 50 dpi keeps the image small.
            var p = Process.Start(new ProcessStartInfo("pdftoppm", "-r 50 -aa no -aaVector no " + pdf) { UseShellExecute = false, RedirectStandardOutput = true });
            var ppm = new MemoryStream();
            p.StandardOutput.BaseStream.CopyTo(ppm);
            p.WaitForExit();
            byte[] b = ppm.ToArray();
            int i = 0;
            // A binary PPM has three text header lines. The loop stops with i just past the third
            // newline, at the first pixel byte.
            for (int nl = 0; nl < 3; i++) { if (b[i] == '\n') nl++; }   // P6 / 幅 高さ / 255
            // Each pixel is three bytes, packed as 0xRRGGBB to compare with rgb.
            for (; i + 2 < b.Length; i += 3) { if ((b[i] << 16 | b[i + 1] << 8 | b[i + 2]) == rgb) return true; }
            return false;
        }

        // 罫線なしと縦横の罫線、罫線の色は月ごと
        [Fact]
        public void RulingDrawsLinesInEachMonthsColour()
        {
            PdfParam._month_no = 2; PdfParam._month_line_width = 2; PdfParam._month_line_type = 0; PdfParam._month_line_alpha = 100;
            PdfParam._each_month_line_color_ary[0] = "#12ab34"; PdfParam._each_month_line_color_ary[1] = "#5612cd";
            foreach (int line in new[] { 0, 20 })
            {
                PdfParam._month_line = line;
                string pdf = Gen(GeneratePdf.PdfGen);
                // With no ruling (0), neither month's colour may appear. With ruling 20, both must
                // appear, which shows each month uses its own colour.
                Assert.Equal(line != 0, HasColour(pdf, 0x12ab34));
                Assert.Equal(line != 0, HasColour(pdf, 0x5612cd));
            }
        }

        // 前月・次月のミニカレンダー（2027年2月の左右に1月・3月の31日）と付記
        [Fact]
        public void MiniCalendarsAndNoteAreDrawn()
        {
            PdfParam._each_year_ary[0] = 2027; PdfParam._each_month_ary[0] = 2; PdfParam._each_month_x_ary[0] = 70;
            PdfParam._pre_mini_cal = PdfParam._nxt_mini_cal = 1;
            PdfParam._each_month_note1_ary[0] = "付記あり";
            var w = Words(Gen(GeneratePdf.PdfGen));
            // These are the main block's left edge (70 mm) and right edge (seven columns of
            // _week_width mm) in points. February has no 31st, so a "31" on the left comes from
            // the January mini calendar and one on the right from March.
            double left = MiniCalendar.MmToPoint(70), right = MiniCalendar.MmToPoint(70 + 7 * PdfParam._week_width);
            Assert.Contains(w, t => t.Item1 == "31" && t.Item2 < left);
            Assert.Contains(w, t => t.Item1 == "31" && t.Item2 > right);
            Assert.Contains(w, t => t.Item1 == "付記あり");
        }

        // 週の始まり：2026年3月1日は日曜。月曜始まりでは日曜の列が右端、1日もそこ
        [Fact]
        public void WeekStartOrdersTheColumns()
        {
            PdfParam._each_year_ary[0] = 2026; PdfParam._each_month_ary[0] = 3; PdfParam._week_char = 5;
            for (int ws = 0; ws <= 1; ws++)
            {
                PdfParam._week_start = ws;
                var w = Words(Gen(GeneratePdf.PdfGen));
                // Gives the left edge of the first word that equals s.
                Func<string, double> x = s => w.First(t => t.Item1 == s).Item2;
                Assert.Equal(ws == 0, x("Sun") < x("Mon"));
                Assert.Equal(ws == 0, x("1") < x("2"));
                // In both orders the 1st sits in the Sunday column, within 20 pt of the "Sun"
                // heading.
                Assert.True(Math.Abs(x("Sun") - x("1")) < 20);
            }
        }

        // 六曜は旧暦から：2027年2月7日は旧1月1日で先勝。表示のスイッチは六曜ごと。翌年の月も
        [Fact]
        public void RokuyoComesFromKyurekiPerSwitch()
        {
            PdfParam._each_year_ary[0] = 2027; PdfParam._each_month_ary[0] = 2; PdfParam._rokuyo_char_x = 2;
            PdfParam._rokuyo_char_ary = new[] { 1, 1, 1, 1, 1, 1 };
            var w = Words(Gen(GeneratePdf.PdfGen));
            var seven = w.First(t => t.Item1 == "7");
            // Takes the words on the same baseline as "7" (bottoms within 1 pt) and to its right.
            // The nearest one must be the rokuyo name for that day.
            Assert.Equal("先勝", w.Where(t => Math.Abs(t.Item3 - seven.Item3) < 1 && t.Item2 > seven.Item2).OrderBy(t => t.Item2).First().Item1);
            // With only the first switch on, 大安 appears and the others do not, so the first switch
            // is 大安.
            PdfParam._rokuyo_char_ary = new[] { 1, 0, 0, 0, 0, 0 };
            string text = Run("pdftotext", Gen(GeneratePdf.PdfGen) + " -");
            Assert.Contains("大安", text);
            Assert.DoesNotContain("先勝", text);
            Assert.DoesNotContain("仏滅", text);
        }

        // 2038年（旧暦データの範囲の年）にイベントを1件入れてから六曜をオン：その年のすべての日に六曜
        [Fact]
        public void EventInANewYearKeepsRokuyoOnEveryDay()
        {
            // gen_flag=false only stores the event in 2038 and does not start a PDF.
            GenerateSendHtml.GenHtml("karenda_gen", "html", "?", "event_edit_btn_clk=" + Uri.EscapeDataString("2038,1,15,1,会議,#000000,0,#ffffff,0,0,#ff0000,100")
                + "&inx=0&gen_flag=false", "", new StateObject());
            PdfParam._month_no = 12;
            PdfParam._each_year_ary = Enumerable.Repeat(2038, 12).ToArray();
            PdfParam._each_month_ary = Enumerable.Range(1, 12).ToArray();
            PdfParam._rokuyo_char_ary = new[] { 1, 1, 1, 1, 1, 1 };
            string text = Run("pdftotext", Gen(GeneratePdf.PdfGen) + " -");
            Assert.Contains("会議", text);
            // 2038 is not a leap year: 12 blocks of 2038 give 365 days, and each must carry one
            // rokuyo name.
            Assert.Equal(365, Regex.Matches(text, "大安|赤口|先勝|友引|先負|仏滅").Count);
        }

        // ない画像ファイル、知らないフォントでもPDFはでき、ある画像とQRコードは入る
        [Fact]
        public void MissingPictureAndUnknownFontDoNotStopThePdf()
        {
            // Writes a blank 40×20 PNG in the working folder, used as the second picture and as
            // the QR embed file.
            using (var bmp = new System.Drawing.Bitmap(40, 20)) bmp.Save("pict.png", System.Drawing.Imaging.ImageFormat.Png);
            PdfParam._pict_no = 2;
            PdfParam._pict_file_full_path_ary[0] = "./nothing/none.png";
            PdfParam._pict_file_full_path_ary[1] = Path.GetFullPath("pict.png").Replace(":", "__drv");
            PdfParam._qrcode_txt_ary[0] = "karenda";
            PdfParam._qrcode_emb_file_full_path_ary[0] = "./pict.png";
            PdfParam._year_char_font = "NoSuchFont";
            PdfParam._each_year_ary[0] = 2028;
            string pdf = Gen(GeneratePdf.PdfGen);
            PdfParam._year_char_font = "ipag";
            Assert.Contains("2028", Run("pdftotext", pdf + " -"));
            // pdfimages -list has one row per image. The pattern counts rows whose page column is
            // 1, and the missing picture must add none.
            Assert.Equal(2, Regex.Matches(Run("pdfimages", "-list " + pdf), @"\n\s+1\s+\d+\s+image").Count);   // 写真とQRコード
        }
    }
}

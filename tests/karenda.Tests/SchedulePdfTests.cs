/*
 * Tests schedule-book refills built from the static Schl_PdfParam settings. Set fixes the period
 * and layout. Sheets splits the period into pages by sheet term, and DayCells places each day's
 * frame in mm. PdfGen writes the PDF, whose page order is checked through pdftotext. One test goes
 * through the same schedule_gen request the page sends.
 */
using System;
using System.Linq;
using Xunit;
using Sheet = karenda.Schl_GeneratePdf.Sheet;

namespace karenda.Tests
{
    public class SchedulePdfTests : IClassFixture<TestDir>
    {
        static void Set(int year, int month, int months, int term, int layout1, int layout2, int exist_odd)
        {
            Schl_PdfParam._year = year; Schl_PdfParam._month = month; Schl_PdfParam._months = months; Schl_PdfParam._sheet_term = term;
            // Week start 1 is used throughout. Under it the tests expect Monday in the first
            // column.
            Schl_PdfParam._layout1 = layout1; Schl_PdfParam._layout2 = layout2; Schl_PdfParam._exist_odd_page = exist_odd; Schl_PdfParam._week_start = 1;
        }

        static string PdfText(string pdf, int page)
        {
            return CalendarPdfTests.Run("pdftotext", "-f " + page + " -l " + page + " -raw " + pdf + " -").Trim();
        }

        // 画面と同じ schedule_gen の要求 → ./pdf/ に新しいPDF：1ページ目は空白、1週間ごとのページ、試用中は全ページに Sample
        [Fact]
        public void ScheduleGenRequestWritesTheRefill()
        {
            Set(2026, 4, 1, 0, 0, 10, 1);
            Schl_PdfParam._month_eng = 1;
            string pdf = CalendarPdfTests.Gen(() =>
            {
                string reply = GenerateSendHtml.GenHtml("schedule_gen", "html", "?", "_schl_month=5&inx=0&gen_flag=true", "", new StateObject());
                Assert.Contains("schl_pdf,", reply);
                Assert.Contains("|dummy", reply);
                GenerateSendHtml.pdfThread.Join();
            });

            // The query moves the month to May. Weeks from 27 April (a Monday) to 31 May are 4/27,
            // 5/4, 5/11, 5/18 and 5/25, which is 5 pages plus the blank first page.
            Assert.Equal(6, PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount);   // 空白 + 4/27〜5/31 の5週
            Assert.Equal("Sample", PdfText(pdf, 1));
            string p2 = PdfText(pdf, 2), p6 = PdfText(pdf, 6);
            Assert.Contains("2026", p2);
            Assert.Contains("May", p2);
            Assert.Contains("27", p2);
            Assert.Contains("31", p6);
            for (int n = 2; n <= 6; n++) Assert.Contains("Sample", PdfText(pdf, n));
        }

        // 1枚の期間：1週間（週の最後の日の月の何週目、縦は4週目まで）、半月、1ヶ月（年をまたぐ）
        [Fact]
        public void SheetsFollowTheSheetTerm()
        {
            Set(2026, 6, 2, 0, 0, 10, 1);   // 6/1 は月曜、7/1 は水曜
            var w = Schl_GeneratePdf.Sheets();
            // Weekly sheets from 6/1 to the week ending 8/2 start 6/1, 8, 15, 22, 29 and 7/6, 13,
            // 20, 27, which makes 9.
            Assert.Equal(9, w.Count);
            Assert.Equal(new DateTime(2026, 6, 1), w[0].first);
            Assert.Equal(Tuple.Create(6, 3), Tuple.Create(w[3].month, w[3].inx));
            // The week 6/29–7/5 ends in July, so it counts as July's week 0.
            Assert.Equal(Tuple.Create(new DateTime(2026, 6, 29), 7, 0), Tuple.Create(w[4].first, w[4].month, w[4].inx));
            Assert.Equal(Tuple.Create(new DateTime(2026, 8, 2), 4), Tuple.Create(w[8].last, w[8].inx));
            Schl_PdfParam._layout1 = 1;
            // With layout1 = 1 the week index is capped at 3.
            Assert.Equal(3, Schl_GeneratePdf.Sheets()[8].inx);

            Schl_PdfParam._sheet_term = 1;
            var h = Schl_GeneratePdf.Sheets();
            // Half-month sheets split at the 15th: 1–15 is index 0 and 16 to the month's end is
            // index 1.
            Assert.Equal(new[] { "6/1-6/15:0", "6/16-6/30:1", "7/1-7/15:0", "7/16-7/31:1" },
                h.Select(s => s.first.ToString("M/d") + "-" + s.last.ToString("M/d") + ":" + s.inx));

            Set(2026, 11, 3, 2, 0, 10, 1);
            var m = Schl_GeneratePdf.Sheets();
            // A monthly term of 3 from November runs into 2027, with indexes 0–2.
            Assert.Equal(new[] { "2026/11:0", "2026/12:1", "2027/1:2" }, m.Select(s => s.year + "/" + s.month + ":" + s.inx));
            Assert.Equal(new DateTime(2027, 1, 31), m[2].last);
        }

        // 日にちの並び：横は週の始まりから曜日の幅で並べ1段1週、縦は曜日の高さで積み1〜3列、見開きは左ページの日数で分ける
        [Fact]
        public void DayFramesFollowTheLayout()
        {
            // The test replaces the shared static array, so it is put back in finally for the
            // tests that follow.
            int[] keep = Schl_PdfParam._week_size_ary;
            try
            {
                Schl_PdfParam._week_size_ary = new[] { 10, 11, 12, 13, 14, 15, 16 };
                Schl_PdfParam._time_size = 10; Schl_PdfParam._start_scale_potion = 5;
                Schl_PdfParam._even_page_times = 10; Schl_PdfParam._odd_page_times = 8;
                Set(2026, 6, 1, 2, 0, 10, 1);
                Sheet june = Schl_GeneratePdf.Sheets()[0];
                var c = Schl_GeneratePdf.DayCells(june, false);
                Assert.Equal(30, c.Count);
                // Index 1 (11 mm) is Monday's width. The height is 10 hours × 10 mm plus 5 mm,
                // which is 105.
                Assert.Equal("0,0,11,105", string.Join(",", c[0].x, c[0].y, c[0].w, c[0].h));     // 6/1 月曜
                // Sunday's x is the sum of the Monday–Saturday widths: 11+12+13+14+15+16 = 81.
                Assert.Equal("81,0,10", string.Join(",", c[6].x, c[6].y, c[6].w));                  // 6/7 日曜は7列目
                Assert.Equal("0,105", string.Join(",", c[7].x, c[7].y));                             // 6/8 は2段目
                // The right page uses 8 hours: 8 × 10 + 5 = 85.
                Assert.Equal(85, Schl_GeneratePdf.DayCells(june, true)[0].h);                        // 右ページの時間数

                Schl_PdfParam._layout1 = 1; Schl_PdfParam._page_row = 3;
                c = Schl_GeneratePdf.DayCells(june, false);
                Assert.Equal("0,11,105,12", string.Join(",", c[1].x, c[1].y, c[1].w, c[1].h));     // 6/2 は 6/1（月 11mm）の下
                // Three columns split 30 days into 10 each, so 6/11 starts the second column at
                // 105 and 6/30 sits in the third at 210.
                Assert.Equal("105,0", string.Join(",", c[10].x, c[10].y));                          // 6/11 から2列目
                Assert.Equal(210, c[29].x);

                Set(2026, 6, 1, 0, 0, 20, 1);
                Schl_PdfParam._even_page_days = 4;
                Sheet week = Schl_GeneratePdf.Sheets()[0];
                Assert.Equal(new[] { 1, 2, 3, 4 }, Schl_GeneratePdf.DayCells(week, false).Select(x => x.day.Day));
                var right = Schl_GeneratePdf.DayCells(week, true);
                Assert.Equal(new[] { 5, 6, 7 }, right.Select(x => x.day.Day));
                // 6/5 is a Friday, so the right page starts at 0. Saturday follows after Friday's
                // 15 mm, and Sunday after 15+16 = 31.
                Assert.Equal(new double[] { 0, 15, 31 }, right.Select(x => x.x));
            }
            finally
            {
                Schl_PdfParam._week_size_ary = keep;
            }
        }

        // PDFのページ順：1ページ目は空白、右ページにも表示 / 右ページを空白にする、見開きは右ページを必ず使う（月の文字は左ページ）
        [Fact]
        public void RightPagesFollowTheSpreadSettings()
        {
            Set(2026, 6, 3, 2, 0, 10, 1);
            Schl_PdfParam._month_eng = 2;
            Func<string> order = () =>
            {
                string pdf = CalendarPdfTests.Gen(Schl_GeneratePdf.PdfGen);
                int pages = PdfSharp.Pdf.IO.PdfReader.Open(pdf, PdfSharp.Pdf.IO.PdfDocumentOpenMode.Import).PageCount;
                // Each page becomes "-" if it is blank apart from "Sample", the month name it
                // contains, or "R" for a page with other text.
                return string.Join(",", Enumerable.Range(1, pages).Select(n => PdfText(pdf, n).Replace("Sample", "").Trim())
                    .Select(t => t == "" ? "-" : new[] { "June", "July", "August" }.FirstOrDefault(t.Contains) ?? "R"));
            };
            Assert.Equal("-,June,July,August", order());
            Schl_PdfParam._exist_odd_page = 0;
            Assert.Equal("-,June,-,July,-,August", order());
            Schl_PdfParam._layout2 = 20;   // 設定の読み出しで右ページ空白のままでも見開きは右ページを使う
            Assert.Equal("-,June,R,July,R,August,R", order());
        }
    }
}

/*
 * Drives event editing through GenerateSendHtml.GenHtml in both modes. Each reply body is split
 * into the '^'-separated categories the page uses. Edits, periodic rules and deletes change one
 * shared store, which both modes then read. The last test checks that events reach each mode's PDF
 * only while their category is shown.
 */
using System;
using System.Linq;
using Xunit;

namespace karenda.Tests
{
    public class EventsTests : IClassFixture<TestDir>
    {
        // The page's query (event_send / gen_cal_sub); the reply's four categories as the page splits them
        static string[] Send(string gen, string param, string val, string inx = "0")
        {
            // gen_flag=true also starts a PDF. The join keeps that thread from overlapping the
            // next request or the next test.
            string reply = GenerateSendHtml.GenHtml(gen, "html", "?", param + "=" + Uri.EscapeDataString(val) +
                "&inx=" + Uri.EscapeDataString(inx) + "&gen_flag=true", "", new StateObject());
            if (GenerateSendHtml.pdfThread != null) GenerateSendHtml.pdfThread.Join();
            // Drops the HTTP header up to the first blank line, then cuts the text after the last
            // '|' before splitting into categories.
            string body = reply.Substring(reply.IndexOf("\r\n\r\n") + 4).Trim();
            return body.Substring(0, body.LastIndexOf('|')).Split('^');
        }

        [Fact]
        public void EditPeriodicAndDeleteRoundTripInBothModes()
        {
            Assert.Equal("", Send("karenda_gen", "event_read", "2031", "3")[0]);
            string[] cats = Send("karenda_gen", "event_edit_btn_clk", "2031,3,5,1,誕生日＆会,#000000,0,#ffe0e0,1,1,#ff0000,80");
            // Each category string holds ';'-separated day entries. It starts with an empty day-1
            // entry holding default colours, and day 5 keeps exactly the fields sent.
            Assert.StartsWith("1,,#000000,0,#ffffff,0,0,#ff0000,100;", cats[0]);
            Assert.Contains(";5,誕生日＆会,#000000,0,#ffe0e0,1,1,#ff0000,80;", cats[0]);
            Assert.Equal(cats[0], Send("karenda_gen", "event_read", "2031", "3")[0]);

            // 2031-03-01 is a Saturday: the second Saturday is the 8th
            Send("karenda_gen", "_event_day_set_day_or_week", "1");
            Send("karenda_gen", "_event_day_set_month_ary", "0_0_0_1_0_0_0_0_0_0_0_0_0");
            Send("karenda_gen", "_event_day_set_week_ary", "0_0_1_0_0");
            Send("karenda_gen", "_event_day_set_day_of_week", "6");
            Send("karenda_gen", "_event_day_set_week_mark", "2");
            cats = Send("karenda_gen", "event_day_set_btn_clk", "2031,2,,第2土曜,100,60", "2031,3");
            Assert.Contains(";8,第2土曜,", cats[1]);
            // Split on the text, minus one, counts its occurrences, so the rule must add the 8th
            // only once.
            Assert.Equal(1, cats[1].Split(new[] { "第2土曜" }, StringSplitOptions.None).Length - 1);
            Assert.Contains(",2,#ff0000,60;", cats[1]);
            Assert.Equal("", Send("karenda_gen", "event_read", "2031", "4")[1]);

            // the event data is shared: the schedule book reads the same month, and deletes one category
            Assert.Equal(cats[1], Send("schedule_gen", "event_read", "2031", "3")[1]);
            // The third field is the category number counted from 1. Deleting 2 clears cats[1] and
            // leaves cats[0].
            cats = Send("schedule_gen", "event_delete", "2031,3,2");
            Assert.DoesNotContain("第2土曜", cats[1]);
            Assert.Contains("誕生日", cats[0]);
            cats = Send("karenda_gen", "event_delete", "2031,3,1");
            Assert.DoesNotContain("誕生日", cats[0]);
        }

        // 画面から入れた日のイベントは両方のPDFに出て、そのカテゴリの表示を切ると消える
        [Fact]
        public void AnEventShowsInBothPdfsUntilItsCategoryIsHidden()
        {
            PdfParam._month_no = 1; PdfParam._each_year_ary[0] = 2032; PdfParam._each_month_ary[0] = 5;
            Schl_PdfParam._year = 2032; Schl_PdfParam._month = 5; Schl_PdfParam._months = 1; Schl_PdfParam._sheet_term = 0;
            Send("karenda_gen", "event_edit_btn_clk", "2032,5,12,2,花見の会,#000000,0,#ffe0e0,0,0,#ff0000,100");
            foreach (string gen in new[] { "karenda_gen", "schedule_gen" })
            {
                foreach (string on in new[] { "0", "1" })
                {
                    // inx "1" targets the second category checkbox, which is the event's category
                    // 2. Each Send also writes a PDF, and Gen returns that file.
                    string pdf = CalendarPdfTests.Gen(() => Send(gen, gen == "karenda_gen" ? "_event_set_category_chk_ary" : "_schl_event_set_category_chk_ary", on, "1"));
                    Assert.Equal(on == "1", CalendarPdfTests.Run("pdftotext", pdf + " -").Contains("花見の会"));
                }
            }
        }
    }
}

/*
 * Drives the saved-settings list and export/import the way the page does, through
 * GenerateSendHtml.GenHtml. The settings list is checked in both modes for add, read, reorder,
 * update and delete. Export/import is checked by changing fields after export and seeing them
 * restored by import.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace karenda.Tests
{
    // Settings lists and export/import, driven as the page drives them.
    public class SettingsTests : IClassFixture<TestDir>
    {
        public SettingsTests(TestDir dir)
        {
            // Creates the calendar and schedule settings stores before each test, since both modes
            // are used.
            DBProc.Create();
            Schl_DBProc.Create();
        }

        static string Send(string page, string query)
        {
            string reply = GenerateSendHtml.GenHtml(page, "html", "?", query + "&inx=0&gen_flag=false", "", new StateObject());
            return reply.Substring(reply.IndexOf("\r\n\r\n") + 4);
        }

        static string Set(string page, string id, string value, int inx = 0)
        {
            return Send(page, id + "=" + WebUtility.UrlEncode(value) + (inx == 0 ? "" : "&inx=" + inx));
        }

        // names in the option list, in its order
        static string[] Names(string options)
        {
            // Returns the option texts in page order.
            return Regex.Matches(options, "<option value=\"\\d+\">([^<]*)</option>").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
        }

        static long IdOf(string options, string name)
        {
            return long.Parse(Regex.Match(options, "<option value=\"(\\d+)\">" + name + "</option>").Groups[1].Value);
        }

        [Theory]
        [InlineData("karenda_gen", "_week_start", "_each_month_note1_ary")]
        [InlineData("schedule_gen", "_schl_week_start", "_schl_each_page_note1_ary")]
        public void SettingsListAddReadUpdateMoveDelete(string page, string week_id, string note_id)
        {
            bool cal = page == "karenda_gen";
            Func<int> week = () => cal ? PdfParam._week_start : Schl_PdfParam._week_start;
            Func<string> note = () => cal ? PdfParam._each_month_note1_ary[0] : Schl_PdfParam._each_page_note1_ary[0];
            Func<string> opts = () => cal ? PdfParam._set_option_ary_str : Schl_PdfParam._set_option_ary_str;

            Set(page, week_id, "2");
            Set(page, note_id, "first line\nit's, \"quoted\" & a=b");
            Assert.StartsWith((cal ? "cldr" : "schl") + "_setting_add", Set(page, "setting_add", "A"));
            long a = IdOf(opts(), "A");
            Set(page, week_id, "5");
            Set(page, note_id, "other");
            Set(page, "setting_add", "B");
            Assert.Equal(new[] { "A", "B" }, Names(opts()));

            Assert.Contains("setting_read", Set(page, "setting_read", a.ToString()));
            Assert.Equal(2, week());
            // After a read, the apostrophe comes back as ’ and the comma as 、. The newline,
            // quotes, & and = come back unchanged.
            Assert.Equal("first line\nit’s、 \"quoted\" & a=b", note());

            long b = IdOf(opts(), "B");
            Set(page, "setting_up_dwn", b + ",up");
            Assert.Equal(new[] { "B", "A" }, Names(opts()));

            Set(page, week_id, "6");
            // An update renames the entry and also stores the current settings (week start 6).
            // Reading A2 after setting 0 must therefore give 6.
            Set(page, "setting_update", IdOf(opts(), "A") + ",A2");
            Assert.Equal(new[] { "B", "A2" }, Names(opts()));
            Set(page, week_id, "0");
            Set(page, "setting_read", IdOf(opts(), "A2").ToString());
            Assert.Equal(6, week());

            Set(page, "setting_delete", IdOf(opts(), "B").ToString());
            Assert.Equal(new[] { "A2" }, Names(opts()));
        }

        [Fact]
        public void ExportThenImportRestoresBothModes()
        {
            PdfParam._paper_size = "A5";
            PdfParam._each_month_note1_ary[3] = "a,b\r\nc 'd' \\ </b>";
            PdfParam._each_month_x_ary[2] = 12.5;
            Schl_PdfParam._months = 7;
            Schl_PdfParam._week_size_ary[6] = 21;
            Assert.Equal("OK", GenerateSendHtml.GenHtml("export", "html", "?", "mode=0&fname=cal___txt", "", null));
            Assert.Equal("OK", GenerateSendHtml.GenHtml("export", "html", "?", "mode=1&fname=schl___txt", "", null));
            File.WriteAllText(PdfParam._import_export_folder + "empty.txt", "");
            // Mode 0 lists only the calendar export. The schedule export and the empty file do not
            // appear.
            Assert.Equal("<select id=\"import_fsel\"><option value=\"cal___txt\">cal.txt</option></select>",
                GenerateSendHtml.GenHtml("import_fsearch", "html", "?", "mode=0", "", null));

            PdfParam._paper_size = "A4";
            PdfParam._each_month_note1_ary = new string[12];
            PdfParam._each_month_x_ary[2] = 0;
            Schl_PdfParam._months = 1;
            Schl_PdfParam._week_size_ary[6] = 10;
            Assert.Equal("OK", GenerateSendHtml.GenHtml("import", "html", "?", "mode=0&fname=cal___txt", "", null));
            Assert.Equal("OK", GenerateSendHtml.GenHtml("import", "html", "?", "mode=1&fname=schl___txt", "", null));
            Assert.Equal("A5", PdfParam._paper_size);
            Assert.Equal("a,b\r\nc 'd' \\ </b>", PdfParam._each_month_note1_ary[3]);
            // Import fills the note array from the file, 12 entries long, and restores the fourth
            // note with its CR/LF, quotes, backslash and tag.
            Assert.Equal(12, PdfParam._each_month_note1_ary.Length);
            Assert.Equal(12.5, PdfParam._each_month_x_ary[2]);
            Assert.Equal(7, Schl_PdfParam._months);
            Assert.Equal(21, Schl_PdfParam._week_size_ary[6]);

            // a calendar file is refused in schedule mode, a path out of the folder too
            Assert.Equal("NG", GenerateSendHtml.GenHtml("import", "html", "?", "mode=1&fname=cal___txt", "", null));
            Assert.Equal("NG", GenerateSendHtml.GenHtml("import", "html", "?", "mode=0&fname=../../cal___txt", "", null));
        }
    }
}

/*
 * Draws one small month calendar onto a PdfSharp page: a header row of weekday labels, then up to
 * six rows of rounded day cells. Each cell is coloured by weekday and can be recoloured or marked
 * from event data read through EventProc.DBRead_day. A single flag decides whether fonts, colours,
 * alphas and the week start come from PdfParam or from Schl_PdfParam, and ary_inx picks the entry
 * in their per-month or per-page colour arrays. Colours are hex strings plus a 0-100 alpha that
 * StrToColor converts, and MmToPoint is a separate unit helper.
 */
using System;
using System.Linq;
using System.Text;
using PdfSharp.Drawing;
using System.IO;

namespace karenda
{
    /// <summary>
    /// Stateless; all drawing settings are read from the static parameter classes on every call.
    /// </summary>
    class MiniCalendar
    {

        //------------------------------------------
        // MiniカレンダをＰＤＦファイルに記載する
        //------------------------------------------
        public static void AddMiniCalendar(XGraphics xGraphics, int ary_inx,
            int year, int month, double cal_x, double cal_y, double font_size,bool schl_flag)
        {
            // Eight label styles, one per row; the _week_char setting (1 to 8) selects the row and
            // column 0 is always Sunday, matching DayOfWeek numbering.
            String[,] week_str_ary = {
                {"にち", "げつ", " か ", "すい", "もく", "きん", " ど "},
                {"にち", "げつ", " か ", "すい", "もく", "きん", " ど "},
                {"日", "月", "火", "水", "木", "金", "土"},
                {"日", "月", "火", "水", "木", "金", "土"},
                {"Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat"},
                {"Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat"},
                {"Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat"},
                {"Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat"}
            };


            // Fallback fonts built from the default font; they stay in use if building the
            // configured day-character font below throws.
            XFont week_font = new XFont(PdfParam._default_font, font_size, XFontStyle.Regular);
            XFont day_font = new XFont(PdfParam._default_font, font_size, XFontStyle.Regular);
            // The month number is drawn 3 points larger than the cells.
            XFont month_font = new XFont(PdfParam._default_font, (font_size + 3), XFontStyle.Regular);


            //カレンダ共通設定
            // 曜日表示
            try {
                if (!schl_flag) {
                    // The configured font replaces each fallback in turn, so if one constructor
                    // throws, the fonts already replaced keep the configured font and the rest
                    // keep the default.
                    week_font = new XFont(PdfParam._day_char_font, font_size, XFontStyle.Regular);
                }
                else {
                    week_font = new XFont(Schl_PdfParam._day_char_font, font_size, XFontStyle.Regular);
                }
                // 日にち表示
                if (!schl_flag) {
                    day_font = new XFont(PdfParam._day_char_font, font_size, XFontStyle.Regular);
                }
                else {
                    day_font = new XFont(Schl_PdfParam._day_char_font, font_size, XFontStyle.Regular);
                }
                // 月表示
                if (!schl_flag) {
                    month_font = new XFont(PdfParam._day_char_font, (font_size + 3), XFontStyle.Regular);
                }
                else {
                    month_font = new XFont(Schl_PdfParam._day_char_font, (font_size + 3), XFontStyle.Regular);
                }
            }
            catch(Exception) {
                try {
                    string log_file = "./log/karenda.log";
                    // The log line is appended even if the log file does not yet exist, since
                    // FileMode.Append creates it; any failure to write is ignored.
                    string strline = "\r\nデフォルトのフォントを使用します。(MiniCalendar)\r\n";
                    byte[] b_str = System.Text.Encoding.Unicode.GetBytes(strline);
                    byte[] b_utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, b_str);

                    using (FileStream fstream = new FileStream(log_file,
    		            FileMode.Append, FileAccess.Write)) {
                        fstream.Write(b_utf8, 0, b_utf8.Length);
                    }
                }
                catch (Exception) {
                }
            }

            // Only the Sunday label of the chosen style is measured, and it stands in for the
            // width of every weekday label.
            string str = week_str_ary[PdfParam._week_char - 1, 0];
            if (schl_flag) {
                str = week_str_ary[Schl_PdfParam._week_char - 1, 0];
            }
            double calx = xGraphics.MeasureString(str, week_font).Width;
            // "30" is measured as a typical widest two-digit day number.
            double calx2 = xGraphics.MeasureString("30", day_font).Width;

            // The cell width is the larger of the label width and the number width, so both labels
            // and day numbers fit.
            double size_x = calx;
            if (calx < calx2) {
                size_x = calx2;
            }
            double size_y = xGraphics.MeasureString("30", day_font).Height;

            // Adds 3 points of padding on each axis, so every cell is the same size and the grid
            // is uniform.
            size_x = size_x + 3;
            size_y = size_y + 3;


            //------------------
            // カレンダ作成機能
            //------------------

            //----------
            // 色設定
            //----------
            XColor sunday_color = StrToColor(PdfParam._each_month_sunday_color_ary[ary_inx], PdfParam._week_char_alpha);
            // Header text colours combine each weekday's colour entry for this month index with
            // the shared weekday-character alpha.
            XColor monday_color = StrToColor(PdfParam._each_month_monday_color_ary[ary_inx], PdfParam._week_char_alpha);
            XColor tuesday_color = StrToColor(PdfParam._each_month_tuesday_color_ary[ary_inx], PdfParam._week_char_alpha);
            XColor wednesday_color = StrToColor(PdfParam._each_month_wednesday_color_ary[ary_inx], PdfParam._week_char_alpha);
            XColor thursday_color = StrToColor(PdfParam._each_month_thursday_color_ary[ary_inx], PdfParam._week_char_alpha);
            XColor friday_color = StrToColor(PdfParam._each_month_friday_color_ary[ary_inx], PdfParam._week_char_alpha);
            XColor saturday_color = StrToColor(PdfParam._each_month_saturday_color_ary[ary_inx], PdfParam._week_char_alpha);

            // In school mode each colour is recomputed from the per-page arrays; the PdfParam
            // arrays are still indexed by ary_inx first, so they must be long enough for that
            // index too.
            if (schl_flag) {
                sunday_color = StrToColor(Schl_PdfParam._each_page_sunday_color_ary[ary_inx], Schl_PdfParam._week_char_alpha);
                monday_color = StrToColor(Schl_PdfParam._each_page_monday_color_ary[ary_inx], Schl_PdfParam._week_char_alpha);
                tuesday_color = StrToColor(Schl_PdfParam._each_page_tuesday_color_ary[ary_inx], Schl_PdfParam._week_char_alpha);
                wednesday_color = StrToColor(Schl_PdfParam._each_page_wednesday_color_ary[ary_inx], Schl_PdfParam._week_char_alpha);
                thursday_color = StrToColor(Schl_PdfParam._each_page_thursday_color_ary[ary_inx], Schl_PdfParam._week_char_alpha);
                friday_color = StrToColor(Schl_PdfParam._each_page_friday_color_ary[ary_inx], Schl_PdfParam._week_char_alpha);
                saturday_color = StrToColor(Schl_PdfParam._each_page_saturday_color_ary[ary_inx], Schl_PdfParam._week_char_alpha);
            }

            // Header cell backgrounds use the weekday back-colour entries with their own alpha.
            XColor sunday_b_color = StrToColor(PdfParam._each_month_sunday_back_color_ary[ary_inx], PdfParam._week_back_alpha);
            XColor monday_b_color = StrToColor(PdfParam._each_month_monday_back_color_ary[ary_inx], PdfParam._week_back_alpha);
            XColor tuesday_b_color = StrToColor(PdfParam._each_month_tuesday_back_color_ary[ary_inx], PdfParam._week_back_alpha);
            XColor wednesday_b_color = StrToColor(PdfParam._each_month_wednesday_back_color_ary[ary_inx], PdfParam._week_back_alpha);
            XColor thursday_b_color = StrToColor(PdfParam._each_month_thursday_back_color_ary[ary_inx], PdfParam._week_back_alpha);
            XColor friday_b_color = StrToColor(PdfParam._each_month_friday_back_color_ary[ary_inx], PdfParam._week_back_alpha);
            XColor saturday_b_color = StrToColor(PdfParam._each_month_saturday_back_color_ary[ary_inx], PdfParam._week_back_alpha);

            if (schl_flag) {
                sunday_b_color = StrToColor(Schl_PdfParam._each_page_sunday_back_color_ary[ary_inx], Schl_PdfParam._week_back_alpha);
                monday_b_color = StrToColor(Schl_PdfParam._each_page_monday_back_color_ary[ary_inx], Schl_PdfParam._week_back_alpha);
                tuesday_b_color = StrToColor(Schl_PdfParam._each_page_tuesday_back_color_ary[ary_inx], Schl_PdfParam._week_back_alpha);
                wednesday_b_color = StrToColor(Schl_PdfParam._each_page_wednesday_back_color_ary[ary_inx], Schl_PdfParam._week_back_alpha);
                thursday_b_color = StrToColor(Schl_PdfParam._each_page_thursday_back_color_ary[ary_inx], Schl_PdfParam._week_back_alpha);
                friday_b_color = StrToColor(Schl_PdfParam._each_page_friday_back_color_ary[ary_inx], Schl_PdfParam._week_back_alpha);
                saturday_b_color = StrToColor(Schl_PdfParam._each_page_saturday_back_color_ary[ary_inx], Schl_PdfParam._week_back_alpha);
            }

            // Day-number text reuses the weekday text colours but with the day-character alpha.
            XColor sunday_d_color = StrToColor(PdfParam._each_month_sunday_color_ary[ary_inx], PdfParam._day_char_alpha);
            XColor monday_d_color = StrToColor(PdfParam._each_month_monday_color_ary[ary_inx], PdfParam._day_char_alpha);
            XColor tuesday_d_color = StrToColor(PdfParam._each_month_tuesday_color_ary[ary_inx], PdfParam._day_char_alpha);
            XColor wednesday_d_color = StrToColor(PdfParam._each_month_wednesday_color_ary[ary_inx], PdfParam._day_char_alpha);
            XColor thursday_d_color = StrToColor(PdfParam._each_month_thursday_color_ary[ary_inx], PdfParam._day_char_alpha);
            XColor friday_d_color = StrToColor(PdfParam._each_month_friday_color_ary[ary_inx], PdfParam._day_char_alpha);
            XColor saturday_d_color = StrToColor(PdfParam._each_month_saturday_color_ary[ary_inx], PdfParam._day_char_alpha);

            if (schl_flag) {
                sunday_d_color = StrToColor(Schl_PdfParam._each_page_sunday_color_ary[ary_inx], Schl_PdfParam._day_char_alpha);
                monday_d_color = StrToColor(Schl_PdfParam._each_page_monday_color_ary[ary_inx], Schl_PdfParam._day_char_alpha);
                tuesday_d_color = StrToColor(Schl_PdfParam._each_page_tuesday_color_ary[ary_inx], Schl_PdfParam._day_char_alpha);
                wednesday_d_color = StrToColor(Schl_PdfParam._each_page_wednesday_color_ary[ary_inx], Schl_PdfParam._day_char_alpha);
                thursday_d_color = StrToColor(Schl_PdfParam._each_page_thursday_color_ary[ary_inx], Schl_PdfParam._day_char_alpha);
                friday_d_color = StrToColor(Schl_PdfParam._each_page_friday_color_ary[ary_inx], Schl_PdfParam._day_char_alpha);
                saturday_d_color = StrToColor(Schl_PdfParam._each_page_saturday_color_ary[ary_inx], Schl_PdfParam._day_char_alpha);
            }

            // Option value 1 switches day numbers to the weekday background colours; this applies
            // only outside school mode.
            if (PdfParam._each_month_day_color_ary[ary_inx] == 1 && !schl_flag) {
                sunday_d_color = StrToColor(PdfParam._each_month_sunday_back_color_ary[ary_inx], PdfParam._day_char_alpha);
                monday_d_color = StrToColor(PdfParam._each_month_monday_back_color_ary[ary_inx], PdfParam._day_char_alpha);
                tuesday_d_color = StrToColor(PdfParam._each_month_tuesday_back_color_ary[ary_inx], PdfParam._day_char_alpha);
                wednesday_d_color = StrToColor(PdfParam._each_month_wednesday_back_color_ary[ary_inx], PdfParam._day_char_alpha);
                thursday_d_color = StrToColor(PdfParam._each_month_thursday_back_color_ary[ary_inx], PdfParam._day_char_alpha);
                friday_d_color = StrToColor(PdfParam._each_month_friday_back_color_ary[ary_inx], PdfParam._day_char_alpha);
                saturday_d_color = StrToColor(PdfParam._each_month_saturday_back_color_ary[ary_inx], PdfParam._day_char_alpha);
            }

            //-------------
            // 表示する月の1日の曜日を取得
            //-------------
            DateTime dt = new DateTime(year, month, 1);
            // Sunday is 0 and Saturday is 6; it is compared against each column's weekday to find
            // where day 1 goes.
            int start_week = (int)dt.DayOfWeek;

            // Becomes true at the cell holding day 1; cells before it get a background but no
            // number.
            bool DayFlag = false;
            // Gives 28 to 31, so print_Day stops at the true last day.
            int Days = DateTime.DaysInMonth(year, month);  // 閏年は自動判定
            int print_Day = 1;

            // Initial values only; the switch statements below assign both before any cell is
            // drawn, as long as week stays in 0 to 6.
            XSolidBrush brush = new XSolidBrush(sunday_b_color);
            XColor w_color = sunday_color;

            // Row 0 holds the weekday header and rows 1 to 6 the days; six day rows are enough for
            // any month in any start position.
            for (int y = 0; y < 7; y++) {
                for (int x = 0; x < 7; x++) {

                    // The week start is expected to be 0 to 6, which is what the single wrap below
                    // can handle.
                    int week_start = PdfParam._week_start;
                    if (schl_flag) {
                        week_start = Schl_PdfParam._week_start;
                    }
                    //---------------------
                    // 枠をそれぞれ設定する。
                    //---------------------
                    int week = x + week_start;	//始まる曜日によって表示の順番を変更する
                    if (week >= 7) {
                        week = week - 7;
                    }

                    if (y == 0) {
                        // Columns are spaced by the cell width plus a 0.5-point gap.
                        double pos_x = cal_x + (size_x + 0.5) * x;
                        double pos_y = cal_y;
                        double rec_w = size_x;
                        double rec_h = size_y;

                        switch (week) {
                            case 0:
                                brush = new XSolidBrush(sunday_b_color);
                                w_color = sunday_color;
                                break;
                            case 1:
                                brush = new XSolidBrush(monday_b_color);
                                w_color = monday_color;
                                break;
                            case 2:
                                brush = new XSolidBrush(tuesday_b_color);
                                w_color = tuesday_color;
                                break;
                            case 3:
                                brush = new XSolidBrush(wednesday_b_color);
                                w_color = wednesday_color;
                                break;
                            case 4:
                                brush = new XSolidBrush(thursday_b_color);
                                w_color = thursday_color;
                                break;
                            case 5:
                                brush = new XSolidBrush(friday_b_color);
                                w_color = friday_color;
                                break;
                            case 6:
                                brush = new XSolidBrush(saturday_b_color);
                                w_color = saturday_color;
                                break;
                        }
                        // The header cell background is drawn first so the label text lands on top
                        // of it.
                        xGraphics.DrawRoundedRectangle(brush, pos_x, pos_y, rec_w, rec_h, 4, 4);

                        string day_str = week_str_ary[PdfParam._week_char - 1, week];
                        if (schl_flag) {
                            day_str = week_str_ary[Schl_PdfParam._week_char - 1, week];
                        }
                        // Centres the label horizontally; the baseline sits 2 points above the
                        // cell's bottom edge.
                        double offset_x = (size_x - xGraphics.MeasureString(day_str, week_font).Width) / 2;

                        xGraphics.DrawString(day_str, week_font, new XSolidBrush(w_color), pos_x + offset_x, pos_y + size_y - 2);
                    }
                    else {
                        // Row 1 contains all seven weekdays, so day 1 always starts within the
                        // first day row; for a month starting on Wednesday with a Sunday start,
                        // columns 0 to 2 stay blank and column 3 shows 1.
                        if (!DayFlag && week == start_week) {
                            DayFlag = true;
                        }

                        double pos_x = cal_x + (size_x + 0.5) * x;
                        // Equivalent to cal_y + (size_y + 0.5) * y, so day rows continue the same
                        // spacing as the header row.
                        double pos_y = cal_y + size_y + 0.5 + (size_y + 0.5) * (y - 1);
                        double rec_w = size_x;
                        double rec_h = size_y;

                        // Pads to two characters, so 5 becomes " 5", which keeps single and double
                        // digits centred consistently.
                        string day_str = string.Format("{0, 2}", print_Day);
                        double offset_x = (size_x - xGraphics.MeasureString(day_str, day_font).Width) / 2;
                        double offset_y = size_y - 2;

                        // Outside school mode every day cell shares one day-background colour; in
                        // school mode the switch below swaps in the weekday header background.
                        XColor myDayColor = StrToColor(PdfParam._each_month_day_back_color_ary[ary_inx], PdfParam._day_back_alpha);
                        if (schl_flag) {
                            myDayColor = StrToColor(Schl_PdfParam._each_page_day_back_color_ary[ary_inx], Schl_PdfParam._day_back_alpha);
                        }
                        switch (week) {
                            // The text colour is chosen by weekday first; event data below may
                            // override it.
                            case 0: w_color = sunday_d_color; if (schl_flag) { myDayColor = sunday_b_color; } break;
                            case 1: w_color = monday_d_color; if (schl_flag) { myDayColor = monday_b_color; } break;
                            case 2: w_color = tuesday_d_color; if (schl_flag) { myDayColor = tuesday_b_color; } break;
                            case 3: w_color = wednesday_d_color; if (schl_flag) { myDayColor = wednesday_b_color; } break;
                            case 4: w_color = thursday_d_color; if (schl_flag) { myDayColor = thursday_b_color; } break;
                            case 5: w_color = friday_d_color; if (schl_flag) { myDayColor = friday_b_color; } break;
                            case 6: w_color = saturday_d_color; if (schl_flag) { myDayColor = saturday_b_color; } break;
                        }

                        /////////////////////////////////////////////
                        if (DayFlag && print_Day <= Days) {
                            // Categories 1 to 4 are checked in order and each enabled one with
                            // data overwrites the colours, so the last matching category wins.
                            for (int cnt = 0; cnt < 4; cnt++) {   // 1-3は祝日以上の取得
                                int chk = PdfParam._event_set_category_chk_ary[cnt];
                                if (schl_flag) {
                                    chk = Schl_PdfParam._event_set_category_chk_ary[cnt];
                                }
                                if (chk == 1) { //チェックが無ければ表示しない
                                    try {
                                        // Returns "" when there is no event; otherwise a
                                        // comma-separated record whose fields 1 to 5 are used
                                        // here, and fields up to 8 are used for marks below.
                                        string evlist = EventProc.DBRead_day(year, month, print_Day, (cnt + 1));       // KeyDateListの取得
                                        if (evlist != "") {
                                            string[] ev = evlist.Split(',');

                                            string title_fixed = ev[1];    // タイトル（行事名）
                                            string day_col = ev[2];    // caltype=3の時の日にち文字色
                                            // Int16.Parse throws on an empty or non-numeric field,
                                            // and the catch below logs that.
                                            int day_col_flag = Int16.Parse(ev[3]); // 日にち文字色のＯＮｏｒＯＦＦ
                                            string day_bcol = ev[4];    // caltype=3の時の日にち背景色
                                            int day_bcol_Flag = Int16.Parse(ev[5]); // 日にち背景色のＯＮｏｒＯＦＦ

                                            // An override applies only when its flag is 1 and the
                                            // event has a title; the alpha still comes from the
                                            // active parameter set.
                                            if (day_col_flag == 1 && title_fixed != "") { w_color = StrToColor(day_col, PdfParam._day_char_alpha); if (schl_flag) { w_color = StrToColor(day_col, Schl_PdfParam._day_char_alpha); } }
                                            if (day_bcol_Flag == 1 && title_fixed != "") { myDayColor = StrToColor(day_bcol, PdfParam._day_back_alpha); if (schl_flag) { myDayColor = StrToColor(day_bcol, Schl_PdfParam._day_back_alpha); } }
                                        }
                                    }
                                    catch (Exception ex) {
                                        // 行事を登録していない月はテーブルがない（SQLiteException）
                                        if (!(ex is System.Threading.ThreadAbortException) && !(ex is System.Data.SQLite.SQLiteException)) {
                                            // Missing tables and aborted threads are expected and
                                            // skipped silently, while other failures such as parse
                                            // errors are logged and the cell keeps its weekday
                                            // colours.
                                            GeneratePdf.Log("行事データの日にち色の取得に失敗しました。(MiniCalendar) " + ex.Message);
                                        }
                                    }
                                }
                            }
                        }
                        /////////////////////////////////////////////

                        brush = new XSolidBrush(myDayColor);

                        // The background is drawn before any mark and before the number, so both
                        // appear on top of it.
                        xGraphics.DrawRoundedRectangle(brush, pos_x, pos_y, rec_w, rec_h, 4, 4);

                        // The event record is read a second time to draw marks; marks go between
                        // the background and the day number.
                        if (DayFlag && print_Day <= Days) {
                            /////////////////////////////////////////////
                            for (int cnt = 0; cnt < 4; cnt++) {   // 1-3は祝日以上の取得
                                int chk = PdfParam._event_set_category_chk_ary[cnt];
                                if (schl_flag) {
                                    chk = Schl_PdfParam._event_set_category_chk_ary[cnt];
                                }
                                if (chk == 1) { //chk OK
                                    try {
                                        string evlist = EventProc.DBRead_day(year, month, print_Day, (cnt + 1));       // KeyDateListの取得
                                        if (evlist != "") {
                                            string[] ev = evlist.Split(',');   // 配列にする

                                            string title_fixed = ev[1];    // タイトル（行事名）
                                            string time_fixed = ev[2];    //時間
                                            int time_flag = Int16.Parse(ev[3]); //⇒予備
                                            string text_fixed = ev[4];    // テキスト⇒予備として使う
                                            int text_flag = Int16.Parse(ev[5]); // ⇒予備として使う
                                            int mark_sel = Int16.Parse(ev[6]); // マーク区別
                                            string draw_color = ev[7];    // mark_selの時の色指定 
                                            int draw_alpha = Int16.Parse(ev[8]); // mark_selの時の透明度

                                            // The mark colour uses the event's own alpha rather
                                            // than any configured alpha.
                                            XColor mycolor = StrToColor(draw_color, draw_alpha);

                                            if (title_fixed != "") {
                                                if (mark_sel == 1) {
                                                    // The circle's bounding box starts at the number's
                                                    // left edge, one font size above its baseline, and
                                                    // is 1.3 font sizes square so it surrounds the
                                                    // digits.
                                                    double pos_cx = pos_x + offset_x;
                                                    double pos_cy = pos_y + offset_y - font_size;
                                                    double ell_w = font_size * 1.3;
                                                    double ell_h = font_size * 1.3;

                                                    XPen draw_pen = new XPen(mycolor, 2);
                                                    draw_pen.LineCap = XLineCap.Round;
                                                    draw_pen.LineJoin = XLineJoin.Round;

                                                    xGraphics.DrawEllipse(draw_pen, pos_cx, pos_cy, ell_w, ell_h);
                                                }
                                                else if (mark_sel == 2) {

                                                    int rt = 0;
                                                    // The star's centre is shifted 0.6 font sizes right
                                                    // and 0.3 up from the number's baseline start,
                                                    // roughly the middle of the digits.
                                                    double pos_sx = pos_x + offset_x + font_size * 0.6;
                                                    double pos_sy = pos_y + offset_y - font_size * 0.3;
                                                    double r_in = font_size * 0.5;
                                                    double r = font_size * 1.0;

                                                    XPoint[] point = new XPoint[11];
                                                    double top_x = 0;
                                                    double top_y = 0;

                                                    // 星型を描画
                                                    // 書き順の都合で星型を反転している。
                                                    for (int i = 0; i < 10; i++) {
                                                        // Converts degrees to radians; for example rt 36
                                                        // gives about 0.628.
                                                        double r2 = Math.PI * rt / 180.0f;
                                                        double sin1 = Math.Sin(r2);
                                                        double cos1 = Math.Cos(r2);
                                                        if (i == 0) {
                                                            top_x = (r_in * cos1) + pos_sx;
                                                            top_y = (r_in * sin1) + pos_sy;
                                                        }

                                                        if ((i % 2) == 0) {
                                                            double p_x = (r_in * cos1) + pos_sx;
                                                            double p_y = (r_in * sin1) + pos_sy;
                                                            point[i] = new XPoint(p_x, p_y);
                                                        }
                                                        else {
                                                            double p_x = (r * cos1) + pos_sx;
                                                            double p_y = (r * sin1) + pos_sy;
                                                            point[i] = new XPoint(p_x, p_y);
                                                        }
                                                        rt = rt + 36;
                                                    }

                                                    // The eleventh point repeats the first vertex so
                                                    // DrawLines closes the outline.
                                                    point[10] = new XPoint(top_x, top_y);
                                                    XPen draw_pen = new XPen(mycolor, 2);
                                                    draw_pen.LineCap = XLineCap.Round;
                                                    draw_pen.LineJoin = XLineJoin.Round;

                                                    xGraphics.DrawLines(draw_pen, point);

                                                }
                                                else if (mark_sel >= 3) {
                                                    string fname = "";
                                                    // Values of 8 or more leave fname empty, File.Exists
                                                    // returns false, and no image is drawn.
                                                    if (mark_sel == 3) { fname = "./img/mark_heart.png"; }
                                                    else if (mark_sel == 4) { fname = "./img/mark_pin1.png"; }
                                                    else if (mark_sel == 5) { fname = "./img/mark_pin2.png"; }
                                                    else if (mark_sel == 6) { fname = "./img/mark_mail.png"; }
                                                    else if (mark_sel == 7) { fname = "./img/mark_tel.png"; }


                                                    if (System.IO.File.Exists(fname)) {

                                                        System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(fname);

                                                        // Square pixel size scaled to the font; for example
                                                        // font_size 9 gives 9 / 72 * 200 = 25 pixels.
                                                        double res_ratio = font_size / 72.0 * 200.0;
                                                        System.Drawing.Bitmap res_bmp = new System.Drawing.Bitmap(
                                                            bmp, new System.Drawing.Size((int)res_ratio, (int)res_ratio));
                                                        // The original bitmap is released once the resized
                                                        // copy exists, so its file is not held open.
                                                        bmp.Dispose();

                                                        for (int h = 0; h < res_bmp.Width; h++) {
                                                            for (int w = 0; w < res_bmp.Height; w++) {
                                                                System.Drawing.Color col = res_bmp.GetPixel(h, w);
                                                                System.Drawing.Color d_col = col;
                                                                // Only visible pixels are recoloured to the mark
                                                                // colour, keeping the icon's shape and edge
                                                                // softness; for example alpha 255 with draw_alpha 50
                                                                // becomes 127.
                                                                if (col.A != 0) {//透明度を除いたピクセル数
                                                                    // draw_color must hold at least six hex digits after
                                                                    // any '#' is removed, or Substring throws and the
                                                                    // catch below logs the failure.
                                                                    string col_str = draw_color.Replace("#", "");
                                                                    int dcol_r = Convert.ToInt16(col_str.Substring(0, 2), 16);
                                                                    int dcol_g = Convert.ToInt16(col_str.Substring(2, 2), 16);
                                                                    int dcol_b = Convert.ToInt16(col_str.Substring(4, 2), 16);

                                                                    d_col = System.Drawing.Color.FromArgb(col.A * draw_alpha / 100, dcol_r, dcol_g, dcol_b);
                                                                }
                                                                res_bmp.SetPixel(h, w, d_col);
                                                            }
                                                        }

                                                        // The file name includes the month and the padded
                                                        // day text, so a single-digit day such as 5 produces
                                                        // a name with a space before the 5; a later mark for
                                                        // the same month and day overwrites the file.
                                                        string resizepath = "./tmp/resize_mark_mini_" + month.ToString() + "_" + day_str + ".png";
                                                        res_bmp.Save(resizepath, System.Drawing.Imaging.ImageFormat.Png);
                                                        res_bmp.Dispose();

                                                        // The temporary PNG is loaded back as an XImage
                                                        // because PdfSharp draws images from files here; the
                                                        // using block releases it after drawing.
                                                        using (XImage xImage = XImage.FromFile(resizepath)) {
                                                            double draw_x = pos_x + offset_x - (font_size * 0.2);
                                                            double draw_y = pos_y + offset_y - font_size * 1.5;
                                                            // The image is drawn at its own point size,
                                                            // truncated to whole points.
                                                            double scale_x = (int)xImage.PointWidth;
                                                            double scale_y = (int)xImage.PointHeight;

                                                            xGraphics.DrawImage(xImage, draw_x, draw_y, scale_x, scale_y);
                                                        }
                                                    }
                                                }
                                            }

                                        }

                                    }
                                    catch (Exception ex) {
                                        // 行事を登録していない月はテーブルがない（SQLiteException）
                                        if (!(ex is System.Threading.ThreadAbortException) && !(ex is System.Data.SQLite.SQLiteException)) {
                                            // A missing image file is skipped silently, while
                                            // other errors such as bad colour text are logged and
                                            // drawing continues with the next category.
                                            GeneratePdf.Log("行事マークの描画に失敗しました。(MiniCalendar) " + ex.Message);
                                        }
                                    }
                                }
                            }
                        }
                        ////////////////////////////////////////////////////////
                        if (DayFlag && print_Day <= Days) {
                            // The number is drawn last so it sits above the background and any
                            // mark; print_Day advances only for real day cells.
                            xGraphics.DrawString(day_str, day_font, new XSolidBrush(w_color), pos_x + offset_x, pos_y + offset_y);
                            print_Day++;
                        }
                    }
                }

                // Stops after the row holding the last day; for example a 28-day month starting in
                // column 0 fills exactly four rows, so rows 5 and 6 are never drawn.
                if (print_Day > Days) {
                    break;
                }
            }

            // 月を表示
            string month_str = month.ToString();
            if (!schl_flag) {
                // Setting 2 zero-pads the month, so 4 becomes "04"; any other value draws it
                // unpadded.
                if (PdfParam._month_char == 2) {
                    month_str = month.ToString("D2");
                }
            }
            else if (Schl_PdfParam._month_char == 2) {
                month_str = month.ToString("D2");
            }
            XColor m_color = StrToColor(PdfParam._each_month_month_suji_color_ary[ary_inx], PdfParam._month_char_alpha);
            if (schl_flag) {
                m_color = StrToColor(Schl_PdfParam._each_page_month_suji_color_ary[ary_inx], Schl_PdfParam._month_char_alpha);
            }

            // The month number is placed about halfway across the seven-column header, with its
            // baseline 3 points above the grid's top.
            double month_x = cal_x + size_x * 3.5;
            double month_y = cal_y - 3;

            xGraphics.DrawString(month_str, month_font, new XSolidBrush(m_color), month_x, month_y);
        }

        //-----------------
        // mmをポイントに変換する用
        //-----------------
        internal static double MmToPoint(double mm)
        {
            // One point is 25.4 / 72 mm, about 0.3528 mm, so for example 10 mm gives about 28.35
            // points.
            return (mm / 0.35277777777777775);
        }
        //-------------------------------------
        // 16進数を文字型
        //-------------------------------------
        internal static XColor StrToColor(String col_str, int alpha)
        {

            // Only the first three hex pairs are read, so "#RRGGBB" and "RRGGBB" give the same
            // colour; shorter strings make Substring throw and non-hex text makes Convert throw.
            col_str = col_str.Replace("#", "");
            int r = Convert.ToInt16(col_str.Substring(0, 2), 16);
            int g = Convert.ToInt16(col_str.Substring(2, 2), 16);
            int b = Convert.ToInt16(col_str.Substring(4, 2), 16);

            // The alpha is a percentage clamped to 0 to 100 before scaling.
            if (alpha > 100) {
                alpha = 100;
            }
            if (alpha < 0) {
                alpha = 0;
            }

            // Integer scaling to 0 to 255 rounds down, so 50 gives 127 and 100 gives 255.
            return (XColor.FromArgb((255 * alpha) / 100, r, g, b));
        }
    }
}

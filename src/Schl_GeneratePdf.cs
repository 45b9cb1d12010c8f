/*
 * Builds the schedule-book refill PDF. Sheets splits the configured months into weekly, half-month
 * or monthly sheets. Pages turns those sheets into a left/right page sequence that starts with a
 * blank right page, and PdfGen draws each non-blank page and saves the document. DrawPage lays out
 * one sheet side: it asks DayCells for the day frames, then paints backgrounds, rulings, weekday
 * and event text, day numbers, rokuyo, the time scale, titles, notes and mini calendars. Settings
 * come from the static Schl_PdfParam fields, and positions stay in millimetres until Mm converts
 * them to points at each drawing call.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace karenda
{
    // スケジュール帳リフィルのPDF作成
    static class Schl_GeneratePdf
    {
        // 1枚（シート）：日にちの期間、各シートの設定の番号、年・月の文字とミニカレンダーの年月
        internal class Sheet
        {
            /// <summary>
            /// For week sheets this is the configured week-start day on or before the period start,
            /// so it can fall in the previous month.
            /// </summary>
            public DateTime first;
            /// <summary>
            /// Inclusive; a week sheet always ends six days after first, even when the period ends
            /// earlier, and DayCells lays out every day up to here.
            /// </summary>
            public DateTime last;
            /// <summary>
            /// Picks the entry in each _each_page_* array: the week row in its month for week
            /// sheets, the month offset within the period for month sheets, and 0 or 1 for the
            /// first or second half.
            /// </summary>
            public int inx;
            /// <summary>
            /// Year and month used for titles and mini calendars; a week sheet takes them from its
            /// last day inside the period, so a week spanning two months is titled with the later
            /// one.
            /// </summary>
            public int year;
            public int month;
        }

        // 日にちの枠（ページ枠の左上から mm）
        internal class Cell
        {
            public DateTime day;
            /// <summary>
            /// Offsets and sizes are in millimetres from the page frame origin (_odd_page_x/y or
            /// _even_page_x/y); DrawPage adds the origin and Mm converts to points.
            /// </summary>
            public double x;
            public double y;
            public double w;
            public double h;
        }

        // PDFの1ページ：シート（null は空白ページ）と右ページか
        internal class Page
        {
            /// <summary>
            /// Left null for a blank page, which PdfGen adds without drawing anything except the
            /// sample overlay.
            /// </summary>
            public Sheet sheet;
            /// <summary>
            /// True for a right-hand page, which selects the _odd_* settings; false selects the
            /// _even_* ones.
            /// </summary>
            public bool odd;
        }

        //-----------------------------------------------------------------------------
        // スケジュール帳リフィルのPDFを作成して ./pdf/ に保存する
        // 1ページ目は見開きで印刷されるよう空白、以後 偶数ページが左ページ、奇数ページが右ページ
        //-----------------------------------------------------------------------------
        public static void PdfGen()
        {
            try
            {
                // When the licence check fails, every page, including blank ones, gets the sample
                // overlay drawn after its content.
                bool sample = !License.Check();
                PdfDocument doc = new PdfDocument();
                // Pages is built from the complete sheet list first, so all blank-page padding is
                // decided before any drawing.
                foreach (Page pg in Pages(Sheets()))
                {
                    PdfPage page = doc.AddPage();
                    // Every page uses the same free paper size, given in millimetres.
                    page.Width = XUnit.FromMillimeter(Schl_PdfParam._paper_free_hori);
                    page.Height = XUnit.FromMillimeter(Schl_PdfParam._paper_free_verti);
                    // The graphics object is disposed before the next page is added.
                    using (XGraphics g = XGraphics.FromPdfPage(page))
                    {
                        if (pg.sheet != null)
                        {
                            DrawPage(g, pg.sheet, pg.odd);
                        }
                        if (sample)
                        {
                            GeneratePdf.DrawSample(g, page.Width.Point, page.Height.Point);
                        }
                    }
                }
                // The document is saved only after all pages draw without an exception; any
                // failure skips the save and is only logged.
                GeneratePdf.SavePdf(doc);
            }
            catch (Exception e)
            {
                // A ThreadAbortException is not logged.
                if (!(e is ThreadAbortException))
                {
                    GeneratePdf.Log("スケジュール帳のPDFを作成できませんでした。(Schl_GeneratePdf) " + e.Message);
                }
            }
        }

        //-----------------------------------------------------------------------------
        // 期間（_year/_month から _months ヶ月）を1枚の期間で分けたシート
        // 1週間：週の始まりの曜日から7日。週の最後の日（期間の最後まで）の月の何週目か（縦は4週目まで）
        // 半月：1日〜15日（月前半）、16日〜月末（月後半）　1ヶ月：期間の何ヶ月目か
        //-----------------------------------------------------------------------------
        internal static List<Sheet> Sheets()
        {
            List<Sheet> list = new List<Sheet>();
            // p0 is the first day of the start month and p1 the last day of the final month; e.g.
            // _month 4 with _months 12 runs from the 1st of month 4 to the last day of month 3 of
            // the following year.
            DateTime p0 = new DateTime(Schl_PdfParam._year, Schl_PdfParam._month, 1);
            DateTime p1 = p0.AddMonths(Schl_PdfParam._months).AddDays(-1);
            // _sheet_term 0 gives one sheet per week, 2 gives one per month, and any other value
            // gives two half-month sheets per month.
            if (Schl_PdfParam._sheet_term == 0)
            {
                // Steps back WeekPos(p0) days so the first week starts on the configured
                // week-start day; the loop then advances in whole weeks until a week starts after
                // p1.
                for (DateTime w = p0.AddDays(-WeekPos(p0)); w <= p1; w = w.AddDays(7))
                {
                    // b is the week's last day clipped to the period end, so the final partial
                    // week is placed by a day that lies inside the period.
                    DateTime b = w.AddDays(6) > p1 ? p1 : w.AddDays(6);
                    // Zero-based row of b in a calendar of its month: with a Sunday start and a
                    // month whose 1st is a Wednesday (WeekPos 3), day 10 gives (3 + 9) / 7 = 1,
                    // the second row.
                    int row = (WeekPos(new DateTime(b.Year, b.Month, 1)) + b.Day - 1) / 7;
                    Sheet week = new Sheet();
                    week.first = w;
                    week.last = w.AddDays(6);
                    // In the vertical layout, rows 4 and 5 share row index 3, so only indices 0 to
                    // 3 are used; the horizontal layout indexes by the raw row.
                    week.inx = Schl_PdfParam._layout1 == 0 ? row : Math.Min(row, 3);
                    week.year = b.Year;
                    week.month = b.Month;
                    list.Add(week);
                }
                return list;
            }
            for (int m = 0; m < Schl_PdfParam._months; m++)
            {
                DateTime f = p0.AddMonths(m);
                // l is the last day of month f, whatever the month's length.
                DateTime l = f.AddMonths(1).AddDays(-1);
                if (Schl_PdfParam._sheet_term == 2)
                {
                    Sheet month_sheet = new Sheet();
                    month_sheet.first = f;
                    month_sheet.last = l;
                    month_sheet.inx = m;
                    month_sheet.year = f.Year;
                    month_sheet.month = f.Month;
                    list.Add(month_sheet);
                }
                else
                {
                    Sheet first_half = new Sheet();
                    first_half.first = f;
                    // The first half is days 1 to 15 (f plus 14 days); the second runs from the
                    // 16th to the month end, so it has 13 to 16 days.
                    first_half.last = f.AddDays(14);
                    first_half.inx = 0;
                    first_half.year = f.Year;
                    first_half.month = f.Month;
                    list.Add(first_half);
                    Sheet second_half = new Sheet();
                    second_half.first = f.AddDays(15);
                    second_half.last = l;
                    second_half.inx = 1;
                    second_half.year = f.Year;
                    second_half.month = f.Month;
                    list.Add(second_half);
                }
            }
            return list;
        }

        //-----------------------------------------------------------------------------
        // 週の始まりから何日目の曜日か
        //-----------------------------------------------------------------------------
        static int WeekPos(DateTime d)
        {
            // Adding 7 before the modulo keeps the result in 0 to 6 when the weekday number is
            // below _week_start; e.g. Sunday (0) with a Monday start (1) gives 6.
            return ((int)d.DayOfWeek - Schl_PdfParam._week_start + 7) % 7;
        }

        //-----------------------------------------------------------------------------
        // PDFのページ順（シート, 右ページか）。シートが null のページは空白
        // 見開き(20)：1枚を左右2ページに（右ページは必ず表示）
        // 1ページ1枚(10)：左右交互に。右ページを空白にするときは左ページだけに置く
        //-----------------------------------------------------------------------------
        internal static List<Page> Pages(List<Sheet> sheets)
        {
            List<Page> pages = new List<Page>();
            Page blank = new Page();
            blank.odd = true;
            // Page index 0 is a blank right page, so the sheet pages that follow alternate left
            // (odd index) and right (even index).
            pages.Add(blank);
            foreach (Sheet s in sheets)
            {
                // The next page's index is pages.Count, so an even count means the new page lands
                // on a right-hand side.
                bool odd = pages.Count % 2 == 0;
                // In one-sheet-per-page layouts with _exist_odd_page 0, a sheet that would fall on
                // a right page moves to the next left page behind an inserted blank, so sheets
                // only appear on left pages and every right page is blank.
                if (odd && Schl_PdfParam._layout2 != 20 && Schl_PdfParam._exist_odd_page == 0)
                {
                    Page skip = new Page();
                    skip.odd = true;
                    pages.Add(skip);
                    odd = false;
                }
                Page pg = new Page();
                pg.sheet = s;
                pg.odd = odd;
                pages.Add(pg);
                // In a spread, the count is always odd before a sheet because each sheet adds two
                // pages, so the sheet goes on a left page followed by itself on the right;
                // DrawPage and DayCells split its content by the odd flag.
                if (Schl_PdfParam._layout2 == 20)
                {
                    Page right = new Page();
                    right.sheet = s;
                    right.odd = true;
                    pages.Add(right);
                }
            }
            return pages;
        }

        //-----------------------------------------------------------------------------
        // ページに置く日にちの枠
        // 横：1段に1週間、列は週の始まりの曜日から、幅は曜日の幅、高さは枠の長さ
        // 縦：日にちを縦に並べ、高さは曜日の高さ、幅は枠の長さ（1ページ1枚・1ヶ月のとき1〜3列）
        // 見開き：横は左ページに「左ページの日数」の列、右ページに残りの列。縦は前半と後半
        //-----------------------------------------------------------------------------
        internal static List<Cell> DayCells(Sheet s, bool odd)
        {
            List<Cell> cells = new List<Cell>();
            // 日にちの枠の長さ（1時間の長さ × 時間数 + 時間の開始位置）mm
            double len = Schl_PdfParam._time_size * (odd ? Schl_PdfParam._odd_page_times : Schl_PdfParam._even_page_times) + Schl_PdfParam._start_scale_potion;
            // In a spread each side holds only part of the sheet's days, chosen by odd.
            bool spread = Schl_PdfParam._layout2 == 20;
            // Inclusive day count: 7 for a week sheet, and 13 to 31 for half-month or month
            // sheets.
            int days = (s.last - s.first).Days + 1;
            // Per-weekday sizes in mm, indexed by DayOfWeek (0 is Sunday); they are widths in the
            // horizontal layout and heights in the vertical one.
            int[] size = Schl_PdfParam._week_size_ary;
            if (Schl_PdfParam._layout1 == 0)
            {
                // Horizontal layout: the left page of a spread shows weekday columns 0 to
                // _even_page_days - 1 and the right page the rest; without a spread all seven
                // columns are on the page.
                int n = spread ? Schl_PdfParam._even_page_days : 7;
                int c0 = spread && odd ? n : 0;
                int c1 = spread && !odd ? n : 7;
                // Column of the sheet's first day; it is 0 for week sheets, while for month or
                // half-month sheets it leaves the start of the first row empty.
                int pos0 = WeekPos(s.first);
                for (int k = 0; k < days; k++)
                {
                    // pos0 + k counts grid slots from the top-left: the remainder is the column
                    // and the quotient the row; e.g. pos0 3 and k 4 give column 0 of row 1.
                    int col = (pos0 + k) % 7;
                    if (col < c0 || col >= c1)
                    {
                        continue;
                    }
                    double x = 0;
                    // x sums the widths of the earlier columns on this side, so unequal weekday
                    // widths pack without gaps; column j is weekday (_week_start + j) % 7.
                    for (int j = c0; j < col; j++)
                    {
                        x += size[(Schl_PdfParam._week_start + j) % 7];
                    }
                    DateTime d = s.first.AddDays(k);
                    Cell cell = new Cell();
                    cell.day = d;
                    cell.x = x;
                    // Rows are stacked one frame length apart, so each row is a full time range
                    // tall.
                    cell.y = (pos0 + k) / 7 * len;
                    cell.w = size[(int)d.DayOfWeek];
                    cell.h = len;
                    cells.Add(cell);
                }
                return cells;
            }
            // Vertical layout: a spread splits the days in half with the extra day on the left,
            // e.g. 31 days gives 16 on the left page and 15 on the right.
            int half = (days + 1) / 2;
            int k0 = spread && odd ? half : 0;
            int k1 = spread && !odd ? half : days;
            // Several columns are used only for month sheets without a spread, with _page_row
            // setting how many.
            int cols = !spread && Schl_PdfParam._sheet_term == 2 ? Schl_PdfParam._page_row : 1;
            // Days per column, rounded up: 31 days in 3 columns gives 11, so the columns hold 11,
            // 11 and 9.
            int per = (k1 - k0 + cols - 1) / cols;
            double y = 0;
            for (int k = k0; k < k1; k++)
            {
                // Each new column restarts at the top of the frame.
                if ((k - k0) % per == 0)
                {
                    y = 0;
                }
                DateTime d = s.first.AddDays(k);
                Cell cell = new Cell();
                cell.day = d;
                // Columns sit side by side one frame length apart, because in this layout the time
                // range runs across.
                cell.x = (k - k0) / per * len;
                cell.y = y;
                cell.w = len;
                cell.h = size[(int)d.DayOfWeek];
                cells.Add(cell);
                // Heights follow the weekday, so days are stacked by accumulating their sizes
                // rather than by a fixed step.
                y += size[(int)d.DayOfWeek];
            }
            return cells;
        }

        //-----------------------------------------------------------------------------
        // 1ページを描く（左ページ _even_*、右ページ _odd_*）
        //-----------------------------------------------------------------------------
        static void DrawPage(XGraphics g, Sheet s, bool odd)
        {
            // inx selects this sheet's entry in every _each_page_* array.
            int i = s.inx;
            double ox = odd ? Schl_PdfParam._odd_page_x : Schl_PdfParam._even_page_x;
            double oy = odd ? Schl_PdfParam._odd_page_y : Schl_PdfParam._even_page_y;
            // Hours covered on this side; DayCells uses the same choice to size the frame length,
            // and Ruling and Scale use it for their lines.
            int times = odd ? Schl_PdfParam._odd_page_times : Schl_PdfParam._even_page_times;
            bool vert = Schl_PdfParam._layout1 == 1;

            // One pen, in the sheet's line colour, serves the rulings and the line areas, and its
            // colour also fills the dots.
            XPen pen = GeneratePdf.LinePen(Schl_PdfParam._each_page_line_color_ary[i], Schl_PdfParam._page_line_alpha, Schl_PdfParam._page_line_width, Schl_PdfParam._page_line_type);

            // 罫線/方眼/ドット（ページ枠の左上から）
            if (odd)
            {
                // Up to three line, grid or dot areas per side, each placed from the page frame
                // origin; LineArea skips an area whose type is not 1 to 3.
                LineArea(g, pen, Schl_PdfParam._odd_line1, Schl_PdfParam._odd_line1_rect_w, Schl_PdfParam._odd_line1_rect_h, Schl_PdfParam._odd_line1_pitch, ox + Schl_PdfParam._odd_line1_x, oy + Schl_PdfParam._odd_line1_y);
                LineArea(g, pen, Schl_PdfParam._odd_line2, Schl_PdfParam._odd_line2_rect_w, Schl_PdfParam._odd_line2_rect_h, Schl_PdfParam._odd_line2_pitch, ox + Schl_PdfParam._odd_line2_x, oy + Schl_PdfParam._odd_line2_y);
                LineArea(g, pen, Schl_PdfParam._odd_line3, Schl_PdfParam._odd_line3_rect_w, Schl_PdfParam._odd_line3_rect_h, Schl_PdfParam._odd_line3_pitch, ox + Schl_PdfParam._odd_line3_x, oy + Schl_PdfParam._odd_line3_y);
            }
            else
            {
                LineArea(g, pen, Schl_PdfParam._even_line1, Schl_PdfParam._even_line1_rect_w, Schl_PdfParam._even_line1_rect_h, Schl_PdfParam._even_line1_pitch, ox + Schl_PdfParam._even_line1_x, oy + Schl_PdfParam._even_line1_y);
                LineArea(g, pen, Schl_PdfParam._even_line2, Schl_PdfParam._even_line2_rect_w, Schl_PdfParam._even_line2_rect_h, Schl_PdfParam._even_line2_pitch, ox + Schl_PdfParam._even_line2_x, oy + Schl_PdfParam._even_line2_y);
                LineArea(g, pen, Schl_PdfParam._even_line3, Schl_PdfParam._even_line3_rect_w, Schl_PdfParam._even_line3_rect_h, Schl_PdfParam._even_line3_pitch, ox + Schl_PdfParam._even_line3_x, oy + Schl_PdfParam._even_line3_y);
            }

            // Rows follow DayOfWeek order (Sunday first) so they are indexed by the cell's
            // weekday; columns are indexed by inx.
            string[][] fore = {
                Schl_PdfParam._each_page_sunday_color_ary, Schl_PdfParam._each_page_monday_color_ary, Schl_PdfParam._each_page_tuesday_color_ary,
                Schl_PdfParam._each_page_wednesday_color_ary, Schl_PdfParam._each_page_thursday_color_ary, Schl_PdfParam._each_page_friday_color_ary,
                Schl_PdfParam._each_page_saturday_color_ary };
            string[][] back = {
                Schl_PdfParam._each_page_sunday_back_color_ary, Schl_PdfParam._each_page_monday_back_color_ary, Schl_PdfParam._each_page_tuesday_back_color_ary,
                Schl_PdfParam._each_page_wednesday_back_color_ary, Schl_PdfParam._each_page_thursday_back_color_ary, Schl_PdfParam._each_page_friday_back_color_ary,
                Schl_PdfParam._each_page_saturday_back_color_ary };
            // Six rokuyo colour arrays, indexed by the same value r as ROKUYO_STR and
            // _rokuyo_char_ary below.
            string[][] rokuyo_col = {
                Schl_PdfParam._each_page_taian_color_ary, Schl_PdfParam._each_page_shakou_color_ary, Schl_PdfParam._each_page_sensho_color_ary,
                Schl_PdfParam._each_page_tomobiki_color_ary, Schl_PdfParam._each_page_sakimake_color_ary, Schl_PdfParam._each_page_butumetu_color_ary };
            // RokuyoIndex is called only when at least one rokuyo is switched on.
            bool rokuyo_on = Array.IndexOf(Schl_PdfParam._rokuyo_char_ary, 1) >= 0;
            // Start of the time range inside each frame in mm; the weekday background covers only
            // up to this point.
            double st = Schl_PdfParam._start_scale_potion;

            List<Cell> cells = DayCells(s, odd);
            // Events are read one month at a time and reused while consecutive cells stay in that
            // month; ev_month 0 forces the first read.
            string[][] month_ev = null;
            int ev_month = 0;
            foreach (Cell c in cells)
            {
                int w = (int)c.day.DayOfWeek;
                double x = ox + c.x;
                double y = oy + c.y;
                if (c.day.Month != ev_month)
                {
                    month_ev = GeneratePdf.ReadEvents(c.day.Year, c.day.Month, Schl_PdfParam._event_set_category_chk_ary);
                    ev_month = c.day.Month;
                }
                string[][] ev = new string[4][];
                for (int cat = 0; cat < 4; cat++)
                {
                    // month_ev holds four categories of 32 slots each, indexed by day of month, so
                    // category cat of day d is at cat * 32 + d; a null slot means no event.
                    ev[cat] = month_ev[cat * 32 + c.day.Day];
                }

                // 曜日の背景色（時間の開始位置まで）、記念日・イベントの背景色（枠全体）
                Rect(g, new XSolidBrush(MiniCalendar.StrToColor(back[w][i], Schl_PdfParam._week_back_alpha)), x, y, vert ? st : c.w, vert ? c.h : st);
                // An event whose field 5 is "1" fills the whole frame in its field 4 colour over
                // the weekday strip, and later categories paint over earlier ones.
                foreach (string[] e in ev)
                {
                    if (e != null && e[5] == "1")
                    {
                        Rect(g, new XSolidBrush(MiniCalendar.StrToColor(e[4], Schl_PdfParam._day_back_alpha)), x, y, c.w, c.h);
                    }
                }
                // The ruling is drawn after the fills so its lines stay visible.
                Ruling(g, pen, x, y, c.w, c.h, vert, times);

                // 曜日の文字（枠の左上から）
                GeneratePdf.DrawText(g, GeneratePdf.WEEK_STR[Schl_PdfParam._week_char - 1, w], Schl_PdfParam._week_char_font, Schl_PdfParam._week_char_size, fore[w][i], Schl_PdfParam._week_char_alpha,
                    Mm(x + Schl_PdfParam._week_char_x), Mm(y + Schl_PdfParam._week_char_y), Schl_PdfParam._week_rotate);

                // 記念日・イベントの文字（枠の左上から）
                string day_col = fore[w][i];
                // Each event's field 1 text is drawn at its category's offset; an event whose
                // field 3 is "1" replaces the day-number colour with its field 2 colour, and the
                // highest such category wins.
                for (int cat = 0; cat < 4; cat++)
                {
                    if (ev[cat] == null)
                    {
                        continue;
                    }
                    GeneratePdf.DrawText(g, ev[cat][1], Schl_PdfParam._event_set_category_font_ary[cat], Schl_PdfParam._event_set_category_size_ary[cat], Schl_PdfParam._event_set_category_color_ary[cat],
                        Schl_PdfParam._event_set_category_alpha_ary[cat], Mm(x + Schl_PdfParam._event_set_category_x_ary[cat]), Mm(y + Schl_PdfParam._event_set_category_y_ary[cat]), 0);
                    if (ev[cat][3] == "1")
                    {
                        day_col = ev[cat][2];
                    }
                }

                // マーク、日にちの文字（枠の左上から）、六曜（日にちの右下から）
                string ds = Schl_PdfParam._day_char == 2 ? c.day.Day.ToString("D2") : c.day.Day.ToString();
                // Day-number position in points; the marks and the rokuyo are placed relative to
                // it.
                double dx = Mm(x + Schl_PdfParam._day_char_x);
                double dy = Mm(y + Schl_PdfParam._day_char_y);
                // Marks are drawn before the number so the number lies over them; fields 6 to 8 go
                // to DrawMark, with 6 and 8 parsed as integers.
                foreach (string[] e in ev)
                {
                    if (e != null)
                    {
                        GeneratePdf.DrawMark(g, int.Parse(e[6]), e[7], int.Parse(e[8]), dx, dy, Schl_PdfParam._day_char_size);
                    }
                }
                // DrawText returns the right edge of the drawn text, which anchors the rokuyo so
                // it follows a one- or two-digit number.
                double right = GeneratePdf.DrawText(g, ds, Schl_PdfParam._day_char_font, Schl_PdfParam._day_char_size, day_col, Schl_PdfParam._day_char_alpha, dx, dy, Schl_PdfParam._day_rotate);
                // r stays -1 when no rokuyo is enabled, which skips the draw below.
                int r = rokuyo_on ? GeneratePdf.RokuyoIndex(c.day.Year, c.day.Month, c.day.Day) : -1;
                if (r >= 0 && Schl_PdfParam._rokuyo_char_ary[r] == 1)
                {
                    GeneratePdf.DrawText(g, GeneratePdf.ROKUYO_STR[r], Schl_PdfParam._rokuyo_char_font, Schl_PdfParam._rokuyo_char_size, rokuyo_col[r][i], Schl_PdfParam._rokuyo_char_alpha,
                        right + Mm(Schl_PdfParam._rokuyo_char_x), dy + Mm(Schl_PdfParam._rokuyo_char_y), 0);
                }
            }
            // The time scale is drawn once per page after all frames, with one scale per distinct
            // row or column.
            Scale(g, cells, ox, oy, times, i);

            // 年・月の文字と付記（シートの枠の左上から。見開きは左ページに）
            if (Schl_PdfParam._layout2 != 20 || !odd)
            {
                // Titles and notes appear on every sheet page except the right half of a spread,
                // so a spread shows them once.
                Titles(g, s, ox, oy);
                GeneratePdf.DrawText(g, Schl_PdfParam._each_page_note1_ary[i], Schl_PdfParam._note1_font, Schl_PdfParam._note1_size, Schl_PdfParam._each_page_note1_color_ary[i], Schl_PdfParam._note1_alpha,
                    Mm(ox + Schl_PdfParam._each_page_note1_x_ary[i]), Mm(oy + Schl_PdfParam._each_page_note1_y_ary[i]), 0);
                GeneratePdf.DrawText(g, Schl_PdfParam._each_page_note2_ary[i], Schl_PdfParam._note2_font, Schl_PdfParam._note2_size, Schl_PdfParam._each_page_note2_color_ary[i], Schl_PdfParam._note2_alpha,
                    Mm(ox + Schl_PdfParam._each_page_note2_x_ary[i]), Mm(oy + Schl_PdfParam._each_page_note2_y_ary[i]), 0);
            }

            // ミニカレンダー 前月・当月・次月（ページ枠の左上から）
            DateTime m0 = new DateTime(s.year, s.month, 1);
            // Mini calendars use the sheet's year and month, so for a week sheet the previous and
            // next months are relative to the month of its last day in the period.
            if (odd)
            {
                if (Schl_PdfParam._odd_pre_mini_cal == 1)
                {
                    MiniCal(g, i, m0.AddMonths(-1), Schl_PdfParam._odd_pre_mini_cal_size, ox + Schl_PdfParam._odd_pre_mini_cal_x, oy + Schl_PdfParam._odd_pre_mini_cal_y);
                }
                if (Schl_PdfParam._odd_this_mini_cal == 1)
                {
                    MiniCal(g, i, m0, Schl_PdfParam._odd_this_mini_cal_size, ox + Schl_PdfParam._odd_this_mini_cal_x, oy + Schl_PdfParam._odd_this_mini_cal_y);
                }
                if (Schl_PdfParam._odd_nxt_mini_cal == 1)
                {
                    MiniCal(g, i, m0.AddMonths(1), Schl_PdfParam._odd_nxt_mini_cal_size, ox + Schl_PdfParam._odd_nxt_mini_cal_x, oy + Schl_PdfParam._odd_nxt_mini_cal_y);
                }
            }
            else
            {
                if (Schl_PdfParam._even_pre_mini_cal == 1)
                {
                    MiniCal(g, i, m0.AddMonths(-1), Schl_PdfParam._even_pre_mini_cal_size, ox + Schl_PdfParam._even_pre_mini_cal_x, oy + Schl_PdfParam._even_pre_mini_cal_y);
                }
                if (Schl_PdfParam._even_this_mini_cal == 1)
                {
                    MiniCal(g, i, m0, Schl_PdfParam._even_this_mini_cal_size, ox + Schl_PdfParam._even_this_mini_cal_x, oy + Schl_PdfParam._even_this_mini_cal_y);
                }
                if (Schl_PdfParam._even_nxt_mini_cal == 1)
                {
                    MiniCal(g, i, m0.AddMonths(1), Schl_PdfParam._even_nxt_mini_cal_size, ox + Schl_PdfParam._even_nxt_mini_cal_x, oy + Schl_PdfParam._even_nxt_mini_cal_y);
                }
            }
        }

        //-----------------------------------------------------------------------------
        // スケジュール帳罫線 s0 枠 / s1 ＋時間の開始位置の線 / s2 ＋1時間ごとの線 / s3 ＋補助目盛りの線
        //-----------------------------------------------------------------------------
        static void Ruling(XGraphics g, XPen pen, double x, double y, double w, double h, bool vert, int times)
        {
            // Frame border; its far edge also serves as the last hour line, which is why the loop
            // below stops one step short.
            g.DrawRectangle(pen, Mm(x), Mm(y), Mm(w), Mm(h));
            int pl = Schl_PdfParam._page_line;
            // _page_line 0 draws only the frame, 1 adds the start line, 2 adds the hour lines and
            // 3 adds the sub-scale lines; sub-steps apply only at level 3 with _small_scale above
            // 0.
            int sub = pl >= 3 && Schl_PdfParam._small_scale > 0 ? Schl_PdfParam._small_scale : 1;
            for (int k = 0; k < times * sub; k++)
            {
                // Each step needs a minimum level: 1 for the start line at k 0, 2 for an hour
                // boundary and 3 for a sub-step; e.g. times 3, sub 2 and level 3 draw k 0 to 5,
                // with k 2 and 4 as hours.
                if (pl < (k == 0 ? 1 : k % sub == 0 ? 2 : 3))
                {
                    continue;
                }
                // Offset in mm from the frame's top in the horizontal layout or its left edge in
                // the vertical one.
                double t = Schl_PdfParam._start_scale_potion + k * Schl_PdfParam._time_size / sub;
                if (vert)
                {
                    Line(g, pen, x + t, y, x + t, y + h);
                }
                else
                {
                    Line(g, pen, x, y + t, x + w, y + t);
                }
            }
        }

        //-----------------------------------------------------------------------------
        // 時間の目盛り：横は各段の左に、縦は各列の上に、1時間ごとの時刻と目盛り線（補助目盛りは短く）
        //-----------------------------------------------------------------------------
        static void Scale(XGraphics g, List<Cell> cells, double ox, double oy, int times, int i)
        {
            // _scale 1 turns the scale on; any other value draws nothing.
            if (Schl_PdfParam._scale != 1)
            {
                return;
            }
            bool vert = Schl_PdfParam._layout1 == 1;
            XPen pen = new XPen(MiniCalendar.StrToColor(Schl_PdfParam._each_page_scale_line_color_ary[i], 100), 0.5);
            XBrush brush = new XSolidBrush(MiniCalendar.StrToColor(Schl_PdfParam._each_page_scale_char_color_ary[i], 100));
            XFont font = GeneratePdf.GetFont(Schl_PdfParam._scale_font, Schl_PdfParam._scale_font_size);
            // Unlike in Ruling, sub-ticks here depend only on _small_scale and not on _page_line.
            int sub = Math.Max(1, Schl_PdfParam._small_scale);
            // Rows in the horizontal layout share c.y and columns in the vertical one share c.x;
            // recording each offset draws one scale per row or column.
            List<double> done = new List<double>();
            foreach (Cell c in cells)
            {
                double a = vert ? c.x : c.y;
                if (done.Contains(a))
                {
                    continue;
                }
                done.Add(a);
                // Runs to times * sub inclusive so the end of the range also gets a tick and a
                // label.
                for (int k = 0; k <= times * sub; k++)
                {
                    double t = a + Schl_PdfParam._start_scale_potion + k * Schl_PdfParam._time_size / sub;
                    // Hour ticks are 1.5 mm and sub-ticks 0.8 mm, drawn just outside the page
                    // frame edge, to its left or above it.
                    double tick = k % sub == 0 ? 1.5 : 0.8;
                    if (vert)
                    {
                        Line(g, pen, ox + t, oy - tick, ox + t, oy);
                    }
                    else
                    {
                        Line(g, pen, ox - tick, oy + t, ox, oy + t);
                    }
                    if (k % sub != 0)
                    {
                        continue;
                    }
                    // Hour labels wrap past midnight: _start_time 22 with k / sub = 3 prints 1.
                    string str = ((Schl_PdfParam._start_time + k / sub) % 24).ToString();
                    double sw = g.MeasureString(str, font).Width;
                    if (vert)
                    {
                        // Centred over the tick, 2 mm above the frame; the MeasureString width is
                        // in points, so it is subtracted after Mm.
                        g.DrawString(str, font, brush, Mm(ox + t) - sw / 2, Mm(oy - 2));
                    }
                    else
                    {
                        // Right-aligned 2 mm left of the frame; adding 0.35 × the font size lowers
                        // the baseline so the label sits roughly centred on the tick.
                        g.DrawString(str, font, brush, Mm(ox - 2) - sw, Mm(oy + t) + font.Size * 0.35);
                    }
                }
            }
        }

        //-----------------------------------------------------------------------------
        // 年・元号・月の文字（シートの枠の左上から。「年」「月」のXは数字の右端から）
        //-----------------------------------------------------------------------------
        static void Titles(XGraphics g, Sheet s, double ox, double oy)
        {
            int i = s.inx;
            // Each title part has its own on/off flag; "年" and "月" take their X offset from the
            // right edge that DrawText returns for the number before them.
            if (Schl_PdfParam._year_char == 1)
            {
                double right = GeneratePdf.DrawText(g, s.year.ToString(), Schl_PdfParam._year_char_font, Schl_PdfParam._year_char_size, Schl_PdfParam._each_page_year_color_ary[i],
                    Schl_PdfParam._year_char_alpha, Mm(ox + Schl_PdfParam._year_char_x), Mm(oy + Schl_PdfParam._year_char_y), 0);
                if (Schl_PdfParam._year_nen == 1)
                {
                    GeneratePdf.DrawText(g, "年", Schl_PdfParam._year_nen_font, Schl_PdfParam._year_nen_size, Schl_PdfParam._each_page_nen_color_ary[i], Schl_PdfParam._year_nen_alpha,
                        right + Mm(Schl_PdfParam._year_nen_x), Mm(oy + Schl_PdfParam._year_nen_y), 0);
                }
            }
            if (Schl_PdfParam._gengo_char == 1)
            {
                // Era returns two strings that are drawn at separate positions, with "年" placed
                // after the right edge of the second.
                string[] era = GeneratePdf.Era(s.year, s.month, Schl_PdfParam._gengo_suji);
                GeneratePdf.DrawText(g, era[0], Schl_PdfParam._gengo_char_font, Schl_PdfParam._gengo_char_size, Schl_PdfParam._each_page_gengo_color_ary[i], Schl_PdfParam._gengo_char_alpha,
                    Mm(ox + Schl_PdfParam._gengo_char_x), Mm(oy + Schl_PdfParam._gengo_char_y), 0);
                double right = GeneratePdf.DrawText(g, era[1], Schl_PdfParam._gengo_suji_font, Schl_PdfParam._gengo_suji_size, Schl_PdfParam._each_page_gengo_suji_color_ary[i],
                    Schl_PdfParam._gengo_suji_alpha, Mm(ox + Schl_PdfParam._gengo_suji_x), Mm(oy + Schl_PdfParam._gengo_suji_y), 0);
                GeneratePdf.DrawText(g, "年", Schl_PdfParam._gengo_nen_font, Schl_PdfParam._gengo_nen_size, Schl_PdfParam._each_page_gengo_nen_color_ary[i], Schl_PdfParam._gengo_nen_alpha,
                    right + Mm(Schl_PdfParam._gengo_nen_x), Mm(oy + Schl_PdfParam._gengo_nen_y), 0);
            }
            // _month_char 0 hides the month number, 2 pads it to two digits, and any other value
            // prints it plain.
            if (Schl_PdfParam._month_char != 0)
            {
                double right = GeneratePdf.DrawText(g, Schl_PdfParam._month_char == 2 ? s.month.ToString("D2") : s.month.ToString(), Schl_PdfParam._month_char_font, Schl_PdfParam._month_char_size,
                    Schl_PdfParam._each_page_month_suji_color_ary[i], Schl_PdfParam._month_char_alpha, Mm(ox + Schl_PdfParam._month_char_x), Mm(oy + Schl_PdfParam._month_char_y), 0);
                if (Schl_PdfParam._month_tuki == 1)
                {
                    GeneratePdf.DrawText(g, "月", Schl_PdfParam._month_tuki_font, Schl_PdfParam._month_tuki_size, Schl_PdfParam._each_page_month_tuki_color_ary[i], Schl_PdfParam._month_tuki_alpha,
                        right + Mm(Schl_PdfParam._month_tuki_x), Mm(oy + Schl_PdfParam._month_tuki_y), 0);
                }
            }
            // The MonthEng and MonthWamei texts are drawn with no flag here; their content depends
            // on _month_eng and _month_wamei.
            GeneratePdf.DrawText(g, GeneratePdf.MonthEng(s.month, Schl_PdfParam._month_eng), Schl_PdfParam._month_eng_font, Schl_PdfParam._month_eng_size, Schl_PdfParam._each_page_month_eng_color_ary[i],
                Schl_PdfParam._month_eng_alpha, Mm(ox + Schl_PdfParam._month_eng_x), Mm(oy + Schl_PdfParam._month_eng_y), 0);
            GeneratePdf.DrawText(g, GeneratePdf.MonthWamei(s.month, Schl_PdfParam._month_wamei), Schl_PdfParam._month_wamei_font, Schl_PdfParam._month_wamei_size, Schl_PdfParam._each_page_month_wamei_color_ary[i],
                Schl_PdfParam._month_wamei_alpha, Mm(ox + Schl_PdfParam._month_wamei_x), Mm(oy + Schl_PdfParam._month_wamei_y), 0);
        }

        //-----------------------------------------------------------------------------
        // 罫線/方眼/ドットの領域（1 横罫線 2 方眼 3 ドット、mm）
        //-----------------------------------------------------------------------------
        static void LineArea(XGraphics g, XPen pen, int type, double w, double h, double pitch, double x, double y)
        {
            // A pitch of zero or less would never advance the loops, so such areas are skipped
            // along with unknown types.
            if (type < 1 || type > 3 || pitch <= 0)
            {
                return;
            }
            // Dot radius in points: the pen width, but at least 0.6.
            double r = Math.Max(pen.Width, 0.6);
            // The 0.001 mm tolerance keeps the last line at exactly h despite floating-point
            // accumulation of the pitch; e.g. h 30 with pitch 5 gives 7 lines.
            for (double b = 0; b <= h + 0.001; b += pitch)
            {
                // Types 1 and 2 draw horizontal lines; type 3 draws a dot at each crossing
                // instead.
                if (type != 3)
                {
                    Line(g, pen, x, y + b, x + w, y + b);
                }
                else
                {
                    for (double a = 0; a <= w + 0.001; a += pitch)
                    {
                        g.DrawEllipse(new XSolidBrush(pen.Color), Mm(x + a) - r, Mm(y + b) - r, r * 2, r * 2);
                    }
                }
            }
            // The grid adds vertical lines at the same pitch.
            if (type == 2)
            {
                for (double a = 0; a <= w + 0.001; a += pitch)
                {
                    Line(g, pen, x + a, y, x + a, y + h);
                }
            }
        }

        //-----------------------------------------------------------------------------
        // ミニカレンダー（m の年月、左上 (x, y) mm）
        //-----------------------------------------------------------------------------
        static void MiniCal(XGraphics g, int i, DateTime m, int size, double x, double y)
        {
            // The position is converted to points here, while size and the sheet setting index i
            // pass through unchanged.
            MiniCalendar.AddMiniCalendar(g, i, m.Year, m.Month, Mm(x), Mm(y), size, true);
        }

        //-----------------------------------------------------------------------------
        // 線（mm）
        //-----------------------------------------------------------------------------
        static void Line(XGraphics g, XPen pen, double x1, double y1, double x2, double y2)
        {
            g.DrawLine(pen, Mm(x1), Mm(y1), Mm(x2), Mm(y2));
        }

        //-----------------------------------------------------------------------------
        // 四角の塗りつぶし（mm）
        //-----------------------------------------------------------------------------
        static void Rect(XGraphics g, XBrush brush, double x, double y, double w, double h)
        {
            g.DrawRectangle(brush, Mm(x), Mm(y), Mm(w), Mm(h));
        }

        //-----------------------------------------------------------------------------
        // mm を pt に
        //-----------------------------------------------------------------------------
        static double Mm(double mm)
        {
            // Every coordinate in this class goes through here, so all layout settings are read as
            // millimetres.
            return MiniCalendar.MmToPoint(mm);
        }
    }
}

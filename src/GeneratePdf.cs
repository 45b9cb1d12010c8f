/*
 * Builds a one-page calendar PDF from the static settings in PdfParam and saves it under ./pdf/.
 * PdfGen sizes the page, then paints layers in a fixed order so later ones sit on top: photos, up
 * to 12 month blocks drawn by DrawMonth, QR codes, and the "Sample" watermark when the license
 * check fails. DrawMonth lays each month out as a 7-column grid in points, takes event data from
 * EventProc and rokuyo labels from RokuyoIndex, and sends all text through DrawText. DrawText
 * returns a right edge, which lets suffixes such as 年 and 月 follow numbers of varying width. Most
 * failures are logged to ./log/karenda.log instead of propagating, and thread aborts are never
 * logged.
 */
using System;
using System.IO;
using System.Text;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using QRCoder;

namespace karenda
{
    // カレンダーのPDF作成
    static class GeneratePdf
    {
        // 曜日の文字（_week_char 1～8、日曜から）
        internal static readonly string[,] WEEK_STR = {
            {"にち", "げつ", " か ", "すい", "もく", "きん", " ど "},
            {"にちようび", "げつようび", "かようび", "すいようび", "もくようび", "きんようび", "どようび"},
            {"日", "月", "火", "水", "木", "金", "土"},
            {"日曜日", "月曜日", "火曜日", "水曜日", "木曜日", "金曜日", "土曜日"},
            {"Sun", "Mon", "Tue", "Wed", "Thu", "Fri", "Sat"},
            {"SUN", "MON", "TUE", "WED", "THU", "FRI", "SAT"},
            {"Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday"},
            {"SUNDAY", "MONDAY", "TUESDAY", "WEDNESDAY", "THURSDAY", "FRIDAY", "SATURDAY"}
        };
        /// <summary>
        /// Indexed by month - 1; MonthEng type 1 shortens these names to three letters plus a
        /// period.
        /// </summary>
        internal static readonly string[] MONTH_ENG = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
        internal static readonly string[] MONTH_WAMEI = { "睦月", "如月", "弥生", "卯月", "皐月", "水無月", "文月", "葉月", "長月", "神無月", "霜月", "師走" };
        internal static readonly string[] MONTH_WAMEI_KANA = { "むつき", "きさらぎ", "やよい", "うづき", "さつき", "みなづき", "ふみづき", "はづき", "ながつき", "かんなづき", "しもつき", "しわす" };
        /// <summary>
        /// The order matches the values RokuyoIndex returns, so (lunar month + day) % 6 selects the
        /// label directly; r_col in DrawMonth uses the same order.
        /// </summary>
        internal static readonly string[] ROKUYO_STR = { "大安", "赤口", "先勝", "友引", "先負", "仏滅" };

        //-----------------------------------------------------------------------------
        // PDF作成（pdfThread で実行。次の変更が来ると Abort される）
        //-----------------------------------------------------------------------------
        public static void PdfGen()
        {
            // An exception outside the per-month handler abandons the whole document, so no file
            // is saved.
            try
            {
                PdfDocument doc = new PdfDocument();
                PdfPage page = doc.AddPage();
                // The size comes back in millimetres with orientation already applied, and is
                // converted to points for the page.
                double[] size = PaperSize(PdfParam._paper_size, PdfParam._paper_orient, PdfParam._paper_free_hori, PdfParam._paper_free_verti);
                page.Width = XUnit.FromMillimeter(size[0]);
                page.Height = XUnit.FromMillimeter(size[1]);
                // The watermark is decided before drawing, but it is drawn last so that it covers
                // every other layer.
                bool sample = !License.Check();

                using (XGraphics g = XGraphics.FromPdfPage(page))
                {
                    // 写真（カレンダーの下）
                    for (int s = 0; s < PdfParam._pict_no && s < 12; s++)
                    {
                        // Both picture loops stop at 12 even when _pict_no is larger, which keeps
                        // s within the fixed 12-entry setting arrays.
                        DrawPicture(g, PdfParam._pict_file_full_path_ary[s], PdfParam._pict_x_ary[s], PdfParam._pict_y_ary[s], PdfParam._pict_zoom_ary[s], PdfParam._pict_rotate_ary[s]);
                    }
                    // 各月
                    for (int i = 0; i < PdfParam._month_no && i < 12; i++)
                    {
                        // Each month has its own handler, so a failing block is logged under its
                        // 1-based number and the remaining months still draw.
                        try
                        {
                            DrawMonth(g, i);
                        }
                        catch (Exception e)
                        {
                            // The runtime re-raises a ThreadAbortException at the end of the
                            // catch, so an aborted run still unwinds to the outer handler and
                            // never reaches SavePdf.
                            if (!(e is System.Threading.ThreadAbortException))
                            {
                                Log("カレンダーを作成できませんでした。(GeneratePdf " + (i + 1) + ") " + e.Message);
                            }
                        }
                    }
                    // QRコード
                    for (int s = 0; s < PdfParam._pict_no && s < 12; s++)
                    {
                        // QR codes use the same _pict_no count as the photos and are drawn after
                        // the months, so they sit above the calendar.
                        DrawQrCode(g, PdfParam._qrcode_txt_ary[s], PdfParam._qrcode_size_ary[s], PdfParam._qrcode_color_ary[s], PdfParam._qrcode_back_color_ary[s],
                            PdfParam._qrcode_frame_ary[s], PdfParam._qrcode_x_ary[s], PdfParam._qrcode_y_ary[s], PdfParam._qrcode_emb_file_full_path_ary[s], PdfParam._qrcode_emb_size_ary[s]);
                    }
                    if (sample)
                    {
                        DrawSample(g, page.Width.Point, page.Height.Point);
                    }
                }
                // Saving happens only after the using block has closed the page's graphics.
                SavePdf(doc);
            }
            catch (Exception e)
            {
                if (!(e is System.Threading.ThreadAbortException))
                {
                    Log("PDFを作成できませんでした。(GeneratePdf) " + e.Message);
                }
            }
        }

        //-----------------------------------------------------------------------------
        // 1か月分（ブロック i）を描く
        //-----------------------------------------------------------------------------
        static void DrawMonth(XGraphics g, int i)
        {
            // All positions are converted from millimetres to points. (bx, by) is the top-left of
            // the weekday header row, cw is the column width, wh is the header height and dh is
            // the height of each day row.
            int year = PdfParam._each_year_ary[i];
            int month = PdfParam._each_month_ary[i];
            double bx = MiniCalendar.MmToPoint(PdfParam._each_month_x_ary[i]);
            double by = MiniCalendar.MmToPoint(PdfParam._each_month_y_ary[i]);
            double cw = MiniCalendar.MmToPoint(PdfParam._week_width);
            double wh = MiniCalendar.MmToPoint(PdfParam._week_height);
            double dh = MiniCalendar.MmToPoint(PdfParam._day_height);
            int line = PdfParam._month_line;

            // These colour arrays are indexed by DayOfWeek (0 is Sunday, 6 is Saturday), not by
            // grid column; column c maps to weekday (c + _week_start) % 7.
            string[] w_col = { PdfParam._each_month_sunday_color_ary[i], PdfParam._each_month_monday_color_ary[i], PdfParam._each_month_tuesday_color_ary[i],
                PdfParam._each_month_wednesday_color_ary[i], PdfParam._each_month_thursday_color_ary[i], PdfParam._each_month_friday_color_ary[i], PdfParam._each_month_saturday_color_ary[i] };
            string[] b_col = { PdfParam._each_month_sunday_back_color_ary[i], PdfParam._each_month_monday_back_color_ary[i], PdfParam._each_month_tuesday_back_color_ary[i],
                PdfParam._each_month_wednesday_back_color_ary[i], PdfParam._each_month_thursday_back_color_ary[i], PdfParam._each_month_friday_back_color_ary[i], PdfParam._each_month_saturday_back_color_ary[i] };
            // Same order as ROKUYO_STR, so the index r from RokuyoIndex selects the matching
            // colour.
            string[] r_col = { PdfParam._each_month_taian_color_ary[i], PdfParam._each_month_shakou_color_ary[i], PdfParam._each_month_sensho_color_ary[i],
                PdfParam._each_month_tomobiki_color_ary[i], PdfParam._each_month_sakimake_color_ary[i], PdfParam._each_month_butumetu_color_ary[i] };

            // 1日が入る列（週の始まりの曜日が0列目）
            int first = ((int)new DateTime(year, month, 1).DayOfWeek - PdfParam._week_start + 7) % 7;
            // first is the column of the 1st. With the 1st on a Wednesday (DayOfWeek 3) and weeks
            // starting on Monday (_week_start 1), it is (3 - 1 + 7) % 7 = 2; the +7 keeps the
            // value non-negative.
            int days = DateTime.DaysInMonth(year, month);
            // Rounds the filled cells up to whole weeks. A 31-day month starting in column 2 needs
            // (2 + 31 + 6) / 7 = 5 rows, while one starting in column 6 needs 6.
            int rows = (first + days + 6) / 7;
            // ev has 4 categories × 32 slots, so day d of category k sits at k * 32 + d and days
            // without content are null.
            string[][] ev = ReadEvents(year, month, PdfParam._event_set_category_chk_ary);

            // 枠の塗りつぶし
            for (int c = 0; c < 7; c++)
            {
                int w = (c + PdfParam._week_start) % 7;
                // Header cells are rounded for ruling types 50 and 60, while the day cells below
                // are rounded only for 50.
                FillCell(g, b_col[w], PdfParam._week_back_alpha, bx + cw * c, by, cw, wh, line == 50 || line == 60);
            }
            // Covers every grid cell, including the blanks before the 1st and after the last day,
            // which keep the month's plain day background.
            for (int n = 0; n < rows * 7; n++)
            {
                string col = PdfParam._each_month_day_back_color_ary[i];
                int d = n - first + 1;
                if (d >= 1 && d <= days)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        // Categories are checked from 0 to 3, so when several events set a
                        // background (field 5 is "1"), the highest category's colour in field 4
                        // wins.
                        if (ev[k * 32 + d] != null && ev[k * 32 + d][5] == "1")
                        {
                            col = ev[k * 32 + d][4];
                        }
                    }
                }
                // n % 7 gives the column and n / 7 gives the day row below the header.
                FillCell(g, col, PdfParam._day_back_alpha, bx + cw * (n % 7), by + wh + dh * (n / 7), cw, dh, line == 50);
            }

            // 罫線
            DrawRuling(g, LinePen(PdfParam._each_month_line_color_ary[i], PdfParam._month_line_alpha, PdfParam._month_line_width, PdfParam._month_line_type),
                line, bx, by, 7, cw, wh, rows, dh);

            // 曜日の文字
            for (int c = 0; c < 7; c++)
            {
                // The labels use the same column-to-weekday mapping as the fills, and the WEEK_STR
                // row comes from the 1-based _week_char.
                int w = (c + PdfParam._week_start) % 7;
                DrawText(g, WEEK_STR[PdfParam._week_char - 1, w], PdfParam._week_char_font, PdfParam._week_char_size, w_col[w], PdfParam._week_char_alpha,
                    bx + cw * c + MiniCalendar.MmToPoint(PdfParam._week_char_x), by + MiniCalendar.MmToPoint(PdfParam._week_char_y), PdfParam._week_rotate);
            }

            // 日にち・マーク・イベント・六曜
            bool rokuyo = Array.IndexOf(PdfParam._rokuyo_char_ary, 1) >= 0;
            for (int d = 1; d <= days; d++)
            {
                // n is the grid index of day d. (cx, cy) is the cell's top-left, and (nx, ny) is
                // where the day number's baseline starts.
                int n = first + d - 1;
                int w = (n + PdfParam._week_start) % 7;
                double cx = bx + cw * (n % 7);
                double cy = by + wh + dh * (n / 7);
                double nx = cx + MiniCalendar.MmToPoint(PdfParam._day_char_x);
                double ny = cy + MiniCalendar.MmToPoint(PdfParam._day_char_y);
                // When _each_month_day_color_ary is 1, the number takes the weekday's background
                // colour instead of its text colour; events may still override it below.
                string col = (PdfParam._each_month_day_color_ary[i] == 1) ? b_col[w] : w_col[w];
                for (int k = 0; k < 4; k++)
                {
                    string[] e = ev[k * 32 + d];
                    if (e == null)
                    {
                        continue;
                    }
                    // When field 3 is "1", field 2 replaces the number colour; as with
                    // backgrounds, later categories override earlier ones.
                    if (e[3] == "1")
                    {
                        col = e[2];
                    }
                    // Marks are placed from the number's position and size, while event text uses
                    // its category's font, size and offset from the cell's top-left, and is never
                    // rotated.
                    DrawMark(g, int.Parse(e[6]), e[7], int.Parse(e[8]), nx, ny, PdfParam._day_char_size);
                    DrawText(g, e[1], PdfParam._event_set_category_font_ary[k], PdfParam._event_set_category_size_ary[k], PdfParam._event_set_category_color_ary[k],
                        PdfParam._event_set_category_alpha_ary[k], cx + MiniCalendar.MmToPoint(PdfParam._event_set_category_x_ary[k]),
                        cy + MiniCalendar.MmToPoint(PdfParam._event_set_category_y_ary[k]), 0);
                }
                // The returned right edge of the day number anchors the rokuyo label, so the label
                // follows one-digit and two-digit numbers alike.
                double right = DrawText(g, (PdfParam._day_char == 2) ? d.ToString("D2") : d.ToString(), PdfParam._day_char_font, PdfParam._day_char_size,
                    col, PdfParam._day_char_alpha, nx, ny, PdfParam._day_rotate);
                // Rokuyo lookups, which go through the event database, are skipped entirely unless
                // at least one rokuyo label is switched on; -1 means no label.
                int r = rokuyo ? RokuyoIndex(year, month, d) : -1;
                if (r >= 0 && PdfParam._rokuyo_char_ary[r] == 1)
                {
                    DrawText(g, ROKUYO_STR[r], PdfParam._rokuyo_char_font, PdfParam._rokuyo_char_size, r_col[r], PdfParam._rokuyo_char_alpha,
                        right + MiniCalendar.MmToPoint(PdfParam._rokuyo_char_x), ny + MiniCalendar.MmToPoint(PdfParam._rokuyo_char_y), 0);
                }
            }

            // 年・元号
            if (PdfParam._year_char == 1)
            {
                // The 年 suffix is placed from the right edge of the drawn year, so its offset is
                // relative to the end of the digits.
                double right = DrawText(g, year.ToString(), PdfParam._year_char_font, PdfParam._year_char_size, PdfParam._each_month_year_color_ary[i], PdfParam._year_char_alpha,
                    bx + MiniCalendar.MmToPoint(PdfParam._year_char_x), by + MiniCalendar.MmToPoint(PdfParam._year_char_y), 0);
                if (PdfParam._year_nen == 1)
                {
                    DrawText(g, "年", PdfParam._year_nen_font, PdfParam._year_nen_size, PdfParam._each_month_nen_color_ary[i], PdfParam._year_nen_alpha,
                        right + MiniCalendar.MmToPoint(PdfParam._year_nen_x), by + MiniCalendar.MmToPoint(PdfParam._year_nen_y), 0);
                }
            }
            if (PdfParam._gengo_char == 1)
            {
                // Era returns the era name and the era year; the 年 after it is chained from the
                // end of the era number in the same way.
                string[] era = Era(year, month, PdfParam._gengo_suji);
                DrawText(g, era[0], PdfParam._gengo_char_font, PdfParam._gengo_char_size, PdfParam._each_month_gengo_color_ary[i], PdfParam._gengo_char_alpha,
                    bx + MiniCalendar.MmToPoint(PdfParam._gengo_char_x), by + MiniCalendar.MmToPoint(PdfParam._gengo_char_y), 0);
                double right = DrawText(g, era[1], PdfParam._gengo_suji_font, PdfParam._gengo_suji_size, PdfParam._each_month_gengo_suji_color_ary[i], PdfParam._gengo_suji_alpha,
                    bx + MiniCalendar.MmToPoint(PdfParam._gengo_suji_x), by + MiniCalendar.MmToPoint(PdfParam._gengo_suji_y), 0);
                DrawText(g, "年", PdfParam._gengo_nen_font, PdfParam._gengo_nen_size, PdfParam._each_month_gengo_nen_color_ary[i], PdfParam._gengo_nen_alpha,
                    right + MiniCalendar.MmToPoint(PdfParam._gengo_nen_x), by + MiniCalendar.MmToPoint(PdfParam._gengo_nen_y), 0);
            }

            // 月の数字・「月」・英字・和名
            if (PdfParam._month_char != 0)
            {
                // A _month_char of 2 zero-pads, so 3 becomes "03"; any other non-zero value prints
                // plain digits.
                double right = DrawText(g, (PdfParam._month_char == 2) ? month.ToString("D2") : month.ToString(), PdfParam._month_char_font, PdfParam._month_char_size,
                    PdfParam._each_month_month_suji_color_ary[i], PdfParam._month_char_alpha, bx + MiniCalendar.MmToPoint(PdfParam._month_char_x), by + MiniCalendar.MmToPoint(PdfParam._month_char_y), 0);
                if (PdfParam._month_tuki == 1)
                {
                    DrawText(g, "月", PdfParam._month_tuki_font, PdfParam._month_tuki_size, PdfParam._each_month_month_tuki_color_ary[i], PdfParam._month_tuki_alpha,
                        right + MiniCalendar.MmToPoint(PdfParam._month_tuki_x), by + MiniCalendar.MmToPoint(PdfParam._month_tuki_y), 0);
                }
            }
            // MonthEng and MonthWamei return "" for type 0, and DrawText then draws nothing.
            DrawText(g, MonthEng(month, PdfParam._month_eng), PdfParam._month_eng_font, PdfParam._month_eng_size, PdfParam._each_month_month_eng_color_ary[i], PdfParam._month_eng_alpha,
                bx + MiniCalendar.MmToPoint(PdfParam._month_eng_x), by + MiniCalendar.MmToPoint(PdfParam._month_eng_y), 0);
            DrawText(g, MonthWamei(month, PdfParam._month_wamei), PdfParam._month_wamei_font, PdfParam._month_wamei_size, PdfParam._each_month_month_wamei_color_ary[i], PdfParam._month_wamei_alpha,
                bx + MiniCalendar.MmToPoint(PdfParam._month_wamei_x), by + MiniCalendar.MmToPoint(PdfParam._month_wamei_y), 0);

            // 付記
            DrawText(g, PdfParam._each_month_note1_ary[i], PdfParam._note1_font, PdfParam._note1_size, PdfParam._each_month_note1_color_ary[i], PdfParam._note1_alpha,
                bx + MiniCalendar.MmToPoint(PdfParam._each_month_note1_x_ary[i]), by + MiniCalendar.MmToPoint(PdfParam._each_month_note1_y_ary[i]), 0);
            // Notes may contain line breaks, which DrawText stacks downward from the given
            // baseline; an empty note draws nothing.
            DrawText(g, PdfParam._each_month_note2_ary[i], PdfParam._note2_font, PdfParam._note2_size, PdfParam._each_month_note2_color_ary[i], PdfParam._note2_alpha,
                bx + MiniCalendar.MmToPoint(PdfParam._each_month_note2_x_ary[i]), by + MiniCalendar.MmToPoint(PdfParam._each_month_note2_y_ary[i]), 0);

            // ミニカレンダー（前月：右上の角をカレンダーの左上から、次月：左上の角をカレンダーの右上から）
            DateTime dt = new DateTime(year, month, 1);
            if (PdfParam._pre_mini_cal == 1)
            {
                DateTime pre = dt.AddMonths(-1);
                // The previous month's block is shifted left by its own computed width so that its
                // right edge lands at bx plus the offset; the next month's block starts at the
                // grid's right edge, bx + 7 * cw.
                MiniCalendar.AddMiniCalendar(g, i, pre.Year, pre.Month, bx + MiniCalendar.MmToPoint(PdfParam._pre_mini_cal_x) - MiniWidth(g, PdfParam._pre_mini_cal_size),
                    by + MiniCalendar.MmToPoint(PdfParam._pre_mini_cal_y), PdfParam._pre_mini_cal_size, false);
            }
            if (PdfParam._nxt_mini_cal == 1)
            {
                DateTime nxt = dt.AddMonths(1);
                MiniCalendar.AddMiniCalendar(g, i, nxt.Year, nxt.Month, bx + cw * 7 + MiniCalendar.MmToPoint(PdfParam._nxt_mini_cal_x),
                    by + MiniCalendar.MmToPoint(PdfParam._nxt_mini_cal_y), PdfParam._nxt_mini_cal_size, false);
            }
        }

        //-----------------------------------------------------------------------------
        // 用紙の幅・高さ（mm）
        //-----------------------------------------------------------------------------
        internal static double[] PaperSize(string size, string orient, int free_w, int free_h)
        {
            double[] wh;
            // Any size not matched here falls back to 210 × 297 mm.
            if (size == "A5")
            {
                wh = new double[] { 148, 210 };
            }
            else if (size == "A6")
            {
                wh = new double[] { 105, 148 };
            }
            else if (size == "postcard")
            {
                wh = new double[] { 100, 148 };
            }
            else if (size == "free")
            {
                // "free" returns the entered width and height as given, so orientation is not
                // applied to them.
                return new double[] { free_w, free_h };
            }
            else
            {
                wh = new double[] { 210, 297 };
            }
            // "land" swaps the two values, so A5 becomes 210 × 148.
            return (orient == "land") ? new double[] { wh[1], wh[0] } : wh;
        }

        //-----------------------------------------------------------------------------
        // 元号と元号の数字（令和は2019年5月から）。suji 2 は2桁
        //-----------------------------------------------------------------------------
        internal static string[] Era(int year, int month, int suji)
        {
            // year * 100 + month makes one comparable number. April 2019 gives 201904 and stays 平成
            // 31, while May 2019 gives 201905 and becomes 令和 1.
            bool reiwa = year * 100 + month >= 201905;
            int n = reiwa ? year - 2018 : year - 1988;
            return new string[] { reiwa ? "令和" : "平成", (suji == 2) ? n.ToString("D2") : n.ToString() };
        }

        //-----------------------------------------------------------------------------
        // 月の英字（1 Jan. 2 January 3 JANUARY 0 なし）と和名（1 睦月 2 むつき 3 睦月（むつき） 0 なし）
        //-----------------------------------------------------------------------------
        internal static string MonthEng(int month, int type)
        {
            string s = MONTH_ENG[month - 1];
            // Only names longer than three letters get the period: "January" becomes "Jan.", while
            // "May" stays "May".
            if (type == 1) { return (s.Length > 3) ? s.Substring(0, 3) + "." : s; }
            if (type == 2) { return s; }
            if (type == 3) { return s.ToUpper(); }
            return "";
        }

        internal static string MonthWamei(int month, int type)
        {
            // Any type other than 1 to 3, including 0, gives an empty string.
            if (type == 1) { return MONTH_WAMEI[month - 1]; }
            if (type == 2) { return MONTH_WAMEI_KANA[month - 1]; }
            if (type == 3) { return MONTH_WAMEI[month - 1] + "（" + MONTH_WAMEI_KANA[month - 1] + "）"; }
            return "";
        }

        //-----------------------------------------------------------------------------
        // 表示するカテゴリのイベントを読む。[カテゴリ(0～3) * 32 + 日] に
        // "day,cont,col,col_chk,bak_col,bak_col_chk,mark,mark_col,alpha" を分けたもの（内容が空の日は null）
        //-----------------------------------------------------------------------------
        internal static string[][] ReadEvents(int year, int month, int[] chk_ary)
        {
            // Slot 0 of each category is never filled by a valid day, because days start at 1.
            string[][] ev = new string[4 * 32][];
            for (int k = 0; k < 4; k++)
            {
                // Unchecked categories stay entirely null, so DrawMonth draws nothing for them.
                if (chk_ary[k] != 1) { continue; }
                try
                {
                    // DBRead returns records separated by ';' with comma-separated fields; an
                    // exception stops reading that category but keeps the entries already stored.
                    foreach (string rec in EventProc.DBRead(year, month, k + 1).Split(';'))
                    {
                        string[] f = rec.Split(',');
                        // Records with fewer than 9 fields or empty content in field 1 are
                        // dropped, which also discards empty pieces left by the split.
                        if (f.Length >= 9 && f[1] != "") { ev[k * 32 + int.Parse(f[0])] = f; }
                    }
                }
                catch (Exception)
                {
                }
            }
            return ev;
        }

        //-----------------------------------------------------------------------------
        // フォント（作れないときはデフォルトのフォント）
        //-----------------------------------------------------------------------------
        internal static XFont GetFont(string name, double size)
        {
            try
            {
                // If creating the font throws, the fallback uses _default_font at the same size
                // and writes a log entry on every such call.
                return new XFont(name, size, XFontStyle.Regular);
            }
            catch (Exception)
            {
                Log("デフォルトのフォントを使用します。(GeneratePdf " + name + ")");
                return new XFont(PdfParam._default_font, size, XFontStyle.Regular);
            }
        }

        //-----------------------------------------------------------------------------
        // 文字を描く。(x, y) は1行目の左下（pt）。rotate は度（プラスで左回り、文字の中心で回す）
        // 改行で複数行。戻り値は1行目の右端
        //-----------------------------------------------------------------------------
        internal static double DrawText(XGraphics g, string str, string font_name, double size, string col, int alpha, double x, double y, int rotate)
        {
            // Empty text returns x unchanged, so a chained suffix such as 年 starts where the
            // missing text would have begun.
            if (String.IsNullOrEmpty(str)) { return x; }
            try
            {
                XFont font = GetFont(font_name, size);
                // Carriage returns are removed, so "\r\n" and "\n" both split lines; only the
                // first line is measured for the return value and the rotation centre.
                string[] lines = str.Replace("\r", "").Split('\n');
                XSize sz = g.MeasureString(lines[0], font);
                // Saving the state before rotating and restoring it after drawing keeps the
                // rotation from affecting later drawing.
                XGraphicsState st = g.Save();
                if (rotate != 0)
                {
                    // The angle is negated so that a positive rotate turns counterclockwise, as
                    // documented above. The pivot is the first line's horizontal centre at y -
                    // size / 3, a point above the baseline inside the glyphs.
                    g.RotateAtTransform(-rotate, new XPoint(x + sz.Width / 2, y - size / 3));
                }
                XBrush brush = new XSolidBrush(MiniCalendar.StrToColor(col, alpha));
                for (int l = 0; l < lines.Length; l++)
                {
                    // Each further line moves down by the font's line height.
                    g.DrawString(lines[l], font, brush, x, y + font.GetHeight() * l);
                }
                g.Restore(st);
                return x + sz.Width;
            }
            catch (Exception)
            {
                // On failure the caller's chain still gets a usable x.
                return x;
            }
        }

        //-----------------------------------------------------------------------------
        // 枠の塗りつぶし（round は角丸）
        //-----------------------------------------------------------------------------
        internal static void FillCell(XGraphics g, string col, int alpha, double x, double y, double w, double h, bool round)
        {
            XBrush brush = new XSolidBrush(MiniCalendar.StrToColor(col, alpha));
            if (round)
            {
                // Rounded cells are inset 0.7 pt on each side (1.4 pt off width and height),
                // leaving a gap between neighbours, and the corner radius is a third of the
                // shorter side; a null pen means fill only.
                g.DrawRoundedRectangle(null, brush, x + 0.7, y + 0.7, w - 1.4, h - 1.4, Math.Min(w, h) / 3, Math.Min(w, h) / 3);
            }
            else
            {
                g.DrawRectangle(brush, x, y, w, h);
            }
        }

        //-----------------------------------------------------------------------------
        // 罫線のペン（太さ pt、線種 0 実線 1 破線 2 点線 3 一点鎖線 4 二点鎖線）
        //-----------------------------------------------------------------------------
        internal static XPen LinePen(string col, int alpha, double width, int type)
        {
            XPen pen = new XPen(MiniCalendar.StrToColor(col, alpha), width);
            // Types 0 to 4 are cast directly onto XDashStyle (solid, dash, dot, dash-dot,
            // dash-dot-dot); any other value gives a solid line.
            pen.DashStyle = (type >= 0 && type <= 4) ? (XDashStyle)type : XDashStyle.Solid;
            return pen;
        }

        //-----------------------------------------------------------------------------
        // 罫線（img/ の絵の名前）0 罫線なし 1 曜日下罫線 2 曜日下罫線_2（二重線）
        // 10 縦横_外枠_1（太い外枠） 11 縦横_外枠_2（二重の外枠） 12 外枠のみ_1 13 外枠のみ_2
        // 20 縦横 21 縦横_上下（左右の端なし） 30 横 31 横_上下 40 縦 41 縦_上下 50 角丸 60 曜日角丸
        // (x, y) は左上、曜日の行の高さ wh、日にちの行 rows 行 × dh、列 cols 列 × cw（pt）
        //-----------------------------------------------------------------------------
        internal static void DrawRuling(XGraphics g, XPen pen, int type, double x, double y, int cols, double cw, double wh, int rows, double dh)
        {
            // r and b are the grid's right and bottom edges, and d is the spacing for double
            // lines, so a 0.5 pt pen gives 2.0 pt.
            double r = x + cw * cols;
            double b = y + wh + dh * rows;
            double d = pen.Width + 1.5;
            // Round types outline each cell separately with the same inset and radius as FillCell,
            // so outlines match the rounded fills; type 60 outlines only the header.
            if (type == 50 || type == 60)
            {
                for (int c = 0; c < cols; c++)
                {
                    g.DrawRoundedRectangle(pen, x + cw * c + 0.7, y + 0.7, cw - 1.4, wh - 1.4, Math.Min(cw, wh) / 3, Math.Min(cw, wh) / 3);
                    if (type == 50)
                    {
                        for (int n = 0; n < rows; n++)
                        {
                            g.DrawRoundedRectangle(pen, x + cw * c + 0.7, y + wh + dh * n + 0.7, cw - 1.4, dh - 1.4, Math.Min(cw, dh) / 3, Math.Min(cw, dh) / 3);
                        }
                    }
                }
                return;
            }
            // The flags combine: hori and vert give the inner grid lines, top_bottom adds the
            // outer top and bottom edges, and frame adds the full outline.
            bool hori = type == 10 || type == 11 || type == 20 || type == 21 || type == 30 || type == 31;
            bool vert = type == 10 || type == 11 || type == 20 || type == 21 || type == 40 || type == 41;
            bool top_bottom = type == 21 || type == 31 || type == 41;
            // frame covers 10 through 20 inclusive, so types 10, 11, 12, 13 and 20 get an outline,
            // while 21 gets only top and bottom lines.
            bool frame = type >= 10 && type <= 20;
            // Types 1 and 2 draw only the line under the header; type 2 adds a second line d below
            // it.
            if (type == 1 || type == 2)
            {
                g.DrawLine(pen, x, y + wh, r, y + wh);
            }
            if (type == 2)
            {
                g.DrawLine(pen, x, y + wh + d, r, y + wh + d);
            }
            if (hori)
            {
                for (int n = 0; n < rows; n++)
                {
                    // n = 0 is the line under the header, and the last line is the top of the last
                    // row; the bottom edge comes from the frame or from top_bottom.
                    g.DrawLine(pen, x, y + wh + dh * n, r, y + wh + dh * n);
                }
            }
            if (vert)
            {
                // Only the inner verticals are drawn here, from the top of the header to the
                // bottom of the grid; the outer sides come from the frame.
                for (int c = 1; c < cols; c++)
                {
                    g.DrawLine(pen, x + cw * c, y, x + cw * c, b);
                }
            }
            if (top_bottom)
            {
                g.DrawLine(pen, x, y, r, y);
                g.DrawLine(pen, x, b, r, b);
            }
            if (frame)
            {
                // The frame uses a copy, so doubling the width for type 10 does not change pen for
                // the outer line drawn after it.
                XPen frame_pen = pen.Clone();
                if (type == 10)
                {
                    frame_pen.Width = pen.Width * 2;
                }
                g.DrawRectangle(frame_pen, x, y, r - x, b - y);
            }
            if (type == 11 || type == 13)
            {
                // Types 11 and 13 add a second rectangle d outside the first, giving a double
                // outline.
                g.DrawRectangle(pen, x - d, y - d, r - x + d * 2, b - y + d * 2);
            }
        }

        //-----------------------------------------------------------------------------
        // 日にちのマーク（1 丸 2 星 3～7 画像）。(x, y) は数字の左下、fs は数字の文字サイズ（MiniCalendar と同じ形）
        //-----------------------------------------------------------------------------
        internal static void DrawMark(XGraphics g, int mark, string col, int alpha, double x, double y, double fs)
        {
            try
            {
                XPen pen = new XPen(MiniCalendar.StrToColor(col, alpha), 2);
                pen.LineCap = XLineCap.Round;
                pen.LineJoin = XLineJoin.Round;
                if (mark == 1)
                {
                    // The circle's bounding box starts at the number's left edge, one font size
                    // above the baseline, and is 1.3 times the size in width and height.
                    g.DrawEllipse(pen, x, y - fs, fs * 1.3, fs * 1.3);
                }
                else if (mark == 2)
                {
                    // Eleven points trace a closed star. Angles step by 36°, and n = 10 returns to
                    // 0°; even points sit at half size and odd points at full size around (x + 0.6
                    // fs, y - 0.3 fs).
                    XPoint[] point = new XPoint[11];
                    for (int n = 0; n < 11; n++)
                    {
                        double rad = Math.PI * (n % 10) * 36 / 180.0;
                        double len = (n % 2 == 0) ? fs * 0.5 : fs;
                        point[n] = new XPoint(x + fs * 0.6 + len * Math.Cos(rad), y - fs * 0.3 + len * Math.Sin(rad));
                    }
                    g.DrawLines(pen, point);
                }
                else if (mark >= 3 && mark <= 7)
                {
                    string[] fname = { "heart", "pin1", "pin2", "mail", "tel" };
                    string path = "./img/mark_" + fname[mark - 3] + ".png";
                    if (!File.Exists(path)) { return; }
                    // The mark image is resized to match the font size at 200 px per inch: a 12 pt
                    // number gives (int)(12 / 72 * 200) = 33 px, drawn 33 * 0.75 = 24.75 pt wide.
                    int px = (int)(fs / 72.0 * 200.0);
                    XColor c = MiniCalendar.StrToColor(col, 100);
                    using (System.Drawing.Bitmap src = new System.Drawing.Bitmap(path))
                    using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(src, new System.Drawing.Size(px, px)))
                    {
                        // 色を付け替え、透明度を掛ける
                        for (int h = 0; h < px; h++)
                        {
                            for (int w = 0; w < px; w++)
                            {
                                System.Drawing.Color p = bmp.GetPixel(h, w);
                                // Every pixel that is not fully transparent takes the mark colour,
                                // and its alpha is scaled by alpha clamped to 0 to 100, so 255 at
                                // alpha 50 becomes 127.
                                if (p.A != 0) { bmp.SetPixel(h, w, System.Drawing.Color.FromArgb(p.A * Math.Max(0, Math.Min(100, alpha)) / 100, c.R, c.G, c.B)); }
                            }
                        }
                        DrawBitmap(g, bmp, x - fs * 0.2, y - fs * 1.5, px * 0.75, px * 0.75, 0);
                    }
                }
            }
            catch (Exception e)
            {
                if (!(e is System.Threading.ThreadAbortException))
                {
                    Log("行事マークの描画に失敗しました。(GeneratePdf) " + e.Message);
                }
            }
        }

        //-----------------------------------------------------------------------------
        // 画像を描く。(x, y) は左上、rotate は度（プラスで左回り、中心で回す）
        //-----------------------------------------------------------------------------
        internal static void DrawImage(XGraphics g, XImage img, double x, double y, double w, double h, int rotate)
        {
            XGraphicsState st = g.Save();
            // A rotate of 0 still goes through RotateAtTransform, which then leaves the drawing
            // unturned; the angle is negated as in DrawText, and the pivot is the image centre.
            g.RotateAtTransform(-rotate, new XPoint(x + w / 2, y + h / 2));
            g.DrawImage(img, x, y, w, h);
            g.Restore(st);
        }

        // System.Drawing のビットマップは PNG にして渡す
        internal static void DrawBitmap(XGraphics g, System.Drawing.Image bmp, double x, double y, double w, double h, int rotate)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                // PNG keeps the alpha set on the bitmap, and the stream is rewound so that XImage
                // reads from the start.
                bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                ms.Position = 0;
                using (XImage img = XImage.FromStream(ms))
                {
                    DrawImage(g, img, x, y, w, h, rotate);
                }
            }
        }

        //-----------------------------------------------------------------------------
        // 画面から来たファイルのパス（"./"、"C__drv/…"）をファイル名に戻す
        //-----------------------------------------------------------------------------
        internal static string FilePath(string path)
        {
            // A leading "./" is dropped for ".//" paths and for drive paths, so
            // "./C__drv/pict/a.jpg" becomes "C__drv/pict/a.jpg".
            if (path.StartsWith(".//") || (path.Length > 7 && path.StartsWith("./") && path.Substring(3, 5) == "__drv")) { path = path.Substring(2); }
            // The letter before "__drv" becomes a drive, so "C__drv/pict/a.jpg" turns into
            // "C:/pict/a.jpg"; other paths are returned unchanged, and "" stays "" so that callers
            // can skip it.
            if (path.Length > 6 && path.Substring(1, 5) == "__drv") { path = path.Substring(0, 1) + ":" + path.Substring(6); }
            return path;
        }

        //-----------------------------------------------------------------------------
        // 写真。左上 (x, y) mm、zoom は画像本来の大きさに対する %、rotate は度
        //-----------------------------------------------------------------------------
        internal static void DrawPicture(XGraphics g, string path, double x, double y, int zoom, int rotate)
        {
            path = FilePath(path);
            if (path == "") { return; }
            try
            {
                using (XImage img = XImage.FromFile(path))
                {
                    // zoom is a percentage of the image's own size in points, so 50 draws a 400 pt
                    // wide image 200 pt wide; only the position is given in millimetres.
                    DrawImage(g, img, MiniCalendar.MmToPoint(x), MiniCalendar.MmToPoint(y), img.PointWidth * zoom / 100.0, img.PointHeight * zoom / 100.0, rotate);
                }
            }
            catch (Exception e)
            {
                if (!(e is System.Threading.ThreadAbortException))
                {
                    Log("画像を表示できません。(GeneratePdf " + path + ") " + e.Message);
                }
            }
        }

        //-----------------------------------------------------------------------------
        // QRコード。左上 (x, y) mm、size 1～10（1モジュール size × 0.75pt）、
        // frame 1 は周りの余白と枠線、emb_path は中心の画像（emb_size %）
        //-----------------------------------------------------------------------------
        internal static void DrawQrCode(XGraphics g, string txt, int size, string col, string back_col, int frame, double x, double y, string emb_path, int emb_size)
        {
            // Empty text draws nothing, so unused QR slots are skipped.
            if (String.IsNullOrEmpty(txt)) { return; }
            System.Drawing.Bitmap icon = null;
            try
            {
                emb_path = FilePath(emb_path);
                // A missing embed file is ignored, and the code is then drawn without a centre
                // image.
                if (emb_path != "" && File.Exists(emb_path)) { icon = new System.Drawing.Bitmap(emb_path); }
                // With a centre image, the highest error correction level (H) is used so the
                // covered modules can still be read; without one, level M is used.
                using (QRCodeGenerator gen = new QRCodeGenerator())
                using (QRCodeData data = gen.CreateQrCode(txt, (icon != null) ? QRCodeGenerator.ECCLevel.H : QRCodeGenerator.ECCLevel.M))
                using (QRCode qr = new QRCode(data))
                using (System.Drawing.Bitmap bmp = qr.GetGraphic(size * 4, System.Drawing.ColorTranslator.FromHtml(col),
                    System.Drawing.ColorTranslator.FromHtml(back_col), icon, emb_size, 6, frame == 1))
                {
                    // GetGraphic renders size * 4 pixels per module, so dividing by 4 and
                    // multiplying by 0.75 gives size * 0.75 pt per module; size 2 gives 1.5 pt.
                    double w = bmp.Width / 4.0 * 0.75;
                    double px = MiniCalendar.MmToPoint(x);
                    double py = MiniCalendar.MmToPoint(y);
                    DrawBitmap(g, bmp, px, py, w, w, 0);
                    // With frame 1, GetGraphic also draws the quiet zone, and this thin border
                    // marks its outer edge in the code colour.
                    if (frame == 1) { g.DrawRectangle(new XPen(MiniCalendar.StrToColor(col, 100), 0.5), px, py, w, w); }
                }
            }
            catch (Exception e)
            {
                if (!(e is System.Threading.ThreadAbortException))
                {
                    Log("QRコードを作成できません。(GeneratePdf) " + e.Message);
                }
            }
            // icon is declared outside the try, so it is released even when QR generation fails.
            if (icon != null) { icon.Dispose(); }
        }

        //-----------------------------------------------------------------------------
        // ミニカレンダーの幅（MiniCalendar.AddMiniCalendar と同じ計算）
        //-----------------------------------------------------------------------------
        static double MiniWidth(XGraphics g, double size)
        {
            XFont font = GetFont(PdfParam._day_char_font, size);
            string wk = (PdfParam._week_char <= 2) ? "にち" : (PdfParam._week_char <= 4) ? "日" : "Sun";
            // Each column is the wider of a sample weekday label and "30", plus 3 pt, with six 0.5
            // pt gaps between the seven columns. The label sample follows the kana, kanji and
            // English groups of _week_char.
            return (Math.Max(g.MeasureString(wk, font).Width, g.MeasureString("30", font).Width) + 3) * 7 + 0.5 * 6;
        }

        //-----------------------------------------------------------------------------
        // 試用版の「Sample」（ページの中央に斜めに）
        //-----------------------------------------------------------------------------
        internal static void DrawSample(XGraphics g, double w, double h)
        {
            // The font size is a quarter of the shorter page side, and the text is centred in the
            // page rectangle and turned 30° about the centre in translucent grey.
            XFont font = GetFont(PdfParam._default_font, Math.Min(w, h) / 4);
            XGraphicsState st = g.Save();
            g.RotateAtTransform(-30, new XPoint(w / 2, h / 2));
            g.DrawString("Sample", font, new XSolidBrush(XColor.FromArgb(90, 128, 128, 128)), new XRect(0, 0, w, h), XStringFormats.Center);
            g.Restore(st);
        }

        //-----------------------------------------------------------------------------
        // ./tmp/ に書いてから ./pdf/ へ移す（名前は作成時刻の順）
        //-----------------------------------------------------------------------------
        internal static string SavePdf(PdfDocument doc)
        {
            // CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory("./pdf/");
            Directory.CreateDirectory("./tmp/");
            string name = DateTime.Now.ToString("yyyyMMdd_HHmmss_fff") + ".pdf";
            // Writing into ./tmp/ and then moving the file means it appears in ./pdf/ only once
            // complete; the millisecond timestamp makes names sort by creation time.
            doc.Save("./tmp/" + name);
            File.Move("./tmp/" + name, "./pdf/" + name);
            return "./pdf/" + name;
        }

        //-----------------------------------------------------------------------------
        // ./log/karenda.log に追記（UTF-8）
        //-----------------------------------------------------------------------------
        internal static void Log(string str)
        {
            try
            {
                // Each message is wrapped in line breaks, so entries are separated by a blank
                // line; if the folder is missing or the file is locked, the message is dropped
                // silently.
                byte[] b_utf8 = Encoding.UTF8.GetBytes("\r\n" + str + "\r\n");
                using (FileStream fstream = new FileStream("./log/karenda.log", FileMode.Append, FileAccess.Write))
                {
                    fstream.Write(b_utf8, 0, b_utf8.Length);
                }
            }
            catch (Exception)
            {
            }
        }

        // 12か月のテーブルをそろえたイベントDB（カテゴリ1）
        static string[] rokuyo_db_list = new string[0];

        //-----------------------------------------------------------------------------
        // 六曜の番号（0 大安 1 赤口 2 先勝 3 友引 4 先負 5 仏滅）：(旧暦の月 + 日) % 6
        // 旧暦は ./db/kyureki_<年>.txt から、その年のイベントDB（カテゴリ1）に入れて読む。
        // 旧暦がないときは -1
        //-----------------------------------------------------------------------------
        public static int RokuyoIndex(int year, int month, int day)
        {
            try
            {
                // イベントの入力で1か月だけのテーブルができていることがあるので、12か月のテーブルを年に一度そろえる
                string db_path = Path.GetFullPath("./db/Evt" + year + "_C1" + EventProc.DB_VER + ".db");
                // rokuyo_db_list records the full database paths already prepared, so the twelve
                // Create calls run once per year per process; the path is recorded even when some
                // months already existed.
                if (Array.IndexOf(rokuyo_db_list, db_path) < 0)
                {
                    for (int m = 1; m <= 12; m++)
                    {
                        try
                        {
                            EventProc.Create(year, m, 1);
                        }
                        catch (Exception)
                        {
                            // テーブルがすでにある月
                        }
                    }
                    Array.Resize(ref rokuyo_db_list, rokuyo_db_list.Length + 1);
                    rokuyo_db_list[rokuyo_db_list.Length - 1] = db_path;
                }
                EventProc.DBSetKyureki(year);
                // DBReadKyureki returns the lunar date as "month.day", so "1.1" gives (1 + 1) % 6
                // = 2, which is 先勝.
                string[] md = EventProc.DBReadKyureki(year, month, day).Split('.');
                return (int.Parse(md[0]) + int.Parse(md[1])) % 6;
            }
            catch (Exception)
            {
                // Any failure, such as a year without lunar data, yields -1, and DrawMonth then
                // draws no rokuyo for that day.
                return -1;
            }
        }
    }
}

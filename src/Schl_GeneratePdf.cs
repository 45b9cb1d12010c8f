using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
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
            public DateTime first, last;
            public int inx, year, month;
        }

        // 日にちの枠（ページ枠の左上から mm）
        internal class Cell
        {
            public DateTime day;
            public double x, y, w, h;
        }

        static readonly string[] ROKUYO = { "大安", "赤口", "先勝", "友引", "先負", "仏滅" };
        static readonly string[] WEEK_KANA = { "にち", "げつ", "か", "すい", "もく", "きん", "ど" };
        static readonly string[] WEEK_KANJI = { "日", "月", "火", "水", "木", "金", "土" };
        static readonly string[] WAMEI = { "睦月", "如月", "弥生", "卯月", "皐月", "水無月", "文月", "葉月", "長月", "神無月", "霜月", "師走" };
        static readonly string[] WAMEI_KANA = { "むつき", "きさらぎ", "やよい", "うづき", "さつき", "みなづき", "ふみづき", "はづき", "ながつき", "かんなづき", "しもつき", "しわす" };

        //-----------------------------------------------------------------------------
        // スケジュール帳リフィルのPDFを作成して ./pdf/ に保存する
        // 1ページ目は見開きで印刷されるよう空白、以後 偶数ページが左ページ、奇数ページが右ページ
        //-----------------------------------------------------------------------------
        public static void PdfGen()
        {
            try
            {
                bool sample = !License.Check();
                PdfDocument doc = new PdfDocument();
                foreach (Tuple<Sheet, bool> pg in Pages(Sheets()))
                {
                    PdfPage page = doc.AddPage();
                    page.Width = XUnit.FromMillimeter(Schl_PdfParam._paper_free_hori);
                    page.Height = XUnit.FromMillimeter(Schl_PdfParam._paper_free_verti);
                    using (XGraphics g = XGraphics.FromPdfPage(page))
                    {
                        if (pg.Item1 != null) DrawPage(g, pg.Item1, pg.Item2);
                        if (sample) SampleMark(g, page.Width.Point, page.Height.Point);
                    }
                }
                SavePdf(doc);
            }
            catch (Exception ex) when (!(ex is ThreadAbortException))
            {
                Log("スケジュール帳のPDFを作成できませんでした。(Schl_GeneratePdf) " + ex.Message);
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
            DateTime p0 = new DateTime(Schl_PdfParam._year, Schl_PdfParam._month, 1);
            DateTime p1 = p0.AddMonths(Schl_PdfParam._months).AddDays(-1);
            if (Schl_PdfParam._sheet_term == 0)
            {
                for (DateTime w = p0.AddDays(-WeekPos(p0)); w <= p1; w = w.AddDays(7))
                {
                    DateTime b = w.AddDays(6) > p1 ? p1 : w.AddDays(6);
                    int row = (WeekPos(new DateTime(b.Year, b.Month, 1)) + b.Day - 1) / 7;
                    list.Add(new Sheet { first = w, last = w.AddDays(6), inx = Schl_PdfParam._layout1 == 0 ? row : Math.Min(row, 3), year = b.Year, month = b.Month });
                }
                return list;
            }
            for (int m = 0; m < Schl_PdfParam._months; m++)
            {
                DateTime f = p0.AddMonths(m), l = f.AddMonths(1).AddDays(-1);
                if (Schl_PdfParam._sheet_term == 2)
                {
                    list.Add(new Sheet { first = f, last = l, inx = m, year = f.Year, month = f.Month });
                }
                else
                {
                    list.Add(new Sheet { first = f, last = f.AddDays(14), inx = 0, year = f.Year, month = f.Month });
                    list.Add(new Sheet { first = f.AddDays(15), last = l, inx = 1, year = f.Year, month = f.Month });
                }
            }
            return list;
        }

        // 週の始まりから何日目の曜日か
        static int WeekPos(DateTime d)
        {
            return ((int)d.DayOfWeek - Schl_PdfParam._week_start + 7) % 7;
        }

        //-----------------------------------------------------------------------------
        // PDFのページ順（シート, 右ページか）。シートが null のページは空白
        // 見開き(20)：1枚を左右2ページに（右ページは必ず表示）
        // 1ページ1枚(10)：左右交互に。右ページを空白にするときは左ページだけに置く
        //-----------------------------------------------------------------------------
        internal static List<Tuple<Sheet, bool>> Pages(List<Sheet> sheets)
        {
            List<Tuple<Sheet, bool>> pages = new List<Tuple<Sheet, bool>> { Tuple.Create((Sheet)null, true) };
            foreach (Sheet s in sheets)
            {
                bool odd = pages.Count % 2 == 0;
                if (odd && Schl_PdfParam._layout2 != 20 && Schl_PdfParam._exist_odd_page == 0)
                {
                    pages.Add(Tuple.Create((Sheet)null, true));
                    odd = false;
                }
                pages.Add(Tuple.Create(s, odd));
                if (Schl_PdfParam._layout2 == 20) pages.Add(Tuple.Create(s, true));
            }
            return pages;
        }

        // 日にちの枠の長さ（1時間の長さ × 時間数 + 時間の開始位置）mm
        static double FrameLen(bool odd)
        {
            return Schl_PdfParam._time_size * (odd ? Schl_PdfParam._odd_page_times : Schl_PdfParam._even_page_times) + Schl_PdfParam._start_scale_potion;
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
            double len = FrameLen(odd);
            bool spread = Schl_PdfParam._layout2 == 20;
            int days = (s.last - s.first).Days + 1;
            int[] size = Schl_PdfParam._week_size_ary;
            if (Schl_PdfParam._layout1 == 0)
            {
                int n = spread ? Schl_PdfParam._even_page_days : 7;
                int c0 = spread && odd ? n : 0, c1 = spread && !odd ? n : 7;
                int pos0 = WeekPos(s.first);
                for (int k = 0; k < days; k++)
                {
                    int col = (pos0 + k) % 7;
                    if (col < c0 || col >= c1) continue;
                    double x = 0;
                    for (int j = c0; j < col; j++) x += size[(Schl_PdfParam._week_start + j) % 7];
                    DateTime d = s.first.AddDays(k);
                    cells.Add(new Cell { day = d, x = x, y = (pos0 + k) / 7 * len, w = size[(int)d.DayOfWeek], h = len });
                }
                return cells;
            }
            int half = (days + 1) / 2;
            int k0 = spread && odd ? half : 0, k1 = spread && !odd ? half : days;
            int cols = !spread && Schl_PdfParam._sheet_term == 2 ? Schl_PdfParam._page_row : 1;
            int per = (k1 - k0 + cols - 1) / cols;
            double y = 0;
            for (int k = k0; k < k1; k++)
            {
                if ((k - k0) % per == 0) y = 0;
                DateTime d = s.first.AddDays(k);
                cells.Add(new Cell { day = d, x = (k - k0) / per * len, y = y, w = len, h = size[(int)d.DayOfWeek] });
                y += size[(int)d.DayOfWeek];
            }
            return cells;
        }

        //-----------------------------------------------------------------------------
        // 1ページを描く（左ページ _even_*、右ページ _odd_*）
        //-----------------------------------------------------------------------------
        static void DrawPage(XGraphics g, Sheet s, bool odd)
        {
            int i = s.inx;
            double ox = odd ? Schl_PdfParam._odd_page_x : Schl_PdfParam._even_page_x;
            double oy = odd ? Schl_PdfParam._odd_page_y : Schl_PdfParam._even_page_y;
            int times = odd ? Schl_PdfParam._odd_page_times : Schl_PdfParam._even_page_times;
            bool vert = Schl_PdfParam._layout1 == 1;

            XPen pen = new XPen(MiniCalendar.StrToColor(Schl_PdfParam._each_page_line_color_ary[i], Schl_PdfParam._page_line_alpha), Schl_PdfParam._page_line_width);
            pen.DashStyle = (XDashStyle)Schl_PdfParam._page_line_type;

            // 罫線/方眼/ドット（ページ枠の左上から）
            if (odd)
            {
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

            string[][] fore = {
                Schl_PdfParam._each_page_sunday_color_ary, Schl_PdfParam._each_page_monday_color_ary, Schl_PdfParam._each_page_tuesday_color_ary,
                Schl_PdfParam._each_page_wednesday_color_ary, Schl_PdfParam._each_page_thursday_color_ary, Schl_PdfParam._each_page_friday_color_ary,
                Schl_PdfParam._each_page_saturday_color_ary };
            string[][] back = {
                Schl_PdfParam._each_page_sunday_back_color_ary, Schl_PdfParam._each_page_monday_back_color_ary, Schl_PdfParam._each_page_tuesday_back_color_ary,
                Schl_PdfParam._each_page_wednesday_back_color_ary, Schl_PdfParam._each_page_thursday_back_color_ary, Schl_PdfParam._each_page_friday_back_color_ary,
                Schl_PdfParam._each_page_saturday_back_color_ary };
            string[][] rokuyo_col = {
                Schl_PdfParam._each_page_taian_color_ary, Schl_PdfParam._each_page_shakou_color_ary, Schl_PdfParam._each_page_sensho_color_ary,
                Schl_PdfParam._each_page_tomobiki_color_ary, Schl_PdfParam._each_page_sakimake_color_ary, Schl_PdfParam._each_page_butumetu_color_ary };
            bool rokuyo_on = Array.IndexOf(Schl_PdfParam._rokuyo_char_ary, 1) >= 0;
            double st = Schl_PdfParam._start_scale_potion;

            List<Cell> cells = DayCells(s, odd);
            foreach (Cell c in cells)
            {
                int w = (int)c.day.DayOfWeek;
                double x = ox + c.x, y = oy + c.y;
                string[][] ev = Events(c.day);

                // 記念日・イベントの背景色（枠全体）、曜日の背景色（時間の開始位置まで）
                foreach (string[] e in ev)
                {
                    if (e != null && e[5] == "1") Rect(g, new XSolidBrush(MiniCalendar.StrToColor(e[4], Schl_PdfParam._day_back_alpha)), x, y, c.w, c.h);
                }
                Rect(g, new XSolidBrush(MiniCalendar.StrToColor(back[w][i], Schl_PdfParam._week_back_alpha)), x, y, vert ? st : c.w, vert ? c.h : st);
                Ruling(g, pen, x, y, c.w, c.h, vert, times);

                // 曜日の文字（枠の左上から）
                DrawText(g, WeekName(w), Schl_PdfParam._week_char_font, Schl_PdfParam._week_char_size, fore[w][i], Schl_PdfParam._week_char_alpha,
                    x + Schl_PdfParam._week_char_x, y + Schl_PdfParam._week_char_y, Schl_PdfParam._week_rotate);

                // 記念日・イベントの文字（枠の左上から）
                string day_col = fore[w][i];
                for (int cat = 0; cat < 4; cat++)
                {
                    if (ev[cat] == null) continue;
                    DrawText(g, ev[cat][1], Schl_PdfParam._event_set_category_font_ary[cat], Schl_PdfParam._event_set_category_size_ary[cat], Schl_PdfParam._event_set_category_color_ary[cat],
                        Schl_PdfParam._event_set_category_alpha_ary[cat], x + Schl_PdfParam._event_set_category_x_ary[cat], y + Schl_PdfParam._event_set_category_y_ary[cat], 0);
                    if (ev[cat][3] == "1") day_col = ev[cat][2];
                }

                // マーク、日にちの文字（枠の左上から）、六曜（日にちの右下から）
                string ds = Schl_PdfParam._day_char == 2 ? c.day.Day.ToString("D2") : c.day.Day.ToString();
                double dx = x + Schl_PdfParam._day_char_x, dy = y + Schl_PdfParam._day_char_y;
                double tw = g.MeasureString(ds, new XFont(Schl_PdfParam._day_char_font, Schl_PdfParam._day_char_size, XFontStyle.Regular)).Width;
                foreach (string[] e in ev)
                {
                    if (e != null) DrawMark(g, int.Parse(e[6]), e[7], int.Parse(e[8]), Mm(dx), Mm(dy), tw, Schl_PdfParam._day_char_size);
                }
                DrawText(g, ds, Schl_PdfParam._day_char_font, Schl_PdfParam._day_char_size, day_col, Schl_PdfParam._day_char_alpha, dx, dy, Schl_PdfParam._day_rotate);
                int r = rokuyo_on ? GeneratePdf.RokuyoIndex(c.day.Year, c.day.Month, c.day.Day) : -1;
                if (r >= 0 && Schl_PdfParam._rokuyo_char_ary[r] == 1)
                {
                    DrawText(g, ROKUYO[r], Schl_PdfParam._rokuyo_char_font, Schl_PdfParam._rokuyo_char_size, rokuyo_col[r][i], Schl_PdfParam._rokuyo_char_alpha,
                        dx + tw / Mm(1) + Schl_PdfParam._rokuyo_char_x, dy + Schl_PdfParam._rokuyo_char_y, 0);
                }
            }
            Scale(g, cells, ox, oy, times, i);

            // 年・月の文字と付記（シートの枠の左上から。見開きは左ページに）
            if (Schl_PdfParam._layout2 != 20 || !odd)
            {
                Titles(g, s, ox, oy);
                DrawText(g, Schl_PdfParam._each_page_note1_ary[i], Schl_PdfParam._note1_font, Schl_PdfParam._note1_size, Schl_PdfParam._each_page_note1_color_ary[i], Schl_PdfParam._note1_alpha,
                    ox + Schl_PdfParam._each_page_note1_x_ary[i], oy + Schl_PdfParam._each_page_note1_y_ary[i], 0);
                DrawText(g, Schl_PdfParam._each_page_note2_ary[i], Schl_PdfParam._note2_font, Schl_PdfParam._note2_size, Schl_PdfParam._each_page_note2_color_ary[i], Schl_PdfParam._note2_alpha,
                    ox + Schl_PdfParam._each_page_note2_x_ary[i], oy + Schl_PdfParam._each_page_note2_y_ary[i], 0);
            }

            // ミニカレンダー 前月・当月・次月（ページ枠の左上から）
            DateTime m0 = new DateTime(s.year, s.month, 1);
            if (odd)
            {
                if (Schl_PdfParam._odd_pre_mini_cal == 1) MiniCal(g, i, m0.AddMonths(-1), Schl_PdfParam._odd_pre_mini_cal_size, ox + Schl_PdfParam._odd_pre_mini_cal_x, oy + Schl_PdfParam._odd_pre_mini_cal_y);
                if (Schl_PdfParam._odd_this_mini_cal == 1) MiniCal(g, i, m0, Schl_PdfParam._odd_this_mini_cal_size, ox + Schl_PdfParam._odd_this_mini_cal_x, oy + Schl_PdfParam._odd_this_mini_cal_y);
                if (Schl_PdfParam._odd_nxt_mini_cal == 1) MiniCal(g, i, m0.AddMonths(1), Schl_PdfParam._odd_nxt_mini_cal_size, ox + Schl_PdfParam._odd_nxt_mini_cal_x, oy + Schl_PdfParam._odd_nxt_mini_cal_y);
            }
            else
            {
                if (Schl_PdfParam._even_pre_mini_cal == 1) MiniCal(g, i, m0.AddMonths(-1), Schl_PdfParam._even_pre_mini_cal_size, ox + Schl_PdfParam._even_pre_mini_cal_x, oy + Schl_PdfParam._even_pre_mini_cal_y);
                if (Schl_PdfParam._even_this_mini_cal == 1) MiniCal(g, i, m0, Schl_PdfParam._even_this_mini_cal_size, ox + Schl_PdfParam._even_this_mini_cal_x, oy + Schl_PdfParam._even_this_mini_cal_y);
                if (Schl_PdfParam._even_nxt_mini_cal == 1) MiniCal(g, i, m0.AddMonths(1), Schl_PdfParam._even_nxt_mini_cal_size, ox + Schl_PdfParam._even_nxt_mini_cal_x, oy + Schl_PdfParam._even_nxt_mini_cal_y);
            }
        }

        //-----------------------------------------------------------------------------
        // その日の記念日・イベント（表示するカテゴリで文字のあるもの）。DBRead_day の項目の配列、なければ null
        //-----------------------------------------------------------------------------
        static string[][] Events(DateTime d)
        {
            string[][] ev = new string[4][];
            for (int cat = 0; cat < 4; cat++)
            {
                if (Schl_PdfParam._event_set_category_chk_ary[cat] != 1) continue;
                try
                {
                    string[] e = EventProc.DBRead_day(d.Year, d.Month, d.Day, cat + 1).Split(',');
                    if (e.Length > 8 && e[1] != "") ev[cat] = e;
                }
                catch (Exception) { }
            }
            return ev;
        }

        //-----------------------------------------------------------------------------
        // スケジュール帳罫線 s0 枠 / s1 ＋時間の開始位置の線 / s2 ＋1時間ごとの線 / s3 ＋補助目盛りの線
        //-----------------------------------------------------------------------------
        static void Ruling(XGraphics g, XPen pen, double x, double y, double w, double h, bool vert, int times)
        {
            g.DrawRectangle(pen, Mm(x), Mm(y), Mm(w), Mm(h));
            int pl = Schl_PdfParam._page_line;
            int sub = pl >= 3 && Schl_PdfParam._small_scale > 0 ? Schl_PdfParam._small_scale : 1;
            for (int k = 0; k < times * sub; k++)
            {
                if (pl < (k == 0 ? 1 : k % sub == 0 ? 2 : 3)) continue;
                double t = Schl_PdfParam._start_scale_potion + k * Schl_PdfParam._time_size / sub;
                if (vert) Line(g, pen, x + t, y, x + t, y + h);
                else Line(g, pen, x, y + t, x + w, y + t);
            }
        }

        //-----------------------------------------------------------------------------
        // 時間の目盛り：横は各段の左に、縦は各列の上に、1時間ごとの時刻と目盛り線（補助目盛りは短く）
        //-----------------------------------------------------------------------------
        static void Scale(XGraphics g, List<Cell> cells, double ox, double oy, int times, int i)
        {
            if (Schl_PdfParam._scale != 1) return;
            bool vert = Schl_PdfParam._layout1 == 1;
            XPen pen = new XPen(MiniCalendar.StrToColor(Schl_PdfParam._each_page_scale_line_color_ary[i], 100), 0.5);
            XBrush brush = new XSolidBrush(MiniCalendar.StrToColor(Schl_PdfParam._each_page_scale_char_color_ary[i], 100));
            XFont font = new XFont(Schl_PdfParam._scale_font, Schl_PdfParam._scale_font_size, XFontStyle.Regular);
            int sub = Math.Max(1, Schl_PdfParam._small_scale);
            List<double> done = new List<double>();
            foreach (Cell c in cells)
            {
                double a = vert ? c.x : c.y;
                if (done.Contains(a)) continue;
                done.Add(a);
                for (int k = 0; k <= times * sub; k++)
                {
                    double t = a + Schl_PdfParam._start_scale_potion + k * Schl_PdfParam._time_size / sub, tick = k % sub == 0 ? 1.5 : 0.8;
                    if (vert) Line(g, pen, ox + t, oy - tick, ox + t, oy);
                    else Line(g, pen, ox - tick, oy + t, ox, oy + t);
                    if (k % sub != 0) continue;
                    string str = ((Schl_PdfParam._start_time + k / sub) % 24).ToString();
                    double sw = g.MeasureString(str, font).Width;
                    if (vert) g.DrawString(str, font, brush, Mm(ox + t) - sw / 2, Mm(oy - 2));
                    else g.DrawString(str, font, brush, Mm(ox - 2) - sw, Mm(oy + t) + font.Size * 0.35);
                }
            }
        }

        //-----------------------------------------------------------------------------
        // 年・元号・月の文字（シートの枠の左上から。「年」「月」のXは数字の右端から）
        //-----------------------------------------------------------------------------
        static void Titles(XGraphics g, Sheet s, double ox, double oy)
        {
            int i = s.inx;
            if (Schl_PdfParam._year_char == 1)
            {
                double w = DrawText(g, s.year.ToString(), Schl_PdfParam._year_char_font, Schl_PdfParam._year_char_size, Schl_PdfParam._each_page_year_color_ary[i], Schl_PdfParam._year_char_alpha,
                    ox + Schl_PdfParam._year_char_x, oy + Schl_PdfParam._year_char_y, 0);
                if (Schl_PdfParam._year_nen == 1)
                {
                    DrawText(g, "年", Schl_PdfParam._year_nen_font, Schl_PdfParam._year_nen_size, Schl_PdfParam._each_page_nen_color_ary[i], Schl_PdfParam._year_nen_alpha,
                        ox + Schl_PdfParam._year_char_x + w + Schl_PdfParam._year_nen_x, oy + Schl_PdfParam._year_nen_y, 0);
                }
            }
            if (Schl_PdfParam._gengo_char == 1)
            {
                bool reiwa = new DateTime(s.year, s.month, 1) >= new DateTime(2019, 5, 1);
                int gy = s.year - (reiwa ? 2018 : 1988);
                DrawText(g, reiwa ? "令和" : "平成", Schl_PdfParam._gengo_char_font, Schl_PdfParam._gengo_char_size, Schl_PdfParam._each_page_gengo_color_ary[i], Schl_PdfParam._gengo_char_alpha,
                    ox + Schl_PdfParam._gengo_char_x, oy + Schl_PdfParam._gengo_char_y, 0);
                double w = DrawText(g, Schl_PdfParam._gengo_suji == 2 ? gy.ToString("D2") : gy.ToString(), Schl_PdfParam._gengo_suji_font, Schl_PdfParam._gengo_suji_size,
                    Schl_PdfParam._each_page_gengo_suji_color_ary[i], Schl_PdfParam._gengo_suji_alpha, ox + Schl_PdfParam._gengo_suji_x, oy + Schl_PdfParam._gengo_suji_y, 0);
                DrawText(g, "年", Schl_PdfParam._gengo_nen_font, Schl_PdfParam._gengo_nen_size, Schl_PdfParam._each_page_gengo_nen_color_ary[i], Schl_PdfParam._gengo_nen_alpha,
                    ox + Schl_PdfParam._gengo_suji_x + w + Schl_PdfParam._gengo_nen_x, oy + Schl_PdfParam._gengo_nen_y, 0);
            }
            if (Schl_PdfParam._month_char != 0)
            {
                double w = DrawText(g, Schl_PdfParam._month_char == 2 ? s.month.ToString("D2") : s.month.ToString(), Schl_PdfParam._month_char_font, Schl_PdfParam._month_char_size,
                    Schl_PdfParam._each_page_month_suji_color_ary[i], Schl_PdfParam._month_char_alpha, ox + Schl_PdfParam._month_char_x, oy + Schl_PdfParam._month_char_y, 0);
                if (Schl_PdfParam._month_tuki == 1)
                {
                    DrawText(g, "月", Schl_PdfParam._month_tuki_font, Schl_PdfParam._month_tuki_size, Schl_PdfParam._each_page_month_tuki_color_ary[i], Schl_PdfParam._month_tuki_alpha,
                        ox + Schl_PdfParam._month_char_x + w + Schl_PdfParam._month_tuki_x, oy + Schl_PdfParam._month_tuki_y, 0);
                }
            }
            if (Schl_PdfParam._month_eng != 0)
            {
                // 1 (Jan.) 2 (January) 3 (JANUARY)
                string n = CultureInfo.InvariantCulture.DateTimeFormat.GetMonthName(s.month);
                n = Schl_PdfParam._month_eng == 1 ? (n.Length > 3 ? n.Substring(0, 3) + "." : n) : Schl_PdfParam._month_eng == 3 ? n.ToUpper() : n;
                DrawText(g, n, Schl_PdfParam._month_eng_font, Schl_PdfParam._month_eng_size, Schl_PdfParam._each_page_month_eng_color_ary[i], Schl_PdfParam._month_eng_alpha,
                    ox + Schl_PdfParam._month_eng_x, oy + Schl_PdfParam._month_eng_y, 0);
            }
            if (Schl_PdfParam._month_wamei != 0)
            {
                // 1 (睦月) 2 (むつき) 3 (睦月（むつき）)
                string n = Schl_PdfParam._month_wamei == 1 ? WAMEI[s.month - 1] : Schl_PdfParam._month_wamei == 2 ? WAMEI_KANA[s.month - 1] : WAMEI[s.month - 1] + "（" + WAMEI_KANA[s.month - 1] + "）";
                DrawText(g, n, Schl_PdfParam._month_wamei_font, Schl_PdfParam._month_wamei_size, Schl_PdfParam._each_page_month_wamei_color_ary[i], Schl_PdfParam._month_wamei_alpha,
                    ox + Schl_PdfParam._month_wamei_x, oy + Schl_PdfParam._month_wamei_y, 0);
            }
        }

        // 曜日の文字（_week_char 1 にち 2 にちようび 3 日 4 日曜日 5 Sun 6 SUN 7 Sunday 8 SUNDAY）
        static string WeekName(int w)
        {
            string en = CultureInfo.InvariantCulture.DateTimeFormat.GetDayName((DayOfWeek)w);
            switch (Schl_PdfParam._week_char)
            {
                case 1: return WEEK_KANA[w];
                case 2: return WEEK_KANA[w] + "ようび";
                case 3: return WEEK_KANJI[w];
                case 4: return WEEK_KANJI[w] + "曜日";
                case 5: return en.Substring(0, 3);
                case 6: return en.Substring(0, 3).ToUpper();
                case 7: return en;
                default: return en.ToUpper();
            }
        }

        //-----------------------------------------------------------------------------
        // 罫線/方眼/ドットの領域（1 横罫線 2 方眼 3 ドット、mm）
        //-----------------------------------------------------------------------------
        static void LineArea(XGraphics g, XPen pen, int type, double w, double h, double pitch, double x, double y)
        {
            if (type < 1 || type > 3 || pitch <= 0) return;
            double r = Math.Max(pen.Width, 0.6);
            for (double b = 0; b <= h + 0.001; b += pitch)
            {
                if (type != 3) Line(g, pen, x, y + b, x + w, y + b);
                for (double a = 0; type == 3 && a <= w + 0.001; a += pitch)
                {
                    g.DrawEllipse(new XSolidBrush(pen.Color), Mm(x + a) - r, Mm(y + b) - r, r * 2, r * 2);
                }
            }
            for (double a = 0; type == 2 && a <= w + 0.001; a += pitch) Line(g, pen, x + a, y, x + a, y + h);
        }

        //-----------------------------------------------------------------------------
        // 記念日・イベントのマーク（MiniCalendarと同じ 1 丸 2 星 3〜7 画像）。x,y,tw,fs は日にちの文字の左下・幅・サイズ(pt)
        //-----------------------------------------------------------------------------
        static void DrawMark(XGraphics g, int mark, string col, int alpha, double x, double y, double tw, double fs)
        {
            XPen pen = new XPen(MiniCalendar.StrToColor(col, alpha), 2);
            pen.LineCap = XLineCap.Round;
            pen.LineJoin = XLineJoin.Round;
            double cx = x + tw / 2, cy = y - fs * 0.35;
            if (mark == 1)
            {
                g.DrawEllipse(pen, cx - fs * 0.65, cy - fs * 0.65, fs * 1.3, fs * 1.3);
            }
            else if (mark == 2)
            {
                XPoint[] p = new XPoint[11];
                for (int k = 0; k < 11; k++)
                {
                    double rr = k % 2 == 0 ? fs * 0.5 : fs;
                    p[k] = new XPoint(cx + rr * Math.Cos(Math.PI * k / 5), cy + rr * Math.Sin(Math.PI * k / 5));
                }
                g.DrawLines(pen, p);
            }
            else if (mark >= 3 && mark <= 7)
            {
                string fname = "./img/" + new[] { "mark_heart", "mark_pin1", "mark_pin2", "mark_mail", "mark_tel" }[mark - 3] + ".png";
                if (!File.Exists(fname)) return;
                XColor mc = MiniCalendar.StrToColor(col, alpha);
                using (System.Drawing.Bitmap src = new System.Drawing.Bitmap(fname))
                using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(src))
                {
                    for (int px = 0; px < bmp.Width; px++)
                    {
                        for (int py = 0; py < bmp.Height; py++)
                        {
                            int a = bmp.GetPixel(px, py).A;
                            if (a != 0) bmp.SetPixel(px, py, System.Drawing.Color.FromArgb(a * alpha / 100, mc.R, mc.G, mc.B));
                        }
                    }
                    using (MemoryStream ms = new MemoryStream())
                    {
                        bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                        XImage img = XImage.FromStream(ms);
                        g.DrawImage(img, cx - fs, y - fs * 1.5, fs * 2, fs * 2);
                    }
                }
            }
        }

        static void MiniCal(XGraphics g, int i, DateTime m, int size, double x, double y)
        {
            MiniCalendar.AddMiniCalendar(g, i, m.Year, m.Month, Mm(x), Mm(y), size, true);
        }

        //-----------------------------------------------------------------------------
        // 文字を描く（x,y mm：1行目の左下、rotate 度で左回り、改行で複数行）。1行目の幅(mm)を返す
        //-----------------------------------------------------------------------------
        static double DrawText(XGraphics g, string str, string font, double size, string col, int alpha, double x, double y, int rotate)
        {
            if (str == "") return 0;
            XFont f = new XFont(font, size, XFontStyle.Regular);
            XBrush brush = new XSolidBrush(MiniCalendar.StrToColor(col, alpha));
            string[] lines = str.Split('\n');
            XGraphicsState state = g.Save();
            g.RotateAtTransform(-rotate, new XPoint(Mm(x), Mm(y)));
            for (int k = 0; k < lines.Length; k++)
            {
                if (lines[k] != "") g.DrawString(lines[k], f, brush, Mm(x), Mm(y) + k * f.GetHeight());
            }
            g.Restore(state);
            return lines[0] == "" ? 0 : g.MeasureString(lines[0], f).Width / Mm(1);
        }

        static void Line(XGraphics g, XPen pen, double x1, double y1, double x2, double y2)
        {
            g.DrawLine(pen, Mm(x1), Mm(y1), Mm(x2), Mm(y2));
        }

        static void Rect(XGraphics g, XBrush brush, double x, double y, double w, double h)
        {
            g.DrawRectangle(brush, Mm(x), Mm(y), Mm(w), Mm(h));
        }

        static double Mm(double mm)
        {
            return MiniCalendar.MmToPoint(mm);
        }

        //-----------------------------------------------------------------------------
        // 試用中（License.Check() が false）の「Sample」の文字（ページ中央に斜め）
        //-----------------------------------------------------------------------------
        static void SampleMark(XGraphics g, double w, double h)
        {
            XFont f = new XFont(Schl_PdfParam._day_char_font, w / 5, XFontStyle.Regular);
            XGraphicsState state = g.Save();
            g.RotateAtTransform(-30, new XPoint(w / 2, h / 2));
            g.DrawString("Sample", f, new XSolidBrush(XColor.FromArgb(90, 128, 128, 128)), new XRect(0, 0, w, h), XStringFormats.Center);
            g.Restore(state);
        }

        //-----------------------------------------------------------------------------
        // ./tmp/ に書いてから ./pdf/<年月日時分秒ミリ秒>.pdf へ移す（途中で止められても壊れたPDFを残さない）
        //-----------------------------------------------------------------------------
        static void SavePdf(PdfDocument doc)
        {
            Directory.CreateDirectory("./pdf/");
            Directory.CreateDirectory("./tmp/");
            string name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".pdf";
            doc.Save("./tmp/schl_" + name);
            File.Move("./tmp/schl_" + name, "./pdf/" + name);
        }

        static void Log(string msg)
        {
            try
            {
                byte[] b = Encoding.UTF8.GetBytes("\r\n" + msg + "\r\n");
                using (FileStream fs = new FileStream("./log/karenda.log", FileMode.Append, FileAccess.Write))
                {
                    fs.Write(b, 0, b.Length);
                }
            }
            catch (Exception) { }
        }
    }
}

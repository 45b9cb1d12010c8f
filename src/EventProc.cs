/*
 * Stores per-day calendar event settings in SQLite files under ./db. There is one file per year
 * and category, one table per month named m_ plus the month number, and one row per day keyed by
 * _day. Create builds a month table and fills it with a default row for every day. DBUpdate,
 * DBDelete, DBRead and DBRead_day then work on those rows, and each returns early or does nothing
 * when the file is absent. Category 1 files carry an extra _kyureki column, which DBSetKyureki
 * fills from a text file and DBReadKyureki reads back. EventSchSet walks the months chosen in
 * PdfParam and, through the day or weekday helpers, calls Create before DBUpdate for each matching
 * date, so the table exists before it is updated.
 */
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Text;
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;

namespace karenda
{
    /// <summary>
    /// Holds only static members, so every call opens and closes its own connection and no state is
    /// kept between calls.
    /// </summary>
    class EventProc
    {
        // DBバージョン------------------------------
        internal const string DB_VER = "_V40";

        // DB作成------------------------------
        public static void Create(int year, int month, int category)
        {
            // The path is relative, so it resolves against the process's current working
            // directory, not the executable's folder.
            string db_folder = @"./db/";
            // Only Create makes the folder; the other methods return early when their file does
            // not exist.
            if (!Directory.Exists(db_folder)) Directory.CreateDirectory(db_folder);

            // For example, year 2024 and category 2 give ./db/Evt2024_C2_V40.db, and all twelve
            // months of that year share this file as separate tables.
            string cn_str = db_folder + "Evt" + year + "_C" + category + DB_VER + ".db";

            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
            sb.DataSource = cn_str;

            // Opening a connection to a file that does not exist creates an empty database there,
            // which is how a new year file comes into being.
            using (SQLiteConnection cn = new SQLiteConnection(sb.ToString()))
            {	// using
                cn.Open();
                using (SQLiteCommand cm = new SQLiteCommand(cn))
                {
                    // Category 1 is the only category whose table gets the _kyureki column, and
                    // DBSetKyureki and DBReadKyureki read and write only the _C1 file.
                    if (category == 1)
                    {
                        // IF NOT EXISTS lets the CREATE succeed when the table is already there.
                        // The INSERTs below still run, however, and the first one then hits the
                        // _day primary key and throws, ending Create; the bulk helpers catch and
                        // ignore that.
                        cm.CommandText = "CREATE TABLE IF NOT EXISTS m_" + month + " ( _day INTEGER NOT NULL PRIMARY KEY," +
                                                                                   "_kyureki TEXT NOT NULL," +
                                                                                   "_cont TEXT NOT NULL," +
                                                                                   "_col TEXT NOT NULL," +
                                                                                   "_col_chk INTEGER NOT NULL," +
                                                                                   "_bak_col TEXT NOT NULL," +
                                                                                   "_bak_col_chk INTEGER NOT NULL," +
                                                                                   "_mark INTEGER NOT NULL," +
                                                                                   "_mark_col TEXT NOT NULL," +
                                                                                   "_alpha INTEGER NOT NULL )";
                    }
                    else
                    {
                        cm.CommandText = "CREATE TABLE IF NOT EXISTS m_" + month + " ( _day INTEGER NOT NULL PRIMARY KEY," +
                                                                                   "_cont TEXT NOT NULL," +
                                                                                   "_col TEXT NOT NULL," +
                                                                                   "_col_chk INTEGER NOT NULL," +
                                                                                   "_bak_col TEXT NOT NULL," +
                                                                                   "_bak_col_chk INTEGER NOT NULL," +
                                                                                   "_mark INTEGER NOT NULL," +
                                                                                   "_mark_col TEXT NOT NULL," +
                                                                                   "_alpha INTEGER NOT NULL )";
                    }
                    cm.ExecuteNonQuery();
                    // Throws if month is outside 1 to 12. For February 2024 it returns 29, so 29
                    // rows are inserted.
                    int days = DateTime.DaysInMonth(year, month);
                    // Rows are added one statement at a time with no transaction, so each insert
                    // commits on its own, and an exception part way through leaves the earlier
                    // days in place.
                    for (int i = 1; i <= days; i++)
                    {
                        if (category == 1)
                        {
                            // These default values are the same ones DBDelete writes back, so a
                            // cleared day matches a freshly created one. The _kyureki value starts
                            // empty, which is what DBSetKyureki checks for.
                            cm.CommandText = "INSERT INTO m_" + month + " ( _day, _kyureki, _cont, _col,_col_chk,_bak_col,_bak_col_chk,_mark,_mark_col,_alpha) " +
                                             "VALUES ( " + string.Format(" {0} ,", i) +
                                             " '' , " +    // 旧暦
                                             " '' , " +    // 予定
                                             " '#000000' , " +  // 予定色
                                             " 0 , " +    // 予定色チェック
                                             " '#ffffff' , " +  // 下地色
                                             " 0 , " +    // 下地色チェック
                                             " 0 , " +    // 祝日マーク
                                             " '#ff0000' , " +  // 祝日マーク色
                                             " 100 )";       // α
                        }
                        else 
                        {
                            cm.CommandText = "INSERT INTO m_" + month + " ( _day, _cont, _col,_col_chk,_bak_col,_bak_col_chk,_mark,_mark_col,_alpha) " +
                                             "VALUES ( " + string.Format(" {0} ,", i) + 
                                             " '' , " +    // 予定
                                             " '#000000' , " +  // 予定色
                                             " 0 , " +    // 予定色チェック
                                             " '#ffffff' , " +  // 下地色
                                             " 0 , " +    // 下地色チェック
                                             " 0 , " +    // 祝日マーク
                                             " '#ff0000' , " +  // 祝日マーク色
                                             " 100 )";       // α
                        }
                        cm.ExecuteNonQuery();
                    }
                }
            }	// using
        }

        // DB旧暦設定------------------------------
        public static void DBSetKyureki(int year)
        {
            string db_folder = @"./db/";

            // Only the category 1 file is filled. The loop below updates m_1 through m_12, so all
            // twelve month tables need to exist in that file.
            string target_db = db_folder + "Evt" + year + "_C1" + DB_VER + ".db";
            if (!File.Exists(target_db)) return;

            // For example, ./db/kyureki_2024.txt for year 2024. Both this file and the database
            // must exist, otherwise the method returns without doing anything.
            string kyu_txt = db_folder + "kyureki_" + year + ".txt";
            if (!File.Exists(kyu_txt)) return;

            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
            sb.DataSource = target_db;

            using (SQLiteConnection cn = new SQLiteConnection(sb.ToString()))
            {	// using
                cn.Open();
                using (SQLiteCommand cm = new SQLiteCommand(cn))
                {
                    // A non-empty value on 1 January marks the year as already filled, so running
                    // the method again does not overwrite what was stored.
                    cm.CommandText = "SELECT _kyureki FROM m_1 WHERE _day = 1";
                    using (SQLiteDataReader dr = cm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            if (dr["_kyureki"].ToString() != "") return;
                        }
                    }
                    //--------------------
                    StreamReader sr = new StreamReader(kyu_txt, Encoding.UTF8);
                    // The whole file is read as UTF-8 text at once.
                    string txt = sr.ReadToEnd();
                    sr.Close();

                    string[] kyureki_days = new string[] { };
                    // The text is split only on spaces. Each token has the form label.start-end;
                    // for example, A.3-5 expands to A.3, A.4 and A.5, in that order.
                    string[] ary = txt.Split(' ');
                    foreach (string str in ary)
                    {
                        string tmp = str.Trim();
                        if (tmp != "")
                        {
                            // A token without a dot makes item[1] throw IndexOutOfRangeException.
                            // A non-numeric or missing bound makes short.Parse throw. Either way,
                            // nothing has been written yet at this point.
                            string[] item = tmp.Split('.');
                            string n01 = item[0];
                            string[] item2 = item[1].Split('-');
                            short n02 = short.Parse(item2[0]);
                            short n03 = short.Parse(item2[1]);
                            // When start is greater than end, the token adds no entries.
                            for (int i = n02; i <= n03; i++)
                            {
                                // The array grows by one slot per entry, so its final length
                                // equals the total count of expanded days.
                                Array.Resize(ref kyureki_days, kyureki_days.Length + 1);
                                kyureki_days[kyureki_days.Length - 1] = n01 + "." + i;
                            }
                        }
                    }

                    // k walks the expanded list in calendar order: entry 0 goes to 1 January and
                    // entry 31 goes to 1 February. In a leap year 366 entries are used. If the
                    // list is shorter, later days keep their empty value; extra entries are
                    // ignored.
                    int k = 0;
                    for (int m = 1; m <= 12; m++)
                    {
                        int days = DateTime.DaysInMonth(year, m);
                        for (int d = 1; d <= days; d++)
                        {
                            if (k < kyureki_days.Length)
                            {
                                // The day is concatenated as an integer, while the text value goes
                                // through a parameter.
                                cm.CommandText = "UPDATE m_" + m + " SET _kyureki = @kyureki WHERE _day = " + d;
                                // The same command object is reused on every pass, so the previous
                                // parameter must be cleared before adding the new one.
                                cm.Parameters.Clear();
                                cm.Parameters.AddWithValue("@kyureki", kyureki_days[k]);
                                cm.ExecuteNonQuery();
                                k++;
                            }
                        }
                    }
                }
            }	// using
        }

        // DB旧暦読込------------------------------
        public static string DBReadKyureki(int year, int month, int day)
        {
            // Reads the category 1 file only, whatever category the caller is displaying.
            string target_db = "./db/" + "Evt" + year + "_C1" + DB_VER + ".db";
            if (!File.Exists(target_db)) return "";

            string strResult = "";

            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
            sb.DataSource = target_db;

            using (SQLiteConnection cn = new SQLiteConnection(sb.ToString()))
            {	// using
                cn.Open();
                using (SQLiteCommand cm = new SQLiteCommand(cn))
                {
                    cm.CommandText = "SELECT * FROM m_" + month + " WHERE _day = " + day;
                    using (SQLiteDataReader dr = cm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // _day is the primary key, so at most one row matches. When none
                            // matches, the method returns the empty string it started with.
                            strResult = (string)dr["_kyureki"];
                        }
                    }
                }
            }	// using
            return strResult;
        }

        // DB更新------------------------------
        public static void DBUpdate(string val)
        {
            // The value must hold twelve comma-separated fields in this order: year, month, day,
            // category, text, text colour, text-colour check, background colour, background check,
            // mark, mark colour, alpha. A comma inside the text would split it and shift every
            // later field.
            string[] items = val.Split(',');
            // short.Parse throws on non-numeric input and on values outside -32768 to 32767,
            // before any database work is done.
            int set_year = short.Parse(items[0]);
            int set_month = short.Parse(items[1]);
            int set_day = short.Parse(items[2]);
            int set_category = short.Parse(items[3]);
            // Semicolons become full-width semicolons, so stored text cannot be mistaken for the
            // row separator that DBRead emits. Carets are likewise swapped for their full-width
            // form.
            string set_txt = items[4].Replace(';', '；').Replace('^', '＾');
            string set_color = items[5];
            int set_color_chk = short.Parse(items[6]);
            string set_back_color = items[7];
            int set_back_color_chk = short.Parse(items[8]);
            int set_mark = short.Parse(items[9]);
            string set_mark_color = items[10];
            int set_alpha = short.Parse(items[11]);

            string db_folder = @"./db/";
            string cn_str = db_folder + "Evt" + set_year + "_C" + set_category + DB_VER +  ".db";
            // Unlike Create, this does not build a missing file. Callers that need the row to
            // exist call Create first.
            if (!File.Exists(cn_str)) return;

            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
            sb.DataSource = cn_str;

            using (SQLiteConnection cn = new SQLiteConnection(sb.ToString()))
            {	// using
                cn.Open();
                using (SQLiteCommand cm = new SQLiteCommand(cn))
                {
                    // Numeric fields are concatenated into the SQL and text fields are passed as
                    // parameters. If no row has this day, the UPDATE changes nothing and raises no
                    // error.
                    cm.CommandText = "UPDATE m_" + set_month + " SET _cont = @cont, _col = @col, _col_chk = " + set_color_chk + ", " +
                                     " _bak_col = @bak_col, _bak_col_chk = " + set_back_color_chk + ", _mark = " + set_mark + ", " +
                                     " _mark_col = @mark_col, _alpha = " + set_alpha + " WHERE _day = " + set_day;
                    cm.Parameters.AddWithValue("@cont", set_txt);
                    cm.Parameters.AddWithValue("@col", set_color);
                    cm.Parameters.AddWithValue("@bak_col", set_back_color);
                    cm.Parameters.AddWithValue("@mark_col", set_mark_color);
                    cm.ExecuteNonQuery();
                }
            }	// using
        }

        // DBデリート---------------------------
        public static void DBDelete(int year, int month, int category)
        {
            // Nothing is removed. Every day of the month is reset to the defaults Create inserts,
            // and _kyureki is left as it is.
            string db_folder = @"./db/";
            string cn_str = db_folder + "Evt" + year + "_C" + category + DB_VER + ".db";
            if (!File.Exists(cn_str)) return;

            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
            sb.DataSource = cn_str;

            using (SQLiteConnection cn = new SQLiteConnection(sb.ToString()))
            {	// using
                cn.Open();
                using (SQLiteCommand cm = new SQLiteCommand(cn))
                {
                    // One UPDATE runs per day, so a month of 31 days issues 31 statements, each
                    // committed on its own.
                    int days = DateTime.DaysInMonth(year, month);
                    for (int i = 1; i <= days; i++)
                    {
                        cm.CommandText = "UPDATE m_" + month + " SET _cont = '', _col = '#000000', _col_chk = 0, " +
                                         " _bak_col = '#ffffff', _bak_col_chk = 0, _mark = 0, " +
                                         "_mark_col = '#ff0000', _alpha = 100 WHERE _day = " + i;
                        cm.ExecuteNonQuery(); ;
                    }
                }
            }	// using
        }

        // DB読込（そのカレンダーの月すべて）---------------------------
        public static string DBRead(int year, int month, int category)
        {
            string db_folder = @"./db/";
            string cn_str = db_folder + "Evt" + year + "_C" + category + DB_VER + ".db";
            if (!File.Exists(cn_str)) return "";

            string strResult = "";

            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
            sb.DataSource = cn_str;

            using (SQLiteConnection cn = new SQLiteConnection(sb.ToString()))
            {	// using
                cn.Open();
                using (SQLiteCommand cm = new SQLiteCommand(cn))
                {
                    // Ordering by _day makes the output run from day 1 upward, whatever the order
                    // of storage.
                    cm.CommandText = "SELECT * FROM m_" + month + " ORDER BY _day ASC";
                    using (SQLiteDataReader dr = cm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            // SQLite returns integer columns as Int64, so the value is unboxed as
                            // Int64 first and then narrowed to Int32. A direct Int32 cast of the
                            // boxed value would throw.
                            strResult += (Int32)(Int64)dr["_day"] + ",";
                            strResult += dr["_cont"] + ",";
                            strResult += dr["_col"] + ",";
                            strResult += (Int32)(Int64)dr["_col_chk"] + ",";
                            strResult += dr["_bak_col"] + ",";
                            strResult += (Int32)(Int64)dr["_bak_col_chk"] + ",";
                            strResult += (Int32)(Int64)dr["_mark"] + ",";
                            strResult += dr["_mark_col"] + ",";
                            // Every row, including the last, ends with a semicolon. A default day
                            // 1 reads as 1,,#000000,0,#ffffff,0,0,#ff0000,100; and _kyureki is not
                            // part of the output.
                            strResult += (Int32)(Int64)dr["_alpha"] + ";";
                        }
                    }
                }
            }	// using
            return strResult;
        }

        // DB読込（その日だけ）---------------------------
        public static string DBRead_day(int year, int month, int day, int category)
        {
            string db_folder = @"./db/";
            string cn_str = db_folder + "Evt" + year + "_C" + category + DB_VER + ".db";
            if (!File.Exists(cn_str)) return "";

            string strResult = "";

            SQLiteConnectionStringBuilder sb = new SQLiteConnectionStringBuilder();
            sb.DataSource = cn_str;

            using (SQLiteConnection cn = new SQLiteConnection(sb.ToString()))
            {	// using
                cn.Open();
                using (SQLiteCommand cm = new SQLiteCommand(cn))
                {
                    // Uses the same field order as DBRead, but without the trailing semicolon. It
                    // returns an empty string when the file or the row is missing.
                    cm.CommandText = "SELECT * FROM m_" + month + " WHERE _day = " + day;
                    using (SQLiteDataReader dr = cm.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            strResult += (Int32)(Int64)dr["_day"] + ",";
                            strResult += dr["_cont"] + ",";
                            strResult += dr["_col"] + ",";
                            strResult += (Int32)(Int64)dr["_col_chk"] + ",";
                            strResult += dr["_bak_col"] + ",";
                            strResult += (Int32)(Int64)dr["_bak_col_chk"] + ",";
                            strResult += (Int32)(Int64)dr["_mark"] + ",";
                            strResult += dr["_mark_col"] + ",";
                            strResult += (Int32)(Int64)dr["_alpha"];
                        }
                    }
                }
            }	// using
            return strResult;
        }

        // イベント一括設定--------------------------------
        public static void EventSchSet(int set_year, int set_category)
        {
            // A value of 0 means the setting targets a fixed day of the month; any other value
            // means it targets a weekday.
            if (PdfParam._event_day_set_day_or_week == 0)
            {
                // 日指定
                int set_day = PdfParam._event_day_set_day;
                // Slot 0 of the month array acts as an all-months switch. Slots 1 to 12 are read
                // only when slot 0 is not 1.
                if (PdfParam._event_day_set_month_ary[0] == 1)
                {
                    // すべて設定
                    for (int m = 1; m <= 12; m++)
                    {
                        EventSchSet_daySub(set_year, m, set_day, set_category);
                    }
                }
                else
                {
                    // 個別設定
                    for (int m = 1; m <= 12; m++)
                    {
                        // Slot m corresponds directly to month m, so the array needs at least 13
                        // elements.
                        if (PdfParam._event_day_set_month_ary[m] == 1) EventSchSet_daySub(set_year, m, set_day, set_category);
                    }
                }
            }
            else
            {
                // 週指定
                int set_day_of_week = PdfParam._event_day_set_day_of_week;
                // The weekday branch uses the same month selection rules as the day branch above.
                if (PdfParam._event_day_set_month_ary[0] == 1)
                {
                    // すべて設定
                    for (int m = 1; m <= 12; m++)
                    {
                        EventSchSet_weekSub(set_year, m, set_day_of_week, set_category);
                    }
                }
                else
                {
                    // 個別設定
                    for (int m = 1; m <= 12; m++)
                    {
                        if (PdfParam._event_day_set_month_ary[m] == 1) EventSchSet_weekSub(set_year, m, set_day_of_week, set_category);
                    }
                }
            }
        }

        // イベント一括設定・サブ（日指定）--------------------------------
        public static void EventSchSet_daySub(int set_year, int m, int set_day, int set_category)
        {
            string strArgData;
            int days = DateTime.DaysInMonth(set_year, m);
            // Months shorter than the chosen day are skipped. For example, day 31 sets nothing in
            // April, which has 30 days, and day 30 sets nothing in February.
            if (set_day <= days)
            {
                // Builds the twelve-field string in the order DBUpdate parses, so the PdfParam
                // text must not contain a comma.
                strArgData = set_year + "," +
                                   m + "," +
                                   set_day + "," +
                                   set_category + "," +
                                   PdfParam._event_day_set_day_txt + "," +
                                   PdfParam._event_day_set_day_color + "," +
                                   PdfParam._event_day_set_day_color_chk + "," +
                                   PdfParam._event_day_set_day_back_color + "," +
                                   PdfParam._event_day_set_day_back_color_chk + "," +
                                   PdfParam._event_day_set_day_mark + "," +
                                   PdfParam._event_day_set_day_mark_color + "," +
                                   PdfParam._event_day_set_day_alpha;
                try
                {
                    // Ensures the file and month table exist before the update. Its exceptions are
                    // ignored, including the one thrown when the rows are already present.
                    Create(set_year, m, set_category);
                }
                catch (Exception ex) { }
                try
                {
                    // A failure here is logged together with the argument string, and the loop in
                    // the caller moves on to the next month.
                    DBUpdate(strArgData);
                }
                catch (Exception ex) { GeneratePdf.Log("行事の一括設定に失敗しました。(EventProc " + strArgData + ") " + ex.Message); }
            }
        }

        // イベント一括設定・サブ（週指定）--------------------------------
        public static void EventSchSet_weekSub(int set_year, int m, int set_day_of_week, int set_category)
        {
            string strArgData;
            int day_of_week_cnt;
            int days = DateTime.DaysInMonth(set_year, m);
            day_of_week_cnt = 0;
            for (int d = 1; d <= days; d++)
            {
                DateTime dt = new DateTime(set_year, m, d);
                // DayOfWeek numbers Sunday as 0 through Saturday as 6, so set_day_of_week must use
                // the same numbering.
                int ww = (int)dt.DayOfWeek;
                // When slot 0 of the week array is 1, every matching weekday in the month is set.
                // Otherwise only the occurrences whose ordinal is flagged in slots 1 to 4 are set.
                if (PdfParam._event_day_set_week_ary[0] == 1)
                {   // 回数末尾を設定する
                    if (ww == set_day_of_week)
                    {
                        strArgData = set_year + "," +
                                           m + "," +
                                           d + "," +
                                           set_category + "," +
                                           PdfParam._event_day_set_week_txt + "," +
                                           PdfParam._event_day_set_week_color + "," +
                                           PdfParam._event_day_set_week_color_chk + "," +
                                           PdfParam._event_day_set_week_back_color + "," +
                                           PdfParam._event_day_set_week_back_color_chk + "," +
                                           PdfParam._event_day_set_week_mark + "," +
                                           PdfParam._event_day_set_week_mark_color + "," +
                                           PdfParam._event_day_set_week_alpha;
                        try
                        {
                            // Create runs again for every matching date, so from the second date
                            // on it throws on the existing rows and is ignored.
                            Create(set_year, m, set_category);
                        }
                        catch (Exception ex) { }
                        try
                        {
                            DBUpdate(strArgData);
                        }
                        catch (Exception ex) { GeneratePdf.Log("行事の一括設定に失敗しました。(EventProc " + strArgData + ") " + ex.Message); }
                    }
                }
                else
                {   // 回数指定
                    if (ww == set_day_of_week)
                    {
                        // Counts matching weekdays from the start of the month, so the first match
                        // has ordinal 1.
                        day_of_week_cnt++;
                        // The ordinal limit is checked first, so a fifth occurrence never indexes
                        // past slot 4 and is never set in this mode. In January 2024 the Mondays
                        // are the 1st, 8th, 15th, 22nd and 29th; with only slot 2 flagged, just
                        // the 8th is updated.
                        if ((day_of_week_cnt <= 4) && (PdfParam._event_day_set_week_ary[day_of_week_cnt] == 1))
                        {
                            strArgData = set_year + "," +
                                               m + "," +
                                               d + "," +
                                               set_category + "," +
                                               PdfParam._event_day_set_week_txt + "," +
                                               PdfParam._event_day_set_week_color + "," +
                                               PdfParam._event_day_set_week_color_chk + "," +
                                               PdfParam._event_day_set_week_back_color + "," +
                                               PdfParam._event_day_set_week_back_color_chk + "," +
                                               PdfParam._event_day_set_week_mark + "," +
                                               PdfParam._event_day_set_week_mark_color + "," +
                                               PdfParam._event_day_set_week_alpha;
                            try
                            {
                                // As in the other branch, the table is created or confirmed before
                                // each update, and errors from that step are swallowed.
                                Create(set_year, m, set_category);
                            }
                            catch (Exception ex) { }
                            try
                            {
                                DBUpdate(strArgData);
                            }
                            catch (Exception ex) { GeneratePdf.Log("行事の一括設定に失敗しました。(EventProc " + strArgData + ") " + ex.Message); }
                        }
                    }
                }
            }   // d for
        }
    }
}

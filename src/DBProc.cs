/*
 * Stores named sets of settings as rows of a config table in a local SQLite file, and moves each
 * set to and from the static fields of PdfParam. Create makes the folder, the file and the table;
 * the other methods return at once while the file is missing, so it has to run first. Plain
 * settings get typed columns, while array settings are joined into single TEXT columns by
 * PdfParam's join helpers and split back by its split helpers when read. DBRead fills PdfParam
 * from one row, DBAdd and DBUpdate write PdfParam's current values back, and DBDelete and
 * ConfigListUpDwn change rows directly. Every method ends by calling GetConfigList, which rebuilds
 * PdfParam._set_option_ary_str as HTML option markup.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using PdfSharp.Pdf;
using PdfSharp.Drawing;
using PdfSharp.Drawing.Layout;

using System.Data.SQLite;

namespace karenda
{
    /// <summary>
    /// Static helper with no fields of its own apart from the file-name suffix. All settings pass
    /// through PdfParam's static fields, so a caller loads a set with DBRead, changes PdfParam, and
    /// then saves it with DBAdd or DBUpdate. Each method opens and disposes its own connection, and
    /// no connection is kept open between calls.
    /// </summary>
    class DBProc
    {
        /// <summary>
        /// Suffix in the database file name, so the file is ./db/config_V40.db. Create only builds
        /// the table when this file is missing. A new suffix therefore makes the code start from a
        /// fresh, empty file and leaves files with other suffixes alone. Every method builds the
        /// same path from this value, so they all agree on the file.
        /// </summary>
        static string DB_VER = "_V40";
        //===========================================
        // DB生成
        //===========================================
        public static void Create()
        {
            // The path is relative, so it resolves against the process's current working
            // directory. Starting the program from another folder points every method at a
            // different db folder.
            string Wpath = "./db/";
            // Gives the same file name that GetConfigList, ConfigListUpDwn, DBRead, DBDelete,
            // DBAdd and DBUpdate each build for themselves. If the suffix or folder changes, all
            // of these must still produce the same path.
            string Wf = "./db/config" + DB_VER + ".db";

            // SQLite creates a missing database file but not a missing folder, so the folder is
            // made first. CreateDirectory would also return quietly if the folder already existed.
            // The check only skips that call.
            if (!Directory.Exists(Wpath))
            {
                Directory.CreateDirectory(Wpath);
            }
            // The schema is only created for a new file. An existing file is used as it is, so a
            // column added to the CREATE statement never reaches a file that already exists under
            // the current DB_VER suffix.
            if (!File.Exists(Wf))
            {
                // The connection string comes from the builder with only DataSource set, so every
                // other option keeps the library default. The builder also does the quoting of the
                // path inside the connection string.
                var csb = new SQLiteConnectionStringBuilder();
                csb.DataSource = Wf;
                // Opening the connection is the step that creates the empty file on disk, because
                // FailIfMissing keeps its default of false. The using block closes the connection
                // even if the CREATE fails.
                using (var cn = new SQLiteConnection(csb.ToString()))
                {
                    cn.Open();
                    using (var cmd = new SQLiteCommand(cn))
                    {
                        // One row holds one named set. _set_id is an INTEGER PRIMARY KEY, which
                        // SQLite treats as the rowid, so ids must be unique; ConfigListUpDwn
                        // relies on this when it orders its updates. Every column is NOT NULL with
                        // no default, so each INSERT must supply them all. Columns ending in _ary
                        // hold a whole array joined into one string. DBRead reads by column name
                        // and the INSERT names its columns, so column order here does not matter.
                        // The space before _rokuyo_char_ary is ignored by SQL, and the last
                        // definition closes the list with no comma.
                        cmd.CommandText = "CREATE TABLE IF NOT EXISTS config(" +
                            "_set_id INTEGER NOT NULL PRIMARY KEY," +
                            "_set_name TEXT NOT NULL," +

                            "_paper_size TEXT NOT NULL," +
                            "_paper_orient TEXT NOT NULL," +
                            "_paper_free_hori INTEGER NOT NULL," +
                            "_paper_free_verti INTEGER NOT NULL," +
                            "_week_start INTEGER NOT NULL," +
                            "_month_no INTEGER NOT NULL," +
                            "_pict_no INTEGER NOT NULL," +

                            "_pre_mini_cal INTEGER NOT NULL," +
                            "_pre_mini_cal_size INTEGER NOT NULL," +
                            "_pre_mini_cal_x REAL NOT NULL," +
                            "_pre_mini_cal_y REAL NOT NULL," +
                            "_nxt_mini_cal INTEGER NOT NULL," +
                            "_nxt_mini_cal_size INTEGER NOT NULL," +
                            "_nxt_mini_cal_x REAL NOT NULL," +
                            "_nxt_mini_cal_y REAL NOT NULL," +

                            "_year_char INTEGER NOT NULL," +
                            "_year_char_font TEXT NOT NULL," +
                            "_year_char_size INTEGER NOT NULL," +
                            "_year_char_x REAL NOT NULL," +
                            "_year_char_y REAL NOT NULL," +
                            "_year_char_alpha INTEGER NOT NULL," +

                            "_year_nen INTEGER NOT NULL," +
                            "_year_nen_font TEXT NOT NULL," +
                            "_year_nen_size INTEGER NOT NULL," +
                            "_year_nen_x REAL NOT NULL," +
                            "_year_nen_y REAL NOT NULL," +
                            "_year_nen_alpha INTEGER NOT NULL," +

                            "_gengo_char INTEGER NOT NULL," +
                            "_gengo_char_font TEXT NOT NULL," +
                            "_gengo_char_size INTEGER NOT NULL," +
                            "_gengo_char_x REAL NOT NULL," +
                            "_gengo_char_y REAL NOT NULL," +
                            "_gengo_char_alpha INTEGER NOT NULL," +

                            "_gengo_suji INTEGER NOT NULL," +
                            "_gengo_suji_font TEXT NOT NULL," +
                            "_gengo_suji_size INTEGER NOT NULL," +
                            "_gengo_suji_x REAL NOT NULL," +
                            "_gengo_suji_y REAL NOT NULL," +
                            "_gengo_suji_alpha INTEGER NOT NULL," +

                            "_gengo_nen_font TEXT NOT NULL," +
                            "_gengo_nen_size INTEGER NOT NULL," +
                            "_gengo_nen_x REAL NOT NULL," +
                            "_gengo_nen_y REAL NOT NULL," +
                            "_gengo_nen_alpha INTEGER NOT NULL," +

                            "_month_char INTEGER NOT NULL," +
                            "_month_char_font TEXT NOT NULL," +
                            "_month_char_size INTEGER NOT NULL," +
                            "_month_char_x REAL NOT NULL," +
                            "_month_char_y REAL NOT NULL," +
                            "_month_char_alpha INTEGER NOT NULL," +

                            "_month_tuki INTEGER NOT NULL," +
                            "_month_tuki_font TEXT NOT NULL," +
                            "_month_tuki_size INTEGER NOT NULL," +
                            "_month_tuki_x REAL NOT NULL," +
                            "_month_tuki_y REAL NOT NULL," +
                            "_month_tuki_alpha INTEGER NOT NULL," +

                            "_month_eng INTEGER NOT NULL," +
                            "_month_eng_font TEXT NOT NULL," +
                            "_month_eng_size INTEGER NOT NULL," +
                            "_month_eng_x REAL NOT NULL," +
                            "_month_eng_y REAL NOT NULL," +
                            "_month_eng_alpha INTEGER NOT NULL," +

                            "_month_wamei INTEGER NOT NULL," +
                            "_month_wamei_font TEXT NOT NULL," +
                            "_month_wamei_size INTEGER NOT NULL," +
                            "_month_wamei_x REAL NOT NULL," +
                            "_month_wamei_y REAL NOT NULL," +
                            "_month_wamei_alpha INTEGER NOT NULL," +

                            "_week_char INTEGER NOT NULL," +
                            "_week_char_font TEXT NOT NULL," +
                            "_week_char_size INTEGER NOT NULL," +
                            "_week_char_x REAL NOT NULL," +
                            "_week_char_y REAL NOT NULL," +
                            "_week_char_alpha INTEGER NOT NULL," +
                            "_week_back_alpha INTEGER NOT NULL," +
                            "_week_rotate INTEGER NOT NULL," +

                            "_day_char INTEGER NOT NULL," +
                            "_day_char_font TEXT NOT NULL," +
                            "_day_char_size INTEGER NOT NULL," +
                            "_day_char_x REAL NOT NULL," +
                            "_day_char_y REAL NOT NULL," +
                            "_day_char_alpha INTEGER NOT NULL," +
                            "_day_back_alpha INTEGER NOT NULL," +
                            "_day_rotate INTEGER NOT NULL," +

                            "_week_height INTEGER NOT NULL," +
                            "_week_width INTEGER NOT NULL," +
                            "_day_height INTEGER NOT NULL," +

                            "_month_line INTEGER NOT NULL," +
                            "_month_line_width REAL NOT NULL," +
                            "_month_line_type INTEGER NOT NULL," +
                            "_month_line_alpha INTEGER NOT NULL," +

                            "_event_set_category_chk_ary TEXT NOT NULL," +
                            "_event_set_category_font_ary TEXT NOT NULL," +
                            "_event_set_category_size_ary TEXT NOT NULL," +
                            "_event_set_category_color_ary TEXT NOT NULL," +
                            "_event_set_category_x_ary TEXT NOT NULL," +
                            "_event_set_category_y_ary TEXT NOT NULL," +
                            "_event_set_category_alpha_ary TEXT NOT NULL," +

                            "_each_year_ary TEXT NOT NULL," +

                            "_each_month_ary TEXT NOT NULL," +

                            "_each_month_x_ary TEXT NOT NULL," +
                            "_each_month_y_ary TEXT NOT NULL," +

                            "_each_month_year_color_ary TEXT NOT NULL," +
                            "_each_month_nen_color_ary TEXT NOT NULL," +

                            "_each_month_gengo_color_ary TEXT NOT NULL," +
                            "_each_month_gengo_suji_color_ary TEXT NOT NULL," +
                            "_each_month_gengo_nen_color_ary TEXT NOT NULL," +

                            "_each_month_month_suji_color_ary TEXT NOT NULL," +
                            "_each_month_month_tuki_color_ary TEXT NOT NULL," +
                            "_each_month_month_eng_color_ary TEXT NOT NULL," +
                            "_each_month_month_wamei_color_ary TEXT NOT NULL," +
                            "_each_month_line_color_ary TEXT NOT NULL," +

                            "_each_month_sunday_color_ary TEXT NOT NULL," +
                            "_each_month_monday_color_ary TEXT NOT NULL," +
                            "_each_month_tuesday_color_ary TEXT NOT NULL," +
                            "_each_month_wednesday_color_ary TEXT NOT NULL," +
                            "_each_month_thursday_color_ary TEXT NOT NULL," +
                            "_each_month_friday_color_ary TEXT NOT NULL," +
                            "_each_month_saturday_color_ary TEXT NOT NULL," +

                            "_each_month_sunday_back_color_ary TEXT NOT NULL," +
                            "_each_month_monday_back_color_ary TEXT NOT NULL," +
                            "_each_month_tuesday_back_color_ary TEXT NOT NULL," +
                            "_each_month_wednesday_back_color_ary TEXT NOT NULL," +
                            "_each_month_thursday_back_color_ary TEXT NOT NULL," +
                            "_each_month_friday_back_color_ary TEXT NOT NULL," +
                            "_each_month_saturday_back_color_ary TEXT NOT NULL," +

                            "_each_month_taian_color_ary TEXT NOT NULL," +
                            "_each_month_shakou_color_ary TEXT NOT NULL," +
                            "_each_month_sensho_color_ary TEXT NOT NULL," +
                            "_each_month_tomobiki_color_ary TEXT NOT NULL," +
                            "_each_month_sakimake_color_ary TEXT NOT NULL," +
                            "_each_month_butumetu_color_ary TEXT NOT NULL," +
                            "_each_month_day_color_ary TEXT NOT NULL," +
                            "_each_month_day_back_color_ary TEXT NOT NULL," +

                            "_each_month_note1_ary TEXT NOT NULL," +
                            "_each_month_note1_color_ary TEXT NOT NULL," +
                            "_each_month_note1_x_ary TEXT NOT NULL," +
                            "_each_month_note1_y_ary TEXT NOT NULL," +

                            "_each_month_note2_ary TEXT NOT NULL," +
                            "_each_month_note2_color_ary TEXT NOT NULL," +
                            "_each_month_note2_x_ary TEXT NOT NULL," +
                            "_each_month_note2_y_ary TEXT NOT NULL," +

                            "_pict_file_dir_ary TEXT NOT NULL," +
                            "_pict_file_full_path_ary TEXT NOT NULL," +
                            "_pict_file_name_ary TEXT NOT NULL," +
                            "_pict_x_ary TEXT NOT NULL," +
                            "_pict_y_ary TEXT NOT NULL," +
                            "_pict_zoom_ary TEXT NOT NULL," +
                            "_pict_rotate_ary TEXT NOT NULL," +

                            "_qrcode_txt_ary TEXT NOT NULL," +
                            "_qrcode_size_ary TEXT NOT NULL," +
                            "_qrcode_color_ary TEXT NOT NULL," +
                            "_qrcode_back_color_ary TEXT NOT NULL," +
                            "_qrcode_frame_ary TEXT NOT NULL," +
                            "_qrcode_x_ary TEXT NOT NULL," +
                            "_qrcode_y_ary TEXT NOT NULL," +
                            "_qrcode_emb_file_dir_ary TEXT NOT NULL," +
                            "_qrcode_emb_file_full_path_ary TEXT NOT NULL," +
                            "_qrcode_emb_file_name_ary TEXT NOT NULL," +
                            "_qrcode_emb_size_ary TEXT NOT NULL," +

                            "_note1_font TEXT NOT NULL," +
                            "_note1_size INTEGER NOT NULL," +
                            "_note1_alpha INTEGER NOT NULL," +

                            "_note2_font TEXT NOT NULL," +
                            "_note2_size INTEGER NOT NULL," +
                            "_note2_alpha INTEGER NOT NULL," +

                            " _rokuyo_char_ary TEXT NOT NULL," +
                            "_rokuyo_char_font TEXT NOT NULL," +
                            "_rokuyo_char_size INTEGER NOT NULL," +
                            "_rokuyo_char_alpha INTEGER NOT NULL," +
                            "_rokuyo_char_x REAL NOT NULL," +
                            "_rokuyo_char_y REAL NOT NULL)"
                            ;

                        // Runs the CREATE as a single statement; the result is not used. IF NOT
                        // EXISTS makes the call harmless even if the table were already there. The
                        // option list is not rebuilt on this path, but a new table has no rows to
                        // list.
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            else
            {
                // For an existing file, startup fills PdfParam._set_option_ary_str from the saved
                // sets, so the option list is ready before any set is loaded.
                GetConfigList();
            }
        }

        //===========================================
        // 選択依存
        //===========================================
        public static void GetConfigList()
        {
            // Returns without touching PdfParam when the file does not exist. The reset below is
            // never reached in that case, so the option string keeps whatever it held before.
            string Rf = "./db/" + "config" + DB_VER + ".db"; if (!File.Exists(Rf)) { return; }
            // Clears the string before appending. Each call then rebuilds the whole list and does
            // not add a second copy of the options to the one from the previous call.
            PdfParam._set_option_ary_str = "";

            // Opens a separate, short-lived connection, as every method here does. Nothing is
            // shared between calls except the file on disk.
            var csb = new SQLiteConnectionStringBuilder();
            csb.DataSource = Rf;
            using (var cn = new SQLiteConnection(csb.ToString()))
            {
                cn.Open();

                //１データ取得
                using (var cmd = new SQLiteCommand(cn))
                {
                    // Reads only the id and the name, which is all the option markup needs.
                    // Sorting by id ascending sets the display order, so ConfigListUpDwn can move
                    // a set up or down just by changing its id.
                    cmd.CommandText = "SELECT _set_id, _set_name FROM config ORDER BY _set_id ASC";

                    // The reader is disposed before the connection closes. The loop makes one pass
                    // over the rows and runs no second query while the reader is open.
                    using (var reader = cmd.ExecuteReader())
                    {
                        // An empty table gives no rows, so the string stays empty and no option is
                        // produced.
                        while (reader.Read())
                        {
                            // Appends one option per row. The id goes into the value attribute as
                            // it is, since it is an integer, while the name goes through
                            // HtmlEncode so that markup characters in it show as text. For
                            // example, rows (5, "A&B") and (9, "C") give <option
                            // value="5">A&amp;B</option><option value="9">C</option>.
                            PdfParam._set_option_ary_str = PdfParam._set_option_ary_str + "<option value=\"" + reader["_set_id"] + "\">" + System.Net.WebUtility.HtmlEncode(reader["_set_name"].ToString()) + "</option>";
                        }
                    }
                }
            }            
        }

        //===========================================
        // 選択依存(up dwn)
        //===========================================
        public static int ConfigListUpDwn(long _set_id, string up_dwn)
        {
            // Returns the rows changed by the selected set's own UPDATE: 1 after a move, 0 when
            // nothing moved or the file is missing.
            int rtn = 0;
            // With no file there is nothing to reorder. GetConfigList is not called on this path,
            // so the option string is left as it was.
            string Rf = "./db/" + "config" + DB_VER + ".db"; if (!File.Exists(Rf)) { return rtn; }
            // Collects every id in ascending order. The array is grown one slot per row, so its
            // length ends equal to the number of rows read.
            long[] ary = new long[] {}; //配列の変数定義
            // Stays -1 unless the given _set_id appears in the table. A value of -1 fails the "up"
            // test below, so an unknown id is never moved up.
            int select_pos = -1; //選択位置

            var csb = new SQLiteConnectionStringBuilder();
            csb.DataSource = Rf;
            using (var cn = new SQLiteConnection(csb.ToString()))
            {
                cn.Open();

                // A single command object serves both the SELECT and the later UPDATEs. The reader
                // is closed by its using block before the first UPDATE runs, which lets the
                // command be reused.
                using (var cmd = new SQLiteCommand(cn))
                {
                    // The ascending order here must match the order GetConfigList uses, because
                    // "up" and "dwn" mean the neighbour in this sorted list.
                    cmd.CommandText = "SELECT _set_id FROM config ORDER BY _set_id ASC";

                    // The reader lives only for the copy into the array. All positions below refer
                    // to that snapshot and do not reread the table.
                    using (var reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The parse of each id runs inside this try, and the catch that
                            // follows ignores a failed parse and goes on to the next row.
                            try
                            {
                                //配列要素数を＋1しておいて格納
                                Array.Resize(ref ary, ary.Length + 1);
                                // The id is turned into a string and parsed back into a long. The
                                // new element is written into the slot just added, at index Length
                                // - 1.
                                ary[ary.Length - 1] = long.Parse(reader["_set_id"].ToString());
                                // Records the index of the set being moved. Ids are unique, so at
                                // most one row can match.
                                if (ary[ary.Length - 1] == _set_id)
                                {
                                    select_pos = ary.Length - 1;
                                }
                            }
                            catch (Exception Excp) { }
                        }
                    }

                    // Moving up gives the selected set an id one less than its predecessor's, so
                    // it sorts just in front of it. Any other up_dwn value, apart from "dwn",
                    // changes nothing.
                    if (up_dwn == "up")
                    {
                        // At position 0 the set is already first; at -1 it was not found. Neither
                        // case changes anything.
                        if (select_pos > 0)
                        {
                            // Decreases by one every id that lies before the predecessor, taking
                            // them in ascending order. Each new value is therefore either below
                            // the smallest id or was freed by the previous step, which keeps the
                            // primary key unique. For ids [10,20,30,40] with 30 selected (position
                            // 2), only index 0 runs and 10 becomes 9.
                            for (int i = 0; i < select_pos - 1; i++)
                            {
                                // smallchk is the current id and smallins the value it moves to,
                                // always exactly one less.
                                long smallchk = ary[i];
                                long smallins = ary[i] - 1;
                                //値の変更
                                cmd.CommandText = string.Format(
                                "UPDATE config SET _set_id = {0} WHERE _set_id = {1}", smallins, smallchk
                                );
                                // Each shifted row is written by its own statement. The count of
                                // changed rows is ignored; only the selected row's count is
                                // returned.
                                cmd.ExecuteNonQuery();
                            }

                            // The predecessor keeps its id, and the selected set takes the value
                            // just below it. In the example, 30 becomes 20 - 1 = 19, giving 9, 19,
                            // 20, 40. With ids [1,2,3], 1 first becomes 0 and then 3 takes 1,
                            // which the loop has freed.
                            long selectins = ary[select_pos - 1] - 1;
                            // 値の変更
                            cmd.CommandText = string.Format(
                                "UPDATE config SET _set_id = {0} WHERE _set_id = {1}", selectins, _set_id
                                );
                            // Matches on the old _set_id, so it changes exactly the row that was
                            // selected.
                            rtn = cmd.ExecuteNonQuery();
                            // Points PdfParam at the row's new id, so a later DBRead or DBUpdate
                            // still finds the set that was moved.
                            PdfParam._set_id = selectins;
                        }
                    }
                    else if (up_dwn == "dwn")
                    {
                        // Moving down gives the selected set an id one more than its successor's.
                        // When the set is already last nothing changes.
                        if (select_pos < ary.Length - 1)
                        {
                            // Increases by one every id after the successor, taking them from the
                            // largest down. Each new value is then above the largest id or was
                            // just freed. For ids [10,20,30,40] with 20 selected (position 1),
                            // only index 3 runs and 40 becomes 41.
                            for (int i = ary.Length - 1; i > select_pos + 1; i--)
                            {
                                // largechk is the current id and largeins the value it moves to,
                                // always exactly one more.
                                long largechk = ary[i];
                                long largeins = ary[i] + 1;
                                // 値の変更
                                cmd.CommandText = string.Format(
                                "UPDATE config SET _set_id = {0} WHERE _set_id = {1}", largeins, largechk
                                );
                                // Statements run one after another with no transaction around
                                // them.
                                cmd.ExecuteNonQuery();
                            }

                            // The successor keeps its id, and the selected set takes the value
                            // just above it. In the example, 20 becomes 30 + 1 = 31, giving 10,
                            // 30, 31, 41. With ids [1,2,3,4] and 1 selected, 4 becomes 5, then 3
                            // becomes 4, and 1 takes 3.
                            long selectins = ary[select_pos + 1] + 1;
                            // 値の変更
                            cmd.CommandText = string.Format(
                                "UPDATE config SET _set_id = {0} WHERE _set_id = {1}", selectins, _set_id
                                );
                            // As in the "up" branch, only this row's count is returned.
                            rtn = cmd.ExecuteNonQuery();
                            // Keeps PdfParam._set_id on the set that was moved, under its new id.
                            PdfParam._set_id = selectins;
                        }
                    }
                }
            }

            // Rebuilds the options in the new id order, so a moved set appears in its new place.
            // This runs even when nothing moved.
            GetConfigList();
            // Callers can test for a result greater than 0 to see whether a move took place.
            return rtn;
        }
        //===========================================
        // 設定読込
        //===========================================
        public static void DBRead(double _set_id)
        {
            // With no file, PdfParam is left untouched and the option list is not rebuilt.
            string Rf = "./db/" + "config" + DB_VER + ".db"; if (!File.Exists(Rf)) { return; }
            // A new connection for this read only; the connection is closed before GetConfigList
            // opens its own.
            var csb = new SQLiteConnectionStringBuilder();
            csb.DataSource = Rf;
            using (var cn = new SQLiteConnection(csb.ToString()))
            {
                cn.Open();
                using (var cmd = new SQLiteCommand(cn))
                {
                    // The id is written into the SQL text through double.ToString. Because _set_id
                    // is the primary key, at most one row can match.
                    cmd.CommandText = "SELECT * FROM config WHERE _set_id=" + _set_id.ToString();
                    // When no row matches, the loop below never runs and every PdfParam field
                    // keeps its previous value.
                    using (var reader = cmd.ExecuteReader())
                    {
                        // With a unique key this body runs at most once. It copies every column of
                        // the row into the field of the same name.
                        while (reader.Read())
                        {
                            // Reading the id back from the row sets the current set to the one
                            // just loaded.
                            PdfParam._set_id = (long)reader["_set_id"];
                            // TEXT columns come back as string. NOT NULL in the schema keeps
                            // DBNull out of these columns, which is what lets the direct casts
                            // work.
                            PdfParam._paper_size = (string)reader["_paper_size"];
                            PdfParam._paper_orient = (string)reader["_paper_orient"];
                            // INTEGER columns come back boxed as long. A boxed long can only be
                            // unboxed as long, so the value is first unboxed and then narrowed to
                            // int; a direct (int) cast would throw InvalidCastException.
                            PdfParam._paper_free_hori = (int)(long)reader["_paper_free_hori"];
                            PdfParam._paper_free_verti = (int)(long)reader["_paper_free_verti"];
                            PdfParam._week_start = (int)(long)reader["_week_start"];
                            PdfParam._month_no = (int)(long)reader["_month_no"];
                            PdfParam._pict_no = (int)(long)reader["_pict_no"];

                            PdfParam._pre_mini_cal = (int)(long)reader["_pre_mini_cal"];
                            PdfParam._pre_mini_cal_size = (int)(long)reader["_pre_mini_cal_size"];
                            // REAL columns come back boxed as double and are unboxed directly.
                            // Each cast must match the type declared for its column in Create, or
                            // the read throws.
                            PdfParam._pre_mini_cal_x = (double)reader["_pre_mini_cal_x"];
                            PdfParam._pre_mini_cal_y = (double)reader["_pre_mini_cal_y"];
                            PdfParam._nxt_mini_cal = (int)(long)reader["_nxt_mini_cal"];
                            PdfParam._nxt_mini_cal_size = (int)(long)reader["_nxt_mini_cal_size"];
                            PdfParam._nxt_mini_cal_x = (double)reader["_nxt_mini_cal_x"];
                            PdfParam._nxt_mini_cal_y = (double)reader["_nxt_mini_cal_y"];

                            PdfParam._year_char = (int)(long)reader["_year_char"];
                            PdfParam._year_char_font = (string)reader["_year_char_font"];
                            PdfParam._year_char_size = (int)(long)reader["_year_char_size"];
                            PdfParam._year_char_x = (double)reader["_year_char_x"];
                            PdfParam._year_char_y = (double)reader["_year_char_y"];
                            PdfParam._year_char_alpha = (int)(long)reader["_year_char_alpha"];

                            PdfParam._year_nen = (int)(long)reader["_year_nen"];
                            PdfParam._year_nen_font = (string)reader["_year_nen_font"];
                            PdfParam._year_nen_size = (int)(long)reader["_year_nen_size"];
                            PdfParam._year_nen_x = (double)reader["_year_nen_x"];
                            PdfParam._year_nen_y = (double)reader["_year_nen_y"];
                            PdfParam._year_nen_alpha = (int)(long)reader["_year_nen_alpha"];

                            PdfParam._gengo_char = (int)(long)reader["_gengo_char"];
                            PdfParam._gengo_char_font = (string)reader["_gengo_char_font"];
                            PdfParam._gengo_char_size = (int)(long)reader["_gengo_char_size"];
                            PdfParam._gengo_char_x = (double)reader["_gengo_char_x"];
                            PdfParam._gengo_char_y = (double)reader["_gengo_char_y"];
                            PdfParam._gengo_char_alpha = (int)(long)reader["_gengo_char_alpha"];

                            PdfParam._gengo_suji = (int)(long)reader["_gengo_suji"];
                            PdfParam._gengo_suji_font = (string)reader["_gengo_suji_font"];
                            PdfParam._gengo_suji_size = (int)(long)reader["_gengo_suji_size"];
                            PdfParam._gengo_suji_x = (double)reader["_gengo_suji_x"];
                            PdfParam._gengo_suji_y = (double)reader["_gengo_suji_y"];
                            PdfParam._gengo_suji_alpha = (int)(long)reader["_gengo_suji_alpha"];

                            PdfParam._gengo_nen_font = (string)reader["_gengo_nen_font"];
                            PdfParam._gengo_nen_size = (int)(long)reader["_gengo_nen_size"];
                            PdfParam._gengo_nen_x = (double)reader["_gengo_nen_x"];
                            PdfParam._gengo_nen_y = (double)reader["_gengo_nen_y"];
                            PdfParam._gengo_nen_alpha = (int)(long)reader["_gengo_nen_alpha"];

                            PdfParam._month_char = (int)(long)reader["_month_char"];
                            PdfParam._month_char_font = (string)reader["_month_char_font"];
                            PdfParam._month_char_size = (int)(long)reader["_month_char_size"];
                            PdfParam._month_char_x = (double)reader["_month_char_x"];
                            PdfParam._month_char_y = (double)reader["_month_char_y"];
                            PdfParam._month_char_alpha = (int)(long)reader["_month_char_alpha"];

                            PdfParam._month_tuki = (int)(long)reader["_month_tuki"];
                            PdfParam._month_tuki_font = (string)reader["_month_tuki_font"];
                            PdfParam._month_tuki_size = (int)(long)reader["_month_tuki_size"];
                            PdfParam._month_tuki_x = (double)reader["_month_tuki_x"];
                            PdfParam._month_tuki_y = (double)reader["_month_tuki_y"];
                            PdfParam._month_tuki_alpha = (int)(long)reader["_month_tuki_alpha"];

                            PdfParam._month_eng = (int)(long)reader["_month_eng"];
                            PdfParam._month_eng_font = (string)reader["_month_eng_font"];
                            PdfParam._month_eng_size = (int)(long)reader["_month_eng_size"];
                            PdfParam._month_eng_x = (double)reader["_month_eng_x"];
                            PdfParam._month_eng_y = (double)reader["_month_eng_y"];
                            PdfParam._month_eng_alpha = (int)(long)reader["_month_eng_alpha"];

                            PdfParam._month_wamei = (int)(long)reader["_month_wamei"];
                            PdfParam._month_wamei_font = (string)reader["_month_wamei_font"];
                            PdfParam._month_wamei_size = (int)(long)reader["_month_wamei_size"];
                            PdfParam._month_wamei_x = (double)reader["_month_wamei_x"];
                            PdfParam._month_wamei_y = (double)reader["_month_wamei_y"];
                            PdfParam._month_wamei_alpha = (int)(long)reader["_month_wamei_alpha"];

                            PdfParam._week_char = (int)(long)reader["_week_char"];
                            PdfParam._week_char_font = (string)reader["_week_char_font"];
                            PdfParam._week_char_size = (int)(long)reader["_week_char_size"];
                            PdfParam._week_char_x = (double)reader["_week_char_x"];
                            PdfParam._week_char_y = (double)reader["_week_char_y"];
                            PdfParam._week_char_alpha = (int)(long)reader["_week_char_alpha"];
                            PdfParam._week_back_alpha = (int)(long)reader["_week_back_alpha"];
                            PdfParam._week_rotate = (int)(long)reader["_week_rotate"];

                            PdfParam._day_char = (int)(long)reader["_day_char"];
                            PdfParam._day_char_font = (string)reader["_day_char_font"];
                            PdfParam._day_char_size = (int)(long)reader["_day_char_size"];
                            PdfParam._day_char_x = (double)reader["_day_char_x"];
                            PdfParam._day_char_y = (double)reader["_day_char_y"];
                            PdfParam._day_char_alpha = (int)(long)reader["_day_char_alpha"];
                            PdfParam._day_back_alpha = (int)(long)reader["_day_back_alpha"];
                            PdfParam._day_rotate = (int)(long)reader["_day_rotate"];

                            PdfParam._week_height = (int)(long)reader["_week_height"];
                            PdfParam._week_width = (int)(long)reader["_week_width"];
                            PdfParam._day_height = (int)(long)reader["_day_height"];

                            PdfParam._month_line = (int)(long)reader["_month_line"];
                            PdfParam._month_line_width = (double)reader["_month_line_width"];
                            PdfParam._month_line_type = (int)(long)reader["_month_line_type"];
                            PdfParam._month_line_alpha = (int)(long)reader["_month_line_alpha"];

                            // Columns holding arrays are decoded by PdfParam's split helpers. Each
                            // column must use the split that matches the join DBAdd and DBUpdate
                            // used for it: Int with Int, Str with Str, Dbl with Dbl.
                            PdfParam._event_set_category_chk_ary = PdfParam.StrSplitInt((string)reader["_event_set_category_chk_ary"]);
                            PdfParam._event_set_category_font_ary = PdfParam.StrSplitStr((string)reader["_event_set_category_font_ary"]);
                            PdfParam._event_set_category_size_ary = PdfParam.StrSplitInt((string)reader["_event_set_category_size_ary"]);
                            PdfParam._event_set_category_color_ary = PdfParam.StrSplitStr((string)reader["_event_set_category_color_ary"]);
                            PdfParam._event_set_category_x_ary = PdfParam.StrSplitDbl((string)reader["_event_set_category_x_ary"]);
                            PdfParam._event_set_category_y_ary = PdfParam.StrSplitDbl((string)reader["_event_set_category_y_ary"]);
                            PdfParam._event_set_category_alpha_ary = PdfParam.StrSplitInt((string)reader["_event_set_category_alpha_ary"]);

                            // The year and month arrays are whole numbers and use the Int split,
                            // as their join does in DBAdd and DBUpdate.
                            PdfParam._each_year_ary = PdfParam.StrSplitInt((string)reader["_each_year_ary"]);
                            PdfParam._each_month_ary = PdfParam.StrSplitInt((string)reader["_each_month_ary"]);
                        
                            PdfParam._each_month_x_ary = PdfParam.StrSplitDbl((string)reader["_each_month_x_ary"]);
                            PdfParam._each_month_y_ary = PdfParam.StrSplitDbl((string)reader["_each_month_y_ary"]);
                            PdfParam._each_month_year_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_year_color_ary"]);
                            PdfParam._each_month_nen_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_nen_color_ary"]);

                            PdfParam._each_month_gengo_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_gengo_color_ary"]);
                            PdfParam._each_month_gengo_suji_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_gengo_suji_color_ary"]);
                            PdfParam._each_month_gengo_nen_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_gengo_nen_color_ary"]);

                            PdfParam._each_month_month_suji_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_month_suji_color_ary"]);
                            PdfParam._each_month_month_tuki_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_month_tuki_color_ary"]);
                            PdfParam._each_month_month_eng_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_month_eng_color_ary"]);
                            PdfParam._each_month_month_wamei_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_month_wamei_color_ary"]);
                            PdfParam._each_month_line_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_line_color_ary"]);

                            PdfParam._each_month_sunday_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_sunday_color_ary"]);
                            PdfParam._each_month_monday_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_monday_color_ary"]);
                            PdfParam._each_month_tuesday_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_tuesday_color_ary"]);
                            PdfParam._each_month_wednesday_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_wednesday_color_ary"]);
                            PdfParam._each_month_thursday_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_thursday_color_ary"]);
                            PdfParam._each_month_friday_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_friday_color_ary"]);
                            PdfParam._each_month_saturday_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_saturday_color_ary"]);

                            PdfParam._each_month_sunday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_sunday_back_color_ary"]);
                            PdfParam._each_month_monday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_monday_back_color_ary"]);
                            PdfParam._each_month_tuesday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_tuesday_back_color_ary"]);
                            PdfParam._each_month_wednesday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_wednesday_back_color_ary"]);
                            PdfParam._each_month_thursday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_thursday_back_color_ary"]);
                            PdfParam._each_month_friday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_friday_back_color_ary"]);
                            PdfParam._each_month_saturday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_saturday_back_color_ary"]);

                            PdfParam._each_month_taian_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_taian_color_ary"]);
                            PdfParam._each_month_shakou_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_shakou_color_ary"]);
                            PdfParam._each_month_sensho_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_sensho_color_ary"]);
                            PdfParam._each_month_tomobiki_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_tomobiki_color_ary"]);
                            PdfParam._each_month_sakimake_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_sakimake_color_ary"]);
                            PdfParam._each_month_butumetu_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_butumetu_color_ary"]);

                            // Unlike the other per-month color arrays, this one is written with
                            // ParamIntJoin and read back with StrSplitInt. Both sides must change
                            // together if its type changes.
                            PdfParam._each_month_day_color_ary = PdfParam.StrSplitInt((string)reader["_each_month_day_color_ary"]);
                            PdfParam._each_month_day_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_day_back_color_ary"]);

                            PdfParam._each_month_note1_ary = PdfParam.StrSplitStr((string)reader["_each_month_note1_ary"]);
                            PdfParam._each_month_note1_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_note1_color_ary"]);
                            PdfParam._each_month_note1_x_ary = PdfParam.StrSplitDbl((string)reader["_each_month_note1_x_ary"]);
                            PdfParam._each_month_note1_y_ary = PdfParam.StrSplitDbl((string)reader["_each_month_note1_y_ary"]);

                            PdfParam._each_month_note2_ary = PdfParam.StrSplitStr((string)reader["_each_month_note2_ary"]);
                            PdfParam._each_month_note2_color_ary = PdfParam.StrSplitStr((string)reader["_each_month_note2_color_ary"]);
                            PdfParam._each_month_note2_x_ary = PdfParam.StrSplitDbl((string)reader["_each_month_note2_x_ary"]);
                            PdfParam._each_month_note2_y_ary = PdfParam.StrSplitDbl((string)reader["_each_month_note2_y_ary"]);


                            // Picture data is stored as parallel arrays, one element per picture.
                            // Matching elements across these columns describe the same picture, so
                            // they are written and read together.
                            PdfParam._pict_file_dir_ary = PdfParam.StrSplitStr((string)reader["_pict_file_dir_ary"]);
                            PdfParam._pict_file_full_path_ary = PdfParam.StrSplitStr((string)reader["_pict_file_full_path_ary"]);
                            PdfParam._pict_file_name_ary = PdfParam.StrSplitStr((string)reader["_pict_file_name_ary"]);

                            PdfParam._pict_x_ary = PdfParam.StrSplitDbl((string)reader["_pict_x_ary"]);
                            PdfParam._pict_y_ary = PdfParam.StrSplitDbl((string)reader["_pict_y_ary"]);
                            PdfParam._pict_zoom_ary = PdfParam.StrSplitInt((string)reader["_pict_zoom_ary"]);
                            PdfParam._pict_rotate_ary = PdfParam.StrSplitInt((string)reader["_pict_rotate_ary"]);

                            PdfParam._qrcode_txt_ary = PdfParam.StrSplitStr((string)reader["_qrcode_txt_ary"]);
                            PdfParam._qrcode_size_ary = PdfParam.StrSplitInt((string)reader["_qrcode_size_ary"]);
                            PdfParam._qrcode_color_ary = PdfParam.StrSplitStr((string)reader["_qrcode_color_ary"]);
                            PdfParam._qrcode_back_color_ary = PdfParam.StrSplitStr((string)reader["_qrcode_back_color_ary"]);
                            PdfParam._qrcode_frame_ary = PdfParam.StrSplitInt((string)reader["_qrcode_frame_ary"]);
                            PdfParam._qrcode_x_ary = PdfParam.StrSplitDbl((string)reader["_qrcode_x_ary"]);
                            PdfParam._qrcode_y_ary = PdfParam.StrSplitDbl((string)reader["_qrcode_y_ary"]);

                            PdfParam._qrcode_emb_file_dir_ary = PdfParam.StrSplitStr((string)reader["_qrcode_emb_file_dir_ary"]);
                            PdfParam._qrcode_emb_file_full_path_ary = PdfParam.StrSplitStr((string)reader["_qrcode_emb_file_full_path_ary"]);
                            PdfParam._qrcode_emb_file_name_ary = PdfParam.StrSplitStr((string)reader["_qrcode_emb_file_name_ary"]);
                            PdfParam._qrcode_emb_size_ary = PdfParam.StrSplitInt((string)reader["_qrcode_emb_size_ary"]);

                            PdfParam._note1_font = (string)reader["_note1_font"];
                            PdfParam._note1_size = (int)(long)reader["_note1_size"];
                            PdfParam._note1_alpha = (int)(long)reader["_note1_alpha"];

                            PdfParam._note2_font = (string)reader["_note2_font"];
                            PdfParam._note2_size = (int)(long)reader["_note2_size"];
                            PdfParam._note2_alpha = (int)(long)reader["_note2_alpha"];

                            // The six-day column is an integer array, while its font, size, alpha
                            // and position are single values shared by all entries.
                            PdfParam._rokuyo_char_ary = PdfParam.StrSplitInt((string)reader["_rokuyo_char_ary"]);
                            PdfParam._rokuyo_char_font = (string)reader["_rokuyo_char_font"];
                            PdfParam._rokuyo_char_size = (int)(long)reader["_rokuyo_char_size"];
                            PdfParam._rokuyo_char_alpha = (int)(long)reader["_rokuyo_char_alpha"];
                            PdfParam._rokuyo_char_x = (double)reader["_rokuyo_char_x"];
                            PdfParam._rokuyo_char_y = (double)reader["_rokuyo_char_y"];
                        }
                    }
                }
            }

            // Rebuilds the option list after the load, as every method that reaches the file does.
            GetConfigList();
        }

        //===========================================
        // 設定削除
        //===========================================
        public static int DBDelete(double del_id)
        {
            // Stays 0 if the file is missing or no row has the given id.
            int rtn = 0;
            // With no file there is nothing to delete, and the option list is not rebuilt.
            string Rf = "./db/" + "config" + DB_VER + ".db"; if (!File.Exists(Rf)) { return rtn ;}
            var csb = new SQLiteConnectionStringBuilder();
            csb.DataSource = Rf;
            using (var cn = new SQLiteConnection(csb.ToString()))
            {
                cn.Open();
                using (var cmd = new SQLiteCommand(cn))
                {
                    // The id is formatted into the SQL text as a double. Deleting an id that does
                    // not exist is not an error; it simply changes no rows.
                    cmd.CommandText = "DELETE FROM config WHERE _set_id=" + del_id.ToString();
                    // Holds the number of deleted rows, which is 0 or 1 because _set_id is unique.
                    rtn = cmd.ExecuteNonQuery();
                }
            }
            // Removes the deleted set from the option list. PdfParam._set_id is not changed here,
            // so it can still hold the deleted id.
            GetConfigList();
            // A result of 0 tells the caller that no set had that id.
            return rtn;
        }

        //===========================================
        // 設定追加
        //===========================================
        public static int DBAdd(string _set_name)
        {
            // Becomes 1 when the INSERT succeeds. A failing INSERT throws rather than returning 0.
            int rtn = 0;
            // Without the file there is no table to insert into.
            string Rf = "./db/" + "config" + DB_VER + ".db"; if (!File.Exists(Rf)) { return rtn; }

            // The current time supplies the first choice of id for the new set.
            DateTimeOffset dt = DateTimeOffset.Now;
            // Whole seconds since the Unix epoch. New sets normally get larger ids than older ones
            // and so appear last in the ascending list.
            long id = dt.ToUnixTimeSeconds();

            //カテゴリ情報
            string _event_set_category_chk_ary_str = PdfParam.ParamIntJoin(PdfParam._event_set_category_chk_ary);
            // Every array setting is flattened to one string before the connection opens. The join
            // chosen for each column has to match the split DBRead uses for it.
            string _event_set_category_font_ary_str = PdfParam.ParamStrJoin(PdfParam._event_set_category_font_ary);
            string _event_set_category_size_ary_str = PdfParam.ParamIntJoin(PdfParam._event_set_category_size_ary);
            string _event_set_category_color_ary_str = PdfParam.ParamStrJoin(PdfParam._event_set_category_color_ary);
            string _event_set_category_x_ary_str = PdfParam.ParamDblJoin(PdfParam._event_set_category_x_ary);
            string _event_set_category_y_ary_str = PdfParam.ParamDblJoin(PdfParam._event_set_category_y_ary);
            string _event_set_category_alpha_ary_str = PdfParam.ParamIntJoin(PdfParam._event_set_category_alpha_ary);

            //該当月の情報
            string _each_year_ary_str = PdfParam.ParamIntJoin(PdfParam._each_year_ary);
            // Month numbers are integers and are joined with ParamIntJoin.
            string _each_month_ary_str = PdfParam.ParamIntJoin(PdfParam._each_month_ary);

            //該当月の情報位置
            string _each_month_x_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_x_ary);
            // Coordinate arrays hold doubles and use ParamDblJoin. The resulting strings are bound
            // as parameters, so the culture switch below has no effect on them.
            string _each_month_y_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_y_ary);

            string _each_month_year_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_year_color_ary);
            string _each_month_nen_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_nen_color_ary);

            string _each_month_gengo_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_gengo_color_ary);
            string _each_month_gengo_suji_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_gengo_suji_color_ary);
            string _each_month_gengo_nen_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_gengo_nen_color_ary);

            string _each_month_month_suji_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_month_suji_color_ary);
            string _each_month_month_tuki_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_month_tuki_color_ary);
            string _each_month_month_eng_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_month_eng_color_ary);
            string _each_month_month_wamei_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_month_wamei_color_ary);
            string _each_month_line_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_line_color_ary);

            string _each_month_sunday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_sunday_color_ary);
            string _each_month_monday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_monday_color_ary);
            string _each_month_tuesday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_tuesday_color_ary);
            string _each_month_wednesday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_wednesday_color_ary);
            string _each_month_thursday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_thursday_color_ary);
            string _each_month_friday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_friday_color_ary);
            string _each_month_saturday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_saturday_color_ary);

            string _each_month_sunday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_sunday_back_color_ary);
            string _each_month_monday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_monday_back_color_ary);
            string _each_month_tuesday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_tuesday_back_color_ary);
            string _each_month_wednesday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_wednesday_back_color_ary);
            string _each_month_thursday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_thursday_back_color_ary);
            string _each_month_friday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_friday_back_color_ary);
            string _each_month_saturday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_saturday_back_color_ary);

            string _each_month_taian_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_taian_color_ary);
            string _each_month_shakou_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_shakou_color_ary);
            string _each_month_sensho_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_sensho_color_ary);
            string _each_month_tomobiki_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_tomobiki_color_ary);
            string _each_month_sakimake_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_sakimake_color_ary);
            string _each_month_butumetu_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_butumetu_color_ary);

            // Joined as integers to match DBRead's StrSplitInt for this column.
            string _each_month_day_color_ary_str = PdfParam.ParamIntJoin(PdfParam._each_month_day_color_ary);
            string _each_month_day_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_day_back_color_ary);

            string _each_month_note1_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_note1_ary);
            string _each_month_note1_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_note1_color_ary);
            string _each_month_note1_x_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_note1_x_ary);
            string _each_month_note1_y_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_note1_y_ary);

            string _each_month_note2_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_note2_ary);
            string _each_month_note2_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_note2_color_ary);
            string _each_month_note2_x_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_note2_x_ary);
            string _each_month_note2_y_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_note2_y_ary);

            //画像情報
            string _pict_file_dir_ary_str = PdfParam.ParamStrJoin(PdfParam._pict_file_dir_ary);
            // Directory, full path and name are stored as three parallel string arrays.
            string _pict_file_full_path_ary_str = PdfParam.ParamStrJoin(PdfParam._pict_file_full_path_ary);
            string _pict_file_name_ary_str = PdfParam.ParamStrJoin(PdfParam._pict_file_name_ary);
            string _pict_x_ary_str = PdfParam.ParamDblJoin(PdfParam._pict_x_ary);
            string _pict_y_ary_str = PdfParam.ParamDblJoin(PdfParam._pict_y_ary);
            string _pict_zoom_ary_str = PdfParam.ParamIntJoin(PdfParam._pict_zoom_ary);
            string _pict_rotate_ary_str = PdfParam.ParamIntJoin(PdfParam._pict_rotate_ary);

            //QRCODE情報
            string _qrcode_txt_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_txt_ary);
            // QR-code sizes and frame values are integer arrays, while colors, texts and file
            // paths are string arrays.
            string _qrcode_size_ary_str = PdfParam.ParamIntJoin(PdfParam._qrcode_size_ary);
            string _qrcode_color_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_color_ary);
            string _qrcode_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_back_color_ary);
            string _qrcode_frame_ary_str = PdfParam.ParamIntJoin(PdfParam._qrcode_frame_ary);
            string _qrcode_x_ary_str = PdfParam.ParamDblJoin(PdfParam._qrcode_x_ary);
            string _qrcode_y_ary_str = PdfParam.ParamDblJoin(PdfParam._qrcode_y_ary);

            string _qrcode_emb_file_dir_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_emb_file_dir_ary);
            string _qrcode_emb_file_full_path_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_emb_file_full_path_ary);
            string _qrcode_emb_file_name_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_emb_file_name_ary);
            string _qrcode_emb_size_ary_str = PdfParam.ParamIntJoin(PdfParam._qrcode_emb_size_ary);

            //六曜
            string _rokuyo_char_ary_str = PdfParam.ParamIntJoin(PdfParam._rokuyo_char_ary);

            // The same connection string serves both connections below.
            var csb = new SQLiteConnectionStringBuilder();
            csb.DataSource = Rf;

            //リスト取得前提でIDの重複チェック
            using (var cn = new SQLiteConnection(csb.ToString())) {
                // The first connection only reads the largest id. It is closed before the INSERT
                // opens a connection of its own.
                cn.Open();

                using (var cmd = new SQLiteCommand(cn))
                {
                    // Sorting descending puts the largest id first, so one row is enough.
                    cmd.CommandText = "SELECT _set_id FROM config ORDER BY _set_id DESC";

                    // On an empty table there are no rows, and id stays at the current time.
                    using (var reader = cmd.ExecuteReader())
                    {
                        try
                        {
                            // The loop stops after the first row because of the break below. The
                            // try around it ignores any exception raised while reading or parsing.
                            while (reader.Read())
                            {
                                // The largest id can be ahead of the clock, for example after a
                                // move down gave a set largest + 1.
                                long largest_id = long.Parse(reader["_set_id"].ToString());
                                // Keeps ids unique and strictly increasing. If the clock gives
                                // 1700000000 and the largest id is 1700000005, the new set gets
                                // 1700000006. Two adds in the same second get T and then T + 1.
                                if (id <= largest_id)
                                {
                                    // Taking one more than the largest id also puts the new set at
                                    // the end of the list.
                                    id = largest_id + 1;
                                }
                                // Only the first, and so largest, id matters.
                                break;
                            }
                        }
                        catch (Exception Excp) { }
                    }
                }
            }

            // A second connection for the write. The id worked out above is final at this point.
            using (var cn = new SQLiteConnection(csb.ToString()))
            {
                cn.Open();
                using (var cmd = new SQLiteCommand(cn))
                {
                    // Saves the thread's culture so it can be restored once the SQL text is built.
                    var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    // string.Format with no format provider uses the current culture. Under the
                    // invariant culture a double such as 12.5 is written as 12.5, not 12,5, which
                    // SQL would read as two values and which would break the VALUES list.
                    System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                    // Numbers are formatted straight into the text, while strings and joined
                    // arrays use @ parameters. The column list and the VALUES list must agree in
                    // order and count, one value per named column, and every NOT NULL column must
                    // appear.
                    cmd.CommandText =
                        "INSERT INTO config ( " +
                        " _set_id, " +
                        " _set_name, " +

                        " _paper_size, " +
                        " _paper_orient, " +
                        " _paper_free_hori, " +
                        " _paper_free_verti, " +

                        " _week_start, " +

                        " _month_no, " +
                        " _pict_no, " +

                        " _pre_mini_cal, " +
                        " _pre_mini_cal_size, " +
                        " _pre_mini_cal_x, " +
                        " _pre_mini_cal_y, " +

                        " _nxt_mini_cal, " +
                        " _nxt_mini_cal_size, " +
                        " _nxt_mini_cal_x, " +
                        " _nxt_mini_cal_y, " +

                        " _year_char, " +
                        " _year_char_font, " +
                        " _year_char_size, " +
                        " _year_char_x, " +
                        " _year_char_y, " +
                        " _year_char_alpha, " +

                        " _year_nen, " +
                        " _year_nen_font, " +
                        " _year_nen_size, " +
                        " _year_nen_x, " +
                        " _year_nen_y, " +
                        " _year_nen_alpha, " +

                        " _gengo_char, " +
                        " _gengo_char_font, " +
                        " _gengo_char_size, " +
                        " _gengo_char_x, " +
                        " _gengo_char_y, " +
                        " _gengo_char_alpha, " +

                        " _gengo_suji, " +
                        " _gengo_suji_font, " +
                        " _gengo_suji_size, " +
                        " _gengo_suji_x, " +
                        " _gengo_suji_y, " +
                        " _gengo_suji_alpha, " +

                        " _gengo_nen_font, " +
                        " _gengo_nen_size, " +
                        " _gengo_nen_x, " +
                        " _gengo_nen_y, " +
                        " _gengo_nen_alpha, " +

                        " _month_char, " +
                        " _month_char_font, " +
                        " _month_char_size, " +
                        " _month_char_x, " +
                        " _month_char_y, " +
                        " _month_char_alpha, " +

                        " _month_tuki, " +
                        " _month_tuki_font, " +
                        " _month_tuki_size, " +
                        " _month_tuki_x, " +
                        " _month_tuki_y, " +
                        " _month_tuki_alpha, " +

                        " _month_eng, " +
                        " _month_eng_font, " +
                        " _month_eng_size, " +
                        " _month_eng_x, " +
                        " _month_eng_y, " +
                        " _month_eng_alpha, " +

                        " _month_wamei, " +
                        " _month_wamei_font, " +
                        " _month_wamei_size, " +
                        " _month_wamei_x, " +
                        " _month_wamei_y, " +
                        " _month_wamei_alpha, " +

                        " _week_char, " +
                        " _week_char_font, " +
                        " _week_char_size, " +
                        " _week_char_x, " +
                        " _week_char_y, " +
                        " _week_char_alpha, " +
                        " _week_back_alpha, " +
                        " _week_rotate, " +

                        " _day_char, " +
                        " _day_char_font, " +
                        " _day_char_size, " +
                        " _day_char_x, " +
                        " _day_char_y, " +
                        " _day_char_alpha, " +
                        " _day_back_alpha, " +
                        " _day_rotate, " +

                        " _week_height, " +
                        " _week_width, " +
                        " _day_height, " +

                        " _month_line, " +
                        " _month_line_width, " +
                        " _month_line_type, " +
                        " _month_line_alpha, " +

                        " _event_set_category_chk_ary, " +
                        " _event_set_category_font_ary, " +
                        " _event_set_category_size_ary, " +
                        " _event_set_category_color_ary, " +
                        " _event_set_category_x_ary, " +
                        " _event_set_category_y_ary, " +
                        " _event_set_category_alpha_ary, " +

                        " _each_year_ary, " +

                        " _each_month_ary, " +

                        " _each_month_x_ary, " +
                        " _each_month_y_ary, " +

                        " _each_month_year_color_ary, " +
                        " _each_month_nen_color_ary, " +

                        " _each_month_gengo_color_ary, " +
                        " _each_month_gengo_suji_color_ary, " +
                        " _each_month_gengo_nen_color_ary, " +

                        " _each_month_month_suji_color_ary, " +
                        " _each_month_month_tuki_color_ary, " +
                        " _each_month_month_eng_color_ary, " +
                        " _each_month_month_wamei_color_ary, " +
                        " _each_month_line_color_ary, " +

                        " _each_month_sunday_color_ary, " +
                        " _each_month_monday_color_ary, " +
                        " _each_month_tuesday_color_ary, " +
                        " _each_month_wednesday_color_ary, " +
                        " _each_month_thursday_color_ary, " +
                        " _each_month_friday_color_ary, " +
                        " _each_month_saturday_color_ary, " +

                        " _each_month_sunday_back_color_ary, " +
                        " _each_month_monday_back_color_ary, " +
                        " _each_month_tuesday_back_color_ary, " +
                        " _each_month_wednesday_back_color_ary, " +
                        " _each_month_thursday_back_color_ary, " +
                        " _each_month_friday_back_color_ary, " +
                        " _each_month_saturday_back_color_ary, " +

                        " _each_month_taian_color_ary, " +
                        " _each_month_shakou_color_ary, " +
                        " _each_month_sensho_color_ary, " +
                        " _each_month_tomobiki_color_ary, " +
                        " _each_month_sakimake_color_ary, " +
                        " _each_month_butumetu_color_ary, " +

                        " _each_month_day_color_ary, " +
                        " _each_month_day_back_color_ary, " +

                        " _each_month_note1_ary, " +
                        " _each_month_note1_color_ary, " +
                        " _each_month_note1_x_ary, " +
                        " _each_month_note1_y_ary, " +

                        " _each_month_note2_ary, " +
                        " _each_month_note2_color_ary, " +
                        " _each_month_note2_x_ary, " +
                        " _each_month_note2_y_ary, " +

                        " _pict_file_dir_ary, " +
                        " _pict_file_full_path_ary, " +
                        " _pict_file_name_ary, " +
                        " _pict_x_ary, " +
                        " _pict_y_ary, " +
                        " _pict_zoom_ary, " +
                        " _pict_rotate_ary, " +

                        " _qrcode_txt_ary, " +
                        " _qrcode_size_ary, " +
                        " _qrcode_color_ary, " +
                        " _qrcode_back_color_ary, " +
                        " _qrcode_frame_ary, " +
                        " _qrcode_x_ary, " +
                        " _qrcode_y_ary, " +
                        " _qrcode_emb_file_dir_ary, " +
                        " _qrcode_emb_file_full_path_ary, " +
                        " _qrcode_emb_file_name_ary, " +
                        " _qrcode_emb_size_ary, " +

                        " _note1_font, " +
                        " _note1_size, " +
                        " _note1_alpha, " +
                        " _note2_font, " +
                        " _note2_size, " +
                        " _note2_alpha, " +

                        " _rokuyo_char_ary, " +
                        " _rokuyo_char_font, " +
                        " _rokuyo_char_size, " +
                        " _rokuyo_char_alpha, " +
                        " _rokuyo_char_x, " +
                        " _rokuyo_char_y " +

                        " ) VALUES " +
                        " ( " +
                        string.Format(" {0} ,", id) +
                        " @_set_name ," +

                        " @_paper_size ," +
                        " @_paper_orient ," +
                        string.Format(" {0} ,", PdfParam._paper_free_hori) +
                        string.Format(" {0} ,", PdfParam._paper_free_verti) +

                        string.Format(" {0} ,", PdfParam._week_start) +

                        string.Format(" {0} ,", PdfParam._month_no) +
                        string.Format(" {0} ,", PdfParam._pict_no) +

                        string.Format(" {0} ,", PdfParam._pre_mini_cal) +
                        string.Format(" {0} ,", PdfParam._pre_mini_cal_size) +
                        string.Format(" {0} ,", PdfParam._pre_mini_cal_x) +
                        string.Format(" {0} ,", PdfParam._pre_mini_cal_y) +

                        string.Format(" {0} ,", PdfParam._nxt_mini_cal) +
                        string.Format(" {0} ,", PdfParam._nxt_mini_cal_size) +
                        string.Format(" {0} ,", PdfParam._nxt_mini_cal_x) +
                        string.Format(" {0} ,", PdfParam._nxt_mini_cal_y) +

                        string.Format(" {0} ,", PdfParam._year_char) +
                        " @_year_char_font ," +
                        string.Format(" {0} ,", PdfParam._year_char_size) +
                        string.Format(" {0} ,", PdfParam._year_char_x) +
                        string.Format(" {0} ,", PdfParam._year_char_y) +
                        string.Format(" {0} ,", PdfParam._year_char_alpha) +

                        string.Format(" {0} ,", PdfParam._year_nen) +
                        " @_year_nen_font ," +
                        string.Format(" {0} ,", PdfParam._year_nen_size) +
                        string.Format(" {0} ,", PdfParam._year_nen_x) +
                        string.Format(" {0} ,", PdfParam._year_nen_y) +
                        string.Format(" {0} ,", PdfParam._year_nen_alpha) +

                        string.Format(" {0} ,", PdfParam._gengo_char) +
                        " @_gengo_char_font ," +
                        string.Format(" {0} ,", PdfParam._gengo_char_size) +
                        string.Format(" {0} ,", PdfParam._gengo_char_x) +
                        string.Format(" {0} ,", PdfParam._gengo_char_y) +
                        string.Format(" {0} ,", PdfParam._gengo_char_alpha) +

                        string.Format(" {0} ,", PdfParam._gengo_suji) +
                        " @_gengo_suji_font ," +
                        string.Format(" {0} ,", PdfParam._gengo_suji_size) +
                        string.Format(" {0} ,", PdfParam._gengo_suji_x) +
                        string.Format(" {0} ,", PdfParam._gengo_suji_y) +
                        string.Format(" {0} ,", PdfParam._gengo_suji_alpha) +

                        " @_gengo_nen_font ," +
                        string.Format(" {0} ,", PdfParam._gengo_nen_size) +
                        string.Format(" {0} ,", PdfParam._gengo_nen_x) +
                        string.Format(" {0} ,", PdfParam._gengo_nen_y) +
                        string.Format(" {0} ,", PdfParam._gengo_nen_alpha) +

                        string.Format(" {0} ,", PdfParam._month_char) +
                        " @_month_char_font ," +
                        string.Format(" {0} ,", PdfParam._month_char_size) +
                        string.Format(" {0} ,", PdfParam._month_char_x) +
                        string.Format(" {0} ,", PdfParam._month_char_y) +
                        string.Format(" {0} ,", PdfParam._month_char_alpha) +

                        string.Format(" {0} ,", PdfParam._month_tuki) +
                        " @_month_tuki_font ," +
                        string.Format(" {0} ,", PdfParam._month_tuki_size) +
                        string.Format(" {0} ,", PdfParam._month_tuki_x) +
                        string.Format(" {0} ,", PdfParam._month_tuki_y) +
                        string.Format(" {0} ,", PdfParam._month_tuki_alpha) +

                        string.Format(" {0} ,", PdfParam._month_eng) +
                        " @_month_eng_font ," +
                        string.Format(" {0} ,", PdfParam._month_eng_size) +
                        string.Format(" {0} ,", PdfParam._month_eng_x) +
                        string.Format(" {0} ,", PdfParam._month_eng_y) +
                        string.Format(" {0} ,", PdfParam._month_eng_alpha) +

                        string.Format(" {0} ,", PdfParam._month_wamei) +
                        " @_month_wamei_font ," +
                        string.Format(" {0} ,", PdfParam._month_wamei_size) +
                        string.Format(" {0} ,", PdfParam._month_wamei_x) +
                        string.Format(" {0} ,", PdfParam._month_wamei_y) +
                        string.Format(" {0} ,", PdfParam._month_wamei_alpha) +

                        string.Format(" {0} ,", PdfParam._week_char) +
                        " @_week_char_font ," +
                        string.Format(" {0} ,", PdfParam._week_char_size) +
                        string.Format(" {0} ,", PdfParam._week_char_x) +
                        string.Format(" {0} ,", PdfParam._week_char_y) +
                        string.Format(" {0} ,", PdfParam._week_char_alpha) +
                        string.Format(" {0} ,", PdfParam._week_back_alpha) +
                        string.Format(" {0} ,", PdfParam._week_rotate) +

                        string.Format(" {0} ,", PdfParam._day_char) +
                        " @_day_char_font ," +
                        string.Format(" {0} ,", PdfParam._day_char_size) +
                        string.Format(" {0} ,", PdfParam._day_char_x) +
                        string.Format(" {0} ,", PdfParam._day_char_y) +
                        string.Format(" {0} ,", PdfParam._day_char_alpha) +
                        string.Format(" {0} ,", PdfParam._day_back_alpha) +
                        string.Format(" {0} ,", PdfParam._day_rotate) +

                        string.Format(" {0} ,", PdfParam._week_height) +
                        string.Format(" {0} ,", PdfParam._week_width) +
                        string.Format(" {0} ,", PdfParam._day_height) +

                        string.Format(" {0} ,", PdfParam._month_line) +
                        string.Format(" {0} ,", PdfParam._month_line_width) +
                        string.Format(" {0} ,", PdfParam._month_line_type) +
                        string.Format(" {0} ,", PdfParam._month_line_alpha) +

                        " @_event_set_category_chk_ary ," +
                        " @_event_set_category_font_ary ," +
                        " @_event_set_category_size_ary ," +
                        " @_event_set_category_color_ary ," +
                        " @_event_set_category_x_ary ," +
                        " @_event_set_category_y_ary ," +
                        " @_event_set_category_alpha_ary ," +

                        " @_each_year_ary ," +

                        " @_each_month_ary ," +

                        " @_each_month_x_ary ," +
                        " @_each_month_y_ary ," +

                        " @_each_month_year_color_ary ," +
                        " @_each_month_nen_color_ary ," +

                        " @_each_month_gengo_color_ary ," +
                        " @_each_month_gengo_suji_color_ary ," +
                        " @_each_month_gengo_nen_color_ary ," +

                        " @_each_month_month_suji_color_ary ," +
                        " @_each_month_month_tuki_color_ary ," +
                        " @_each_month_month_eng_color_ary ," +
                        " @_each_month_month_wamei_color_ary ," +
                        " @_each_month_line_color_ary ," +

                        " @_each_month_sunday_color_ary ," +
                        " @_each_month_monday_color_ary ," +
                        " @_each_month_tuesday_color_ary ," +
                        " @_each_month_wednesday_color_ary ," +
                        " @_each_month_thursday_color_ary ," +
                        " @_each_month_friday_color_ary ," +
                        " @_each_month_saturday_color_ary ," +

                        " @_each_month_sunday_back_color_ary ," +
                        " @_each_month_monday_back_color_ary ," +
                        " @_each_month_tuesday_back_color_ary ," +
                        " @_each_month_wednesday_back_color_ary ," +
                        " @_each_month_thursday_back_color_ary ," +
                        " @_each_month_friday_back_color_ary ," +
                        " @_each_month_saturday_back_color_ary ," +

                        " @_each_month_taian_color_ary ," +
                        " @_each_month_shakou_color_ary ," +
                        " @_each_month_sensho_color_ary ," +
                        " @_each_month_tomobiki_color_ary ," +
                        " @_each_month_sakimake_color_ary ," +
                        " @_each_month_butumetu_color_ary ," +

                        " @_each_month_day_color_ary ," +
                        " @_each_month_day_back_color_ary ," +

                        " @_each_month_note1_ary ," +
                        " @_each_month_note1_color_ary ," +
                        " @_each_month_note1_x_ary ," +
                        " @_each_month_note1_y_ary ," +

                        " @_each_month_note2_ary ," +
                        " @_each_month_note2_color_ary ," +
                        " @_each_month_note2_x_ary ," +
                        " @_each_month_note2_y_ary ," +

                        " @_pict_file_dir_ary ," +
                        " @_pict_file_full_path_ary ," +
                        " @_pict_file_name_ary ," +
                        " @_pict_x_ary ," +
                        " @_pict_y_ary ," +
                        " @_pict_zoom_ary ," +
                        " @_pict_rotate_ary ," +

                        " @_qrcode_txt_ary ," +
                        " @_qrcode_size_ary ," +
                        " @_qrcode_color_ary ," +
                        " @_qrcode_back_color_ary ," +
                        " @_qrcode_frame_ary ," +
                        " @_qrcode_x_ary ," +
                        " @_qrcode_y_ary ," +
                        " @_qrcode_emb_file_dir_ary ," +
                        " @_qrcode_emb_file_full_path_ary ," +
                        " @_qrcode_emb_file_name_ary ," +
                        " @_qrcode_emb_size_ary ," +

                        " @_note1_font ," +
                        string.Format(" {0} ,", PdfParam._note1_size) +
                        string.Format(" {0} ,", PdfParam._note1_alpha) +

                        " @_note2_font ," +
                        string.Format(" {0} ,", PdfParam._note2_size) +
                        string.Format(" {0} ,", PdfParam._note2_alpha) +

                        " @_rokuyo_char_ary ," +
                        " @_rokuyo_char_font ," +
                        string.Format(" {0} ,", PdfParam._rokuyo_char_size) +
                        string.Format(" {0} ,", PdfParam._rokuyo_char_alpha) +
                        string.Format(" {0} ,", PdfParam._rokuyo_char_x) +
                        string.Format(" {0} ", PdfParam._rokuyo_char_y) +
                        ")";
                    // Restores the caller's culture as soon as the text is built. Parameter values
                    // are passed as typed values, so they do not depend on culture.
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;

                    // The table has no default values, so null is replaced by an empty string to
                    // satisfy NOT NULL. Each parameter name must match a placeholder in the text
                    // above.
                    cmd.Parameters.AddWithValue("@_set_name", _set_name ?? "");
                    // Paper size and orientation are stored as text and pass through parameters.
                    cmd.Parameters.AddWithValue("@_paper_size", PdfParam._paper_size ?? "");
                    cmd.Parameters.AddWithValue("@_paper_orient", PdfParam._paper_orient ?? "");
                    // Font names are bound as values, so a quote inside a name cannot end a SQL
                    // string literal. Each font column has its own placeholder above.
                    cmd.Parameters.AddWithValue("@_year_char_font", PdfParam._year_char_font ?? "");
                    cmd.Parameters.AddWithValue("@_year_nen_font", PdfParam._year_nen_font ?? "");
                    cmd.Parameters.AddWithValue("@_gengo_char_font", PdfParam._gengo_char_font ?? "");
                    cmd.Parameters.AddWithValue("@_gengo_suji_font", PdfParam._gengo_suji_font ?? "");
                    cmd.Parameters.AddWithValue("@_gengo_nen_font", PdfParam._gengo_nen_font ?? "");
                    cmd.Parameters.AddWithValue("@_month_char_font", PdfParam._month_char_font ?? "");
                    cmd.Parameters.AddWithValue("@_month_tuki_font", PdfParam._month_tuki_font ?? "");
                    cmd.Parameters.AddWithValue("@_month_eng_font", PdfParam._month_eng_font ?? "");
                    cmd.Parameters.AddWithValue("@_month_wamei_font", PdfParam._month_wamei_font ?? "");
                    cmd.Parameters.AddWithValue("@_week_char_font", PdfParam._week_char_font ?? "");
                    cmd.Parameters.AddWithValue("@_day_char_font", PdfParam._day_char_font ?? "");

                    // The joined array strings from the start of the method go in here. The ??
                    // turns any null into an empty string for the NOT NULL columns.
                    cmd.Parameters.AddWithValue("@_event_set_category_chk_ary", _event_set_category_chk_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_font_ary", _event_set_category_font_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_size_ary", _event_set_category_size_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_color_ary", _event_set_category_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_x_ary", _event_set_category_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_y_ary", _event_set_category_y_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_alpha_ary", _event_set_category_alpha_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_year_ary", _each_year_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_ary", _each_month_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_x_ary", _each_month_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_y_ary", _each_month_y_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_year_color_ary", _each_month_year_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_nen_color_ary", _each_month_nen_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_gengo_color_ary", _each_month_gengo_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_gengo_suji_color_ary", _each_month_gengo_suji_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_gengo_nen_color_ary", _each_month_gengo_nen_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_month_suji_color_ary", _each_month_month_suji_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_month_tuki_color_ary", _each_month_month_tuki_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_month_eng_color_ary", _each_month_month_eng_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_month_wamei_color_ary", _each_month_month_wamei_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_line_color_ary", _each_month_line_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_sunday_color_ary", _each_month_sunday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_monday_color_ary", _each_month_monday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_tuesday_color_ary", _each_month_tuesday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_wednesday_color_ary", _each_month_wednesday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_thursday_color_ary", _each_month_thursday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_friday_color_ary", _each_month_friday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_saturday_color_ary", _each_month_saturday_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_sunday_back_color_ary", _each_month_sunday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_monday_back_color_ary", _each_month_monday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_tuesday_back_color_ary", _each_month_tuesday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_wednesday_back_color_ary", _each_month_wednesday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_thursday_back_color_ary", _each_month_thursday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_friday_back_color_ary", _each_month_friday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_saturday_back_color_ary", _each_month_saturday_back_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_taian_color_ary", _each_month_taian_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_shakou_color_ary", _each_month_shakou_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_sensho_color_ary", _each_month_sensho_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_tomobiki_color_ary", _each_month_tomobiki_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_sakimake_color_ary", _each_month_sakimake_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_butumetu_color_ary", _each_month_butumetu_color_ary_str ?? "");

                    // This integer-coded color array is still stored as text, like every other
                    // _ary column.
                    cmd.Parameters.AddWithValue("@_each_month_day_color_ary", _each_month_day_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_day_back_color_ary", _each_month_day_back_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_note1_ary", _each_month_note1_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note1_color_ary", _each_month_note1_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note1_x_ary", _each_month_note1_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note1_y_ary", _each_month_note1_y_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_note2_ary", _each_month_note2_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note2_color_ary", _each_month_note2_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note2_x_ary", _each_month_note2_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note2_y_ary", _each_month_note2_y_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_pict_file_dir_ary", _pict_file_dir_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_file_full_path_ary", _pict_file_full_path_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_file_name_ary", _pict_file_name_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_x_ary", _pict_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_y_ary", _pict_y_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_zoom_ary", _pict_zoom_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_rotate_ary", _pict_rotate_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_qrcode_txt_ary", _qrcode_txt_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_size_ary", _qrcode_size_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_color_ary", _qrcode_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_back_color_ary", _qrcode_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_frame_ary", _qrcode_frame_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_x_ary", _qrcode_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_y_ary", _qrcode_y_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_emb_file_dir_ary", _qrcode_emb_file_dir_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_emb_file_full_path_ary", _qrcode_emb_file_full_path_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_emb_file_name_ary", _qrcode_emb_file_name_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_emb_size_ary", _qrcode_emb_size_ary_str ?? "");

                    // The two note fonts are the only note settings bound as parameters; their
                    // size and alpha were formatted into the text.
                    cmd.Parameters.AddWithValue("@_note1_font", PdfParam._note1_font ?? "");
                    cmd.Parameters.AddWithValue("@_note2_font", PdfParam._note2_font ?? "");

                    // The six-day integer array and its font are bound here; the remaining six-day
                    // values are already in the text.
                    cmd.Parameters.AddWithValue("@_rokuyo_char_ary", _rokuyo_char_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_rokuyo_char_font", PdfParam._rokuyo_char_font ?? "");

                    // Returns 1 for the inserted row. A constraint failure, such as a duplicate
                    // _set_id, raises an exception instead.
                    rtn = cmd.ExecuteNonQuery();
                }
            }
            // Adds the new set to the option list at the end of the id order.
            GetConfigList();

            // Makes the new row the current set, so a later DBUpdate with PdfParam._set_id writes
            // to it.
            PdfParam._set_id = id;
            // Callers can treat 1 as success.
            return rtn;
        }

        //===========================================
        // 設定更新
        //===========================================
        public static int DBUpdate(long update_id, string update_name)
        {
            // Stays 0 if the file is missing or no row has update_id.
            int rtn = 0;
            // Without the file nothing is updated and the option list is not rebuilt.
            string Rf = "./db/" + "config" + DB_VER + ".db"; if (!File.Exists(Rf)) { return rtn; }

            //カテゴリ情報
            string _event_set_category_chk_ary_str = PdfParam.ParamIntJoin(PdfParam._event_set_category_chk_ary);
            // Builds the same joined strings as DBAdd, column by column. A change to one column's
            // join has to be made in both methods and matched in DBRead.
            string _event_set_category_font_ary_str = PdfParam.ParamStrJoin(PdfParam._event_set_category_font_ary);
            string _event_set_category_size_ary_str = PdfParam.ParamIntJoin(PdfParam._event_set_category_size_ary);
            string _event_set_category_color_ary_str = PdfParam.ParamStrJoin(PdfParam._event_set_category_color_ary);
            string _event_set_category_x_ary_str = PdfParam.ParamDblJoin(PdfParam._event_set_category_x_ary);
            string _event_set_category_y_ary_str = PdfParam.ParamDblJoin(PdfParam._event_set_category_y_ary);
            string _event_set_category_alpha_ary_str = PdfParam.ParamIntJoin(PdfParam._event_set_category_alpha_ary);

            //該当月の情報
            string _each_year_ary_str = PdfParam.ParamIntJoin(PdfParam._each_year_ary);
            string _each_month_ary_str = PdfParam.ParamIntJoin(PdfParam._each_month_ary);

            //該当月の情報位置
            string _each_month_x_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_x_ary);
            string _each_month_y_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_y_ary);

            string _each_month_year_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_year_color_ary);
            string _each_month_nen_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_nen_color_ary);

            string _each_month_gengo_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_gengo_color_ary);
            string _each_month_gengo_suji_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_gengo_suji_color_ary);
            string _each_month_gengo_nen_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_gengo_nen_color_ary);

            string _each_month_month_suji_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_month_suji_color_ary);
            string _each_month_month_tuki_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_month_tuki_color_ary);
            string _each_month_month_eng_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_month_eng_color_ary);
            string _each_month_month_wamei_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_month_wamei_color_ary);
            string _each_month_line_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_line_color_ary);

            string _each_month_sunday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_sunday_color_ary);
            string _each_month_monday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_monday_color_ary);
            string _each_month_tuesday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_tuesday_color_ary);
            string _each_month_wednesday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_wednesday_color_ary);
            string _each_month_thursday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_thursday_color_ary);
            string _each_month_friday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_friday_color_ary);
            string _each_month_saturday_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_saturday_color_ary);

            string _each_month_sunday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_sunday_back_color_ary);
            string _each_month_monday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_monday_back_color_ary);
            string _each_month_tuesday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_tuesday_back_color_ary);
            string _each_month_wednesday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_wednesday_back_color_ary);
            string _each_month_thursday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_thursday_back_color_ary);
            string _each_month_friday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_friday_back_color_ary);
            string _each_month_saturday_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_saturday_back_color_ary);

            string _each_month_taian_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_taian_color_ary);
            string _each_month_shakou_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_shakou_color_ary);
            string _each_month_sensho_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_sensho_color_ary);
            string _each_month_tomobiki_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_tomobiki_color_ary);
            string _each_month_sakimake_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_sakimake_color_ary);
            string _each_month_butumetu_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_butumetu_color_ary);

            // Integer join, as in DBAdd, for the one color array DBRead splits as integers.
            string _each_month_day_color_ary_str = PdfParam.ParamIntJoin(PdfParam._each_month_day_color_ary);
            string _each_month_day_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_day_back_color_ary);

            string _each_month_note1_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_note1_ary);
            string _each_month_note1_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_note1_color_ary);
            string _each_month_note1_x_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_note1_x_ary);
            string _each_month_note1_y_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_note1_y_ary);

            string _each_month_note2_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_note2_ary);
            string _each_month_note2_color_ary_str = PdfParam.ParamStrJoin(PdfParam._each_month_note2_color_ary);
            string _each_month_note2_x_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_note2_x_ary);
            string _each_month_note2_y_ary_str = PdfParam.ParamDblJoin(PdfParam._each_month_note2_y_ary);

            //画像情報
            string _pict_file_dir_ary_str = PdfParam.ParamStrJoin(PdfParam._pict_file_dir_ary);
            string _pict_file_full_path_ary_str = PdfParam.ParamStrJoin(PdfParam._pict_file_full_path_ary);
            string _pict_file_name_ary_str = PdfParam.ParamStrJoin(PdfParam._pict_file_name_ary);
            string _pict_x_ary_str = PdfParam.ParamDblJoin(PdfParam._pict_x_ary);
            string _pict_y_ary_str = PdfParam.ParamDblJoin(PdfParam._pict_y_ary);
            string _pict_zoom_ary_str = PdfParam.ParamIntJoin(PdfParam._pict_zoom_ary);
            string _pict_rotate_ary_str = PdfParam.ParamIntJoin(PdfParam._pict_rotate_ary);

            //QRCODE情報
            string _qrcode_txt_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_txt_ary);
            string _qrcode_size_ary_str = PdfParam.ParamIntJoin(PdfParam._qrcode_size_ary);
            string _qrcode_color_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_color_ary);
            string _qrcode_back_color_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_back_color_ary);
            string _qrcode_frame_ary_str = PdfParam.ParamIntJoin(PdfParam._qrcode_frame_ary);
            string _qrcode_x_ary_str = PdfParam.ParamDblJoin(PdfParam._qrcode_x_ary);
            string _qrcode_y_ary_str = PdfParam.ParamDblJoin(PdfParam._qrcode_y_ary);

            string _qrcode_emb_file_dir_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_emb_file_dir_ary);
            string _qrcode_emb_file_full_path_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_emb_file_full_path_ary);
            string _qrcode_emb_file_name_ary_str = PdfParam.ParamStrJoin(PdfParam._qrcode_emb_file_name_ary);
            string _qrcode_emb_size_ary_str = PdfParam.ParamIntJoin(PdfParam._qrcode_emb_size_ary);

            //六曜
            string _rokuyo_char_ary_str = PdfParam.ParamIntJoin(PdfParam._rokuyo_char_ary);

            // One connection handles the whole update.
            var csb = new SQLiteConnectionStringBuilder();
            csb.DataSource = Rf;
            using (var cn = new SQLiteConnection(csb.ToString()))
            {
                cn.Open();
                using (var cmd = new SQLiteCommand(cn))
                {
                    // Saves the thread culture before the numbers are formatted into the SET
                    // clause.
                    var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    // As in DBAdd, this keeps the decimal point as '.' for double fields such as
                    // positions and line width.
                    System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                    // Overwrites every setting column of the row with PdfParam's current values
                    // and replaces the name with update_name. _set_id is not in the SET list, so
                    // the row keeps its key and its place in the list. The last assignment ends
                    // with a space rather than a comma before WHERE, so a column added after it
                    // needs a comma in front.
                    cmd.CommandText =
                        "UPDATE config SET " +
                        "_set_name = @_set_name ," +
                        " _paper_size = @_paper_size ," +
                        " _paper_orient = @_paper_orient ," +
                        string.Format("_paper_free_hori = {0}, ", PdfParam._paper_free_hori) +
                        string.Format("_paper_free_verti = {0}, ", PdfParam._paper_free_verti) +

                        string.Format("_week_start = {0}, ", PdfParam._week_start) +

                        string.Format("_month_no = {0}, ", PdfParam._month_no) +

                        string.Format("_pict_no = {0}, ", PdfParam._pict_no) +

                        string.Format("_pre_mini_cal = {0}, ", PdfParam._pre_mini_cal) +
                        string.Format("_pre_mini_cal_size = {0}, ", PdfParam._pre_mini_cal_size) +
                        string.Format("_pre_mini_cal_x = {0}, ", PdfParam._pre_mini_cal_x) +
                        string.Format("_pre_mini_cal_y = {0}, ", PdfParam._pre_mini_cal_y) +

                        string.Format("_nxt_mini_cal = {0}, ", PdfParam._nxt_mini_cal) +
                        string.Format("_nxt_mini_cal_size = {0}, ", PdfParam._nxt_mini_cal_size) +
                        string.Format("_nxt_mini_cal_x = {0}, ", PdfParam._nxt_mini_cal_x) +
                        string.Format("_nxt_mini_cal_y = {0}, ", PdfParam._nxt_mini_cal_y) +


                        string.Format("_year_char = {0}, ", PdfParam._year_char) +
                        "_year_char_font = @_year_char_font, " +
                        string.Format("_year_char_size = {0}, ", PdfParam._year_char_size) +
                        string.Format("_year_char_x = {0}, ", PdfParam._year_char_x) +
                        string.Format("_year_char_y = {0}, ", PdfParam._year_char_y) +
                        string.Format("_year_char_alpha = {0}, ", PdfParam._year_char_alpha) +

                        string.Format("_year_nen = {0}, ", PdfParam._year_nen) +
                        "_year_nen_font = @_year_nen_font, " +
                        string.Format("_year_nen_size = {0}, ", PdfParam._year_nen_size) +
                        string.Format("_year_nen_x = {0}, ", PdfParam._year_nen_x) +
                        string.Format("_year_nen_y = {0}, ", PdfParam._year_nen_y) +
                        string.Format("_year_nen_alpha = {0}, ", PdfParam._year_nen_alpha) +

                        string.Format("_gengo_char = {0}, ", PdfParam._gengo_char) +
                        "_gengo_char_font = @_gengo_char_font, " +
                        string.Format("_gengo_char_size = {0}, ", PdfParam._gengo_char_size) +
                        string.Format("_gengo_char_x = {0}, ", PdfParam._gengo_char_x) +
                        string.Format("_gengo_char_y = {0}, ", PdfParam._gengo_char_y) +
                        string.Format("_gengo_char_alpha = {0}, ", PdfParam._gengo_char_alpha) +

                        string.Format("_gengo_suji = {0}, ", PdfParam._gengo_suji) +
                        "_gengo_suji_font = @_gengo_suji_font, " +
                        string.Format("_gengo_suji_size = {0}, ", PdfParam._gengo_suji_size) +
                        string.Format("_gengo_suji_x = {0}, ", PdfParam._gengo_suji_x) +
                        string.Format("_gengo_suji_y = {0}, ", PdfParam._gengo_suji_y) +
                        string.Format("_gengo_suji_alpha = {0}, ", PdfParam._gengo_suji_alpha) +

                        "_gengo_nen_font = @_gengo_nen_font, " +
                        string.Format("_gengo_nen_size = {0}, ", PdfParam._gengo_nen_size) +
                        string.Format("_gengo_nen_x = {0}, ", PdfParam._gengo_nen_x) +
                        string.Format("_gengo_nen_y = {0}, ", PdfParam._gengo_nen_y) +
                        string.Format("_gengo_nen_alpha = {0}, ", PdfParam._gengo_nen_alpha) +

                        string.Format("_month_char = {0}, ", PdfParam._month_char) +
                        "_month_char_font = @_month_char_font, " +
                        string.Format("_month_char_size = {0}, ", PdfParam._month_char_size) +
                        string.Format("_month_char_x = {0}, ", PdfParam._month_char_x) +
                        string.Format("_month_char_y = {0}, ", PdfParam._month_char_y) +
                        string.Format("_month_char_alpha = {0}, ", PdfParam._month_char_alpha) +

                        string.Format("_month_tuki = {0}, ", PdfParam._month_tuki) +
                        "_month_tuki_font = @_month_tuki_font, " +
                        string.Format("_month_tuki_size = {0}, ", PdfParam._month_tuki_size) +
                        string.Format("_month_tuki_x = {0}, ", PdfParam._month_tuki_x) +
                        string.Format("_month_tuki_y = {0}, ", PdfParam._month_tuki_y) +
                        string.Format("_month_tuki_alpha = {0}, ", PdfParam._month_tuki_alpha) +

                        string.Format("_month_eng = {0}, ", PdfParam._month_eng) +
                        "_month_eng_font = @_month_eng_font, " +
                        string.Format("_month_eng_size = {0}, ", PdfParam._month_eng_size) +
                        string.Format("_month_eng_x = {0}, ", PdfParam._month_eng_x) +
                        string.Format("_month_eng_y = {0}, ", PdfParam._month_eng_y) +
                        string.Format("_month_eng_alpha = {0}, ", PdfParam._month_eng_alpha) +

                        string.Format("_month_wamei = {0}, ", PdfParam._month_wamei) +
                        "_month_wamei_font = @_month_wamei_font, " +
                        string.Format("_month_wamei_size = {0}, ", PdfParam._month_wamei_size) +
                        string.Format("_month_wamei_x = {0}, ", PdfParam._month_wamei_x) +
                        string.Format("_month_wamei_y = {0}, ", PdfParam._month_wamei_y) +
                        string.Format("_month_wamei_alpha = {0}, ", PdfParam._month_wamei_alpha) +

                        string.Format("_week_char = {0}, ", PdfParam._week_char) +
                        "_week_char_font = @_week_char_font, " +
                        string.Format("_week_char_size = {0}, ", PdfParam._week_char_size) +
                        string.Format("_week_char_x = {0}, ", PdfParam._week_char_x) +
                        string.Format("_week_char_y = {0}, ", PdfParam._week_char_y) +
                        string.Format("_week_char_alpha = {0}, ", PdfParam._week_char_alpha) +
                        string.Format("_week_back_alpha = {0}, ", PdfParam._week_back_alpha) +
                        string.Format("_week_rotate = {0}, ", PdfParam._week_rotate) +

                        string.Format("_day_char = {0}, ", PdfParam._day_char) +
                        "_day_char_font = @_day_char_font, " +
                        string.Format("_day_char_size = {0}, ", PdfParam._day_char_size) +
                        string.Format("_day_char_x = {0}, ", PdfParam._day_char_x) +
                        string.Format("_day_char_y = {0}, ", PdfParam._day_char_y) +
                        string.Format("_day_char_alpha = {0}, ", PdfParam._day_char_alpha) +
                        string.Format("_day_back_alpha = {0}, ", PdfParam._day_back_alpha) +
                        string.Format("_day_rotate = {0}, ", PdfParam._day_rotate) +

                        string.Format("_week_height = {0}, ", PdfParam._week_height) +
                        string.Format("_week_width = {0}, ", PdfParam._week_width) +
                        string.Format("_day_height = {0}, ", PdfParam._day_height) +

                        string.Format("_month_line = {0}, ", PdfParam._month_line) +
                        string.Format("_month_line_width = {0}, ", PdfParam._month_line_width) +
                        string.Format("_month_line_type = {0}, ", PdfParam._month_line_type) +
                        string.Format("_month_line_alpha = {0}, ", PdfParam._month_line_alpha) +

                        "_event_set_category_chk_ary = @_event_set_category_chk_ary, " +
                        "_event_set_category_font_ary = @_event_set_category_font_ary, " +
                        "_event_set_category_size_ary = @_event_set_category_size_ary, " +
                        "_event_set_category_color_ary = @_event_set_category_color_ary, " +
                        "_event_set_category_x_ary = @_event_set_category_x_ary, " +
                        "_event_set_category_y_ary = @_event_set_category_y_ary, " +
                        "_event_set_category_alpha_ary = @_event_set_category_alpha_ary, " +

                        "_each_year_ary = @_each_year_ary, " +

                        "_each_month_ary = @_each_month_ary, " +

                        "_each_month_x_ary = @_each_month_x_ary, " +
                        "_each_month_y_ary = @_each_month_y_ary, " +

                        "_each_month_year_color_ary = @_each_month_year_color_ary, " +
                        "_each_month_nen_color_ary = @_each_month_nen_color_ary, " +

                        "_each_month_gengo_color_ary = @_each_month_gengo_color_ary, " +
                        "_each_month_gengo_suji_color_ary = @_each_month_gengo_suji_color_ary, " +
                        "_each_month_gengo_nen_color_ary = @_each_month_gengo_nen_color_ary, " +

                        "_each_month_month_suji_color_ary = @_each_month_month_suji_color_ary, " +
                        "_each_month_month_tuki_color_ary = @_each_month_month_tuki_color_ary, " +
                        "_each_month_month_eng_color_ary = @_each_month_month_eng_color_ary, " +
                        "_each_month_month_wamei_color_ary = @_each_month_month_wamei_color_ary, " +
                        "_each_month_line_color_ary = @_each_month_line_color_ary, " +

                        "_each_month_sunday_color_ary = @_each_month_sunday_color_ary, " +
                        "_each_month_monday_color_ary = @_each_month_monday_color_ary, " +
                        "_each_month_tuesday_color_ary = @_each_month_tuesday_color_ary, " +
                        "_each_month_wednesday_color_ary = @_each_month_wednesday_color_ary, " +
                        "_each_month_thursday_color_ary = @_each_month_thursday_color_ary, " +
                        "_each_month_friday_color_ary = @_each_month_friday_color_ary, " +
                        "_each_month_saturday_color_ary = @_each_month_saturday_color_ary, " +

                        "_each_month_sunday_back_color_ary = @_each_month_sunday_back_color_ary, " +
                        "_each_month_monday_back_color_ary = @_each_month_monday_back_color_ary, " +
                        "_each_month_tuesday_back_color_ary = @_each_month_tuesday_back_color_ary, " +
                        "_each_month_wednesday_back_color_ary = @_each_month_wednesday_back_color_ary, " +
                        "_each_month_thursday_back_color_ary = @_each_month_thursday_back_color_ary, " +
                        "_each_month_friday_back_color_ary = @_each_month_friday_back_color_ary, " +
                        "_each_month_saturday_back_color_ary = @_each_month_saturday_back_color_ary, " +

                        "_each_month_taian_color_ary = @_each_month_taian_color_ary, " +
                        "_each_month_shakou_color_ary = @_each_month_shakou_color_ary, " +
                        "_each_month_sensho_color_ary = @_each_month_sensho_color_ary, " +
                        "_each_month_tomobiki_color_ary = @_each_month_tomobiki_color_ary, " +
                        "_each_month_sakimake_color_ary = @_each_month_sakimake_color_ary, " +
                        "_each_month_butumetu_color_ary = @_each_month_butumetu_color_ary, " +

                        "_each_month_day_color_ary = @_each_month_day_color_ary, " +
                        "_each_month_day_back_color_ary = @_each_month_day_back_color_ary, " +

                        "_each_month_note1_ary = @_each_month_note1_ary, " +
                        "_each_month_note1_color_ary = @_each_month_note1_color_ary, " +
                        "_each_month_note1_x_ary = @_each_month_note1_x_ary, " +
                        "_each_month_note1_y_ary = @_each_month_note1_y_ary, " +

                        "_each_month_note2_ary = @_each_month_note2_ary, " +
                        "_each_month_note2_color_ary = @_each_month_note2_color_ary, " +
                        "_each_month_note2_x_ary = @_each_month_note2_x_ary, " +
                        "_each_month_note2_y_ary = @_each_month_note2_y_ary, " +

                        "_pict_file_dir_ary = @_pict_file_dir_ary, " +
                        "_pict_file_full_path_ary = @_pict_file_full_path_ary, " +
                        "_pict_file_name_ary = @_pict_file_name_ary, " +
                        "_pict_x_ary = @_pict_x_ary, " +
                        "_pict_y_ary = @_pict_y_ary, " +
                        "_pict_zoom_ary = @_pict_zoom_ary, " +
                        "_pict_rotate_ary = @_pict_rotate_ary, " +


                        "_qrcode_txt_ary = @_qrcode_txt_ary, " +
                        "_qrcode_size_ary = @_qrcode_size_ary, " +
                        "_qrcode_color_ary = @_qrcode_color_ary, " +
                        "_qrcode_back_color_ary = @_qrcode_back_color_ary, " +
                        "_qrcode_frame_ary = @_qrcode_frame_ary, " +
                        "_qrcode_x_ary = @_qrcode_x_ary, " +
                        "_qrcode_y_ary = @_qrcode_y_ary, " +
                        "_qrcode_emb_file_dir_ary = @_qrcode_emb_file_dir_ary, " +
                        "_qrcode_emb_file_full_path_ary = @_qrcode_emb_file_full_path_ary, " +
                        "_qrcode_emb_file_name_ary = @_qrcode_emb_file_name_ary, " +
                        "_qrcode_emb_size_ary = @_qrcode_emb_size_ary, " +

                        "_note1_font = @_note1_font, " +
                        string.Format("_note1_size = {0}, ", PdfParam._note1_size) +
                        string.Format("_note1_alpha = {0}, ", PdfParam._note1_alpha) +

                        "_note2_font = @_note2_font, " +
                        string.Format("_note2_size = {0}, ", PdfParam._note2_size) +
                        string.Format("_note2_alpha = {0}, ", PdfParam._note2_alpha) +

                        "_rokuyo_char_ary = @_rokuyo_char_ary, " +
                        "_rokuyo_char_font = @_rokuyo_char_font, " +
                        string.Format("_rokuyo_char_size = {0}, ", PdfParam._rokuyo_char_size) +
                        string.Format("_rokuyo_char_alpha = {0}, ", PdfParam._rokuyo_char_alpha) +
                        string.Format("_rokuyo_char_x = {0}, ", PdfParam._rokuyo_char_x) +
                        string.Format("_rokuyo_char_y = {0} ", PdfParam._rokuyo_char_y) +

                        string.Format("WHERE _set_id = {0}", update_id);
                    // Puts the caller's culture back right after the text is built. Binding the
                    // parameters does not depend on culture.
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;

                    // The name comes from the argument, not from PdfParam, so a set can be renamed
                    // as it is saved. Null becomes an empty string.
                    cmd.Parameters.AddWithValue("@_set_name", update_name ?? "");
                    // Every placeholder used in the SET clause needs a matching parameter here; a
                    // missing one makes the statement fail when it runs.
                    cmd.Parameters.AddWithValue("@_paper_size", PdfParam._paper_size ?? "");
                    cmd.Parameters.AddWithValue("@_paper_orient", PdfParam._paper_orient ?? "");
                    cmd.Parameters.AddWithValue("@_year_char_font", PdfParam._year_char_font ?? "");
                    cmd.Parameters.AddWithValue("@_year_nen_font", PdfParam._year_nen_font ?? "");
                    cmd.Parameters.AddWithValue("@_gengo_char_font", PdfParam._gengo_char_font ?? "");
                    cmd.Parameters.AddWithValue("@_gengo_suji_font", PdfParam._gengo_suji_font ?? "");
                    cmd.Parameters.AddWithValue("@_gengo_nen_font", PdfParam._gengo_nen_font ?? "");
                    cmd.Parameters.AddWithValue("@_month_char_font", PdfParam._month_char_font ?? "");
                    cmd.Parameters.AddWithValue("@_month_tuki_font", PdfParam._month_tuki_font ?? "");
                    cmd.Parameters.AddWithValue("@_month_eng_font", PdfParam._month_eng_font ?? "");
                    cmd.Parameters.AddWithValue("@_month_wamei_font", PdfParam._month_wamei_font ?? "");
                    cmd.Parameters.AddWithValue("@_week_char_font", PdfParam._week_char_font ?? "");
                    cmd.Parameters.AddWithValue("@_day_char_font", PdfParam._day_char_font ?? "");

                    // Binds the joined array strings worked out before the connection opened, with
                    // null turned into an empty string.
                    cmd.Parameters.AddWithValue("@_event_set_category_chk_ary", _event_set_category_chk_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_font_ary", _event_set_category_font_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_size_ary", _event_set_category_size_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_color_ary", _event_set_category_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_x_ary", _event_set_category_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_y_ary", _event_set_category_y_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_event_set_category_alpha_ary", _event_set_category_alpha_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_year_ary", _each_year_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_ary", _each_month_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_x_ary", _each_month_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_y_ary", _each_month_y_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_year_color_ary", _each_month_year_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_nen_color_ary", _each_month_nen_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_gengo_color_ary", _each_month_gengo_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_gengo_suji_color_ary", _each_month_gengo_suji_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_gengo_nen_color_ary", _each_month_gengo_nen_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_month_suji_color_ary", _each_month_month_suji_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_month_tuki_color_ary", _each_month_month_tuki_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_month_eng_color_ary", _each_month_month_eng_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_month_wamei_color_ary", _each_month_month_wamei_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_line_color_ary", _each_month_line_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_sunday_color_ary", _each_month_sunday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_monday_color_ary", _each_month_monday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_tuesday_color_ary", _each_month_tuesday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_wednesday_color_ary", _each_month_wednesday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_thursday_color_ary", _each_month_thursday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_friday_color_ary", _each_month_friday_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_saturday_color_ary", _each_month_saturday_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_sunday_back_color_ary", _each_month_sunday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_monday_back_color_ary", _each_month_monday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_tuesday_back_color_ary", _each_month_tuesday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_wednesday_back_color_ary", _each_month_wednesday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_thursday_back_color_ary", _each_month_thursday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_friday_back_color_ary", _each_month_friday_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_saturday_back_color_ary", _each_month_saturday_back_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_taian_color_ary", _each_month_taian_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_shakou_color_ary", _each_month_shakou_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_sensho_color_ary", _each_month_sensho_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_tomobiki_color_ary", _each_month_tomobiki_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_sakimake_color_ary", _each_month_sakimake_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_butumetu_color_ary", _each_month_butumetu_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_day_color_ary", _each_month_day_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_day_back_color_ary", _each_month_day_back_color_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_note1_ary", _each_month_note1_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note1_color_ary", _each_month_note1_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note1_x_ary", _each_month_note1_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note1_y_ary", _each_month_note1_y_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_each_month_note2_ary", _each_month_note2_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note2_color_ary", _each_month_note2_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note2_x_ary", _each_month_note2_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_each_month_note2_y_ary", _each_month_note2_y_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_pict_file_dir_ary", _pict_file_dir_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_file_full_path_ary", _pict_file_full_path_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_file_name_ary", _pict_file_name_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_x_ary", _pict_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_y_ary", _pict_y_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_zoom_ary", _pict_zoom_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_pict_rotate_ary", _pict_rotate_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_qrcode_txt_ary", _qrcode_txt_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_size_ary", _qrcode_size_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_color_ary", _qrcode_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_back_color_ary", _qrcode_back_color_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_frame_ary", _qrcode_frame_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_x_ary", _qrcode_x_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_y_ary", _qrcode_y_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_emb_file_dir_ary", _qrcode_emb_file_dir_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_emb_file_full_path_ary", _qrcode_emb_file_full_path_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_emb_file_name_ary", _qrcode_emb_file_name_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_qrcode_emb_size_ary", _qrcode_emb_size_ary_str ?? "");

                    cmd.Parameters.AddWithValue("@_note1_font", PdfParam._note1_font ?? "");
                    cmd.Parameters.AddWithValue("@_note2_font", PdfParam._note2_font ?? "");

                    cmd.Parameters.AddWithValue("@_rokuyo_char_ary", _rokuyo_char_ary_str ?? "");
                    cmd.Parameters.AddWithValue("@_rokuyo_char_font", PdfParam._rokuyo_char_font ?? "");

                    // Holds 1 when the row exists and 0 when no row has update_id. SQLite does not
                    // treat a missing row as an error.
                    rtn = cmd.ExecuteNonQuery();
                }
            }
            // Refreshes the option list so a changed name shows up at once.
            GetConfigList();

            // Callers can treat 0 as "no such set".
            return rtn;
        }
    }
}

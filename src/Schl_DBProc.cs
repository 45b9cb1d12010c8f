/*
 * Keeps sets of PDF options as rows of the SQLite table schl_config in ./db/config_V40.db and
 * moves them to and from the static fields of Schl_PdfParam. DBAdd and DBUpdate write every field
 * into a row, DBRead copies one row back, DBDelete removes one, and ConfigListUpDwn reorders sets
 * by renumbering their _set_id keys, the column that every list here is sorted by. Each of these,
 * and Create, finishes by calling GetConfigList, which rebuilds Schl_PdfParam._set_option_ary_str
 * as HTML option elements. Array fields travel as single TEXT columns, joined by PdfParam helpers
 * on write and split on read. Each method does nothing when the file is absent.
 */
using System;
using System.IO;
using System.Data.SQLite;

namespace karenda {

    //
    // PDF作成でオプション保管用のデータベースを管理するクラス
    // 2024.6.30 Ver.4.0 対応
    //
    class Schl_DBProc {

        /// <summary>
        /// Suffix that turns the file name into config_V40.db under ./db. Every method rebuilds the
        /// same path from it, so changing it moves all reads and writes to another file together
        /// and leaves the old file as it was. The path is relative, so it resolves against the
        /// process's current working directory at the moment of each call.
        /// </summary>
        private const string DB_VER = "_V40";

        /// <summary>
        /// 設定DBの作成
        /// のちのち、DBテーブルに新しいオプション値のカラムが増えた場合にはここにカラムを追加する。
        /// </summary>
        public static void Create() {
            // Create only adds the table to a file that already exists. The existence check comes
            // first because opening an SQLite connection on a missing path creates an empty
            // database file by default. Without the check, a missing ./db/config_V40.db would be
            // created here as a new, empty file.
            string f_path = "./db/" + "config" + DB_VER + ".db";
            // 設定ファイルが存在しない場合は処理を行わない
            if (File.Exists(f_path) != true) {
                // Returning here also skips GetConfigList, so Schl_PdfParam._set_option_ary_str
                // keeps whatever value it had before instead of being reset to an empty list.
                return;
            }

            // Every method builds its connection string this way, setting only DataSource so that
            // every other option keeps the provider default, and opens a connection of its own.
            // The using blocks close and dispose both command and connection even when a statement
            // throws, so no connection outlives the call that opened it.
            SQLiteConnectionStringBuilder connStr = new SQLiteConnectionStringBuilder();
            connStr.DataSource = f_path;
            using (SQLiteConnection conn = new SQLiteConnection(connStr.ToString())) {
                conn.Open();

                using (SQLiteCommand command = new SQLiteCommand(conn)) {

                    // CREATE TABLE IF NOT EXISTS lets Create run repeatedly, but it never alters
                    // an existing table: a file that already holds schl_config with fewer columns
                    // keeps them, and statements naming a newer column then fail against it. A new
                    // option therefore needs its column here, in the INSERT column and VALUES
                    // lists of DBAdd, in the SET list of DBUpdate and among the reads of DBRead.
                    // Every column is NOT NULL, so every INSERT must supply each one.
                    command.CommandText = @"CREATE TABLE IF NOT EXISTS schl_config(
                        _set_id INTEGER NOT NULL PRIMARY KEY,
                        _set_name TEXT NOT NULL,
                        _paper_free_hori INTEGER NOT NULL,
                        _paper_free_verti INTEGER NOT NULL,
                        _week_start INTEGER NOT NULL,
                        _year INTEGER NOT NULL,
                        _month INTEGER NOT NULL,
                        _months INTEGER NOT NULL,
                        _even_page_x REAL NOT NULL,
                        _even_page_y REAL NOT NULL,
                        _odd_page_x REAL NOT NULL,
                        _odd_page_y REAL NOT NULL,
                        _exist_odd_page INTEGER NOT NULL,
                        _layout1 INTEGER NOT NULL,
                        _layout2 INTEGER NOT NULL,
                        _page_row INTEGER NOT NULL,
                        _sheet_term INTEGER NOT NULL,
                        _even_pre_mini_cal INTEGER NOT NULL,
                        _even_pre_mini_cal_size INTEGER NOT NULL,
                        _even_pre_mini_cal_x REAL NOT NULL,
                        _even_pre_mini_cal_y REAL NOT NULL,
                        _even_this_mini_cal INTEGER NOT NULL,
                        _even_this_mini_cal_size INTEGER NOT NULL,
                        _even_this_mini_cal_x REAL NOT NULL,
                        _even_this_mini_cal_y REAL NOT NULL,
                        _even_nxt_mini_cal INTEGER NOT NULL,
                        _even_nxt_mini_cal_size INTEGER NOT NULL,
                        _even_nxt_mini_cal_x REAL NOT NULL,
                        _even_nxt_mini_cal_y REAL NOT NULL,
                        _odd_pre_mini_cal INTEGER NOT NULL,
                        _odd_pre_mini_cal_size INTEGER NOT NULL,
                        _odd_pre_mini_cal_x REAL NOT NULL,
                        _odd_pre_mini_cal_y REAL NOT NULL,
                        _odd_this_mini_cal INTEGER NOT NULL,
                        _odd_this_mini_cal_size INTEGER NOT NULL,
                        _odd_this_mini_cal_x REAL NOT NULL,
                        _odd_this_mini_cal_y REAL NOT NULL,
                        _odd_nxt_mini_cal INTEGER NOT NULL,
                        _odd_nxt_mini_cal_size INTEGER NOT NULL,
                        _odd_nxt_mini_cal_x REAL NOT NULL,
                        _odd_nxt_mini_cal_y REAL NOT NULL,
                        _year_char INTEGER NOT NULL,
                        _year_char_font TEXT NOT NULL,
                        _year_char_size INTEGER NOT NULL,
                        _year_char_x REAL NOT NULL,
                        _year_char_y REAL NOT NULL,
                        _year_char_alpha INTEGER NOT NULL,
                        _year_nen INTEGER NOT NULL,
                        _year_nen_font TEXT NOT NULL,
                        _year_nen_size INTEGER NOT NULL,
                        _year_nen_x REAL NOT NULL,
                        _year_nen_y REAL NOT NULL,
                        _year_nen_alpha INTEGER NOT NULL,
                        _gengo_char INTEGER NOT NULL,
                        _gengo_char_font TEXT NOT NULL,
                        _gengo_char_size INTEGER NOT NULL,
                        _gengo_char_x REAL NOT NULL,
                        _gengo_char_y REAL NOT NULL,
                        _gengo_char_alpha INTEGER NOT NULL,
                        _gengo_suji INTEGER NOT NULL,
                        _gengo_suji_font TEXT NOT NULL,
                        _gengo_suji_size INTEGER NOT NULL,
                        _gengo_suji_x REAL NOT NULL,
                        _gengo_suji_y REAL NOT NULL,
                        _gengo_suji_alpha INTEGER NOT NULL,
                        _gengo_nen_font TEXT NOT NULL,
                        _gengo_nen_size INTEGER NOT NULL,
                        _gengo_nen_x REAL NOT NULL,
                        _gengo_nen_y REAL NOT NULL,
                        _gengo_nen_alpha INTEGER NOT NULL,
                        _month_char INTEGER NOT NULL,
                        _month_char_font TEXT NOT NULL,
                        _month_char_size INTEGER NOT NULL,
                        _month_char_x REAL NOT NULL,
                        _month_char_y REAL NOT NULL,
                        _month_char_alpha INTEGER NOT NULL,
                        _month_tuki INTEGER NOT NULL,
                        _month_tuki_font TEXT NOT NULL,
                        _month_tuki_size INTEGER NOT NULL,
                        _month_tuki_x REAL NOT NULL,
                        _month_tuki_y REAL NOT NULL,
                        _month_tuki_alpha INTEGER NOT NULL,
                        _month_eng INTEGER NOT NULL,
                        _month_eng_font TEXT NOT NULL,
                        _month_eng_size INTEGER NOT NULL,
                        _month_eng_x REAL NOT NULL,
                        _month_eng_y REAL NOT NULL,
                        _month_eng_alpha INTEGER NOT NULL,
                        _month_wamei INTEGER NOT NULL,
                        _month_wamei_font TEXT NOT NULL,
                        _month_wamei_size INTEGER NOT NULL,
                        _month_wamei_x REAL NOT NULL,
                        _month_wamei_y REAL NOT NULL,
                        _month_wamei_alpha INTEGER NOT NULL,
                        _week_char INTEGER NOT NULL,
                        _week_char_font TEXT NOT NULL,
                        _week_char_size INTEGER NOT NULL,
                        _week_char_x REAL NOT NULL,
                        _week_char_y REAL NOT NULL,
                        _week_char_alpha INTEGER NOT NULL,
                        _week_back_alpha INTEGER NOT NULL,
                        _week_rotate INTEGER NOT NULL,
                        _day_char INTEGER NOT NULL,
                        _day_char_font TEXT NOT NULL,
                        _day_char_size INTEGER NOT NULL,
                        _day_char_x REAL NOT NULL,
                        _day_char_y REAL NOT NULL,
                        _day_char_alpha INTEGER NOT NULL,
                        _day_back_alpha INTEGER NOT NULL,
                        _day_rotate INTEGER NOT NULL,
                        _week_size_ary TEXT NOT NULL,
                        _even_page_times INTEGER NOT NULL,
                        _odd_page_times INTEGER NOT NULL,
                        _even_page_days INTEGER NOT NULL,
                        _scale INTEGER NOT NULL,
                        _small_scale INTEGER NOT NULL,
                        _start_scale_potion INTEGER NOT NULL,
                        _start_time INTEGER NOT NULL,
                        _time_size REAL NOT NULL,
                        _scale_font TEXT NOT NULL,
                        _scale_font_size INTEGER NOT NULL,
                        _page_line INTEGER NOT NULL,
                        _page_line_width REAL NOT NULL,
                        _page_line_type INTEGER NOT NULL,
                        _page_line_alpha INTEGER NOT NULL,
                        _even_line1 INTEGER NOT NULL,
                        _even_line1_rect_w REAL NOT NULL,
                        _even_line1_rect_h REAL NOT NULL,
                        _even_line1_pitch REAL NOT NULL,
                        _even_line1_x REAL NOT NULL,
                        _even_line1_y REAL NOT NULL,
                        _even_line2 INTEGER NOT NULL,
                        _even_line2_rect_w REAL NOT NULL,
                        _even_line2_rect_h REAL NOT NULL,
                        _even_line2_pitch REAL NOT NULL,
                        _even_line2_x REAL NOT NULL,
                        _even_line2_y REAL NOT NULL,
                        _even_line3 INTEGER NOT NULL,
                        _even_line3_rect_w REAL NOT NULL,
                        _even_line3_rect_h REAL NOT NULL,
                        _even_line3_pitch REAL NOT NULL,
                        _even_line3_x REAL NOT NULL,
                        _even_line3_y REAL NOT NULL,
                        _odd_line1 INTEGER NOT NULL,
                        _odd_line1_rect_w REAL NOT NULL,
                        _odd_line1_rect_h REAL NOT NULL,
                        _odd_line1_pitch REAL NOT NULL,
                        _odd_line1_x REAL NOT NULL,
                        _odd_line1_y REAL NOT NULL,
                        _odd_line2 INTEGER NOT NULL,
                        _odd_line2_rect_w REAL NOT NULL,
                        _odd_line2_rect_h REAL NOT NULL,
                        _odd_line2_pitch REAL NOT NULL,
                        _odd_line2_x REAL NOT NULL,
                        _odd_line2_y REAL NOT NULL,
                        _odd_line3 INTEGER NOT NULL,
                        _odd_line3_rect_w REAL NOT NULL,
                        _odd_line3_rect_h REAL NOT NULL,
                        _odd_line3_pitch REAL NOT NULL,
                        _odd_line3_x REAL NOT NULL,
                        _odd_line3_y REAL NOT NULL,
                        _event_set_category_chk_ary TEXT NOT NULL,
                        _event_set_category_font_ary TEXT NOT NULL,
                        _event_set_category_size_ary TEXT NOT NULL,
                        _event_set_category_color_ary TEXT NOT NULL,
                        _event_set_category_x_ary TEXT NOT NULL,
                        _event_set_category_y_ary TEXT NOT NULL,
                        _event_set_category_alpha_ary TEXT NOT NULL,
                        _each_page_year_color_ary TEXT NOT NULL,
                        _each_page_nen_color_ary TEXT NOT NULL,
                        _each_page_gengo_color_ary TEXT NOT NULL,
                        _each_page_gengo_suji_color_ary TEXT NOT NULL,
                        _each_page_gengo_nen_color_ary TEXT NOT NULL,
                        _each_page_month_suji_color_ary TEXT NOT NULL,
                        _each_page_month_tuki_color_ary TEXT NOT NULL,
                        _each_page_month_eng_color_ary TEXT NOT NULL,
                        _each_page_month_wamei_color_ary TEXT NOT NULL,
                        _each_page_line_color_ary TEXT NOT NULL,
                        _each_page_sunday_color_ary TEXT NOT NULL,
                        _each_page_monday_color_ary TEXT NOT NULL,
                        _each_page_tuesday_color_ary TEXT NOT NULL,
                        _each_page_wednesday_color_ary TEXT NOT NULL,
                        _each_page_thursday_color_ary TEXT NOT NULL,
                        _each_page_friday_color_ary TEXT NOT NULL,
                        _each_page_saturday_color_ary TEXT NOT NULL,
                        _each_page_sunday_back_color_ary TEXT NOT NULL,
                        _each_page_monday_back_color_ary TEXT NOT NULL,
                        _each_page_tuesday_back_color_ary TEXT NOT NULL,
                        _each_page_wednesday_back_color_ary TEXT NOT NULL,
                        _each_page_thursday_back_color_ary TEXT NOT NULL,
                        _each_page_friday_back_color_ary TEXT NOT NULL,
                        _each_page_saturday_back_color_ary TEXT NOT NULL,
                        _each_page_taian_color_ary TEXT NOT NULL,
                        _each_page_shakou_color_ary TEXT NOT NULL,
                        _each_page_sensho_color_ary TEXT NOT NULL,
                        _each_page_tomobiki_color_ary TEXT NOT NULL,
                        _each_page_sakimake_color_ary TEXT NOT NULL,
                        _each_page_butumetu_color_ary TEXT NOT NULL,
                        _each_page_day_color_ary TEXT NOT NULL,
                        _each_page_day_back_color_ary TEXT NOT NULL,
                        _each_page_note1_ary TEXT NOT NULL,
                        _each_page_note1_color_ary TEXT NOT NULL,
                        _each_page_note1_x_ary TEXT NOT NULL,
                        _each_page_note1_y_ary TEXT NOT NULL,
                        _each_page_note2_ary TEXT NOT NULL,
                        _each_page_note2_color_ary TEXT NOT NULL,
                        _each_page_note2_x_ary TEXT NOT NULL,
                        _each_page_note2_y_ary TEXT NOT NULL,
                        _each_page_scale_line_color_ary TEXT NOT NULL,
                        _each_page_scale_char_color_ary TEXT NOT NULL,
                        _pict_file_dir_ary TEXT NOT NULL,
                        _pict_file_full_path_ary TEXT NOT NULL,
                        _pict_file_name_ary TEXT NOT NULL,
                        _pict_x_ary TEXT NOT NULL,
                        _pict_y_ary TEXT NOT NULL,
                        _pict_zoom_ary TEXT NOT NULL,
                        _note1_font TEXT NOT NULL,
                        _note1_size INTEGER NOT NULL,
                        _note1_alpha INTEGER NOT NULL,
                        _note2_font TEXT NOT NULL,
                        _note2_size INTEGER NOT NULL,
                        _note2_alpha INTEGER NOT NULL,

                         _rokuyo_char_ary TEXT NOT NULL,
                         _rokuyo_char_font TEXT NOT NULL,
                         _rokuyo_char_size INTEGER NOT NULL,
                         _rokuyo_char_alpha INTEGER NOT NULL,
                         _rokuyo_char_x REAL NOT NULL,
                         _rokuyo_char_y REAL NOT NULL
                    )";

                    // Any SQLite error from this statement propagates out of Create as an
                    // exception after the using blocks dispose the command and the connection, and
                    // GetConfigList below is then not reached.
                    command.ExecuteNonQuery();
                }
            }

            // DBからリストを作成
            GetConfigList();


        }


        /// <summary>
        /// 設定DBから既存設定の内容のオプションを取得し
        /// オプションのセレクトボックスの内容を作成する
        /// </summary>
        public static void GetConfigList() {
            // Rebuilds Schl_PdfParam._set_option_ary_str from the table, one option element per
            // row. The other methods here call it as their last database step, so a caller reading
            // the string after any of them sees the table as it now stands. When the file is
            // missing, it returns before the reset below, which leaves the string built by an
            // earlier call in place.
            string f_path = "./db/" + "config" + DB_VER + ".db";
            if (File.Exists(f_path) != true) {
                return;
            }

            // 呼び出し元の「_set_option_ary_str」の初期化
            Schl_PdfParam._set_option_ary_str = "";

            SQLiteConnectionStringBuilder connStr = new SQLiteConnectionStringBuilder();
            connStr.DataSource = f_path;
            using (SQLiteConnection conn = new SQLiteConnection(connStr.ToString())) {
                conn.Open();
                using (SQLiteCommand command = new SQLiteCommand(conn)) {

                    // Ascending _set_id is the display order. ConfigListUpDwn reads ids in this
                    // same order and renumbers them to move a set, and DBAdd picks an id above the
                    // current maximum, so a newly added set appears last in the list.
                    command.CommandText = "SELECT _set_id, _set_name FROM schl_config ORDER BY _set_id ASC";

                    using (SQLiteDataReader reader = command.ExecuteReader()) {
                        while (reader.Read()) {
                            // The id is written into the value attribute as it comes from the
                            // reader, while the name passes through WebUtility.HtmlEncode so that
                            // markup characters in it cannot break the element. A row with id 42
                            // named A&B adds <option value="42">A&amp;B</option>. Rows are
                            // appended with +=, so the string keeps the ascending id order of the
                            // query.
                            Schl_PdfParam._set_option_ary_str += "<option value=\"" + reader["_set_id"]?.ToString() + "\">" + System.Net.WebUtility.HtmlEncode(reader["_set_name"]?.ToString()) + "</option>";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 設定DBの上下操作(IDの差し替え)
        /// </summary>
        /// <param name="_set_id"></param>
        /// <param name="up_dwn"></param>
        public static int ConfigListUpDwn(long _set_id, string up_dwn) {
            // Moves one set a single place up or down in the _set_id order. It renumbers keys
            // instead of swapping them, because _set_id is both the primary key and the sort key.
            // The return value is the row count of the final UPDATE that renumbers the chosen set,
            // so it is 1 when that set was given a new id and 0 otherwise, including for a set
            // already first when moving up or last when moving down.
            int result = 0;
            string f_path = "./db/" + "config" + DB_VER + ".db";
            if (File.Exists(f_path) != true) {
                // With no file there is no move and no GetConfigList call; the caller sees 0, and
                // Schl_PdfParam._set_id stays unchanged.
                return result;
            }

            // Ids are collected into an array that grows by one slot per row through Array.Resize,
            // which copies the array each time. select_pos records the index of the requested id
            // in that ascending array and stays -1 when no row carries that id.
            long[] idAryTmp = new long[] { };
            int select_pos = -1;

            SQLiteConnectionStringBuilder connStr = new SQLiteConnectionStringBuilder();
            connStr.DataSource = f_path;
            using (SQLiteConnection conn = new SQLiteConnection(connStr.ToString())) {
                conn.Open();
                using (SQLiteCommand command = new SQLiteCommand(conn)) {

                    // Reading every id in ascending order gives the chosen set's neighbours. The
                    // renumbering below depends on idAryTmp being sorted, because each new id is
                    // derived from the id of the previous or the next entry in that array.
                    command.CommandText = "SELECT _set_id FROM schl_config ORDER BY _set_id ASC";
                    using (SQLiteDataReader reader = command.ExecuteReader()) {
                        while (reader.Read()) {
                            // A parse failure is swallowed after Array.Resize has already run, so
                            // that slot keeps the default value 0 and the loop goes on to the next
                            // row.
                            try {
                                Array.Resize(ref idAryTmp, idAryTmp.Length + 1);
                                idAryTmp[idAryTmp.Length - 1] = long.Parse(reader["_set_id"].ToString());

                                // _set_id is the primary key, so at most one row matches and
                                // select_pos is assigned once at most.
                                if (idAryTmp[idAryTmp.Length - 1] == _set_id) {
                                    select_pos = (idAryTmp.Length - 1);
                                }
                            }
                            catch (Exception) {
                            }
                        }
                    }

                    // Only the exact strings "up" and "dwn" act. Any other value, null included,
                    // skips both branches, leaves result at 0 and still rebuilds the option list
                    // afterwards.
                    if (up_dwn == "up") {
                        // idAryでいうところの既存のorder順における最初の設定は押下できない

                        // 2個目以降の設定だった場合は処理を行う
                        if (select_pos > 0) {
                            // 該当の設定より前のIDを前にずらす
                            for (int i = 0; i < select_pos - 1; i++) {
                                // Entries 0 through select_pos-2 each drop by one, starting from
                                // the smallest id. Ascending order keeps the primary key unique:
                                // with ids 1,2,3,4 and the set at 4 (select_pos 3), 1 becomes 0
                                // first, which frees 1 for the entry at 2, so no UPDATE targets an
                                // id still held by another row. Walking the other way, 2 would try
                                // to take 1 while it was still in use.
                                long idTmp = idAryTmp[i];
                                long idTmp2 = idAryTmp[i] - 1; // 最初の設定にたどり着くまでは1を減らしていく
                                // All statements reuse one command object by replacing
                                // CommandText. No parameters are attached, so nothing from an
                                // earlier statement carries over to the next one.
                                command.CommandText = string.Format("UPDATE schl_config SET _set_id = {0} WHERE _set_id = {1}", idTmp2, idTmp);
                                command.ExecuteNonQuery();
                            }

                            // 該当の設定を前にずらす
                            long idTmp3 = idAryTmp[select_pos - 1] - 1;
                            // The chosen set takes its upper neighbour's original id minus one.
                            // That value is free because the only row that could hold it, the one
                            // just before the neighbour, was lowered by the loop. With ids
                            // 10,20,30,40 and the set at 30 (select_pos 2), the loop turns 10 into
                            // 9, then 30 becomes 20-1 = 19, so the order reads 9, 19, 20, 40 and
                            // the set now sits before the one at 20.
                            command.CommandText = string.Format("UPDATE schl_config SET _set_id = {0} WHERE _set_id = {1}", idTmp3, _set_id);
                            // result takes the row count of this UPDATE alone, so the return value
                            // reports only whether the chosen set itself was renumbered; the
                            // counts from the loop's updates are discarded.
                            result = command.ExecuteNonQuery();

                            // 現在操作している設定値をselectedしておくために、
                            // 該当設定のIDを反映しておく
                            Schl_PdfParam._set_id = idTmp3;
                        }
                    }
                    else if (up_dwn == "dwn") {
                        // 最後の設定ではない場合は処理を行う
                        if (select_pos < (idAryTmp.Length - 1)) {
                            // 最後の設定から、該当の設定の次の設定の手前まで
                            for (int i = idAryTmp.Length - 1; i > select_pos + 1; i--) {
                                // Mirror of the up case: entries from the last one down to
                                // select_pos+2 each rise by one, walking from the largest id
                                // downward so that each +1 lands on an id just vacated. With ids
                                // 1,2,3,4 and the set at 2 (select_pos 1), 4 becomes 5, then the
                                // set becomes 3+1 = 4, which gives 1, 3, 4, 5 with the set now
                                // after the one at 3.
                                long idTmp = idAryTmp[i];
                                long idTmp2 = idAryTmp[i] + 1;
                                command.CommandText = string.Format("UPDATE schl_config SET _set_id = {0} WHERE _set_id = {1}", idTmp2, idTmp);
                                command.ExecuteNonQuery();
                            }

                            // 該当の設定を後にずらす
                            long idTmp3 = idAryTmp[select_pos + 1] + 1;
                            // The chosen set takes one more than its lower neighbour's id; the row
                            // that could already hold that value, the one just after the
                            // neighbour, was raised by the loop. Raising ids can push them above
                            // the current Unix time in seconds, and DBAdd handles this by
                            // comparing its clock-based id with the largest stored id.
                            command.CommandText = string.Format("UPDATE schl_config SET _set_id = {0} WHERE _set_id = {1}", idTmp3, _set_id);
                            result = command.ExecuteNonQuery();

                            // 現在操作している設定値をselectedしておくために、
                            // 該当設定のIDを反映しておく
                            Schl_PdfParam._set_id = idTmp3;
                        }
                    }
                }
            }

            // 並び替え後はオプションのセレクトボックスを再度作成する
            GetConfigList();

            // Returned after the option list has been rebuilt. Schl_PdfParam._set_id holds the
            // moved set's new key only when a move happened; otherwise it keeps its earlier value.
            return result;
        }


        /// <summary>
        /// 設定DBからオプションを取得する
        /// </summary>
        public static void DBRead(double _set_id) {
            // Loads the row whose _set_id equals the argument into the static fields of
            // Schl_PdfParam, one field per column, reading every column by name so that the order
            // of these reads does not matter. The double id is turned into SQL text with ToString,
            // so a whole value such as 42.0 prints as 42 and matches the INTEGER key. When no row
            // matches, every field keeps its previous value, and the option list is still rebuilt.
            string f_path = "./db/" + "config" + DB_VER + ".db";
            if (File.Exists(f_path) != true) {
                return;
            }

            SQLiteConnectionStringBuilder connStr = new SQLiteConnectionStringBuilder();
            connStr.DataSource = f_path;
            using (SQLiteConnection conn = new SQLiteConnection(connStr.ToString())) {
                conn.Open();
                using (SQLiteCommand command = new SQLiteCommand(conn)) {

                    command.CommandText = "SELECT * FROM schl_config WHERE _set_id=" + _set_id.ToString();

                    using (SQLiteDataReader reader = command.ExecuteReader()) {

                        // _set_id is the primary key, so the loop body runs at most once.
                        while (reader.Read()) {

                            // System.Data.SQLite returns INTEGER columns as boxed Int64, REAL as
                            // boxed Double and TEXT as String. Unboxing needs the exact type, so
                            // each integer field below is unboxed to long first and then narrowed
                            // to int, because a direct (int) cast of the object would throw
                            // InvalidCastException. _set_id itself stays long, the key type used
                            // by ConfigListUpDwn and DBUpdate.
                            Schl_PdfParam._set_id = (long)reader["_set_id"];
                            // These integers come straight from INTEGER columns. DBAdd and
                            // DBUpdate write the same fields back with string.Format, so a value
                            // round-trips unchanged as long as it fits in an int; no range check
                            // happens on either side.
                            Schl_PdfParam._paper_free_hori = (int)((long)reader["_paper_free_hori"]);
                            Schl_PdfParam._paper_free_verti = (int)((long)reader["_paper_free_verti"]);
                            Schl_PdfParam._week_start = (int)((long)reader["_week_start"]);
                            Schl_PdfParam._year = (int)((long)reader["_year"]);
                            Schl_PdfParam._month = (int)((long)reader["_month"]);
                            Schl_PdfParam._months = (int)((long)reader["_months"]);
                            // REAL columns unbox directly to double. Every column is NOT NULL, so
                            // a database NULL, which the reader would hand over as DBNull.Value
                            // and which would make the cast throw, cannot reach these casts from a
                            // row written by this class.
                            Schl_PdfParam._even_page_x = (double)reader["_even_page_x"];
                            Schl_PdfParam._even_page_y = (double)reader["_even_page_y"];
                            Schl_PdfParam._odd_page_x = (double)reader["_odd_page_x"];
                            Schl_PdfParam._odd_page_y = (double)reader["_odd_page_y"];
                            // bool型false = 0
                            Schl_PdfParam._exist_odd_page = (int)((long)reader["_exist_odd_page"]);
                            Schl_PdfParam._layout1 = (int)((long)reader["_layout1"]);
                            Schl_PdfParam._layout2 = (int)((long)reader["_layout2"]);
                            Schl_PdfParam._page_row = (int)((long)reader["_page_row"]);
                            Schl_PdfParam._sheet_term = (int)((long)reader["_sheet_term"]);
                            // The even-page mini calendars come in three groups, pre, this and
                            // nxt, each with four columns: an integer, an integer size and a REAL
                            // x and y. Each name passed to the reader must match the CREATE TABLE
                            // spelling exactly, since the reader looks columns up by name and an
                            // unknown name throws.
                            Schl_PdfParam._even_pre_mini_cal = (int)((long)reader["_even_pre_mini_cal"]);
                            Schl_PdfParam._even_pre_mini_cal_size = (int)((long)reader["_even_pre_mini_cal_size"]);
                            Schl_PdfParam._even_pre_mini_cal_x = (double)reader["_even_pre_mini_cal_x"];
                            Schl_PdfParam._even_pre_mini_cal_y = (double)reader["_even_pre_mini_cal_y"];
                            Schl_PdfParam._even_this_mini_cal = (int)((long)reader["_even_this_mini_cal"]);
                            Schl_PdfParam._even_this_mini_cal_size = (int)((long)reader["_even_this_mini_cal_size"]);
                            Schl_PdfParam._even_this_mini_cal_x = (double)reader["_even_this_mini_cal_x"];
                            Schl_PdfParam._even_this_mini_cal_y = (double)reader["_even_this_mini_cal_y"];
                            Schl_PdfParam._even_nxt_mini_cal = (int)((long)reader["_even_nxt_mini_cal"]);
                            Schl_PdfParam._even_nxt_mini_cal_size = (int)((long)reader["_even_nxt_mini_cal_size"]);
                            Schl_PdfParam._even_nxt_mini_cal_x = (double)reader["_even_nxt_mini_cal_x"];
                            Schl_PdfParam._even_nxt_mini_cal_y = (double)reader["_even_nxt_mini_cal_y"];
                            // The odd-page mini calendar groups mirror the even-page groups column
                            // for column. The two sides have separate columns, so the values of
                            // one side never overwrite those of the other.
                            Schl_PdfParam._odd_pre_mini_cal = (int)((long)reader["_odd_pre_mini_cal"]);
                            Schl_PdfParam._odd_pre_mini_cal_size = (int)((long)reader["_odd_pre_mini_cal_size"]);
                            Schl_PdfParam._odd_pre_mini_cal_x = (double)reader["_odd_pre_mini_cal_x"];
                            Schl_PdfParam._odd_pre_mini_cal_y = (double)reader["_odd_pre_mini_cal_y"];
                            Schl_PdfParam._odd_this_mini_cal = (int)((long)reader["_odd_this_mini_cal"]);
                            Schl_PdfParam._odd_this_mini_cal_size = (int)((long)reader["_odd_this_mini_cal_size"]);
                            Schl_PdfParam._odd_this_mini_cal_x = (double)reader["_odd_this_mini_cal_x"];
                            Schl_PdfParam._odd_this_mini_cal_y = (double)reader["_odd_this_mini_cal_y"];
                            Schl_PdfParam._odd_nxt_mini_cal = (int)((long)reader["_odd_nxt_mini_cal"]);
                            Schl_PdfParam._odd_nxt_mini_cal_size = (int)((long)reader["_odd_nxt_mini_cal_size"]);
                            Schl_PdfParam._odd_nxt_mini_cal_x = (double)reader["_odd_nxt_mini_cal_x"];
                            Schl_PdfParam._odd_nxt_mini_cal_y = (double)reader["_odd_nxt_mini_cal_y"];
                            // Text groups like this one share a six-column shape: an integer, a
                            // TEXT font read as string, an integer size, REAL x and y, and an
                            // integer alpha. DBAdd and DBUpdate bind the font through a named
                            // parameter while the numbers are formatted into the SQL text.
                            Schl_PdfParam._year_char = (int)((long)reader["_year_char"]);
                            Schl_PdfParam._year_char_font = (string)reader["_year_char_font"];
                            Schl_PdfParam._year_char_size = (int)((long)reader["_year_char_size"]);
                            Schl_PdfParam._year_char_x = (double)reader["_year_char_x"];
                            Schl_PdfParam._year_char_y = (double)reader["_year_char_y"];
                            Schl_PdfParam._year_char_alpha = (int)((long)reader["_year_char_alpha"]);
                            Schl_PdfParam._year_nen = (int)((long)reader["_year_nen"]);
                            Schl_PdfParam._year_nen_font = (string)reader["_year_nen_font"];
                            Schl_PdfParam._year_nen_size = (int)((long)reader["_year_nen_size"]);
                            Schl_PdfParam._year_nen_x = (double)reader["_year_nen_x"];
                            Schl_PdfParam._year_nen_y = (double)reader["_year_nen_y"];
                            Schl_PdfParam._year_nen_alpha = (int)((long)reader["_year_nen_alpha"]);
                            // The _gengo_char and _gengo_suji groups follow the same six-column
                            // shape as the year groups above them.
                            Schl_PdfParam._gengo_char = (int)((long)reader["_gengo_char"]);
                            Schl_PdfParam._gengo_char_font = (string)reader["_gengo_char_font"];
                            Schl_PdfParam._gengo_char_size = (int)((long)reader["_gengo_char_size"]);
                            Schl_PdfParam._gengo_char_x = (double)reader["_gengo_char_x"];
                            Schl_PdfParam._gengo_char_y = (double)reader["_gengo_char_y"];
                            Schl_PdfParam._gengo_char_alpha = (int)((long)reader["_gengo_char_alpha"]);
                            Schl_PdfParam._gengo_suji = (int)((long)reader["_gengo_suji"]);
                            Schl_PdfParam._gengo_suji_font = (string)reader["_gengo_suji_font"];
                            Schl_PdfParam._gengo_suji_size = (int)((long)reader["_gengo_suji_size"]);
                            Schl_PdfParam._gengo_suji_x = (double)reader["_gengo_suji_x"];
                            Schl_PdfParam._gengo_suji_y = (double)reader["_gengo_suji_y"];
                            Schl_PdfParam._gengo_suji_alpha = (int)((long)reader["_gengo_suji_alpha"]);
                            // The _gengo_nen group starts with its font, because the table has no
                            // plain integer column for it, unlike _gengo_char and _gengo_suji. The
                            // INSERT and UPDATE statements follow the same five-column shape for
                            // this group.
                            Schl_PdfParam._gengo_nen_font = (string)reader["_gengo_nen_font"];
                            Schl_PdfParam._gengo_nen_size = (int)((long)reader["_gengo_nen_size"]);
                            Schl_PdfParam._gengo_nen_x = (double)reader["_gengo_nen_x"];
                            Schl_PdfParam._gengo_nen_y = (double)reader["_gengo_nen_y"];
                            Schl_PdfParam._gengo_nen_alpha = (int)((long)reader["_gengo_nen_alpha"]);
                            // The four month groups, char, tuki, eng and wamei, each repeat the
                            // six-column text shape, read here in the order the table declares
                            // them.
                            Schl_PdfParam._month_char = (int)((long)reader["_month_char"]);
                            Schl_PdfParam._month_char_font = (string)reader["_month_char_font"];
                            Schl_PdfParam._month_char_size = (int)((long)reader["_month_char_size"]);
                            Schl_PdfParam._month_char_x = (double)reader["_month_char_x"];
                            Schl_PdfParam._month_char_y = (double)reader["_month_char_y"];
                            Schl_PdfParam._month_char_alpha = (int)((long)reader["_month_char_alpha"]);
                            Schl_PdfParam._month_tuki = (int)((long)reader["_month_tuki"]);
                            Schl_PdfParam._month_tuki_font = (string)reader["_month_tuki_font"];
                            Schl_PdfParam._month_tuki_size = (int)((long)reader["_month_tuki_size"]);
                            Schl_PdfParam._month_tuki_x = (double)reader["_month_tuki_x"];
                            Schl_PdfParam._month_tuki_y = (double)reader["_month_tuki_y"];
                            Schl_PdfParam._month_tuki_alpha = (int)((long)reader["_month_tuki_alpha"]);
                            Schl_PdfParam._month_eng = (int)((long)reader["_month_eng"]);
                            Schl_PdfParam._month_eng_font = (string)reader["_month_eng_font"];
                            Schl_PdfParam._month_eng_size = (int)((long)reader["_month_eng_size"]);
                            Schl_PdfParam._month_eng_x = (double)reader["_month_eng_x"];
                            Schl_PdfParam._month_eng_y = (double)reader["_month_eng_y"];
                            Schl_PdfParam._month_eng_alpha = (int)((long)reader["_month_eng_alpha"]);
                            Schl_PdfParam._month_wamei = (int)((long)reader["_month_wamei"]);
                            Schl_PdfParam._month_wamei_font = (string)reader["_month_wamei_font"];
                            Schl_PdfParam._month_wamei_size = (int)((long)reader["_month_wamei_size"]);
                            Schl_PdfParam._month_wamei_x = (double)reader["_month_wamei_x"];
                            Schl_PdfParam._month_wamei_y = (double)reader["_month_wamei_y"];
                            Schl_PdfParam._month_wamei_alpha = (int)((long)reader["_month_wamei_alpha"]);
                            Schl_PdfParam._week_char = (int)((long)reader["_week_char"]);
                            Schl_PdfParam._week_char_font = (string)reader["_week_char_font"];
                            Schl_PdfParam._week_char_size = (int)((long)reader["_week_char_size"]);
                            Schl_PdfParam._week_char_x = (double)reader["_week_char_x"];
                            Schl_PdfParam._week_char_y = (double)reader["_week_char_y"];
                            Schl_PdfParam._week_char_alpha = (int)((long)reader["_week_char_alpha"]);
                            // Besides their six-column text group, the week and day labels each
                            // carry two more integers, a back alpha and a rotate value, stored and
                            // restored as plain ints.
                            Schl_PdfParam._week_back_alpha = (int)((long)reader["_week_back_alpha"]);
                            Schl_PdfParam._week_rotate = (int)((long)reader["_week_rotate"]);
                            Schl_PdfParam._day_char = (int)((long)reader["_day_char"]);
                            Schl_PdfParam._day_char_font = (string)reader["_day_char_font"];
                            Schl_PdfParam._day_char_size = (int)((long)reader["_day_char_size"]);
                            Schl_PdfParam._day_char_x = (double)reader["_day_char_x"];
                            Schl_PdfParam._day_char_y = (double)reader["_day_char_y"];
                            Schl_PdfParam._day_char_alpha = (int)((long)reader["_day_char_alpha"]);
                            Schl_PdfParam._day_back_alpha = (int)((long)reader["_day_back_alpha"]);
                            Schl_PdfParam._day_rotate = (int)((long)reader["_day_rotate"]);
                            // Array options live in one TEXT column each. This one is written by
                            // PdfParam.ParamIntJoin in DBAdd and DBUpdate and read back by
                            // PdfParam.StrSplitInt. For every array column, the element type of
                            // the join and of the split must agree, since only the joined string
                            // passes through the database.
                            Schl_PdfParam._week_size_ary = PdfParam.StrSplitInt((string)reader["_week_size_ary"]);
                            Schl_PdfParam._even_page_times = (int)((long)reader["_even_page_times"]);
                            Schl_PdfParam._odd_page_times = (int)((long)reader["_odd_page_times"]);
                            Schl_PdfParam._even_page_days = (int)((long)reader["_even_page_days"]);
                            // The scale settings that follow are integers read by the same
                            // long-then-int rule, except _time_size, which is REAL.
                            Schl_PdfParam._scale = (int)((long)reader["_scale"]);
                            Schl_PdfParam._small_scale = (int)((long)reader["_small_scale"]);
                            Schl_PdfParam._start_scale_potion = (int)((long)reader["_start_scale_potion"]);
                            Schl_PdfParam._start_time = (int)((long)reader["_start_time"]);
                            // _time_size is one of the REAL columns outside the position groups.
                            // DBAdd and DBUpdate format it under InvariantCulture, so the stored
                            // literal uses a period as its decimal separator whatever the user's
                            // locale is.
                            Schl_PdfParam._time_size = (double)reader["_time_size"];
                            Schl_PdfParam._scale_font = (string)reader["_scale_font"];
                            Schl_PdfParam._scale_font_size = (int)((long)reader["_scale_font_size"]);
                            // Of the four page line columns only the width is REAL; the line flag,
                            // type and alpha are integers.
                            Schl_PdfParam._page_line = (int)((long)reader["_page_line"]);
                            Schl_PdfParam._page_line_width = (double)reader["_page_line_width"];
                            Schl_PdfParam._page_line_type = (int)((long)reader["_page_line_type"]);
                            Schl_PdfParam._page_line_alpha = (int)((long)reader["_page_line_alpha"]);
                            // Each page side has three line blocks, each made of an integer, a
                            // REAL rectangle width and height, a REAL pitch and a REAL x and y,
                            // eighteen columns per side in all.
                            Schl_PdfParam._even_line1 = (int)((long)reader["_even_line1"]);
                            Schl_PdfParam._even_line1_rect_w = (double)reader["_even_line1_rect_w"];
                            Schl_PdfParam._even_line1_rect_h = (double)reader["_even_line1_rect_h"];
                            Schl_PdfParam._even_line1_pitch = (double)reader["_even_line1_pitch"];
                            Schl_PdfParam._even_line1_x = (double)reader["_even_line1_x"];
                            Schl_PdfParam._even_line1_y = (double)reader["_even_line1_y"];
                            Schl_PdfParam._even_line2 = (int)((long)reader["_even_line2"]);
                            Schl_PdfParam._even_line2_rect_w = (double)reader["_even_line2_rect_w"];
                            Schl_PdfParam._even_line2_rect_h = (double)reader["_even_line2_rect_h"];
                            Schl_PdfParam._even_line2_pitch = (double)reader["_even_line2_pitch"];
                            Schl_PdfParam._even_line2_x = (double)reader["_even_line2_x"];
                            Schl_PdfParam._even_line2_y = (double)reader["_even_line2_y"];
                            Schl_PdfParam._even_line3 = (int)((long)reader["_even_line3"]);
                            Schl_PdfParam._even_line3_rect_w = (double)reader["_even_line3_rect_w"];
                            Schl_PdfParam._even_line3_rect_h = (double)reader["_even_line3_rect_h"];
                            Schl_PdfParam._even_line3_pitch = (double)reader["_even_line3_pitch"];
                            Schl_PdfParam._even_line3_x = (double)reader["_even_line3_x"];
                            Schl_PdfParam._even_line3_y = (double)reader["_even_line3_y"];
                            // The odd-side line blocks repeat the even-side blocks with columns of
                            // their own, in the same order.
                            Schl_PdfParam._odd_line1 = (int)((long)reader["_odd_line1"]);
                            Schl_PdfParam._odd_line1_rect_w = (double)reader["_odd_line1_rect_w"];
                            Schl_PdfParam._odd_line1_rect_h = (double)reader["_odd_line1_rect_h"];
                            Schl_PdfParam._odd_line1_pitch = (double)reader["_odd_line1_pitch"];
                            Schl_PdfParam._odd_line1_x = (double)reader["_odd_line1_x"];
                            Schl_PdfParam._odd_line1_y = (double)reader["_odd_line1_y"];
                            Schl_PdfParam._odd_line2 = (int)((long)reader["_odd_line2"]);
                            Schl_PdfParam._odd_line2_rect_w = (double)reader["_odd_line2_rect_w"];
                            Schl_PdfParam._odd_line2_rect_h = (double)reader["_odd_line2_rect_h"];
                            Schl_PdfParam._odd_line2_pitch = (double)reader["_odd_line2_pitch"];
                            Schl_PdfParam._odd_line2_x = (double)reader["_odd_line2_x"];
                            Schl_PdfParam._odd_line2_y = (double)reader["_odd_line2_y"];
                            Schl_PdfParam._odd_line3 = (int)((long)reader["_odd_line3"]);
                            Schl_PdfParam._odd_line3_rect_w = (double)reader["_odd_line3_rect_w"];
                            Schl_PdfParam._odd_line3_rect_h = (double)reader["_odd_line3_rect_h"];
                            Schl_PdfParam._odd_line3_pitch = (double)reader["_odd_line3_pitch"];
                            Schl_PdfParam._odd_line3_x = (double)reader["_odd_line3_x"];
                            Schl_PdfParam._odd_line3_y = (double)reader["_odd_line3_y"];

                            // The event category arrays use three element types: chk, size and
                            // alpha go through StrSplitInt, font and color through StrSplitStr,
                            // and x and y through StrSplitDbl. Each call replaces the whole array
                            // field with the split result, and nothing here compares the lengths
                            // of the seven arrays.
                            Schl_PdfParam._event_set_category_chk_ary = PdfParam.StrSplitInt((string)reader["_event_set_category_chk_ary"]);
                            Schl_PdfParam._event_set_category_font_ary = PdfParam.StrSplitStr((string)reader["_event_set_category_font_ary"]);
                            Schl_PdfParam._event_set_category_size_ary = PdfParam.StrSplitInt((string)reader["_event_set_category_size_ary"]);
                            Schl_PdfParam._event_set_category_color_ary = PdfParam.StrSplitStr((string)reader["_event_set_category_color_ary"]);
                            Schl_PdfParam._event_set_category_x_ary = PdfParam.StrSplitDbl((string)reader["_event_set_category_x_ary"]);
                            Schl_PdfParam._event_set_category_y_ary = PdfParam.StrSplitDbl((string)reader["_event_set_category_y_ary"]);
                            Schl_PdfParam._event_set_category_alpha_ary = PdfParam.StrSplitInt((string)reader["_event_set_category_alpha_ary"]);
                            // The per-page colour arrays from here on are string arrays, joined by
                            // ParamStrJoin when saved and split by StrSplitStr here.
                            Schl_PdfParam._each_page_year_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_year_color_ary"]);
                            Schl_PdfParam._each_page_nen_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_nen_color_ary"]);
                            Schl_PdfParam._each_page_gengo_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_gengo_color_ary"]);
                            Schl_PdfParam._each_page_gengo_suji_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_gengo_suji_color_ary"]);
                            Schl_PdfParam._each_page_gengo_nen_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_gengo_nen_color_ary"]);
                            Schl_PdfParam._each_page_month_suji_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_month_suji_color_ary"]);
                            Schl_PdfParam._each_page_month_tuki_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_month_tuki_color_ary"]);
                            Schl_PdfParam._each_page_month_eng_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_month_eng_color_ary"]);
                            Schl_PdfParam._each_page_month_wamei_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_month_wamei_color_ary"]);
                            Schl_PdfParam._each_page_line_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_line_color_ary"]);
                            // Seven foreground and, below them, seven background colour arrays,
                            // one per weekday from Sunday to Saturday, each read on its own from
                            // its own TEXT column.
                            Schl_PdfParam._each_page_sunday_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_sunday_color_ary"]);
                            Schl_PdfParam._each_page_monday_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_monday_color_ary"]);
                            Schl_PdfParam._each_page_tuesday_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_tuesday_color_ary"]);
                            Schl_PdfParam._each_page_wednesday_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_wednesday_color_ary"]);
                            Schl_PdfParam._each_page_thursday_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_thursday_color_ary"]);
                            Schl_PdfParam._each_page_friday_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_friday_color_ary"]);
                            Schl_PdfParam._each_page_saturday_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_saturday_color_ary"]);
                            Schl_PdfParam._each_page_sunday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_sunday_back_color_ary"]);
                            Schl_PdfParam._each_page_monday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_monday_back_color_ary"]);
                            Schl_PdfParam._each_page_tuesday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_tuesday_back_color_ary"]);
                            Schl_PdfParam._each_page_wednesday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_wednesday_back_color_ary"]);
                            Schl_PdfParam._each_page_thursday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_thursday_back_color_ary"]);
                            Schl_PdfParam._each_page_friday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_friday_back_color_ary"]);
                            Schl_PdfParam._each_page_saturday_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_saturday_back_color_ary"]);
                            // Six further colour arrays, each mapped to the column of the same
                            // name and read with the same string split.
                            Schl_PdfParam._each_page_taian_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_taian_color_ary"]);
                            Schl_PdfParam._each_page_shakou_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_shakou_color_ary"]);
                            Schl_PdfParam._each_page_sensho_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_sensho_color_ary"]);
                            Schl_PdfParam._each_page_tomobiki_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_tomobiki_color_ary"]);
                            Schl_PdfParam._each_page_sakimake_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_sakimake_color_ary"]);
                            Schl_PdfParam._each_page_butumetu_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_butumetu_color_ary"]);
                            // _each_page_day_color_ary is the one per-page colour array read with
                            // StrSplitInt; DBAdd and DBUpdate join it with ParamIntJoin. Its
                            // neighbour _each_page_day_back_color_ary uses the string pair, so the
                            // two helper pairs must not be swapped when editing either column.
                            Schl_PdfParam._each_page_day_color_ary = PdfParam.StrSplitInt((string)reader["_each_page_day_color_ary"]);
                            Schl_PdfParam._each_page_day_back_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_day_back_color_ary"]);
                            // The note text arrays live in the columns _each_page_note1_ary and
                            // _each_page_note2_ary, but DBAdd and DBUpdate bind them through
                            // parameters named @note1_ary and @note2_ary. Only each placeholder
                            // and its AddWithValue name must agree; the column name can differ
                            // from both.
                            Schl_PdfParam._each_page_note1_ary = PdfParam.StrSplitStr((string)reader["_each_page_note1_ary"]);
                            Schl_PdfParam._each_page_note1_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_note1_color_ary"]);
                            Schl_PdfParam._each_page_note1_x_ary = PdfParam.StrSplitDbl((string)reader["_each_page_note1_x_ary"]);
                            Schl_PdfParam._each_page_note1_y_ary = PdfParam.StrSplitDbl((string)reader["_each_page_note1_y_ary"]);
                            Schl_PdfParam._each_page_note2_ary = PdfParam.StrSplitStr((string)reader["_each_page_note2_ary"]);
                            Schl_PdfParam._each_page_note2_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_note2_color_ary"]);
                            Schl_PdfParam._each_page_note2_x_ary = PdfParam.StrSplitDbl((string)reader["_each_page_note2_x_ary"]);
                            Schl_PdfParam._each_page_note2_y_ary = PdfParam.StrSplitDbl((string)reader["_each_page_note2_y_ary"]);
                            Schl_PdfParam._each_page_scale_line_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_scale_line_color_ary"]);
                            Schl_PdfParam._each_page_scale_char_color_ary = PdfParam.StrSplitStr((string)reader["_each_page_scale_char_color_ary"]);
                            // Each of the six picture arrays, three of strings, two of doubles and
                            // a zoom array of ints, is split from its own column on its own, so
                            // nothing here checks that they end up the same length.
                            Schl_PdfParam._pict_file_dir_ary = PdfParam.StrSplitStr((string)reader["_pict_file_dir_ary"]);
                            Schl_PdfParam._pict_file_full_path_ary = PdfParam.StrSplitStr((string)reader["_pict_file_full_path_ary"]);
                            Schl_PdfParam._pict_file_name_ary = PdfParam.StrSplitStr((string)reader["_pict_file_name_ary"]);
                            Schl_PdfParam._pict_x_ary = PdfParam.StrSplitDbl((string)reader["_pict_x_ary"]);
                            Schl_PdfParam._pict_y_ary = PdfParam.StrSplitDbl((string)reader["_pict_y_ary"]);
                            Schl_PdfParam._pict_zoom_ary = PdfParam.StrSplitInt((string)reader["_pict_zoom_ary"]);
                            // Unlike the per-page note arrays above, the note fonts, sizes and
                            // alphas are scalar columns holding one value each.
                            Schl_PdfParam._note1_font = (string)reader["_note1_font"];
                            Schl_PdfParam._note1_size = (int)((long)reader["_note1_size"]);
                            Schl_PdfParam._note1_alpha = (int)((long)reader["_note1_alpha"]);
                            Schl_PdfParam._note2_font = (string)reader["_note2_font"];
                            Schl_PdfParam._note2_size = (int)((long)reader["_note2_size"]);
                            Schl_PdfParam._note2_alpha = (int)((long)reader["_note2_alpha"]);
                            // _rokuyo_char_ary is an integer array while the other rokuyo columns
                            // are a single font, size, alpha and REAL position. DBAdd and DBUpdate
                            // carry its joined string in a local named _rokuyo_ary_str and bind it
                            // as @rokuyo_char_ary.
                            Schl_PdfParam._rokuyo_char_ary = PdfParam.StrSplitInt((string)reader["_rokuyo_char_ary"]);
                            Schl_PdfParam._rokuyo_char_font = (string)reader["_rokuyo_char_font"];
                            Schl_PdfParam._rokuyo_char_size = (int)((long)reader["_rokuyo_char_size"]);
                            Schl_PdfParam._rokuyo_char_alpha = (int)((long)reader["_rokuyo_char_alpha"]);
                            Schl_PdfParam._rokuyo_char_x = (double)reader["_rokuyo_char_x"];
                            // Last column of the table. A column added to CREATE TABLE also needs
                            // a read here before its value can reach Schl_PdfParam.
                            Schl_PdfParam._rokuyo_char_y = (double)reader["_rokuyo_char_y"];
                        }
                    }
                }
            }

            // DBのキー値を取得してオプションの一覧を作成する
            GetConfigList();
        }

        /// <summary>
        /// 設定DBから該当設定を削除する
        /// </summary>
        public static int DBDelete(double del_id) {
            // Deletes the row with the given id and returns the number of rows deleted: 1 on
            // success and 0 when no row has that id or when the file is missing. Schl_PdfParam is
            // left untouched, including _set_id, which can still hold the deleted key afterwards;
            // only the option list is rebuilt.
            int result = 0;
            string f_path = "./db/" + "config" + DB_VER + ".db";
            if (File.Exists(f_path) != true) {
                return result;
            }

            SQLiteConnectionStringBuilder connStr = new SQLiteConnectionStringBuilder();
            connStr.DataSource = f_path;

            using (SQLiteConnection conn = new SQLiteConnection(connStr.ToString())) {
                conn.Open();

                using (SQLiteCommand command = new SQLiteCommand(conn)) {

                    command.CommandText = "DELETE FROM schl_config WHERE _set_id=" + del_id.ToString();

                    // ExecuteNonQuery returns the number of rows the DELETE removed, and since
                    // _set_id is the primary key this is 0 or 1.
                    result = command.ExecuteNonQuery();
                }
            }

            // DBのキー値を取得してオプションの一覧を作成する
            GetConfigList();

            return result;
        }

        /// <summary>
        /// 設定DBに新しい設定のオプションを追加する
        /// </summary>
        public static int DBAdd(string _set_name) {
            // Inserts the current Schl_PdfParam fields as a new row named _set_name and points
            // Schl_PdfParam._set_id at it. It works in three stages: join every array field into a
            // string, choose an id above every stored id, then build an INSERT whose numbers are
            // formatted into the text and whose strings are bound as parameters. It returns the
            // inserted row count, 1 after success and 0 when the file is missing.
            int result = 0;
            string f_path = "./db/" + "config" + DB_VER + ".db";
            if (File.Exists(f_path) != true) {
                return result;
            }

            // The new id starts from the current Unix time in whole seconds, so sets added later
            // normally get larger ids and land at the end of the ascending list that GetConfigList
            // builds.
            DateTimeOffset now = DateTimeOffset.Now;
            long new_set_id = now.ToUnixTimeSeconds();

            // Every array field is flattened before the connection opens, each with the join
            // helper matching its element type: int arrays with ParamIntJoin, string arrays with
            // ParamStrJoin and double arrays with ParamDblJoin. DBUpdate repeats this list exactly
            // and DBRead mirrors it with the split helpers, so changing an element type means
            // changing all three places.
            string _week_size_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._week_size_ary);
            string _event_set_category_chk_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._event_set_category_chk_ary);
            string _event_set_category_font_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._event_set_category_font_ary);
            string _event_set_category_size_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._event_set_category_size_ary);
            string _event_set_category_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._event_set_category_color_ary);
            string _event_set_category_x_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._event_set_category_x_ary);
            string _event_set_category_y_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._event_set_category_y_ary);
            string _event_set_category_alpha_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._event_set_category_alpha_ary);
            string _each_page_year_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_year_color_ary);
            string _each_page_nen_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_nen_color_ary);
            string _each_page_gengo_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_gengo_color_ary);
            string _each_page_gengo_suji_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_gengo_suji_color_ary);
            string _each_page_gengo_nen_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_gengo_nen_color_ary);
            string _each_page_month_suji_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_month_suji_color_ary);
            string _each_page_month_tuki_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_month_tuki_color_ary);
            string _each_page_month_eng_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_month_eng_color_ary);
            string _each_page_month_wamei_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_month_wamei_color_ary);
            string _each_page_line_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_line_color_ary);
            string _each_page_sunday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_sunday_color_ary);
            string _each_page_monday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_monday_color_ary);
            string _each_page_tuesday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_tuesday_color_ary);
            string _each_page_wednesday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_wednesday_color_ary);
            string _each_page_thursday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_thursday_color_ary);
            string _each_page_friday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_friday_color_ary);
            string _each_page_saturday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_saturday_color_ary);
            string _each_page_sunday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_sunday_back_color_ary);
            string _each_page_monday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_monday_back_color_ary);
            string _each_page_tuesday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_tuesday_back_color_ary);
            string _each_page_wednesday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_wednesday_back_color_ary);
            string _each_page_thursday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_thursday_back_color_ary);
            string _each_page_friday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_friday_back_color_ary);
            string _each_page_saturday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_saturday_back_color_ary);
            string _each_page_taian_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_taian_color_ary);
            string _each_page_shakou_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_shakou_color_ary);
            string _each_page_sensho_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_sensho_color_ary);
            string _each_page_tomobiki_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_tomobiki_color_ary);
            string _each_page_sakimake_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_sakimake_color_ary);
            string _each_page_butumetu_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_butumetu_color_ary);
            // The day colour array is the int-typed one among the per-page colour arrays, so it
            // takes ParamIntJoin, matching StrSplitInt in DBRead.
            string _each_page_day_color_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._each_page_day_color_ary);
            string _each_page_day_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_day_back_color_ary);
            // The two note text arrays are joined here but bound later under the shorter parameter
            // names @note1_ary and @note2_ary.
            string _each_page_note1_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_note1_ary);
            string _each_page_note1_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_note1_color_ary);
            string _each_page_note1_x_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._each_page_note1_x_ary);
            string _each_page_note1_y_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._each_page_note1_y_ary);
            string _each_page_note2_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_note2_ary);
            string _each_page_note2_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_note2_color_ary);
            string _each_page_note2_x_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._each_page_note2_x_ary);
            string _each_page_note2_y_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._each_page_note2_y_ary);
            string _each_page_scale_line_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_scale_line_color_ary);
            string _each_page_scale_char_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_scale_char_color_ary);
            string _pict_file_dir_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._pict_file_dir_ary);
            string _pict_file_full_path_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._pict_file_full_path_ary);
            string _pict_file_name_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._pict_file_name_ary);
            string _pict_x_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._pict_x_ary);
            string _pict_y_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._pict_y_ary);
            // Zoom is the int-typed member of the picture arrays; the x and y positions above it
            // use the double join.
            string _pict_zoom_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._pict_zoom_ary);
            // The rokuyo array is joined into a local with a shorter name than its field,
            // _rokuyo_ary_str, which is bound later as @rokuyo_char_ary.
            string _rokuyo_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._rokuyo_char_ary);

            SQLiteConnectionStringBuilder connStr = new SQLiteConnectionStringBuilder();
            connStr.DataSource = f_path;
            using (SQLiteConnection conn = new SQLiteConnection(connStr.ToString())) {
                conn.Open();

                using (SQLiteCommand command = new SQLiteCommand(conn)) {
                    // Descending order puts the largest stored id first; the break below stops
                    // after that single row, so only the maximum is examined.
                    command.CommandText = "SELECT _set_id FROM schl_config ORDER BY _set_id DESC";
                    using (SQLiteDataReader reader = command.ExecuteReader()) {
                        // A parse failure on the largest id is swallowed and leaves new_set_id at
                        // the clock value. An empty table ends the loop without any row read, with
                        // the same result.
                        try {
                            while (reader.Read()) {
                                long long_tmp = long.Parse(reader["_set_id"].ToString());
                                // If the clock value is not above the largest stored id, the new
                                // id becomes that id plus one. With the clock at 500 and a largest
                                // id of 505, for example after ConfigListUpDwn raised ids, the new
                                // id is 506; with a largest id of 400 it stays 500. Two adds
                                // within the same second also get different ids this way, since
                                // the second sees the first's id.
                                if (new_set_id <= long_tmp) {
                                    new_set_id = long_tmp + 1;
                                }
                                break;
                            }
                        }
                        catch (Exception) {
                        }
                    }

                    // The current culture is saved and replaced with InvariantCulture while the
                    // text is built, because string.Format renders each double using the thread's
                    // culture. Under a culture with a comma as decimal separator, 12.5 would print
                    // as 12,5 and add an extra value to the VALUES list. The saved culture is put
                    // back as soon as the text is complete.
                    System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                    // The column list and the VALUES list are matched by position, not by name, so
                    // an entry added, removed or moved in one list must be mirrored at the same
                    // position in the other. A count mismatch makes SQLite reject the statement,
                    // while a slip that keeps the counts equal stores values in the wrong columns.
                    // Numbers are formatted into the text; strings and joined arrays appear as @
                    // placeholders filled in below.
                    command.CommandText = @"INSERT INTO schl_config (
                        _set_id,
                        _set_name,
                        _paper_free_hori,
                        _paper_free_verti,
                        _week_start,
                        _year,
                        _month,
                        _months,
                        _even_page_x,
                        _even_page_y,
                        _odd_page_x,
                        _odd_page_y,
                        _exist_odd_page,
                        _layout1,
                        _layout2,
                        _page_row,
                        _sheet_term,
                        _even_pre_mini_cal,
                        _even_pre_mini_cal_size,
                        _even_pre_mini_cal_x,
                        _even_pre_mini_cal_y,
                        _even_this_mini_cal,
                        _even_this_mini_cal_size,
                        _even_this_mini_cal_x,
                        _even_this_mini_cal_y,
                        _even_nxt_mini_cal,
                        _even_nxt_mini_cal_size,
                        _even_nxt_mini_cal_x,
                        _even_nxt_mini_cal_y,
                        _odd_pre_mini_cal,
                        _odd_pre_mini_cal_size,
                        _odd_pre_mini_cal_x,
                        _odd_pre_mini_cal_y,
                        _odd_this_mini_cal,
                        _odd_this_mini_cal_size,
                        _odd_this_mini_cal_x,
                        _odd_this_mini_cal_y,
                        _odd_nxt_mini_cal,
                        _odd_nxt_mini_cal_size,
                        _odd_nxt_mini_cal_x,
                        _odd_nxt_mini_cal_y,
                        _year_char,
                        _year_char_font,
                        _year_char_size,
                        _year_char_x,
                        _year_char_y,
                        _year_char_alpha,
                        _year_nen,
                        _year_nen_font,
                        _year_nen_size,
                        _year_nen_x,
                        _year_nen_y,
                        _year_nen_alpha,
                        _gengo_char,
                        _gengo_char_font,
                        _gengo_char_size,
                        _gengo_char_x,
                        _gengo_char_y,
                        _gengo_char_alpha,
                        _gengo_suji,
                        _gengo_suji_font,
                        _gengo_suji_size,
                        _gengo_suji_x,
                        _gengo_suji_y,
                        _gengo_suji_alpha,
                        _gengo_nen_font,
                        _gengo_nen_size,
                        _gengo_nen_x,
                        _gengo_nen_y,
                        _gengo_nen_alpha,
                        _month_char,
                        _month_char_font,
                        _month_char_size,
                        _month_char_x,
                        _month_char_y,
                        _month_char_alpha,
                        _month_tuki,
                        _month_tuki_font,
                        _month_tuki_size,
                        _month_tuki_x,
                        _month_tuki_y,
                        _month_tuki_alpha,
                        _month_eng,
                        _month_eng_font,
                        _month_eng_size,
                        _month_eng_x,
                        _month_eng_y,
                        _month_eng_alpha,
                        _month_wamei,
                        _month_wamei_font,
                        _month_wamei_size,
                        _month_wamei_x,
                        _month_wamei_y,
                        _month_wamei_alpha,
                        _week_char,
                        _week_char_font,
                        _week_char_size,
                        _week_char_x,
                        _week_char_y,
                        _week_char_alpha,
                        _week_back_alpha,
                        _week_rotate,
                        _day_char,
                        _day_char_font,
                        _day_char_size,
                        _day_char_x,
                        _day_char_y,
                        _day_char_alpha,
                        _day_back_alpha,
                        _day_rotate,
                        _week_size_ary,
                        _even_page_times,
                        _odd_page_times,
                        _even_page_days,
                        _scale,
                        _small_scale,
                        _start_scale_potion,
                        _start_time,
                        _time_size,
                        _scale_font,
                        _scale_font_size,
                        _page_line,
                        _page_line_width,
                        _page_line_type,
                        _page_line_alpha,
                        _even_line1,
                        _even_line1_rect_w,
                        _even_line1_rect_h,
                        _even_line1_pitch,
                        _even_line1_x,
                        _even_line1_y,
                        _even_line2,
                        _even_line2_rect_w,
                        _even_line2_rect_h,
                        _even_line2_pitch,
                        _even_line2_x,
                        _even_line2_y,
                        _even_line3,
                        _even_line3_rect_w,
                        _even_line3_rect_h,
                        _even_line3_pitch,
                        _even_line3_x,
                        _even_line3_y,
                        _odd_line1,
                        _odd_line1_rect_w,
                        _odd_line1_rect_h,
                        _odd_line1_pitch,
                        _odd_line1_x,
                        _odd_line1_y,
                        _odd_line2,
                        _odd_line2_rect_w,
                        _odd_line2_rect_h,
                        _odd_line2_pitch,
                        _odd_line2_x,
                        _odd_line2_y,
                        _odd_line3,
                        _odd_line3_rect_w,
                        _odd_line3_rect_h,
                        _odd_line3_pitch,
                        _odd_line3_x,
                        _odd_line3_y,
                        _event_set_category_chk_ary,
                        _event_set_category_font_ary,
                        _event_set_category_size_ary,
                        _event_set_category_color_ary,
                        _event_set_category_x_ary,
                        _event_set_category_y_ary,
                        _event_set_category_alpha_ary,
                        _each_page_year_color_ary,
                        _each_page_nen_color_ary,
                        _each_page_gengo_color_ary,
                        _each_page_gengo_suji_color_ary,
                        _each_page_gengo_nen_color_ary,
                        _each_page_month_suji_color_ary,
                        _each_page_month_tuki_color_ary,
                        _each_page_month_eng_color_ary,
                        _each_page_month_wamei_color_ary,
                        _each_page_line_color_ary,
                        _each_page_sunday_color_ary,
                        _each_page_monday_color_ary,
                        _each_page_tuesday_color_ary,
                        _each_page_wednesday_color_ary,
                        _each_page_thursday_color_ary,
                        _each_page_friday_color_ary,
                        _each_page_saturday_color_ary,
                        _each_page_sunday_back_color_ary,
                        _each_page_monday_back_color_ary,
                        _each_page_tuesday_back_color_ary,
                        _each_page_wednesday_back_color_ary,
                        _each_page_thursday_back_color_ary,
                        _each_page_friday_back_color_ary,
                        _each_page_saturday_back_color_ary,
                        _each_page_taian_color_ary,
                        _each_page_shakou_color_ary,
                        _each_page_sensho_color_ary,
                        _each_page_tomobiki_color_ary,
                        _each_page_sakimake_color_ary,
                        _each_page_butumetu_color_ary,
                        _each_page_day_color_ary,
                        _each_page_day_back_color_ary,
                        _each_page_note1_ary,
                        _each_page_note1_color_ary,
                        _each_page_note1_x_ary,
                        _each_page_note1_y_ary,
                        _each_page_note2_ary,
                        _each_page_note2_color_ary,
                        _each_page_note2_x_ary,
                        _each_page_note2_y_ary,
                        _each_page_scale_line_color_ary,
                        _each_page_scale_char_color_ary,
                        _pict_file_dir_ary,
                        _pict_file_full_path_ary,
                        _pict_file_name_ary,
                        _pict_x_ary,
                        _pict_y_ary,
                        _pict_zoom_ary,
                        _note1_font,
                        _note1_size,
                        _note1_alpha,
                        _note2_font,
                        _note2_size,
                        _note2_alpha,

                        _rokuyo_char_ary,
                        _rokuyo_char_font,
                        _rokuyo_char_size,
                        _rokuyo_char_alpha,
                        _rokuyo_char_x,
                        _rokuyo_char_y
                    ) VALUES ( "
                    + string.Format(" {0} ,", new_set_id)
                    + " @set_name ,"
                    + string.Format(" {0} ,", Schl_PdfParam._paper_free_hori)
                    + string.Format(" {0} ,", Schl_PdfParam._paper_free_verti)
                    + string.Format(" {0} ,", Schl_PdfParam._week_start)
                    + string.Format(" {0} ,", Schl_PdfParam._year)
                    + string.Format(" {0} ,", Schl_PdfParam._month)
                    + string.Format(" {0} ,", Schl_PdfParam._months)
                    + string.Format(" {0} ,", Schl_PdfParam._even_page_x)
                    + string.Format(" {0} ,", Schl_PdfParam._even_page_y)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_page_x)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_page_y)
                    + string.Format(" {0} ,", Schl_PdfParam._exist_odd_page)
                    + string.Format(" {0} ,", Schl_PdfParam._layout1)
                    + string.Format(" {0} ,", Schl_PdfParam._layout2)
                    + string.Format(" {0} ,", Schl_PdfParam._page_row)
                    + string.Format(" {0} ,", Schl_PdfParam._sheet_term)
                    + string.Format(" {0} ,", Schl_PdfParam._even_pre_mini_cal)
                    + string.Format(" {0} ,", Schl_PdfParam._even_pre_mini_cal_size)
                    + string.Format(" {0} ,", Schl_PdfParam._even_pre_mini_cal_x)
                    + string.Format(" {0} ,", Schl_PdfParam._even_pre_mini_cal_y)
                    + string.Format(" {0} ,", Schl_PdfParam._even_this_mini_cal)
                    + string.Format(" {0} ,", Schl_PdfParam._even_this_mini_cal_size)
                    + string.Format(" {0} ,", Schl_PdfParam._even_this_mini_cal_x)
                    + string.Format(" {0} ,", Schl_PdfParam._even_this_mini_cal_y)
                    + string.Format(" {0} ,", Schl_PdfParam._even_nxt_mini_cal)
                    + string.Format(" {0} ,", Schl_PdfParam._even_nxt_mini_cal_size)
                    + string.Format(" {0} ,", Schl_PdfParam._even_nxt_mini_cal_x)
                    + string.Format(" {0} ,", Schl_PdfParam._even_nxt_mini_cal_y)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_pre_mini_cal)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_pre_mini_cal_size)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_pre_mini_cal_x)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_pre_mini_cal_y)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_this_mini_cal)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_this_mini_cal_size)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_this_mini_cal_x)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_this_mini_cal_y)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_nxt_mini_cal)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_nxt_mini_cal_size)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_nxt_mini_cal_x)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_nxt_mini_cal_y)
                    + string.Format(" {0} ,", Schl_PdfParam._year_char)
                    + " @year_char_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._year_char_size) 
                    + string.Format(" {0} ,", Schl_PdfParam._year_char_x)
                    + string.Format(" {0} ,", Schl_PdfParam._year_char_y)
                    + string.Format(" {0} ,", Schl_PdfParam._year_char_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._year_nen)
                    + " @year_nen_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._year_nen_size)
                    + string.Format(" {0} ,", Schl_PdfParam._year_nen_x)
                    + string.Format(" {0} ,", Schl_PdfParam._year_nen_y)
                    + string.Format(" {0} ,", Schl_PdfParam._year_nen_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_char)
                    + " @gengo_char_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_char_size)
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_char_x)
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_char_y)
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_char_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_suji)
                    + " @gengo_suji_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_suji_size)
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_suji_x)
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_suji_y)
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_suji_alpha)
                    + " @gengo_nen_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_nen_size)
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_nen_x)
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_nen_y)
                    + string.Format(" {0} ,", Schl_PdfParam._gengo_nen_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._month_char)
                    + " @month_char_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._month_char_size)
                    + string.Format(" {0} ,", Schl_PdfParam._month_char_x)
                    + string.Format(" {0} ,", Schl_PdfParam._month_char_y)
                    + string.Format(" {0} ,", Schl_PdfParam._month_char_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._month_tuki)
                    + " @month_tuki_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._month_tuki_size)
                    + string.Format(" {0} ,", Schl_PdfParam._month_tuki_x)
                    + string.Format(" {0} ,", Schl_PdfParam._month_tuki_y)
                    + string.Format(" {0} ,", Schl_PdfParam._month_tuki_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._month_eng)
                    + " @month_eng_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._month_eng_size)
                    + string.Format(" {0} ,", Schl_PdfParam._month_eng_x)
                    + string.Format(" {0} ,", Schl_PdfParam._month_eng_y)
                    + string.Format(" {0} ,", Schl_PdfParam._month_eng_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._month_wamei)
                    + " @month_wamei_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._month_wamei_size)
                    + string.Format(" {0} ,", Schl_PdfParam._month_wamei_x)
                    + string.Format(" {0} ,", Schl_PdfParam._month_wamei_y)
                    + string.Format(" {0} ,", Schl_PdfParam._month_wamei_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._week_char)
                    + " @week_char_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._week_char_size)
                    + string.Format(" {0} ,", Schl_PdfParam._week_char_x)
                    + string.Format(" {0} ,", Schl_PdfParam._week_char_y)
                    + string.Format(" {0} ,", Schl_PdfParam._week_char_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._week_back_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._week_rotate)
                    + string.Format(" {0} ,", Schl_PdfParam._day_char)
                    + " @day_char_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._day_char_size)
                    + string.Format(" {0} ,", Schl_PdfParam._day_char_x)
                    + string.Format(" {0} ,", Schl_PdfParam._day_char_y)
                    + string.Format(" {0} ,", Schl_PdfParam._day_char_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._day_back_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._day_rotate)
                    + " @week_size_ary ,"
                    + string.Format(" {0} ,", Schl_PdfParam._even_page_times)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_page_times)
                    + string.Format(" {0} ,", Schl_PdfParam._even_page_days)
                    + string.Format(" {0} ,", Schl_PdfParam._scale)
                    + string.Format(" {0} ,", Schl_PdfParam._small_scale)
                    + string.Format(" {0} ,", Schl_PdfParam._start_scale_potion)
                    + string.Format(" {0} ,", Schl_PdfParam._start_time)
                    + string.Format(" {0} ,", Schl_PdfParam._time_size)
                    + " @scale_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._scale_font_size)
                    + string.Format(" {0} ,", Schl_PdfParam._page_line)
                    + string.Format(" {0} ,", Schl_PdfParam._page_line_width)
                    + string.Format(" {0} ,", Schl_PdfParam._page_line_type)
                    + string.Format(" {0} ,", Schl_PdfParam._page_line_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line1)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line1_rect_w)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line1_rect_h)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line1_pitch)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line1_x)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line1_y)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line2)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line2_rect_w)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line2_rect_h)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line2_pitch)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line2_x)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line2_y)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line3)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line3_rect_w)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line3_rect_h)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line3_pitch)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line3_x)
                    + string.Format(" {0} ,", Schl_PdfParam._even_line3_y)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line1)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line1_rect_w)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line1_rect_h)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line1_pitch)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line1_x)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line1_y)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line2)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line2_rect_w)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line2_rect_h)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line2_pitch)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line2_x)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line2_y)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line3)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line3_rect_w)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line3_rect_h)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line3_pitch)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line3_x)
                    + string.Format(" {0} ,", Schl_PdfParam._odd_line3_y)
                    + " @event_set_category_chk_ary ,"
                    + " @event_set_category_font_ary ,"
                    + " @event_set_category_size_ary ,"
                    + " @event_set_category_color_ary ,"
                    + " @event_set_category_x_ary ,"
                    + " @event_set_category_y_ary ,"
                    + " @event_set_category_alpha_ary ,"
                    + " @each_page_year_color_ary ,"
                    + " @each_page_nen_color_ary ,"
                    + " @each_page_gengo_color_ary ,"
                    + " @each_page_gengo_suji_color_ary ,"
                    + " @each_page_gengo_nen_color_ary ,"
                    + " @each_page_month_suji_color_ary ,"
                    + " @each_page_month_tuki_color_ary ,"
                    + " @each_page_month_eng_color_ary ,"
                    + " @each_page_month_wamei_color_ary ,"
                    + " @each_page_line_color_ary ,"
                    + " @each_page_sunday_color_ary ,"
                    + " @each_page_monday_color_ary ,"
                    + " @each_page_tuesday_color_ary ,"
                    + " @each_page_wednesday_color_ary ,"
                    + " @each_page_thursday_color_ary ,"
                    + " @each_page_friday_color_ary ,"
                    + " @each_page_saturday_color_ary ,"
                    + " @each_page_sunday_back_color_ary ,"
                    + " @each_page_monday_back_color_ary ,"
                    + " @each_page_tuesday_back_color_ary ,"
                    + " @each_page_wednesday_back_color_ary ,"
                    + " @each_page_thursday_back_color_ary ,"
                    + " @each_page_friday_back_color_ary ,"
                    + " @each_page_saturday_back_color_ary ,"
                    + " @each_page_taian_color_ary ,"
                    + " @each_page_shakou_color_ary ,"
                    + " @each_page_sensho_color_ary ,"
                    + " @each_page_tomobiki_color_ary ,"
                    + " @each_page_sakimake_color_ary ,"
                    + " @each_page_butumetu_color_ary ,"
                    + " @each_page_day_color_ary ,"
                    + " @each_page_day_back_color_ary ,"
                    + " @note1_ary ,"
                    + " @each_page_note1_color_ary ,"
                    + " @each_page_note1_x_ary ,"
                    + " @each_page_note1_y_ary ,"
                    + " @note2_ary ,"
                    + " @each_page_note2_color_ary ,"
                    + " @each_page_note2_x_ary ,"
                    + " @each_page_note2_y_ary ,"
                    + " @each_page_scale_line_color_ary ,"
                    + " @each_page_scale_char_color_ary ,"
                    + " @pict_file_dir_ary ,"
                    + " @pict_file_full_path_ary ,"
                    + " @pict_file_name_ary ,"
                    + " @pict_x_ary ,"
                    + " @pict_y_ary ,"
                    + " @pict_zoom_ary ,"
                    + " @note1_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._note1_size)
                    + string.Format(" {0} ,", Schl_PdfParam._note1_alpha)
                    + " @note2_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._note2_size)
                    + string.Format(" {0} ,", Schl_PdfParam._note2_alpha)
                    + " @rokuyo_char_ary ,"
                    + " @rokuyo_char_font ,"
                    + string.Format(" {0} ,", Schl_PdfParam._rokuyo_char_size)
                    + string.Format(" {0} ,", Schl_PdfParam._rokuyo_char_alpha)
                    + string.Format(" {0} ,", Schl_PdfParam._rokuyo_char_x)
                    + string.Format(" {0} ", Schl_PdfParam._rokuyo_char_y)
                    + ")";
                    // The text is complete here, so the culture is restored; the parameters added
                    // below carry strings that are already built, so binding them does not depend
                    // on the culture.
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;

                    // Each AddWithValue name pairs with a placeholder in the text by exact
                    // spelling. The ?? "" replaces a null name, font or joined string with an
                    // empty string, so each TEXT column receives text.
                    command.Parameters.AddWithValue("@set_name", _set_name ?? "");
                    // These two bind the note text arrays under @note1_ary and @note2_ary, the
                    // placeholders that feed the _each_page_note1_ary and _each_page_note2_ary
                    // columns.
                    command.Parameters.AddWithValue("@note1_ary", _each_page_note1_ary_str ?? "");
                    command.Parameters.AddWithValue("@note2_ary", _each_page_note2_ary_str ?? "");
                    // Font names are bound as parameters rather than formatted into the text, so
                    // quotes or commas inside a font name stay part of a single value.
                    command.Parameters.AddWithValue("@year_char_font", Schl_PdfParam._year_char_font ?? "");
                    command.Parameters.AddWithValue("@year_nen_font", Schl_PdfParam._year_nen_font ?? "");
                    command.Parameters.AddWithValue("@gengo_char_font", Schl_PdfParam._gengo_char_font ?? "");
                    command.Parameters.AddWithValue("@gengo_suji_font", Schl_PdfParam._gengo_suji_font ?? "");
                    command.Parameters.AddWithValue("@gengo_nen_font", Schl_PdfParam._gengo_nen_font ?? "");
                    command.Parameters.AddWithValue("@month_char_font", Schl_PdfParam._month_char_font ?? "");
                    command.Parameters.AddWithValue("@month_tuki_font", Schl_PdfParam._month_tuki_font ?? "");
                    command.Parameters.AddWithValue("@month_eng_font", Schl_PdfParam._month_eng_font ?? "");
                    command.Parameters.AddWithValue("@month_wamei_font", Schl_PdfParam._month_wamei_font ?? "");
                    command.Parameters.AddWithValue("@week_char_font", Schl_PdfParam._week_char_font ?? "");
                    command.Parameters.AddWithValue("@day_char_font", Schl_PdfParam._day_char_font ?? "");
                    // The joined week size string is bound like the fonts, since the joined text
                    // is a string value like any other TEXT column.
                    command.Parameters.AddWithValue("@week_size_ary", _week_size_ary_str ?? "");
                    command.Parameters.AddWithValue("@scale_font", Schl_PdfParam._scale_font ?? "");
                    // From here on every joined array string is bound under a placeholder named
                    // after its column without the leading underscore, except for the two note
                    // text arrays bound earlier.
                    command.Parameters.AddWithValue("@event_set_category_chk_ary", _event_set_category_chk_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_font_ary", _event_set_category_font_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_size_ary", _event_set_category_size_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_color_ary", _event_set_category_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_x_ary", _event_set_category_x_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_y_ary", _event_set_category_y_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_alpha_ary", _event_set_category_alpha_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_year_color_ary", _each_page_year_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_nen_color_ary", _each_page_nen_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_gengo_color_ary", _each_page_gengo_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_gengo_suji_color_ary", _each_page_gengo_suji_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_gengo_nen_color_ary", _each_page_gengo_nen_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_month_suji_color_ary", _each_page_month_suji_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_month_tuki_color_ary", _each_page_month_tuki_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_month_eng_color_ary", _each_page_month_eng_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_month_wamei_color_ary", _each_page_month_wamei_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_line_color_ary", _each_page_line_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_sunday_color_ary", _each_page_sunday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_monday_color_ary", _each_page_monday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_tuesday_color_ary", _each_page_tuesday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_wednesday_color_ary", _each_page_wednesday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_thursday_color_ary", _each_page_thursday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_friday_color_ary", _each_page_friday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_saturday_color_ary", _each_page_saturday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_sunday_back_color_ary", _each_page_sunday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_monday_back_color_ary", _each_page_monday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_tuesday_back_color_ary", _each_page_tuesday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_wednesday_back_color_ary", _each_page_wednesday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_thursday_back_color_ary", _each_page_thursday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_friday_back_color_ary", _each_page_friday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_saturday_back_color_ary", _each_page_saturday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_taian_color_ary", _each_page_taian_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_shakou_color_ary", _each_page_shakou_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_sensho_color_ary", _each_page_sensho_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_tomobiki_color_ary", _each_page_tomobiki_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_sakimake_color_ary", _each_page_sakimake_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_butumetu_color_ary", _each_page_butumetu_color_ary_str ?? "");
                    // The day colour array, joined with ParamIntJoin above, is bound here as text
                    // like every other array string.
                    command.Parameters.AddWithValue("@each_page_day_color_ary", _each_page_day_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_day_back_color_ary", _each_page_day_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note1_color_ary", _each_page_note1_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note1_x_ary", _each_page_note1_x_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note1_y_ary", _each_page_note1_y_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note2_color_ary", _each_page_note2_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note2_x_ary", _each_page_note2_x_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note2_y_ary", _each_page_note2_y_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_scale_line_color_ary", _each_page_scale_line_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_scale_char_color_ary", _each_page_scale_char_color_ary_str ?? "");
                    // The picture file arrays are bound as text, so path separators or quotes
                    // inside them stay inside the value.
                    command.Parameters.AddWithValue("@pict_file_dir_ary", _pict_file_dir_ary_str ?? "");
                    command.Parameters.AddWithValue("@pict_file_full_path_ary", _pict_file_full_path_ary_str ?? "");
                    command.Parameters.AddWithValue("@pict_file_name_ary", _pict_file_name_ary_str ?? "");
                    command.Parameters.AddWithValue("@pict_x_ary", _pict_x_ary_str ?? "");
                    command.Parameters.AddWithValue("@pict_y_ary", _pict_y_ary_str ?? "");
                    command.Parameters.AddWithValue("@pict_zoom_ary", _pict_zoom_ary_str ?? "");
                    command.Parameters.AddWithValue("@note1_font", Schl_PdfParam._note1_font ?? "");
                    command.Parameters.AddWithValue("@note2_font", Schl_PdfParam._note2_font ?? "");
                    // The last two parameters bind the rokuyo array string and font; together with
                    // the numbers formatted into the text they complete the row.
                    command.Parameters.AddWithValue("@rokuyo_char_ary", _rokuyo_ary_str ?? "");
                    command.Parameters.AddWithValue("@rokuyo_char_font", Schl_PdfParam._rokuyo_char_font ?? "");

                    // ExecuteNonQuery returns 1 for the inserted row. A failed insert, such as one
                    // breaking a constraint, throws instead of returning 0; the culture has been
                    // restored before that point.
                    result = command.ExecuteNonQuery();

                }
            }

            // DBのキー値を取得してオプションの一覧を作成する
            GetConfigList();

            // 新しく作成されたオプション値がselectedになるように反映
            Schl_PdfParam._set_id = new_set_id;

            // GetConfigList ran before _set_id changed, yet its list already holds the new row, so
            // the caller finds new_set_id both in Schl_PdfParam._set_id and among the option
            // values.
            return result;
        }

        /// <summary>
        /// 設定オプションを上書きする
        /// </summary>
        /// <param name="update_id"></param>
        /// <param name="update_name"></param>
        /// <returns></returns>
        public static int DBUpdate(long update_id, string update_name) {
            // Overwrites every option column of the row whose _set_id equals update_id with the
            // current Schl_PdfParam fields and renames it to update_name. The id itself is not
            // changed, so the set keeps its place in the list. It returns the number of rows
            // changed: 1 when the row exists, and 0 when it does not, in which case nothing is
            // inserted.
            int result = 0;
            string f_path = "./db/" + "config" + DB_VER + ".db";
            if (File.Exists(f_path) != true) {
                // No file means 0 and no GetConfigList call, the same as in the other methods.
                return result;
            }


            // Array fields are joined exactly as in DBAdd; keeping the two lists identical means a
            // set saved by either method is read back the same way by DBRead.
            string _week_size_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._week_size_ary);
            string _event_set_category_chk_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._event_set_category_chk_ary);
            string _event_set_category_font_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._event_set_category_font_ary);
            string _event_set_category_size_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._event_set_category_size_ary);
            string _event_set_category_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._event_set_category_color_ary);
            string _event_set_category_x_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._event_set_category_x_ary);
            string _event_set_category_y_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._event_set_category_y_ary);
            string _event_set_category_alpha_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._event_set_category_alpha_ary);
            string _each_page_year_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_year_color_ary);
            string _each_page_nen_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_nen_color_ary);
            string _each_page_gengo_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_gengo_color_ary);
            string _each_page_gengo_suji_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_gengo_suji_color_ary);
            string _each_page_gengo_nen_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_gengo_nen_color_ary);
            string _each_page_month_suji_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_month_suji_color_ary);
            string _each_page_month_tuki_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_month_tuki_color_ary);
            string _each_page_month_eng_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_month_eng_color_ary);
            string _each_page_month_wamei_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_month_wamei_color_ary);
            string _each_page_line_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_line_color_ary);
            string _each_page_sunday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_sunday_color_ary);
            string _each_page_monday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_monday_color_ary);
            string _each_page_tuesday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_tuesday_color_ary);
            string _each_page_wednesday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_wednesday_color_ary);
            string _each_page_thursday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_thursday_color_ary);
            string _each_page_friday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_friday_color_ary);
            string _each_page_saturday_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_saturday_color_ary);
            string _each_page_sunday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_sunday_back_color_ary);
            string _each_page_monday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_monday_back_color_ary);
            string _each_page_tuesday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_tuesday_back_color_ary);
            string _each_page_wednesday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_wednesday_back_color_ary);
            string _each_page_thursday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_thursday_back_color_ary);
            string _each_page_friday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_friday_back_color_ary);
            string _each_page_saturday_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_saturday_back_color_ary);
            string _each_page_taian_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_taian_color_ary);
            string _each_page_shakou_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_shakou_color_ary);
            string _each_page_sensho_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_sensho_color_ary);
            string _each_page_tomobiki_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_tomobiki_color_ary);
            string _each_page_sakimake_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_sakimake_color_ary);
            string _each_page_butumetu_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_butumetu_color_ary);
            string _each_page_day_color_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._each_page_day_color_ary);
            string _each_page_day_back_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_day_back_color_ary);
            string _each_page_note1_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_note1_ary);
            string _each_page_note1_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_note1_color_ary);
            string _each_page_note1_x_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._each_page_note1_x_ary);
            string _each_page_note1_y_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._each_page_note1_y_ary);
            string _each_page_note2_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_note2_ary);
            string _each_page_note2_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_note2_color_ary);
            string _each_page_note2_x_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._each_page_note2_x_ary);
            string _each_page_note2_y_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._each_page_note2_y_ary);
            string _each_page_scale_line_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_scale_line_color_ary);
            string _each_page_scale_char_color_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._each_page_scale_char_color_ary);
            string _pict_file_dir_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._pict_file_dir_ary);
            string _pict_file_full_path_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._pict_file_full_path_ary);
            string _pict_file_name_ary_str = PdfParam.ParamStrJoin(Schl_PdfParam._pict_file_name_ary);
            string _pict_x_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._pict_x_ary);
            string _pict_y_ary_str = PdfParam.ParamDblJoin(Schl_PdfParam._pict_y_ary);
            string _pict_zoom_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._pict_zoom_ary);
            string _rokuyo_ary_str = PdfParam.ParamIntJoin(Schl_PdfParam._rokuyo_char_ary);

            SQLiteConnectionStringBuilder connStr = new SQLiteConnectionStringBuilder();
            connStr.DataSource = f_path;
            using (SQLiteConnection conn = new SQLiteConnection(connStr.ToString())) {
                conn.Open();

                using (SQLiteCommand command = new SQLiteCommand(conn)) {
                    // The same InvariantCulture swap as in DBAdd, here covering the doubles in the
                    // SET list and the update_id formatted into the WHERE clause.
                    System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                    System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                    // Most SET entries end with a comma and space, but in the run of array
                    // parameters each entry starts with the comma instead, and the rokuyo entries
                    // switch between the two styles. When inserting an entry, keep exactly one
                    // comma between neighbours and none before WHERE. The last entry ends with a
                    // bare space so WHERE follows cleanly.
                    command.CommandText = "UPDATE schl_config SET "
                    + "_set_name = @set_name, "
                    + string.Format("_paper_free_hori = {0}, ", Schl_PdfParam._paper_free_hori)
                    + string.Format("_paper_free_verti = {0}, ", Schl_PdfParam._paper_free_verti)
                    + string.Format("_week_start = {0}, ", Schl_PdfParam._week_start)
                    + string.Format("_year = {0}, ", Schl_PdfParam._year)
                    + string.Format("_month = {0}, ", Schl_PdfParam._month)
                    + string.Format("_months = {0}, ", Schl_PdfParam._months)
                    + string.Format("_even_page_x = {0}, ", Schl_PdfParam._even_page_x)
                    + string.Format("_even_page_y = {0}, ", Schl_PdfParam._even_page_y)
                    + string.Format("_odd_page_x = {0}, ", Schl_PdfParam._odd_page_x)
                    + string.Format("_odd_page_y = {0}, ", Schl_PdfParam._odd_page_y)
                    + string.Format("_exist_odd_page = {0}, ", Schl_PdfParam._exist_odd_page)
                    + string.Format("_layout1 = {0}, ", Schl_PdfParam._layout1)
                    + string.Format("_layout2 = {0}, ", Schl_PdfParam._layout2)
                    + string.Format("_page_row = {0}, ", Schl_PdfParam._page_row)
                    + string.Format("_sheet_term = {0}, ", Schl_PdfParam._sheet_term)
                    + string.Format("_even_pre_mini_cal = {0}, ", Schl_PdfParam._even_pre_mini_cal)
                    + string.Format("_even_pre_mini_cal_size = {0}, ", Schl_PdfParam._even_pre_mini_cal_size)
                    + string.Format("_even_pre_mini_cal_x = {0}, ", Schl_PdfParam._even_pre_mini_cal_x)
                    + string.Format("_even_pre_mini_cal_y = {0}, ", Schl_PdfParam._even_pre_mini_cal_y)
                    + string.Format("_even_this_mini_cal = {0}, ", Schl_PdfParam._even_this_mini_cal)
                    + string.Format("_even_this_mini_cal_size = {0}, ", Schl_PdfParam._even_this_mini_cal_size)
                    + string.Format("_even_this_mini_cal_x = {0}, ", Schl_PdfParam._even_this_mini_cal_x)
                    + string.Format("_even_this_mini_cal_y = {0}, ", Schl_PdfParam._even_this_mini_cal_y)
                    + string.Format("_even_nxt_mini_cal = {0}, ", Schl_PdfParam._even_nxt_mini_cal)
                    + string.Format("_even_nxt_mini_cal_size = {0}, ", Schl_PdfParam._even_nxt_mini_cal_size)
                    + string.Format("_even_nxt_mini_cal_x = {0}, ", Schl_PdfParam._even_nxt_mini_cal_x)
                    + string.Format("_even_nxt_mini_cal_y = {0}, ", Schl_PdfParam._even_nxt_mini_cal_y)
                    + string.Format("_odd_pre_mini_cal = {0}, ", Schl_PdfParam._odd_pre_mini_cal)
                    + string.Format("_odd_pre_mini_cal_size = {0}, ", Schl_PdfParam._odd_pre_mini_cal_size)
                    + string.Format("_odd_pre_mini_cal_x = {0}, ", Schl_PdfParam._odd_pre_mini_cal_x)
                    + string.Format("_odd_pre_mini_cal_y = {0}, ", Schl_PdfParam._odd_pre_mini_cal_y)
                    + string.Format("_odd_this_mini_cal = {0}, ", Schl_PdfParam._odd_this_mini_cal)
                    + string.Format("_odd_this_mini_cal_size = {0}, ", Schl_PdfParam._odd_this_mini_cal_size)
                    + string.Format("_odd_this_mini_cal_x = {0}, ", Schl_PdfParam._odd_this_mini_cal_x)
                    + string.Format("_odd_this_mini_cal_y = {0}, ", Schl_PdfParam._odd_this_mini_cal_y)
                    + string.Format("_odd_nxt_mini_cal = {0}, ", Schl_PdfParam._odd_nxt_mini_cal)
                    + string.Format("_odd_nxt_mini_cal_size = {0}, ", Schl_PdfParam._odd_nxt_mini_cal_size)
                    + string.Format("_odd_nxt_mini_cal_x = {0}, ", Schl_PdfParam._odd_nxt_mini_cal_x)
                    + string.Format("_odd_nxt_mini_cal_y = {0}, ", Schl_PdfParam._odd_nxt_mini_cal_y)
                    + string.Format("_year_char = {0}, ", Schl_PdfParam._year_char)
                    + "_year_char_font = @year_char_font, "
                    + string.Format("_year_char_size = {0}, ", Schl_PdfParam._year_char_size)
                    + string.Format("_year_char_x = {0}, ", Schl_PdfParam._year_char_x)
                    + string.Format("_year_char_y = {0}, ", Schl_PdfParam._year_char_y)
                    + string.Format("_year_char_alpha = {0}, ", Schl_PdfParam._year_char_alpha)
                    + string.Format("_year_nen = {0}, ", Schl_PdfParam._year_nen)
                    + "_year_nen_font = @year_nen_font, "
                    + string.Format("_year_nen_size = {0}, ", Schl_PdfParam._year_nen_size)
                    + string.Format("_year_nen_x = {0}, ", Schl_PdfParam._year_nen_x)
                    + string.Format("_year_nen_y = {0}, ", Schl_PdfParam._year_nen_y)
                    + string.Format("_year_nen_alpha = {0}, ", Schl_PdfParam._year_nen_alpha)
                    + string.Format("_gengo_char = {0}, ", Schl_PdfParam._gengo_char)
                    + "_gengo_char_font = @gengo_char_font, "
                    + string.Format("_gengo_char_size = {0}, ", Schl_PdfParam._gengo_char_size)
                    + string.Format("_gengo_char_x = {0}, ", Schl_PdfParam._gengo_char_x)
                    + string.Format("_gengo_char_y = {0}, ", Schl_PdfParam._gengo_char_y)
                    + string.Format("_gengo_char_alpha = {0}, ", Schl_PdfParam._gengo_char_alpha)
                    + string.Format("_gengo_suji = {0}, ", Schl_PdfParam._gengo_suji)
                    + "_gengo_suji_font = @gengo_suji_font, "
                    + string.Format("_gengo_suji_size = {0}, ", Schl_PdfParam._gengo_suji_size)
                    + string.Format("_gengo_suji_x = {0}, ", Schl_PdfParam._gengo_suji_x)
                    + string.Format("_gengo_suji_y = {0}, ", Schl_PdfParam._gengo_suji_y)
                    + string.Format("_gengo_suji_alpha = {0}, ", Schl_PdfParam._gengo_suji_alpha)
                    + "_gengo_nen_font = @gengo_nen_font, "
                    + string.Format("_gengo_nen_size = {0}, ", Schl_PdfParam._gengo_nen_size)
                    + string.Format("_gengo_nen_x = {0}, ", Schl_PdfParam._gengo_nen_x)
                    + string.Format("_gengo_nen_y = {0}, ", Schl_PdfParam._gengo_nen_y)
                    + string.Format("_gengo_nen_alpha = {0}, ", Schl_PdfParam._gengo_nen_alpha)
                    + string.Format("_month_char = {0}, ", Schl_PdfParam._month_char)
                    + "_month_char_font = @month_char_font, "
                    + string.Format("_month_char_size = {0}, ", Schl_PdfParam._month_char_size)
                    + string.Format("_month_char_x = {0}, ", Schl_PdfParam._month_char_x)
                    + string.Format("_month_char_y = {0}, ", Schl_PdfParam._month_char_y)
                    + string.Format("_month_char_alpha = {0}, ", Schl_PdfParam._month_char_alpha)
                    + string.Format("_month_tuki = {0}, ", Schl_PdfParam._month_tuki)
                    + "_month_tuki_font = @month_tuki_font, "
                    + string.Format("_month_tuki_size = {0}, ", Schl_PdfParam._month_tuki_size)
                    + string.Format("_month_tuki_x = {0}, ", Schl_PdfParam._month_tuki_x)
                    + string.Format("_month_tuki_y = {0}, ", Schl_PdfParam._month_tuki_y)
                    + string.Format("_month_tuki_alpha = {0}, ", Schl_PdfParam._month_tuki_alpha)
                    + string.Format("_month_eng = {0}, ", Schl_PdfParam._month_eng)
                    + "_month_eng_font = @month_eng_font, "
                    + string.Format("_month_eng_size = {0}, ", Schl_PdfParam._month_eng_size)
                    + string.Format("_month_eng_x = {0}, ", Schl_PdfParam._month_eng_x)
                    + string.Format("_month_eng_y = {0}, ", Schl_PdfParam._month_eng_y)
                    + string.Format("_month_eng_alpha = {0}, ", Schl_PdfParam._month_eng_alpha)
                    + string.Format("_month_wamei = {0}, ", Schl_PdfParam._month_wamei)
                    + "_month_wamei_font = @month_wamei_font, "
                    + string.Format("_month_wamei_size = {0}, ", Schl_PdfParam._month_wamei_size)
                    + string.Format("_month_wamei_x = {0}, ", Schl_PdfParam._month_wamei_x)
                    + string.Format("_month_wamei_y = {0}, ", Schl_PdfParam._month_wamei_y)
                    + string.Format("_month_wamei_alpha = {0}, ", Schl_PdfParam._month_wamei_alpha)
                    + string.Format("_week_char = {0}, ", Schl_PdfParam._week_char)
                    + "_week_char_font = @week_char_font, "
                    + string.Format("_week_char_size = {0}, ", Schl_PdfParam._week_char_size)
                    + string.Format("_week_char_x = {0}, ", Schl_PdfParam._week_char_x)
                    + string.Format("_week_char_y = {0}, ", Schl_PdfParam._week_char_y)
                    + string.Format("_week_char_alpha = {0}, ", Schl_PdfParam._week_char_alpha)
                    + string.Format("_week_back_alpha = {0}, ", Schl_PdfParam._week_back_alpha)
                    + string.Format("_week_rotate = {0}, ", Schl_PdfParam._week_rotate)
                    + string.Format("_day_char = {0}, ", Schl_PdfParam._day_char)
                    + "_day_char_font = @day_char_font, "
                    + string.Format("_day_char_size = {0}, ", Schl_PdfParam._day_char_size)
                    + string.Format("_day_char_x = {0}, ", Schl_PdfParam._day_char_x)
                    + string.Format("_day_char_y = {0}, ", Schl_PdfParam._day_char_y)
                    + string.Format("_day_char_alpha = {0}, ", Schl_PdfParam._day_char_alpha)
                    + string.Format("_day_back_alpha = {0}, ", Schl_PdfParam._day_back_alpha)
                    + string.Format("_day_rotate = {0}, ", Schl_PdfParam._day_rotate)
                    + "_week_size_ary = @week_size_ary, "
                    + string.Format("_even_page_times = {0}, ", Schl_PdfParam._even_page_times)
                    + string.Format("_odd_page_times = {0}, ", Schl_PdfParam._odd_page_times)
                    + string.Format("_even_page_days = {0}, ", Schl_PdfParam._even_page_days)
                    + string.Format("_scale = {0}, ", Schl_PdfParam._scale)
                    + string.Format("_small_scale = {0}, ", Schl_PdfParam._small_scale)
                    + string.Format("_start_scale_potion = {0}, ", Schl_PdfParam._start_scale_potion)
                    + string.Format("_start_time = {0}, ", Schl_PdfParam._start_time)
                    + string.Format("_time_size = {0}, ", Schl_PdfParam._time_size)
                    + "_scale_font = @scale_font, "
                    + string.Format("_scale_font_size = {0}, ", Schl_PdfParam._scale_font_size)
                    + string.Format("_page_line = {0}, ", Schl_PdfParam._page_line)
                    + string.Format("_page_line_width = {0}, ", Schl_PdfParam._page_line_width)
                    + string.Format("_page_line_type = {0}, ", Schl_PdfParam._page_line_type)
                    + string.Format("_page_line_alpha = {0}, ", Schl_PdfParam._page_line_alpha)
                    + string.Format("_even_line1 = {0}, ", Schl_PdfParam._even_line1)
                    + string.Format("_even_line1_rect_w = {0}, ", Schl_PdfParam._even_line1_rect_w)
                    + string.Format("_even_line1_rect_h = {0}, ", Schl_PdfParam._even_line1_rect_h)
                    + string.Format("_even_line1_pitch = {0}, ", Schl_PdfParam._even_line1_pitch)
                    + string.Format("_even_line1_x = {0}, ", Schl_PdfParam._even_line1_x)
                    + string.Format("_even_line1_y = {0}, ", Schl_PdfParam._even_line1_y)
                    + string.Format("_even_line2 = {0}, ", Schl_PdfParam._even_line2)
                    + string.Format("_even_line2_rect_w = {0}, ", Schl_PdfParam._even_line2_rect_w)
                    + string.Format("_even_line2_rect_h = {0}, ", Schl_PdfParam._even_line2_rect_h)
                    + string.Format("_even_line2_pitch = {0}, ", Schl_PdfParam._even_line2_pitch)
                    + string.Format("_even_line2_x = {0}, ", Schl_PdfParam._even_line2_x)
                    + string.Format("_even_line2_y = {0}, ", Schl_PdfParam._even_line2_y)
                    + string.Format("_even_line3 = {0}, ", Schl_PdfParam._even_line3)
                    + string.Format("_even_line3_rect_w = {0}, ", Schl_PdfParam._even_line3_rect_w)
                    + string.Format("_even_line3_rect_h = {0}, ", Schl_PdfParam._even_line3_rect_h)
                    + string.Format("_even_line3_pitch = {0}, ", Schl_PdfParam._even_line3_pitch)
                    + string.Format("_even_line3_x = {0}, ", Schl_PdfParam._even_line3_x)
                    + string.Format("_even_line3_y = {0}, ", Schl_PdfParam._even_line3_y)
                    + string.Format("_odd_line1 = {0}, ", Schl_PdfParam._odd_line1)
                    + string.Format("_odd_line1_rect_w = {0}, ", Schl_PdfParam._odd_line1_rect_w)
                    + string.Format("_odd_line1_rect_h = {0}, ", Schl_PdfParam._odd_line1_rect_h)
                    + string.Format("_odd_line1_pitch = {0}, ", Schl_PdfParam._odd_line1_pitch)
                    + string.Format("_odd_line1_x = {0}, ", Schl_PdfParam._odd_line1_x)
                    + string.Format("_odd_line1_y = {0}, ", Schl_PdfParam._odd_line1_y)
                    + string.Format("_odd_line2 = {0}, ", Schl_PdfParam._odd_line2)
                    + string.Format("_odd_line2_rect_w = {0}, ", Schl_PdfParam._odd_line2_rect_w)
                    + string.Format("_odd_line2_rect_h = {0}, ", Schl_PdfParam._odd_line2_rect_h)
                    + string.Format("_odd_line2_pitch = {0}, ", Schl_PdfParam._odd_line2_pitch)
                    + string.Format("_odd_line2_x = {0}, ", Schl_PdfParam._odd_line2_x)
                    + string.Format("_odd_line2_y = {0}, ", Schl_PdfParam._odd_line2_y)
                    + string.Format("_odd_line3 = {0}, ", Schl_PdfParam._odd_line3)
                    + string.Format("_odd_line3_rect_w = {0}, ", Schl_PdfParam._odd_line3_rect_w)
                    + string.Format("_odd_line3_rect_h = {0}, ", Schl_PdfParam._odd_line3_rect_h)
                    + string.Format("_odd_line3_pitch = {0}, ", Schl_PdfParam._odd_line3_pitch)
                    + string.Format("_odd_line3_x = {0}, ", Schl_PdfParam._odd_line3_x)
                    + string.Format("_odd_line3_y = {0}, ", Schl_PdfParam._odd_line3_y)
                    + "_event_set_category_chk_ary = @event_set_category_chk_ary"
                    + ", _event_set_category_font_ary = @event_set_category_font_ary"
                    + ", _event_set_category_size_ary = @event_set_category_size_ary"
                    + ", _event_set_category_color_ary = @event_set_category_color_ary"
                    + ", _event_set_category_x_ary = @event_set_category_x_ary"
                    + ", _event_set_category_y_ary = @event_set_category_y_ary"
                    + ", _event_set_category_alpha_ary = @event_set_category_alpha_ary"
                    + ", _each_page_year_color_ary = @each_page_year_color_ary"
                    + ", _each_page_nen_color_ary = @each_page_nen_color_ary"
                    + ", _each_page_gengo_color_ary = @each_page_gengo_color_ary"
                    + ", _each_page_gengo_suji_color_ary = @each_page_gengo_suji_color_ary"
                    + ", _each_page_gengo_nen_color_ary = @each_page_gengo_nen_color_ary"
                    + ", _each_page_month_suji_color_ary = @each_page_month_suji_color_ary"
                    + ", _each_page_month_tuki_color_ary = @each_page_month_tuki_color_ary"
                    + ", _each_page_month_eng_color_ary = @each_page_month_eng_color_ary"
                    + ", _each_page_month_wamei_color_ary = @each_page_month_wamei_color_ary"
                    + ", _each_page_line_color_ary = @each_page_line_color_ary"
                    + ", _each_page_sunday_color_ary = @each_page_sunday_color_ary"
                    + ", _each_page_monday_color_ary = @each_page_monday_color_ary"
                    + ", _each_page_tuesday_color_ary = @each_page_tuesday_color_ary"
                    + ", _each_page_wednesday_color_ary = @each_page_wednesday_color_ary"
                    + ", _each_page_thursday_color_ary = @each_page_thursday_color_ary"
                    + ", _each_page_friday_color_ary = @each_page_friday_color_ary"
                    + ", _each_page_saturday_color_ary = @each_page_saturday_color_ary"
                    + ", _each_page_sunday_back_color_ary = @each_page_sunday_back_color_ary"
                    + ", _each_page_monday_back_color_ary = @each_page_monday_back_color_ary"
                    + ", _each_page_tuesday_back_color_ary = @each_page_tuesday_back_color_ary"
                    + ", _each_page_wednesday_back_color_ary = @each_page_wednesday_back_color_ary"
                    + ", _each_page_thursday_back_color_ary = @each_page_thursday_back_color_ary"
                    + ", _each_page_friday_back_color_ary = @each_page_friday_back_color_ary"
                    + ", _each_page_saturday_back_color_ary = @each_page_saturday_back_color_ary"
                    + ", _each_page_taian_color_ary = @each_page_taian_color_ary"
                    + ", _each_page_shakou_color_ary = @each_page_shakou_color_ary"
                    + ", _each_page_sensho_color_ary = @each_page_sensho_color_ary"
                    + ", _each_page_tomobiki_color_ary = @each_page_tomobiki_color_ary"
                    + ", _each_page_sakimake_color_ary = @each_page_sakimake_color_ary"
                    + ", _each_page_butumetu_color_ary = @each_page_butumetu_color_ary"
                    + ", _each_page_day_color_ary = @each_page_day_color_ary"
                    + ", _each_page_day_back_color_ary = @each_page_day_back_color_ary"
                    + ", _each_page_note1_ary = @note1_ary"
                    + ", _each_page_note1_color_ary = @each_page_note1_color_ary"
                    + ", _each_page_note1_x_ary = @each_page_note1_x_ary"
                    + ", _each_page_note1_y_ary = @each_page_note1_y_ary"
                    + ", _each_page_note2_ary = @note2_ary"
                    + ", _each_page_note2_color_ary = @each_page_note2_color_ary"
                    + ", _each_page_note2_x_ary = @each_page_note2_x_ary"
                    + ", _each_page_note2_y_ary = @each_page_note2_y_ary"
                    + ", _each_page_scale_line_color_ary = @each_page_scale_line_color_ary"
                    + ", _each_page_scale_char_color_ary = @each_page_scale_char_color_ary"
                    + ", _pict_file_dir_ary = @pict_file_dir_ary"
                    + ", _pict_file_full_path_ary = @pict_file_full_path_ary"
                    + ", _pict_file_name_ary = @pict_file_name_ary"
                    + ", _pict_x_ary = @pict_x_ary"
                    + ", _pict_y_ary = @pict_y_ary"
                    + ", _pict_zoom_ary = @pict_zoom_ary"
                    + ", _note1_font = @note1_font, "
                    + string.Format("_note1_size = {0}, ", Schl_PdfParam._note1_size)
                    + string.Format("_note1_alpha = {0}, ", Schl_PdfParam._note1_alpha)
                    + "_note2_font = @note2_font, "
                    + string.Format("_note2_size = {0}, ", Schl_PdfParam._note2_size)
                    + string.Format("_note2_alpha = {0}, ", Schl_PdfParam._note2_alpha)
                    + "_rokuyo_char_ary = @rokuyo_char_ary"
                    + ", _rokuyo_char_font = @rokuyo_char_font, "
                    + string.Format("_rokuyo_char_size = {0}, ", Schl_PdfParam._rokuyo_char_size)
                    + string.Format("_rokuyo_char_alpha = {0}, ", Schl_PdfParam._rokuyo_char_alpha)
                    + string.Format("_rokuyo_char_x = {0}, ", Schl_PdfParam._rokuyo_char_x)
                    + string.Format("_rokuyo_char_y = {0} ", Schl_PdfParam._rokuyo_char_y)
                    + string.Format("WHERE _set_id = {0}", update_id);
                    // Restored once the text is built, before any parameter is added.
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;

                    // update_name goes through the @set_name parameter, so a rename is stored as
                    // given, and an empty string if it is null.
                    command.Parameters.AddWithValue("@set_name", update_name ?? "");
                    // The note text arrays use the same shorter parameter names as in DBAdd,
                    // matching the placeholders in the SET list above.
                    command.Parameters.AddWithValue("@note1_ary", _each_page_note1_ary_str ?? "");
                    command.Parameters.AddWithValue("@note2_ary", _each_page_note2_ary_str ?? "");
                    // The font and array bindings that follow mirror DBAdd one for one; a
                    // placeholder added to the SET list needs a matching binding here.
                    command.Parameters.AddWithValue("@year_char_font", Schl_PdfParam._year_char_font ?? "");
                    command.Parameters.AddWithValue("@year_nen_font", Schl_PdfParam._year_nen_font ?? "");
                    command.Parameters.AddWithValue("@gengo_char_font", Schl_PdfParam._gengo_char_font ?? "");
                    command.Parameters.AddWithValue("@gengo_suji_font", Schl_PdfParam._gengo_suji_font ?? "");
                    command.Parameters.AddWithValue("@gengo_nen_font", Schl_PdfParam._gengo_nen_font ?? "");
                    command.Parameters.AddWithValue("@month_char_font", Schl_PdfParam._month_char_font ?? "");
                    command.Parameters.AddWithValue("@month_tuki_font", Schl_PdfParam._month_tuki_font ?? "");
                    command.Parameters.AddWithValue("@month_eng_font", Schl_PdfParam._month_eng_font ?? "");
                    command.Parameters.AddWithValue("@month_wamei_font", Schl_PdfParam._month_wamei_font ?? "");
                    command.Parameters.AddWithValue("@week_char_font", Schl_PdfParam._week_char_font ?? "");
                    command.Parameters.AddWithValue("@day_char_font", Schl_PdfParam._day_char_font ?? "");
                    command.Parameters.AddWithValue("@week_size_ary", _week_size_ary_str ?? "");
                    command.Parameters.AddWithValue("@scale_font", Schl_PdfParam._scale_font ?? "");
                    // The event category arrays are bound in the same order as they appear in the
                    // SET list, though only the names, not the order, tie them together.
                    command.Parameters.AddWithValue("@event_set_category_chk_ary", _event_set_category_chk_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_font_ary", _event_set_category_font_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_size_ary", _event_set_category_size_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_color_ary", _event_set_category_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_x_ary", _event_set_category_x_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_y_ary", _event_set_category_y_ary_str ?? "");
                    command.Parameters.AddWithValue("@event_set_category_alpha_ary", _event_set_category_alpha_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_year_color_ary", _each_page_year_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_nen_color_ary", _each_page_nen_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_gengo_color_ary", _each_page_gengo_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_gengo_suji_color_ary", _each_page_gengo_suji_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_gengo_nen_color_ary", _each_page_gengo_nen_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_month_suji_color_ary", _each_page_month_suji_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_month_tuki_color_ary", _each_page_month_tuki_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_month_eng_color_ary", _each_page_month_eng_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_month_wamei_color_ary", _each_page_month_wamei_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_line_color_ary", _each_page_line_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_sunday_color_ary", _each_page_sunday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_monday_color_ary", _each_page_monday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_tuesday_color_ary", _each_page_tuesday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_wednesday_color_ary", _each_page_wednesday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_thursday_color_ary", _each_page_thursday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_friday_color_ary", _each_page_friday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_saturday_color_ary", _each_page_saturday_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_sunday_back_color_ary", _each_page_sunday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_monday_back_color_ary", _each_page_monday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_tuesday_back_color_ary", _each_page_tuesday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_wednesday_back_color_ary", _each_page_wednesday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_thursday_back_color_ary", _each_page_thursday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_friday_back_color_ary", _each_page_friday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_saturday_back_color_ary", _each_page_saturday_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_taian_color_ary", _each_page_taian_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_shakou_color_ary", _each_page_shakou_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_sensho_color_ary", _each_page_sensho_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_tomobiki_color_ary", _each_page_tomobiki_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_sakimake_color_ary", _each_page_sakimake_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_butumetu_color_ary", _each_page_butumetu_color_ary_str ?? "");
                    // The day colour array, joined as ints, is bound as text like the colour
                    // arrays around it.
                    command.Parameters.AddWithValue("@each_page_day_color_ary", _each_page_day_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_day_back_color_ary", _each_page_day_back_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note1_color_ary", _each_page_note1_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note1_x_ary", _each_page_note1_x_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note1_y_ary", _each_page_note1_y_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note2_color_ary", _each_page_note2_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note2_x_ary", _each_page_note2_x_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_note2_y_ary", _each_page_note2_y_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_scale_line_color_ary", _each_page_scale_line_color_ary_str ?? "");
                    command.Parameters.AddWithValue("@each_page_scale_char_color_ary", _each_page_scale_char_color_ary_str ?? "");
                    // The picture arrays are bound here as text, like the other joined array
                    // strings.
                    command.Parameters.AddWithValue("@pict_file_dir_ary", _pict_file_dir_ary_str ?? "");
                    command.Parameters.AddWithValue("@pict_file_full_path_ary", _pict_file_full_path_ary_str ?? "");
                    command.Parameters.AddWithValue("@pict_file_name_ary", _pict_file_name_ary_str ?? "");
                    command.Parameters.AddWithValue("@pict_x_ary", _pict_x_ary_str ?? "");
                    command.Parameters.AddWithValue("@pict_y_ary", _pict_y_ary_str ?? "");
                    command.Parameters.AddWithValue("@pict_zoom_ary", _pict_zoom_ary_str ?? "");
                    command.Parameters.AddWithValue("@note1_font", Schl_PdfParam._note1_font ?? "");
                    command.Parameters.AddWithValue("@note2_font", Schl_PdfParam._note2_font ?? "");
                    // The rokuyo array and font are the last bindings; the rokuyo size, alpha and
                    // position are already in the text.
                    command.Parameters.AddWithValue("@rokuyo_char_ary", _rokuyo_ary_str ?? "");
                    command.Parameters.AddWithValue("@rokuyo_char_font", Schl_PdfParam._rokuyo_char_font ?? "");

                    // ExecuteNonQuery returns 1 when the row exists and 0 when no row has
                    // update_id, since the WHERE clause matches the primary key.
                    result = command.ExecuteNonQuery();
                }
            }

            // DBのキー値を取得してオプションの一覧を作成する
            GetConfigList();

            // Returned after the option list is rebuilt, which shows a changed name under the
            // unchanged id.
            return result;
        }
    }
}

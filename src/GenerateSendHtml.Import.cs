/*
 * Loads a saved settings file from the import/export folder into the static calendar settings
 * (PdfParam) or the schedule settings (Schl_PdfParam). Import receives the mode and the encoded
 * file name from Import_fsearch's option list. It restores the name, confines it to the folder,
 * checks the file's first line and applies each 'key:value' line to its field. Fields are
 * overwritten in place as lines are read, so the new settings take effect at once, and keys
 * missing from the file keep their current values. The method returns 'NG' for a rejected, missing
 * or unreadable file and 'OK' otherwise.
 */
using System;

namespace karenda
{
    partial class GenerateSendHtml
    {
        /// <summary>
        /// arg is two '&amp;'-separated 'name=value' pairs, used by position with their names
        /// ignored. The first value is the mode: 0 for calendar and 1 for schedule. The second is
        /// the URL-encoded option value from Import_fsearch. For example,
        /// 'mode=0&amp;file=cal___txt' opens 'cal.txt' in the import folder and loads calendar
        /// settings.
        /// </summary>
        public static string Import(string arg)
        {
            // A missing '&' or '=' makes the indexing below throw IndexOutOfRangeException. That
            // happens before any try block, so the exception reaches the caller instead of
            // producing 'NG'.
            string[] ArgSplits = arg.Split('&');
            string     arg_mode = ArgSplits[0];
            string     file_name = ArgSplits[1];
            // Int16.Parse accepts surrounding spaces and a sign but throws on anything
            // non-numeric. A number other than 0 or 1 matches neither branch, so no file is read
            // and the method returns 'OK'.
            int mode = Int16.Parse(arg_mode.Split('=')[1]);
            string impfile = System.Net.WebUtility.UrlDecode((file_name.Split('='))[1]);
            // Every '___' in the decoded name becomes '.', which reverses the encoding
            // Import_fsearch gives each file name so that it survives as an option value.
            impfile = impfile.Replace("___", ".");
            // The folder and the name are joined by plain concatenation with no separator
            // inserted, so the resulting path depends on how the folder value ends.
            string impfile_full_path = PdfParam._import_export_folder + impfile;
            // The containment test runs on the fully restored path before any file access. When it
            // fails, the method returns 'NG' and no setting has been touched.
            if (!IsInsideFolder(PdfParam._import_export_folder, impfile_full_path))
            {
                return "NG";
            }
            // The two branches have the same shape. They differ only in the expected header line,
            // the class whose fields are written, and the set of keys recognised.
            if (mode == 0)
            {
                // カレンダー
                try
                {
                    // A missing or unreadable file throws here, and the outer catch turns that
                    // into 'NG' before any field has changed.
                    string[] lines = System.IO.File.ReadAllLines(impfile_full_path);
                    // The header must match exactly, including no trailing spaces. An empty file
                    // makes lines[0] throw, which the outer catch also reports as 'NG'. A schedule
                    // file offered in this mode is rejected here.
                    if (lines[0] != "calendar:4.1")
                    {
                        return "NG";
                    }
                    // The header line also goes through this loop, but it splits into the key
                    // 'calendar', which matches no test, so it changes nothing. Lines are applied
                    // top to bottom, so if a key appears twice the later value remains.
                    foreach (string line in lines)
                    {
                        // Only truly empty lines are skipped. A line of spaces goes on to the
                        // split, matches no key and is ignored in the same way.
                        if (line != string.Empty)
                        {
                            // The split happens at the first ':' only, so colons inside a value
                            // survive. For example, '_pict_file_dir_ary:C:\Pics' gives the key
                            // '_pict_file_dir_ary' and the value 'C:\Pics'. A line without ':'
                            // gives a one-element array, and a matching key then fails on splw[1]
                            // inside the try.
                            string[] splw = line.Split(new char[] { ':' }, 2);
                            //文字列を分割
                            try
                            {
                                // Keys are compared exactly and with case, so '_Paper_size' or a
                                // key with a leading space matches nothing and is ignored. Unknown
                                // keys fall through every test without error. String values are
                                // stored as written, so '_paper_size:' stores an empty string and
                                // trailing spaces are kept.
                                if (splw[0] == "_paper_size") { PdfParam._paper_size = splw[1]; }
                                if (splw[0] == "_paper_orient") { PdfParam._paper_orient = splw[1]; }
                                // Int16.Parse accepts whole numbers from -32768 to 32767. A value
                                // such as '12.0', an empty value or '40000' throws, the catch
                                // below swallows the exception, and the field keeps its previous
                                // value while the loop moves on.
                                if (splw[0] == "_paper_free_hori") { PdfParam._paper_free_hori = Int16.Parse(splw[1]); }
                                if (splw[0] == "_paper_free_verti") { PdfParam._paper_free_verti = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_start") { PdfParam._week_start = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_no") { PdfParam._month_no = Int16.Parse(splw[1]); }
                                if (splw[0] == "_pict_no") { PdfParam._pict_no = Int16.Parse(splw[1]); }
                                if (splw[0] == "_pre_mini_cal") { PdfParam._pre_mini_cal = Int16.Parse(splw[1]); }
                                if (splw[0] == "_pre_mini_cal_size") { PdfParam._pre_mini_cal_size = Int16.Parse(splw[1]); }
                                // Coordinates use Double.Parse with the current culture. The
                                // file's decimal separator must therefore match the running
                                // system's: '12.5' parses as 12.5 where '.' is the separator, and
                                // thousands separators such as '1,000.5' are accepted there too.
                                if (splw[0] == "_pre_mini_cal_x") { PdfParam._pre_mini_cal_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_pre_mini_cal_y") { PdfParam._pre_mini_cal_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_nxt_mini_cal") { PdfParam._nxt_mini_cal = Int16.Parse(splw[1]); }
                                if (splw[0] == "_nxt_mini_cal_size") { PdfParam._nxt_mini_cal_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_nxt_mini_cal_x") { PdfParam._nxt_mini_cal_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_nxt_mini_cal_y") { PdfParam._nxt_mini_cal_y = Double.Parse(splw[1]); }
                                // Each text element from here on repeats one key pattern. The bare
                                // key and the size and alpha keys are Int16, the font key is
                                // stored as a string, and the x and y keys are Double.
                                if (splw[0] == "_year_char") { PdfParam._year_char = Int16.Parse(splw[1]); }
                                if (splw[0] == "_year_char_font") { PdfParam._year_char_font = splw[1]; }
                                if (splw[0] == "_year_char_size") { PdfParam._year_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_year_char_x") { PdfParam._year_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_year_char_y") { PdfParam._year_char_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_year_char_alpha") { PdfParam._year_char_alpha = Int16.Parse(splw[1]); }
                                // A bad value under one key of a group affects only that key,
                                // because each line is parsed and assigned on its own. The other
                                // keys of the same group still import.
                                if (splw[0] == "_year_nen") { PdfParam._year_nen = Int16.Parse(splw[1]); }
                                if (splw[0] == "_year_nen_font") { PdfParam._year_nen_font = splw[1]; }
                                if (splw[0] == "_year_nen_size") { PdfParam._year_nen_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_year_nen_x") { PdfParam._year_nen_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_year_nen_y") { PdfParam._year_nen_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_year_nen_alpha") { PdfParam._year_nen_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_char") { PdfParam._gengo_char = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_char_font") { PdfParam._gengo_char_font = splw[1]; }
                                if (splw[0] == "_gengo_char_size") { PdfParam._gengo_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_char_x") { PdfParam._gengo_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_char_y") { PdfParam._gengo_char_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_char_alpha") { PdfParam._gengo_char_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_suji") { PdfParam._gengo_suji = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_suji_font") { PdfParam._gengo_suji_font = splw[1]; }
                                if (splw[0] == "_gengo_suji_size") { PdfParam._gengo_suji_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_suji_x") { PdfParam._gengo_suji_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_suji_y") { PdfParam._gengo_suji_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_suji_alpha") { PdfParam._gengo_suji_alpha = Int16.Parse(splw[1]); }
                                // This group has no bare '_gengo_nen' key, unlike its neighbours,
                                // so only its font, size, position and alpha are read from the
                                // file.
                                if (splw[0] == "_gengo_nen_font") { PdfParam._gengo_nen_font = splw[1]; }
                                if (splw[0] == "_gengo_nen_size") { PdfParam._gengo_nen_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_nen_x") { PdfParam._gengo_nen_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_nen_y") { PdfParam._gengo_nen_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_nen_alpha") { PdfParam._gengo_nen_alpha = Int16.Parse(splw[1]); }
                                // The month groups use the same parsers as the year groups. As
                                // with every field here, an assignment happens only after its
                                // parse succeeds, so a failed line never leaves a half-set value.
                                if (splw[0] == "_month_char") { PdfParam._month_char = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_char_font") { PdfParam._month_char_font = splw[1]; }
                                if (splw[0] == "_month_char_size") { PdfParam._month_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_char_x") { PdfParam._month_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_char_y") { PdfParam._month_char_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_char_alpha") { PdfParam._month_char_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_tuki") { PdfParam._month_tuki = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_tuki_font") { PdfParam._month_tuki_font = splw[1]; }
                                if (splw[0] == "_month_tuki_size") { PdfParam._month_tuki_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_tuki_x") { PdfParam._month_tuki_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_tuki_y") { PdfParam._month_tuki_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_tuki_alpha") { PdfParam._month_tuki_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_eng") { PdfParam._month_eng = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_eng_font") { PdfParam._month_eng_font = splw[1]; }
                                if (splw[0] == "_month_eng_size") { PdfParam._month_eng_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_eng_x") { PdfParam._month_eng_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_eng_y") { PdfParam._month_eng_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_eng_alpha") { PdfParam._month_eng_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_wamei") { PdfParam._month_wamei = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_wamei_font") { PdfParam._month_wamei_font = splw[1]; }
                                if (splw[0] == "_month_wamei_size") { PdfParam._month_wamei_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_wamei_x") { PdfParam._month_wamei_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_wamei_y") { PdfParam._month_wamei_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_wamei_alpha") { PdfParam._month_wamei_alpha = Int16.Parse(splw[1]); }
                                // The week and day groups follow the text pattern and add a
                                // background alpha and a rotation, both parsed as whole numbers
                                // with Int16.
                                if (splw[0] == "_week_char") { PdfParam._week_char = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_char_font") { PdfParam._week_char_font = splw[1]; }
                                if (splw[0] == "_week_char_size") { PdfParam._week_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_char_x") { PdfParam._week_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_week_char_y") { PdfParam._week_char_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_week_char_alpha") { PdfParam._week_char_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_back_alpha") { PdfParam._week_back_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_rotate") { PdfParam._week_rotate = Int16.Parse(splw[1]); }
                                // Day text keys are read exactly as the week keys above, only into
                                // their own fields, so a file can set them independently.
                                if (splw[0] == "_day_char") { PdfParam._day_char = Int16.Parse(splw[1]); }
                                if (splw[0] == "_day_char_font") { PdfParam._day_char_font = splw[1]; }
                                if (splw[0] == "_day_char_size") { PdfParam._day_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_day_char_x") { PdfParam._day_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_day_char_y") { PdfParam._day_char_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_day_char_alpha") { PdfParam._day_char_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_day_back_alpha") { PdfParam._day_back_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_day_rotate") { PdfParam._day_rotate = Int16.Parse(splw[1]); }
                                // Cell dimensions are Int16, but the line width below is Double.
                                // '0.5' is therefore accepted as a width and rejected as a height.
                                if (splw[0] == "_week_height") { PdfParam._week_height = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_width") { PdfParam._week_width = Int16.Parse(splw[1]); }
                                if (splw[0] == "_day_height") { PdfParam._day_height = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_line") { PdfParam._month_line = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_line_width") { PdfParam._month_line_width = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_line_type") { PdfParam._month_line_type = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_line_alpha") { PdfParam._month_line_alpha = Int16.Parse(splw[1]); }

                                //可変配列
                                if (splw[0] == "_event_set_category_chk_ary") { PdfParam._event_set_category_chk_ary = PdfParam.StrSplitInt(splw[1]); }
                                // From here on, each array value is passed whole to one of
                                // PdfParam's splitters for int, string or double elements, chosen
                                // by key. If a splitter throws, the exception is caught like any
                                // other parse failure, and the array field keeps its old reference
                                // because the assignment never happens.
                                if (splw[0] == "_event_set_category_font_ary") { PdfParam._event_set_category_font_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_event_set_category_size_ary") { PdfParam._event_set_category_size_ary = PdfParam.StrSplitInt(splw[1]); }
                                if (splw[0] == "_event_set_category_color_ary") { PdfParam._event_set_category_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_event_set_category_x_ary") { PdfParam._event_set_category_x_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_event_set_category_y_ary") { PdfParam._event_set_category_y_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_event_set_category_alpha_ary") { PdfParam._event_set_category_alpha_ary = PdfParam.StrSplitInt(splw[1]); }
                                // An array line replaces the stored array entirely rather than
                                // merging element by element, so anything the file leaves out of
                                // the new array is not carried over from the old one.
                                if (splw[0] == "_each_year_ary") { PdfParam._each_year_ary = PdfParam.StrSplitInt(splw[1]); }
                                if (splw[0] == "_each_month_ary") { PdfParam._each_month_ary = PdfParam.StrSplitInt(splw[1]); }
                                if (splw[0] == "_each_month_x_ary") { PdfParam._each_month_x_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_each_month_y_ary") { PdfParam._each_month_y_ary = PdfParam.StrSplitDbl(splw[1]); }
                                // Colour arrays are stored as strings exactly as the string
                                // splitter returns them. No colour format is checked at this
                                // point.
                                if (splw[0] == "_each_month_year_color_ary") { PdfParam._each_month_year_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_nen_color_ary") { PdfParam._each_month_nen_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_gengo_color_ary") { PdfParam._each_month_gengo_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_gengo_suji_color_ary") { PdfParam._each_month_gengo_suji_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_gengo_nen_color_ary") { PdfParam._each_month_gengo_nen_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_month_suji_color_ary") { PdfParam._each_month_month_suji_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_month_tuki_color_ary") { PdfParam._each_month_month_tuki_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_month_eng_color_ary") { PdfParam._each_month_month_eng_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_month_wamei_color_ary") { PdfParam._each_month_month_wamei_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_line_color_ary") { PdfParam._each_month_line_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                // The day-of-week text colours and the background colours further
                                // down are separate keys. Importing one does not change the other.
                                if (splw[0] == "_each_month_sunday_color_ary") { PdfParam._each_month_sunday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_monday_color_ary") { PdfParam._each_month_monday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_tuesday_color_ary") { PdfParam._each_month_tuesday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_wednesday_color_ary") { PdfParam._each_month_wednesday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_thursday_color_ary") { PdfParam._each_month_thursday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_friday_color_ary") { PdfParam._each_month_friday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_saturday_color_ary") { PdfParam._each_month_saturday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_sunday_back_color_ary") { PdfParam._each_month_sunday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_monday_back_color_ary") { PdfParam._each_month_monday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_tuesday_back_color_ary") { PdfParam._each_month_tuesday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_wednesday_back_color_ary") { PdfParam._each_month_wednesday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_thursday_back_color_ary") { PdfParam._each_month_thursday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_friday_back_color_ary") { PdfParam._each_month_friday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_saturday_back_color_ary") { PdfParam._each_month_saturday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                // These colour arrays use the same string splitter as the other
                                // colour keys and are assigned only when their exact key is
                                // present.
                                if (splw[0] == "_each_month_taian_color_ary") { PdfParam._each_month_taian_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_shakou_color_ary") { PdfParam._each_month_shakou_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_sensho_color_ary") { PdfParam._each_month_sensho_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_tomobiki_color_ary") { PdfParam._each_month_tomobiki_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_sakimake_color_ary") { PdfParam._each_month_sakimake_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_butumetu_color_ary") { PdfParam._each_month_butumetu_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                // This day-colour array goes through the integer splitter, unlike
                                // the neighbouring colour arrays, so its elements must parse as
                                // whole numbers for the line to take effect.
                                if (splw[0] == "_each_month_day_color_ary") { PdfParam._each_month_day_color_ary = PdfParam.StrSplitInt(splw[1]); }
                                if (splw[0] == "_each_month_day_back_color_ary") { PdfParam._each_month_day_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                // Note texts and their colours are string arrays, and their
                                // positions are double arrays. Each array is a separate line, so a
                                // file may update texts without touching positions.
                                if (splw[0] == "_each_month_note1_ary") { PdfParam._each_month_note1_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_note1_color_ary") { PdfParam._each_month_note1_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_note1_x_ary") { PdfParam._each_month_note1_x_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_each_month_note1_y_ary") { PdfParam._each_month_note1_y_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_each_month_note2_ary") { PdfParam._each_month_note2_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_note2_color_ary") { PdfParam._each_month_note2_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_month_note2_x_ary") { PdfParam._each_month_note2_x_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_each_month_note2_y_ary") { PdfParam._each_month_note2_y_ary = PdfParam.StrSplitDbl(splw[1]); }
                                // Picture folder, full path and name are string arrays. Because
                                // the split happens at the first colon only, drive letters inside
                                // these values reach the splitter intact.
                                if (splw[0] == "_pict_file_dir_ary") { PdfParam._pict_file_dir_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_pict_file_full_path_ary") { PdfParam._pict_file_full_path_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_pict_file_name_ary") { PdfParam._pict_file_name_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_pict_x_ary") { PdfParam._pict_x_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_pict_y_ary") { PdfParam._pict_y_ary = PdfParam.StrSplitDbl(splw[1]); }
                                // Zoom and rotation are read with the integer splitter, so
                                // fractional values make the splitter throw and leave the previous
                                // arrays in place.
                                if (splw[0] == "_pict_zoom_ary") { PdfParam._pict_zoom_ary = PdfParam.StrSplitInt(splw[1]); }
                                if (splw[0] == "_pict_rotate_ary") { PdfParam._pict_rotate_ary = PdfParam.StrSplitInt(splw[1]); }
                                // QR-code settings are parallel arrays for text, size, colours,
                                // frame and position, each set by its own line and parsed with the
                                // splitter that matches its type.
                                if (splw[0] == "_qrcode_txt_ary") { PdfParam._qrcode_txt_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_qrcode_size_ary") { PdfParam._qrcode_size_ary = PdfParam.StrSplitInt(splw[1]); }
                                if (splw[0] == "_qrcode_color_ary") { PdfParam._qrcode_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_qrcode_back_color_ary") { PdfParam._qrcode_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_qrcode_frame_ary") { PdfParam._qrcode_frame_ary = PdfParam.StrSplitInt(splw[1]); }
                                if (splw[0] == "_qrcode_x_ary") { PdfParam._qrcode_x_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_qrcode_y_ary") { PdfParam._qrcode_y_ary = PdfParam.StrSplitDbl(splw[1]); }
                                // The file names for embedded QR-code images are kept as string
                                // arrays like the picture paths, and the embedded size is an
                                // integer array.
                                if (splw[0] == "_qrcode_emb_file_dir_ary") { PdfParam._qrcode_emb_file_dir_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_qrcode_emb_file_full_path_ary") { PdfParam._qrcode_emb_file_full_path_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_qrcode_emb_file_name_ary") { PdfParam._qrcode_emb_file_name_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_qrcode_emb_size_ary") { PdfParam._qrcode_emb_size_ary = PdfParam.StrSplitInt(splw[1]); }
                                //備考
                                if (splw[0] == "_note1_font") { PdfParam._note1_font = splw[1]; }
                                // The note fonts are plain strings, while sizes and alphas are
                                // Int16 and follow the same skip-on-failure rule as every other
                                // field.
                                if (splw[0] == "_note1_size") { PdfParam._note1_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_note1_alpha") { PdfParam._note1_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_note2_font") { PdfParam._note2_font = splw[1]; }
                                if (splw[0] == "_note2_size") { PdfParam._note2_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_note2_alpha") { PdfParam._note2_alpha = Int16.Parse(splw[1]); }
                                //六曜
                                if (splw[0] == "_rokuyo_char_ary") { PdfParam._rokuyo_char_ary = PdfParam.StrSplitInt(splw[1]); }
                                // The '_rokuyo_char_ary' key just above is an integer array. The
                                // font, size, alpha and position that follow are single values
                                // parsed like the other text groups.
                                if (splw[0] == "_rokuyo_char_font") { PdfParam._rokuyo_char_font = splw[1]; }
                                if (splw[0] == "_rokuyo_char_size") { PdfParam._rokuyo_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_rokuyo_char_alpha") { PdfParam._rokuyo_char_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_rokuyo_char_x") { PdfParam._rokuyo_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_rokuyo_char_y") { PdfParam._rokuyo_char_y = Double.Parse(splw[1]); }
                            }
                            catch (Exception)
                            {

                            }

                        }
                    }
                }
                catch (Exception)
                {
                    // The outer catch covers reading the file and checking the header. Value
                    // errors inside the loop never reach it, because the inner catch absorbs them
                    // line by line.
                    return "NG";
                }
            }
            else if (mode == 1)
            {
                // スケジュール
                try
                {
                    // The schedule branch reads the whole file up front as the calendar branch
                    // does, so a missing file again becomes 'NG' before any field is written.
                    string[] lines = System.IO.File.ReadAllLines(impfile_full_path);
                    // A calendar file offered in schedule mode is rejected here, so a file can
                    // only ever be loaded into the settings kind its header names.
                    if (lines[0] != "schedule:4.1")
                    {
                        return "NG";
                    }
                    // The loop rules are the same as above: empty lines are skipped, the header
                    // line matches no key, and a later duplicate key overwrites an earlier one.
                    foreach (string line in lines)
                    {
                        if (line != string.Empty)
                        {
                            // The split is again limited to two parts, so a value keeps any colons
                            // it contains.
                            string[] splw = line.Split(new char[] { ':' }, 2);
                            //文字列を分割
                            try
                            {
                                // The schedule format reads no paper size or orientation key. Only
                                // the free width and height values are imported for schedules.
                                if (splw[0] == "_paper_free_hori") { Schl_PdfParam._paper_free_hori = Int16.Parse(splw[1]); }
                                if (splw[0] == "_paper_free_verti") { Schl_PdfParam._paper_free_verti = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_start") { Schl_PdfParam._week_start = Int16.Parse(splw[1]); }
                                // Year, start month and month count are Int16 values, so each must
                                // be a plain whole number such as a four-digit year. Text such as
                                // '2025年' (a year number followed by a Japanese character) fails,
                                // and the old value remains.
                                if (splw[0] == "_year") { Schl_PdfParam._year = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month") { Schl_PdfParam._month = Int16.Parse(splw[1]); }
                                if (splw[0] == "_months") { Schl_PdfParam._months = Int16.Parse(splw[1]); }
                                // The page offsets are Double. Even and odd pages have separate x
                                // and y keys, so one side can be moved without the other.
                                if (splw[0] == "_even_page_x") { Schl_PdfParam._even_page_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_page_y") { Schl_PdfParam._even_page_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_page_x") { Schl_PdfParam._odd_page_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_page_y") { Schl_PdfParam._odd_page_y = Double.Parse(splw[1]); }
                                // The layout, row and term settings are whole numbers read with
                                // Int16, and a value out of range is dropped.
                                if (splw[0] == "_exist_odd_page") { Schl_PdfParam._exist_odd_page = Int16.Parse(splw[1]); }
                                if (splw[0] == "_layout1") { Schl_PdfParam._layout1 = Int16.Parse(splw[1]); }
                                if (splw[0] == "_layout2") { Schl_PdfParam._layout2 = Int16.Parse(splw[1]); }
                                if (splw[0] == "_page_row") { Schl_PdfParam._page_row = Int16.Parse(splw[1]); }
                                if (splw[0] == "_sheet_term") { Schl_PdfParam._sheet_term = Int16.Parse(splw[1]); }
                                // Mini calendars come in three variants for even pages and three
                                // for odd pages. Each has an Int16 bare key, an Int16 size and a
                                // Double x and y, which makes 24 keys in all.
                                if (splw[0] == "_even_pre_mini_cal") { Schl_PdfParam._even_pre_mini_cal = Int16.Parse(splw[1]); }
                                if (splw[0] == "_even_pre_mini_cal_size") { Schl_PdfParam._even_pre_mini_cal_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_even_pre_mini_cal_x") { Schl_PdfParam._even_pre_mini_cal_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_pre_mini_cal_y") { Schl_PdfParam._even_pre_mini_cal_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_this_mini_cal") { Schl_PdfParam._even_this_mini_cal = Int16.Parse(splw[1]); }
                                if (splw[0] == "_even_this_mini_cal_size") { Schl_PdfParam._even_this_mini_cal_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_even_this_mini_cal_x") { Schl_PdfParam._even_this_mini_cal_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_this_mini_cal_y") { Schl_PdfParam._even_this_mini_cal_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_nxt_mini_cal") { Schl_PdfParam._even_nxt_mini_cal = Int16.Parse(splw[1]); }
                                if (splw[0] == "_even_nxt_mini_cal_size") { Schl_PdfParam._even_nxt_mini_cal_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_even_nxt_mini_cal_x") { Schl_PdfParam._even_nxt_mini_cal_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_nxt_mini_cal_y") { Schl_PdfParam._even_nxt_mini_cal_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_pre_mini_cal") { Schl_PdfParam._odd_pre_mini_cal = Int16.Parse(splw[1]); }
                                if (splw[0] == "_odd_pre_mini_cal_size") { Schl_PdfParam._odd_pre_mini_cal_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_odd_pre_mini_cal_x") { Schl_PdfParam._odd_pre_mini_cal_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_pre_mini_cal_y") { Schl_PdfParam._odd_pre_mini_cal_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_this_mini_cal") { Schl_PdfParam._odd_this_mini_cal = Int16.Parse(splw[1]); }
                                if (splw[0] == "_odd_this_mini_cal_size") { Schl_PdfParam._odd_this_mini_cal_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_odd_this_mini_cal_x") { Schl_PdfParam._odd_this_mini_cal_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_this_mini_cal_y") { Schl_PdfParam._odd_this_mini_cal_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_nxt_mini_cal") { Schl_PdfParam._odd_nxt_mini_cal = Int16.Parse(splw[1]); }
                                if (splw[0] == "_odd_nxt_mini_cal_size") { Schl_PdfParam._odd_nxt_mini_cal_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_odd_nxt_mini_cal_x") { Schl_PdfParam._odd_nxt_mini_cal_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_nxt_mini_cal_y") { Schl_PdfParam._odd_nxt_mini_cal_y = Double.Parse(splw[1]); }
                                // The year, era, month, week and day text groups repeat the
                                // calendar branch's key pattern and parsers, but they write into
                                // the schedule's own fields.
                                if (splw[0] == "_year_char") { Schl_PdfParam._year_char = Int16.Parse(splw[1]); }
                                if (splw[0] == "_year_char_font") { Schl_PdfParam._year_char_font = splw[1]; }
                                if (splw[0] == "_year_char_size") { Schl_PdfParam._year_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_year_char_x") { Schl_PdfParam._year_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_year_char_y") { Schl_PdfParam._year_char_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_year_char_alpha") { Schl_PdfParam._year_char_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_year_nen") { Schl_PdfParam._year_nen = Int16.Parse(splw[1]); }
                                if (splw[0] == "_year_nen_font") { Schl_PdfParam._year_nen_font = splw[1]; }
                                if (splw[0] == "_year_nen_size") { Schl_PdfParam._year_nen_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_year_nen_x") { Schl_PdfParam._year_nen_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_year_nen_y") { Schl_PdfParam._year_nen_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_year_nen_alpha") { Schl_PdfParam._year_nen_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_char") { Schl_PdfParam._gengo_char = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_char_font") { Schl_PdfParam._gengo_char_font = splw[1]; }
                                if (splw[0] == "_gengo_char_size") { Schl_PdfParam._gengo_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_char_x") { Schl_PdfParam._gengo_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_char_y") { Schl_PdfParam._gengo_char_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_char_alpha") { Schl_PdfParam._gengo_char_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_suji") { Schl_PdfParam._gengo_suji = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_suji_font") { Schl_PdfParam._gengo_suji_font = splw[1]; }
                                if (splw[0] == "_gengo_suji_size") { Schl_PdfParam._gengo_suji_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_suji_x") { Schl_PdfParam._gengo_suji_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_suji_y") { Schl_PdfParam._gengo_suji_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_suji_alpha") { Schl_PdfParam._gengo_suji_alpha = Int16.Parse(splw[1]); }
                                // As in the calendar branch, this group has no bare '_gengo_nen'
                                // key, so only its font, size, position and alpha come from the
                                // file.
                                if (splw[0] == "_gengo_nen_font") { Schl_PdfParam._gengo_nen_font = splw[1]; }
                                if (splw[0] == "_gengo_nen_size") { Schl_PdfParam._gengo_nen_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_gengo_nen_x") { Schl_PdfParam._gengo_nen_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_nen_y") { Schl_PdfParam._gengo_nen_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_gengo_nen_alpha") { Schl_PdfParam._gengo_nen_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_char") { Schl_PdfParam._month_char = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_char_font") { Schl_PdfParam._month_char_font = splw[1]; }
                                if (splw[0] == "_month_char_size") { Schl_PdfParam._month_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_char_x") { Schl_PdfParam._month_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_char_y") { Schl_PdfParam._month_char_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_char_alpha") { Schl_PdfParam._month_char_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_tuki") { Schl_PdfParam._month_tuki = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_tuki_font") { Schl_PdfParam._month_tuki_font = splw[1]; }
                                if (splw[0] == "_month_tuki_size") { Schl_PdfParam._month_tuki_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_tuki_x") { Schl_PdfParam._month_tuki_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_tuki_y") { Schl_PdfParam._month_tuki_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_tuki_alpha") { Schl_PdfParam._month_tuki_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_eng") { Schl_PdfParam._month_eng = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_eng_font") { Schl_PdfParam._month_eng_font = splw[1]; }
                                if (splw[0] == "_month_eng_size") { Schl_PdfParam._month_eng_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_eng_x") { Schl_PdfParam._month_eng_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_eng_y") { Schl_PdfParam._month_eng_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_eng_alpha") { Schl_PdfParam._month_eng_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_wamei") { Schl_PdfParam._month_wamei = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_wamei_font") { Schl_PdfParam._month_wamei_font = splw[1]; }
                                if (splw[0] == "_month_wamei_size") { Schl_PdfParam._month_wamei_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_month_wamei_x") { Schl_PdfParam._month_wamei_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_wamei_y") { Schl_PdfParam._month_wamei_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_month_wamei_alpha") { Schl_PdfParam._month_wamei_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_char") { Schl_PdfParam._week_char = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_char_font") { Schl_PdfParam._week_char_font = splw[1]; }
                                if (splw[0] == "_week_char_size") { Schl_PdfParam._week_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_char_x") { Schl_PdfParam._week_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_week_char_y") { Schl_PdfParam._week_char_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_week_char_alpha") { Schl_PdfParam._week_char_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_back_alpha") { Schl_PdfParam._week_back_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_week_rotate") { Schl_PdfParam._week_rotate = Int16.Parse(splw[1]); }
                                if (splw[0] == "_day_char") { Schl_PdfParam._day_char = Int16.Parse(splw[1]); }
                                if (splw[0] == "_day_char_font") { Schl_PdfParam._day_char_font = splw[1]; }
                                if (splw[0] == "_day_char_size") { Schl_PdfParam._day_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_day_char_x") { Schl_PdfParam._day_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_day_char_y") { Schl_PdfParam._day_char_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_day_char_alpha") { Schl_PdfParam._day_char_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_day_back_alpha") { Schl_PdfParam._day_back_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_day_rotate") { Schl_PdfParam._day_rotate = Int16.Parse(splw[1]); }
                                // '_week_size_ary' is the only array read before the
                                // variable-array section. It uses PdfParam's integer splitter,
                                // which both modes share.
                                if (splw[0] == "_week_size_ary") { Schl_PdfParam._week_size_ary = PdfParam.StrSplitInt(splw[1]); }
                                // Page times and days are Int16 counts, and a non-integer value
                                // leaves them unchanged.
                                if (splw[0] == "_even_page_times") { Schl_PdfParam._even_page_times = Int16.Parse(splw[1]); }
                                if (splw[0] == "_odd_page_times") { Schl_PdfParam._odd_page_times = Int16.Parse(splw[1]); }
                                if (splw[0] == "_even_page_days") { Schl_PdfParam._even_page_days = Int16.Parse(splw[1]); }
                                // The scale settings and start time are Int16, while the time size
                                // below is Double and may be fractional.
                                if (splw[0] == "_scale") { Schl_PdfParam._scale = Int16.Parse(splw[1]); }
                                if (splw[0] == "_small_scale") { Schl_PdfParam._small_scale = Int16.Parse(splw[1]); }
                                if (splw[0] == "_start_scale_potion") { Schl_PdfParam._start_scale_potion = Int16.Parse(splw[1]); }
                                if (splw[0] == "_start_time") { Schl_PdfParam._start_time = Int16.Parse(splw[1]); }
                                if (splw[0] == "_time_size") { Schl_PdfParam._time_size = Double.Parse(splw[1]); }
                                // The scale font is stored verbatim as a string, and its size must
                                // be a whole number.
                                if (splw[0] == "_scale_font") { Schl_PdfParam._scale_font = splw[1]; }
                                if (splw[0] == "_scale_font_size") { Schl_PdfParam._scale_font_size = Int16.Parse(splw[1]); }
                                // Page line settings mix an Int16 bare key, type and alpha with a
                                // Double width, which is the same split of types as the calendar's
                                // month line.
                                if (splw[0] == "_page_line") { Schl_PdfParam._page_line = Int16.Parse(splw[1]); }
                                if (splw[0] == "_page_line_width") { Schl_PdfParam._page_line_width = Double.Parse(splw[1]); }
                                if (splw[0] == "_page_line_type") { Schl_PdfParam._page_line_type = Int16.Parse(splw[1]); }
                                if (splw[0] == "_page_line_alpha") { Schl_PdfParam._page_line_alpha = Int16.Parse(splw[1]); }
                                // Even and odd pages each have three line groups. Every group has
                                // six keys: an Int16 bare key and Double rectangle width, height,
                                // pitch, x and y. That makes 36 keys across both sides.
                                if (splw[0] == "_even_line1") { Schl_PdfParam._even_line1 = Int16.Parse(splw[1]); }
                                if (splw[0] == "_even_line1_rect_w") { Schl_PdfParam._even_line1_rect_w = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line1_rect_h") { Schl_PdfParam._even_line1_rect_h = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line1_pitch") { Schl_PdfParam._even_line1_pitch = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line1_x") { Schl_PdfParam._even_line1_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line1_y") { Schl_PdfParam._even_line1_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line2") { Schl_PdfParam._even_line2 = Int16.Parse(splw[1]); }
                                if (splw[0] == "_even_line2_rect_w") { Schl_PdfParam._even_line2_rect_w = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line2_rect_h") { Schl_PdfParam._even_line2_rect_h = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line2_pitch") { Schl_PdfParam._even_line2_pitch = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line2_x") { Schl_PdfParam._even_line2_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line2_y") { Schl_PdfParam._even_line2_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line3") { Schl_PdfParam._even_line3 = Int16.Parse(splw[1]); }
                                if (splw[0] == "_even_line3_rect_w") { Schl_PdfParam._even_line3_rect_w = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line3_rect_h") { Schl_PdfParam._even_line3_rect_h = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line3_pitch") { Schl_PdfParam._even_line3_pitch = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line3_x") { Schl_PdfParam._even_line3_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_even_line3_y") { Schl_PdfParam._even_line3_y = Double.Parse(splw[1]); }
                                // The odd-page line groups mirror the even ones key for key, so
                                // each side is imported independently.
                                if (splw[0] == "_odd_line1") { Schl_PdfParam._odd_line1 = Int16.Parse(splw[1]); }
                                if (splw[0] == "_odd_line1_rect_w") { Schl_PdfParam._odd_line1_rect_w = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line1_rect_h") { Schl_PdfParam._odd_line1_rect_h = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line1_pitch") { Schl_PdfParam._odd_line1_pitch = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line1_x") { Schl_PdfParam._odd_line1_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line1_y") { Schl_PdfParam._odd_line1_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line2") { Schl_PdfParam._odd_line2 = Int16.Parse(splw[1]); }
                                if (splw[0] == "_odd_line2_rect_w") { Schl_PdfParam._odd_line2_rect_w = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line2_rect_h") { Schl_PdfParam._odd_line2_rect_h = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line2_pitch") { Schl_PdfParam._odd_line2_pitch = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line2_x") { Schl_PdfParam._odd_line2_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line2_y") { Schl_PdfParam._odd_line2_y = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line3") { Schl_PdfParam._odd_line3 = Int16.Parse(splw[1]); }
                                if (splw[0] == "_odd_line3_rect_w") { Schl_PdfParam._odd_line3_rect_w = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line3_rect_h") { Schl_PdfParam._odd_line3_rect_h = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line3_pitch") { Schl_PdfParam._odd_line3_pitch = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line3_x") { Schl_PdfParam._odd_line3_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_odd_line3_y") { Schl_PdfParam._odd_line3_y = Double.Parse(splw[1]); }

                                //可変配列
                                if (splw[0] == "_event_set_category_chk_ary") { Schl_PdfParam._event_set_category_chk_ary = PdfParam.StrSplitInt(splw[1]); }
                                // The variable arrays use the same PdfParam splitters but store
                                // into Schl_PdfParam. Their per-page keys start with '_each_page'
                                // where the calendar's start with '_each_month'.
                                if (splw[0] == "_event_set_category_font_ary") { Schl_PdfParam._event_set_category_font_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_event_set_category_size_ary") { Schl_PdfParam._event_set_category_size_ary = PdfParam.StrSplitInt(splw[1]); }
                                if (splw[0] == "_event_set_category_color_ary") { Schl_PdfParam._event_set_category_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_event_set_category_x_ary") { Schl_PdfParam._event_set_category_x_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_event_set_category_y_ary") { Schl_PdfParam._event_set_category_y_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_event_set_category_alpha_ary") { Schl_PdfParam._event_set_category_alpha_ary = PdfParam.StrSplitInt(splw[1]); }
                                if (splw[0] == "_each_page_year_color_ary") { Schl_PdfParam._each_page_year_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_nen_color_ary") { Schl_PdfParam._each_page_nen_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_gengo_color_ary") { Schl_PdfParam._each_page_gengo_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_gengo_suji_color_ary") { Schl_PdfParam._each_page_gengo_suji_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_gengo_nen_color_ary") { Schl_PdfParam._each_page_gengo_nen_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_month_suji_color_ary") { Schl_PdfParam._each_page_month_suji_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_month_tuki_color_ary") { Schl_PdfParam._each_page_month_tuki_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_month_eng_color_ary") { Schl_PdfParam._each_page_month_eng_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_month_wamei_color_ary") { Schl_PdfParam._each_page_month_wamei_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_line_color_ary") { Schl_PdfParam._each_page_line_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                // The weekday text and background colour arrays are separate keys,
                                // as in the calendar branch, and each is replaced whole when
                                // present.
                                if (splw[0] == "_each_page_sunday_color_ary") { Schl_PdfParam._each_page_sunday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_monday_color_ary") { Schl_PdfParam._each_page_monday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_tuesday_color_ary") { Schl_PdfParam._each_page_tuesday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_wednesday_color_ary") { Schl_PdfParam._each_page_wednesday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_thursday_color_ary") { Schl_PdfParam._each_page_thursday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_friday_color_ary") { Schl_PdfParam._each_page_friday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_saturday_color_ary") { Schl_PdfParam._each_page_saturday_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_sunday_back_color_ary") { Schl_PdfParam._each_page_sunday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_monday_back_color_ary") { Schl_PdfParam._each_page_monday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_tuesday_back_color_ary") { Schl_PdfParam._each_page_tuesday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_wednesday_back_color_ary") { Schl_PdfParam._each_page_wednesday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_thursday_back_color_ary") { Schl_PdfParam._each_page_thursday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_friday_back_color_ary") { Schl_PdfParam._each_page_friday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_saturday_back_color_ary") { Schl_PdfParam._each_page_saturday_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_taian_color_ary") { Schl_PdfParam._each_page_taian_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_shakou_color_ary") { Schl_PdfParam._each_page_shakou_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_sensho_color_ary") { Schl_PdfParam._each_page_sensho_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_tomobiki_color_ary") { Schl_PdfParam._each_page_tomobiki_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_sakimake_color_ary") { Schl_PdfParam._each_page_sakimake_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_butumetu_color_ary") { Schl_PdfParam._each_page_butumetu_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                // As in the calendar branch, the day-colour array is read with the
                                // integer splitter, while its background counterpart uses the
                                // string splitter.
                                if (splw[0] == "_each_page_day_color_ary") { Schl_PdfParam._each_page_day_color_ary = PdfParam.StrSplitInt(splw[1]); }
                                if (splw[0] == "_each_page_day_back_color_ary") { Schl_PdfParam._each_page_day_back_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_note1_ary") { Schl_PdfParam._each_page_note1_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_note1_color_ary") { Schl_PdfParam._each_page_note1_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_note1_x_ary") { Schl_PdfParam._each_page_note1_x_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_each_page_note1_y_ary") { Schl_PdfParam._each_page_note1_y_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_each_page_note2_ary") { Schl_PdfParam._each_page_note2_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_note2_color_ary") { Schl_PdfParam._each_page_note2_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_note2_x_ary") { Schl_PdfParam._each_page_note2_x_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_each_page_note2_y_ary") { Schl_PdfParam._each_page_note2_y_ary = PdfParam.StrSplitDbl(splw[1]); }
                                // The scale line and scale text colour arrays exist only in the
                                // schedule format.
                                if (splw[0] == "_each_page_scale_line_color_ary") { Schl_PdfParam._each_page_scale_line_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_each_page_scale_char_color_ary") { Schl_PdfParam._each_page_scale_char_color_ary = PdfParam.StrSplitStr(splw[1]); }
                                // Schedule pictures have folder, path, name, position and zoom
                                // arrays but no rotation array, and no QR-code keys are read for
                                // schedules at all.
                                if (splw[0] == "_pict_file_dir_ary") { Schl_PdfParam._pict_file_dir_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_pict_file_full_path_ary") { Schl_PdfParam._pict_file_full_path_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_pict_file_name_ary") { Schl_PdfParam._pict_file_name_ary = PdfParam.StrSplitStr(splw[1]); }
                                if (splw[0] == "_pict_x_ary") { Schl_PdfParam._pict_x_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_pict_y_ary") { Schl_PdfParam._pict_y_ary = PdfParam.StrSplitDbl(splw[1]); }
                                if (splw[0] == "_pict_zoom_ary") { Schl_PdfParam._pict_zoom_ary = PdfParam.StrSplitInt(splw[1]); }
                                //備考
                                if (splw[0] == "_note1_font") { Schl_PdfParam._note1_font = splw[1]; }
                                // The note fonts, sizes and alphas follow the same types as in the
                                // calendar branch but land in the schedule fields.
                                if (splw[0] == "_note1_size") { Schl_PdfParam._note1_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_note1_alpha") { Schl_PdfParam._note1_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_note2_font") { Schl_PdfParam._note2_font = splw[1]; }
                                if (splw[0] == "_note2_size") { Schl_PdfParam._note2_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_note2_alpha") { Schl_PdfParam._note2_alpha = Int16.Parse(splw[1]); }
                                //六曜
                                if (splw[0] == "_rokuyo_char_ary") { Schl_PdfParam._rokuyo_char_ary = PdfParam.StrSplitInt(splw[1]); }
                                // The font, size, alpha and position for '_rokuyo_char_ary', the
                                // integer array just above, are read like the other text groups.
                                if (splw[0] == "_rokuyo_char_font") { Schl_PdfParam._rokuyo_char_font = splw[1]; }
                                if (splw[0] == "_rokuyo_char_size") { Schl_PdfParam._rokuyo_char_size = Int16.Parse(splw[1]); }
                                if (splw[0] == "_rokuyo_char_alpha") { Schl_PdfParam._rokuyo_char_alpha = Int16.Parse(splw[1]); }
                                if (splw[0] == "_rokuyo_char_x") { Schl_PdfParam._rokuyo_char_x = Double.Parse(splw[1]); }
                                if (splw[0] == "_rokuyo_char_y") { Schl_PdfParam._rokuyo_char_y = Double.Parse(splw[1]); }
                            }
                            catch (Exception)
                            {

                            }

                        }
                    }
                }
                catch (Exception)
                {
                    // As above, only a failure to read the file or to check its header ends here.
                    // Per-line value errors were already absorbed inside the loop.
                    return "NG";
                }
            }
            // 'OK' means the header matched and every line was processed. Lines whose values
            // failed to parse are not reported, and their fields simply keep their earlier values.
            return "OK";
        }
    }
}

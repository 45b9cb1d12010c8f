/*
 * Handles one settings request from the calendar front end and returns the raw HTTP response text
 * for it. Unless flag is "?", it returns a fixed error page. Otherwise it decodes the query string
 * into a key, a value and an optional inx. A long else-if chain on the key then either runs a
 * saved-settings or event operation through DBProc or EventProc, or writes one field of the shared
 * static PdfParam state. Plain layout writes leave PDF regeneration on; setting and event-input
 * branches turn it off. At the end, any live generator thread is aborted and a new
 * GeneratePdf.PdfGen thread is started. The reply body carries a tag or event data,
 * PdfParam._set_option_ary_str, _set_id and a marker saying whether a PDF run began.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace karenda
{
    partial class GenerateSendHtml
    {
        /// <summary>
        /// Returns a complete HTTP/1.1 response as one string: status line, Content-Length,
        /// Content-Type, a blank line and the body. flag and arg decide the result; arg is the raw
        /// query text, such as "_year_char_x=12.5" or "inx=3&amp;_each_month_x_ary=40". Each
        /// request writes or reads shared static state in PdfParam, DBProc or EventProc, so the
        /// order in which requests arrive decides what the next PDF run sees.
        /// </summary>
        public static String KarendaGen(String fn, String ext, String flag, String arg)
        {
            // str first holds the error response and later the success body; str_to_utf8 becomes
            // the full response on the success path; body is used only for the error page.
            var str = String.Empty;
            var str_to_utf8 = String.Empty;
            var body = String.Empty;

            // Any flag other than "?" returns the error page before arg is read, so arg may be
            // null on this path.
            if (flag != "?")
            {
                body += "<!doctype html>\r\n";
                body += "<head>\r\n";
                body += "<title>karenda</title>\r\n";
                body += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />\r\n";
                body += "</head>\r\n";
                body += "<body>\r\n";
                body += "Error!\r\n";
                body += "</body>\r\n";
                body += "</html>\r\n";
                body += "\r\n";
                // Content-Length must count bytes, not characters. Encoding the UTF-16 text and
                // converting it to UTF-8 yields the UTF-8 byte array, whose length goes into the
                // header. For this all-ASCII page the byte count equals the character count.
                var body_unicode = System.Text.Encoding.Unicode.GetBytes(body);
                var body_utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, body_unicode);
                // The header block ends with an empty CRLF line before the body. The body is
                // returned as a .NET string, so its length matches the header only when the string
                // is written out as UTF-8.
                str = "HTTP/1.1 200 OK\r\n";
                str += "Content-Length: ";
                str += body_utf8.Length.ToString() + "\r\n";
                str += "Content-Type: text/html\r\n";
                str += "\r\n";
                str += body;
                return str;
            }

            // Triple underscores become hyphens before the text is split and decoded, so a raw
            // "a___b" arrives as "a-b". Single and double underscores, as used in every key name
            // here, pass through untouched. Because this runs on the still-encoded text, an
            // encoded "%5F%5F%5F" is not affected and decodes to "___".
            arg = arg.Replace("___", "-");
            // Pairs are separated by '&'. An empty arg yields one empty pair, which becomes key ""
            // with value "". No branch matches that key, so nothing is written and, unless
            // gen_flag=false is also sent, a PDF run still starts.
            var tmp_str_ary = arg.Split('&');

            // get_id and get_value hold the last pair whose key is neither inx nor gen_flag.
            // get_inx carries an array index or, for some event keys, a comma-separated year and
            // month. get_gen_flag matters only when it equals "false".
            string get_id = "";
            string get_value = "";
            string get_inx = "";
            string get_gen_flag = "";

            // For "inx=3&_pict_x_ary=12.5" the loop ends with get_inx "3", get_id "_pict_x_ary"
            // and get_value "12.5". When two ordinary pairs are sent, the later one overwrites the
            // earlier, so each request acts on one key only.
            foreach (var s1 in tmp_str_ary)
            {
                // Splitting on every '=' means only the text between the first and second '='
                // becomes the value: "k=a=b" gives value "a". A pair with no '=' at all gets an
                // empty value through the padding below.
                var s2 = s1.Split('=');
                if (s2.Length < 2)
                {
                    s2 = new string[] { s2[0], "" };
                }
                // Each part is decoded after the split, so an encoded %26 or %3D inside a value
                // survives as a literal '&' or '=' instead of splitting the pair.
                // WebUtility.UrlDecode also turns '+' into a space.
                var item = WebUtility.UrlDecode(s2[0]);
                var value = WebUtility.UrlDecode(s2[1]);

                if (item == "inx")
                {
                    // inx is kept as raw decoded text and is parsed only by the branches that need
                    // it. The indexed setters read it as a slot number, and some event branches
                    // read it as a month number or as "year,month".
                    get_inx = value;
                }
                else if (item == "gen_flag")
                {
                    // Only the exact text "false" disables regeneration; "False" or "0" leave it
                    // on.
                    get_gen_flag = value;
                }
                else
                {
                    // A key that matches none of the branches below is ignored by the chain, so
                    // the request changes nothing but still starts a PDF run.
                    get_id = item;
                    get_value = value;
                }
            }

            //Pdf生成する場合は true;
            var flag_gen_if = true;

            //リザルト作成
            var tmp_html = "cldr_pdf";//<<注記 ：文字列の初期化__ pdf:PDF生成

            //generate_flag_1/false
            if (get_gen_flag == "false")
            {
                //カレンダーPDF生成しないケース
                flag_gen_if = false;
            }

            //設定をDBからReadする処理
            if (get_id == "setting_read")
            {
                // Expects the value to be a saved-setting id, as in "setting_read=7". _set_id is
                // assigned before DBRead runs, so if the read throws, the id already names the
                // requested setting, the tag stays "cldr_pdf" and no PDF run starts. A value that
                // does not parse as long leaves _set_id unchanged.
                try
                {
                    PdfParam._set_id = long.Parse(get_value);
                    // DBProc.DBRead receives the same id just stored in _set_id, so both refer to
                    // the requested setting once the call returns.
                    DBProc.DBRead(PdfParam._set_id);

                    //<<注記 ：文字列の初期化__cldr_setting_read”
                    tmp_html = "cldr_setting_read";
                }
                catch (Exception)
                {
                    //Pdfを再生成しない。
                    flag_gen_if = false;
                }
            }
            //設定のDBからDeleteできる処理
            else if (get_id == "setting_delete")
            {
                try
                {
                    // _set_id is reset to 0 before the delete is tried, so the reply reports id 0
                    // after this branch whether the delete succeeds, fails or the value does not
                    // parse.
                    PdfParam._set_id = 0;
                    // A return of 1 from DBProc.DBDelete is treated as success and tagged; any
                    // other count gives an empty tag. Regeneration is turned off on both paths.
                    if (DBProc.DBDelete(long.Parse(get_value)) == 1)
                    {
                        //<<注記 ：文字列の初期化__cldr_setting_delete
                        tmp_html = "cldr_setting_delete";
                    }
                    else
                    {
                        //<<注記 ：文字列の初期化__ok
                        tmp_html = "";
                    }

                    //Pdfを再生成しない。
                    flag_gen_if = false;
                }
                catch (Exception)
                {
                    // Parse or delete failure also turns regeneration off, and _set_id has already
                    // been reset to 0 by this point.
                    flag_gen_if = false;
                }

            }
            //設定をDBへInsertする処理
            else if (get_id == "setting_add")
            {

                //既存の設定名文字列に","が入っていれば削除する。
                get_value = get_value.Replace(",", "");

                //追加してよい場合
                if (get_value != "")
                {
                    // DBProc.DBAdd runs outside any try, so an exception from it propagates out of
                    // KarendaGen with no response built. A return of 1 gives the cldr_setting_add
                    // tag, anything else an empty tag. If the name is empty after comma removal,
                    // no insert happens and flag_gen_if is left unchanged, so a PDF run still
                    // starts unless gen_flag=false came with the request.
                    if (DBProc.DBAdd(get_value) == 1)
                    {
                        //<<注記 ：文字列の初期化__cldr_setting_add
                        tmp_html = "cldr_setting_add";
                    }
                    else
                    {
                        //<<注記 ：文字列の初期化__ok
                        tmp_html = "";
                    }
                    //Pdfを再生成しない。
                    flag_gen_if = false;
                }
                else
                {
                    //<<注記 ：文字列の初期化__ok
                    tmp_html = "";
                }
            }
            //現在の設定をDBへUpdateできる処理
            else if (get_id == "setting_update")
            {
                try
                {
                    // The value is "id,name": "12,Home" gives target id 12 and name "Home", and
                    // fields after the second comma are ignored. A name added through setting_add
                    // has its commas removed, so it fits this format whole. A value with no comma
                    // throws IndexOutOfRangeException, which is caught.
                    var tmp_val_str = get_value.Split(',');
                    long target_set_id = long.Parse(tmp_val_str[0]);
                    string add_set_name = tmp_val_str[1];

                    //DB update
                    if (DBProc.DBUpdate(target_set_id, add_set_name) == 1)
                    {
                        //<<注記 ：文字列の初期化__cldr_setting_update
                        tmp_html = "cldr_setting_update";
                    }
                    else
                    {
                        //<<注記 ：文字列の初期化__ok
                        tmp_html = "";
                    }

                    //Pdfを再生成しない。
                    flag_gen_if = false;
                }
                catch (Exception)
                {
                    // A non-numeric id or missing name lands here. The reply tag stays "cldr_pdf"
                    // while no PDF run starts.
                    flag_gen_if = false;
                }

            }
            //設定一覧の並び順を整理する処理
            else if (get_id == "setting_up_dwn")
            {
                try
                {
                    // Uses the same two-field layout as setting_update: the id in the first field
                    // and the direction text in the second. The direction text is passed to
                    // DBProc.ConfigListUpDwn as received, and a count of 1 is treated as a
                    // successful move.
                    var tmp_val_str = get_value.Split(',');
                    long set_id_ = long.Parse(tmp_val_str[0]);
                    string up_or_down_ = tmp_val_str[1];

                    //DB並び順 update
                    if (DBProc.ConfigListUpDwn(set_id_, up_or_down_) == 1)
                    {
                        //<<注記 ：文字列の初期化__cldr_setting_up_dwn
                        tmp_html = "cldr_setting_up_dwn";
                    }
                    else
                    {
                        //<<注記 ：文字列の初期化__ok
                        tmp_html = "";
                    }

                    //Pdfを再生成しない。
                    flag_gen_if = false;
                }
                catch (Exception)
                {
                    // As with setting_update, a malformed value leaves the tag at "cldr_pdf" and
                    // no run starts.
                    flag_gen_if = false;
                }
            }
            //PDF カレンダー 基本設定
            //全体
            else if (get_id == "_mode")//1
            {
                try
                {
                    // Plain setting writes follow one pattern: parse into the shared PdfParam
                    // field, and on parse failure keep the old value. flag_gen_if stays true, so a
                    // rejected value such as "abc" or "40000" (above short's 32767) still triggers
                    // a PDF run with the previous setting.
                    PdfParam._mode = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //用紙サイズ_1/t
            else if (get_id == "_paper_size")//2
            {
                // String settings are stored exactly as decoded, including an empty string, with
                // no parse step that could fail.
                PdfParam._paper_size = get_value;
            }
            //用紙向き
            else if (get_id == "_paper_orient")//3
            {
                PdfParam._paper_orient = get_value;
            }
            //用紙自由設定_1/t//4
            else if (get_id == "_paper_free_hori")
            {
                try
                {
                    // This field is a short, so fractional input such as "21.5" fails short.Parse
                    // and leaves the previous value in place.
                    PdfParam._paper_free_hori = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //用紙自由設定_2/t//5
            else if (get_id == "_paper_free_verti")
            {
                try
                {
                    PdfParam._paper_free_verti = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //週の始まり//6
            else if (get_id == "_week_start")
            {
                try
                {
                    // Any short is accepted. How the stored number maps to a weekday is decided by
                    // whatever reads PdfParam._week_start.
                    PdfParam._week_start = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月表示設定_1/1~3//7
            else if (get_id == "_month_no")
            {
                try
                {
                    PdfParam._month_no = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //写真表示設定_1/試験未実施/8
            else if (get_id == "_pict_no")
            {
                try
                {
                    PdfParam._pict_no = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //PDF_小ﾐﾆｶﾚﾝﾀﾞｰ機能_0:しない_1:する//9
            else if (get_id == "_pre_mini_cal")
            {
                try
                {
                    // The switch takes any short, not only 0 and 1; no range check happens on the
                    // way in.
                    PdfParam._pre_mini_cal = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //PDF_小ﾐﾆｶﾚﾝﾀﾞｰ大きさ_3~1.5cm//10
            else if (get_id == "_pre_mini_cal_size")
            {
                try
                {
                    PdfParam._pre_mini_cal_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //PDF_小ﾐﾆｶﾚﾝﾀﾞｰX 0~-10//11
            else if (get_id == "_pre_mini_cal_x")
            {
                try
                {
                    // double.Parse follows the current culture. Under a culture whose decimal
                    // separator is a comma, "-2.5" is read with '.' as a group separator and may
                    // become -25. Offsets here may be negative.
                    PdfParam._pre_mini_cal_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //PDF_小ﾐﾆｶﾚﾝﾀﾞｰY_0~-10//12
            else if (get_id == "_pre_mini_cal_y")
            {
                try
                {
                    PdfParam._pre_mini_cal_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //PDF_次月小ﾐﾆｶﾚﾝ_0:しない_1:する//13
            else if (get_id == "_nxt_mini_cal")
            {
                try
                {
                    PdfParam._nxt_mini_cal = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //PDF_次月小ﾐﾆｶﾚﾝｻｲｽﾞ_1.5~3//14
            else if (get_id == "_nxt_mini_cal_size")
            {
                try
                {
                    PdfParam._nxt_mini_cal_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //PDF_次_小ﾐﾆｶﾚﾝX_0~10//15
            else if (get_id == "_nxt_mini_cal_x")
            {
                try
                {
                    PdfParam._nxt_mini_cal_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //PDF_次_小ﾐﾆｶﾚﾝY_0~-10//16
            else if (get_id == "_nxt_mini_cal_y")
            {
                try
                {
                    PdfParam._nxt_mini_cal_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //西暦表示設定_0/1//17
            else if (get_id == "_year_char")
            {
                try
                {
                    PdfParam._year_char = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //西暦フォント設定_1/A~1000//18
            else if (get_id == "_year_char_font")
            {
                PdfParam._year_char_font = get_value;
            }
            //西暦フォントサイズ_1/1~500//19
            else if (get_id == "_year_char_size")
            {
                try
                {
                    // Sizes are shorts, so "10.5" is rejected and the previous size stays.
                    PdfParam._year_char_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //西暦座標X_1/0~500//20
            else if (get_id == "_year_char_x")
            {
                try
                {
                    PdfParam._year_char_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //西暦座標Y_1/0~500//21
            else if (get_id == "_year_char_y")
            {
                try
                {
                    PdfParam._year_char_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //西暦透明度_1/0~255//22
            else if (get_id == "_year_char_alpha")
            {
                try
                {
                    // Alpha values are not clamped: "300" and "-1" both parse as shorts and are
                    // stored. Only non-numbers and values outside -32768..32767 are dropped.
                    PdfParam._year_char_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //西暦_年表示_1/0:表示しない_1:表示//23
            else if (get_id == "_year_nen")
            {
                try
                {
                    PdfParam._year_nen = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //西暦_年フォント設定_1/A~1000//24
            else if (get_id == "_year_nen_font")
            {
                // Font names are stored as sent, including spaces that came from '+' in the query.
                PdfParam._year_nen_font = get_value;
            }
            //西暦_年フォントサイズ_1/1~500//25
            else if (get_id == "_year_nen_size")
            {
                try
                {
                    PdfParam._year_nen_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //西暦_年 座標X_1/0~500//26
            else if (get_id == "_year_nen_x")
            {
                try
                {
                    PdfParam._year_nen_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //西暦_年 座標Y_1/0~500//27
            else if (get_id == "_year_nen_y")
            {
                try
                {
                    PdfParam._year_nen_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //西暦_年 透明度_1/0~255//28
            else if (get_id == "_year_nen_alpha")
            {
                try
                {
                    PdfParam._year_nen_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦表示設定_0/1//29
            else if (get_id == "_gengo_char")
            {
                try
                {
                    PdfParam._gengo_char = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦フォント設定_1/A~1000//30
            else if (get_id == "_gengo_char_font")
            {
                PdfParam._gengo_char_font = get_value;
            }
            //和暦フォントサイズ_1/1~500//31
            else if (get_id == "_gengo_char_size")
            {
                try
                {
                    PdfParam._gengo_char_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦座標X_1/0~500//32
            else if (get_id == "_gengo_char_x")
            {
                try
                {
                    PdfParam._gengo_char_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦座標Y_1/0~500//33
            else if (get_id == "_gengo_char_y")
            {
                try
                {
                    PdfParam._gengo_char_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦透明度_1/0~255//34
            else if (get_id == "_gengo_char_alpha")
            {
                try
                {
                    PdfParam._gengo_char_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦_数字表示_1/0:表示しない_1:表示//35
            else if (get_id == "_gengo_suji")
            {
                try
                {
                    PdfParam._gengo_suji = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦_数字フォント設定_1/A~1000//36
            else if (get_id == "_gengo_suji_font")
            {
                PdfParam._gengo_suji_font = get_value;
            }
            //和暦_数字フォントサイズ_1/1~500//37
            else if (get_id == "_gengo_suji_size")
            {
                try
                {
                    PdfParam._gengo_suji_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦_数字座標X_1/0~500//38
            else if (get_id == "_gengo_suji_x")
            {
                try
                {
                    PdfParam._gengo_suji_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦_数字 座標Y_1/0~500//39
            else if (get_id == "_gengo_suji_y")
            {
                try
                {
                    PdfParam._gengo_suji_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦_数字 透明度_1/0~255//40
            else if (get_id == "_gengo_suji_alpha")
            {
                try
                {
                    PdfParam._gengo_suji_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦_年フォント設定_1/A~1000//41
            else if (get_id == "_gengo_nen_font")
            {
                PdfParam._gengo_nen_font = get_value;
            }
            //和暦_年フォントサイズ_1/1~500//42
            else if (get_id == "_gengo_nen_size")
            {
                try
                {
                    PdfParam._gengo_nen_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦_年 座標X_1/0~500//43
            else if (get_id == "_gengo_nen_x")
            {
                try
                {
                    PdfParam._gengo_nen_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦_年 座標Y_1/0~500//44
            else if (get_id == "_gengo_nen_y")
            {
                try
                {
                    PdfParam._gengo_nen_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //和暦_年 透明度_1/0~255//45
            else if (get_id == "_gengo_nen_alpha")
            {
                try
                {
                    PdfParam._gengo_nen_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月数字表示設定_1/0~1//46
            else if (get_id == "_month_char")
            {
                try
                {
                    PdfParam._month_char = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月数字フォント設定_1/A~1000//47
            else if (get_id == "_month_char_font")
            {
                PdfParam._month_char_font = get_value;
            }
            //月数字フォントサイズ_1/1~500//48
            else if (get_id == "_month_char_size")
            {
                try
                {
                    PdfParam._month_char_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月数字 座標X_1/0~500//49
            else if (get_id == "_month_char_x")
            {
                try
                {
                    PdfParam._month_char_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月数字 座標Y_1/0~500//50
            else if (get_id == "_month_char_y")
            {
                try
                {
                    PdfParam._month_char_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月数字 透明度_1/0~255//51
            else if (get_id == "_month_char_alpha")
            {
                try
                {
                    PdfParam._month_char_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月月表示設定_1/0~1//52
            else if (get_id == "_month_tuki")
            {
                try
                {
                    PdfParam._month_tuki = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月月フォント設定_1/A~1000//53
            else if (get_id == "_month_tuki_font")
            {
                PdfParam._month_tuki_font = get_value;
            }
            //月月フォントサイズ_1/1~500//54
            else if (get_id == "_month_tuki_size")
            {
                try
                {
                    PdfParam._month_tuki_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月月 座標X_1/0~500//55
            else if (get_id == "_month_tuki_x")
            {
                try
                {
                    PdfParam._month_tuki_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月月 座標Y_1/0~500//56
            else if (get_id == "_month_tuki_y")
            {
                try
                {
                    PdfParam._month_tuki_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月月 透明度_1/0~255//57
            else if (get_id == "_month_tuki_alpha")
            {
                try
                {
                    PdfParam._month_tuki_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月欧文表示設定_1/0~1//58
            else if (get_id == "_month_eng")
            {
                try
                {
                    PdfParam._month_eng = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月欧文フォント設定_1/A~1000//59
            else if (get_id == "_month_eng_font")
            {
                PdfParam._month_eng_font = get_value;
            }
            //月欧文フォントサイズ_1/1~500//60
            else if (get_id == "_month_eng_size")
            {
                try
                {
                    PdfParam._month_eng_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月欧文 座標X_1/0~500//61
            else if (get_id == "_month_eng_x")
            {
                try
                {
                    PdfParam._month_eng_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月欧文 座標Y_1/0~500//62
            else if (get_id == "_month_eng_y")
            {
                try
                {
                    PdfParam._month_eng_y = double.Parse(get_value);
                }

                catch (Exception)
                {
                }
            }
            //月欧文 透明度_1/0~255//63
            else if (get_id == "_month_eng_alpha")
            {
                try
                {
                    PdfParam._month_eng_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月和命表示設定_1/0~1//64
            else if (get_id == "_month_wamei")
            {
                try
                {
                    PdfParam._month_wamei = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月和命フォント設定_1/A~1000//65
            else if (get_id == "_month_wamei_font")
            {
                PdfParam._month_wamei_font = get_value;
            }
            //月和命フォントサイズ_1/1~500//66
            else if (get_id == "_month_wamei_size")
            {
                try
                {
                    PdfParam._month_wamei_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月和命 座標X_1/0~500//67
            else if (get_id == "_month_wamei_x")
            {
                try
                {
                    PdfParam._month_wamei_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月和命 座標Y_1/0~500 //68
            else if (get_id == "_month_wamei_y")
            {
                try
                {
                    PdfParam._month_wamei_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月和命 透明度_1/0~255 //69
            else if (get_id == "_month_wamei_alpha")
            {
                try
                {
                    PdfParam._month_wamei_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //曜日表示設定_1/0:しない_1/テキスト表示 //70
            else if (get_id == "_week_char")
            {
                try
                {
                    PdfParam._week_char = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //曜日フォント設定_1/A~1000 //71
            else if (get_id == "_week_char_font")
            {
                PdfParam._week_char_font = get_value;
            }
            //曜日フォントサイズ_1~20//72
            else if (get_id == "_week_char_size")
            {
                try
                {
                    PdfParam._week_char_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //曜日座標X_0~20//73
            else if (get_id == "_week_char_x")
            {
                try
                {
                    PdfParam._week_char_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //曜日座標Y_0~20//74
            else if (get_id == "_week_char_y")
            {
                try
                {
                    PdfParam._week_char_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //曜日透明度_1/0~255//75
            else if (get_id == "_week_char_alpha")
            {
                try
                {
                    PdfParam._week_char_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //曜日背景透明度_0~255//76
            else if (get_id == "_week_back_alpha")
            {
                try
                {
                    // Background alpha is stored as parsed; the range in the comment above is not
                    // enforced here.
                    PdfParam._week_back_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //曜日回転_0/90/180/270//77
            else if (get_id == "_week_rotate")
            {
                try
                {
                    // Rotation is stored as parsed, with no check against the four listed angles;
                    // "45" is kept as 45.
                    PdfParam._week_rotate = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //日表示設定_1/0:しない_1/テキスト表示//78
            else if (get_id == "_day_char")
            {
                try
                {
                    PdfParam._day_char = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //日フォント設定_1/A~1000 //79
            else if (get_id == "_day_char_font")
            {
                PdfParam._day_char_font = get_value;
            }
            //日フォントサイズ_0~20 //80
            else if (get_id == "_day_char_size")
            {
                try
                {
                    PdfParam._day_char_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //日座標X_0~20 //81
            else if (get_id == "_day_char_x")
            {
                try
                {
                    PdfParam._day_char_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //日座標Y_0~20 //82
            else if (get_id == "_day_char_y")
            {
                try
                {
                    PdfParam._day_char_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //日透明度_1/0~255 //83
            else if (get_id == "_day_char_alpha")
            {
                try
                {
                    PdfParam._day_char_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //日背景透明度_0~255 //84
            else if (get_id == "_day_back_alpha")
            {
                try
                {
                    PdfParam._day_back_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //日回転_0/90/180/270 //85
            else if (get_id == "_day_rotate")
            {
                try
                {
                    PdfParam._day_rotate = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //曜日の高さ_12~20 //86
            else if (get_id == "_week_height")
            {
                try
                {
                    // Heights and widths are shorts, so fractional values are dropped and the old
                    // value stays.
                    PdfParam._week_height = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //曜日の幅_12~90//87
            else if (get_id == "_week_width")
            {
                try
                {
                    PdfParam._week_width = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //日付の高さ_12~20//88
            else if (get_id == "_day_height")
            {
                try
                {
                    PdfParam._day_height = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月カレンダー枠線表示設定(0/1)//89
            else if (get_id == "_month_line")
            {
                try
                {
                    PdfParam._month_line = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月カレンダー枠線_線の太さ(0.1~3.00)//90
            else if (get_id == "_month_line_width")
            {
                try
                {
                    // Line width is a double, so "0.25" is accepted, subject to the current
                    // culture's decimal separator as with the coordinate fields.
                    PdfParam._month_line_width = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月カレンダー枠線_線の種類//91
            else if (get_id == "_month_line_type")
            {
                try
                {
                    // The line type is stored as a bare short code; only its numeric form is
                    // checked.
                    PdfParam._month_line_type = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //月カレンダー枠線_線の透明度(0~255)//92
            else if (get_id == "_month_line_alpha")
            {
                try
                {
                    PdfParam._month_line_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //▼フォーム更新
            //イベント表_年更新
            else if (get_id == "_event_table_year")
            {
                try
                {
                    // These event-table and event-registration fields set flag_gen_if false
                    // whether or not the parse succeeds, so editing these inputs never starts a
                    // PDF run. They only update PdfParam for later requests.
                    PdfParam._event_table_year = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント表_月更新
            else if (get_id == "_event_table_month")
            {
                try
                {
                    // The table month arrives as its own request, separate from the table year, so
                    // the two fields are updated one call at a time.
                    PdfParam._event_table_month = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;

            }
            //▼イベント登録_日_設定
            //イベント登録_日_年
            else if (get_id == "_event_day_set_year")
            {
                try
                {
                    PdfParam._event_day_set_year = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_日_繰り返し
            else if (get_id == "_event_day_set_category")
            {
                try
                {
                    PdfParam._event_day_set_category = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_日_日指定/週指定
            else if (get_id == "_event_day_set_day_or_week")
            {
                try
                {
                    PdfParam._event_day_set_day_or_week = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_月範囲指定
            //"月範囲指定_1_2_9_10_11_12"
            else if (get_id == "_event_day_set_month_ary")
            {
                // The value is a '_'-joined list written slot by slot: "1_2_9" sets indices 0, 1
                // and 2 to 1, 2 and 9 and leaves later slots as they were. A part that fails to
                // parse, or an index past the array's end, is skipped by the per-element catch, so
                // every part is visited. A run of three underscores has already become '-' at the
                // top and fails to parse.
                var str_ary = get_value.Split('_');

                for (var i = 0; i < str_ary.Length; i++)
                {
                    try
                    {
                        PdfParam._event_day_set_month_ary[i] = short.Parse(str_ary[i]);
                    }
                    catch (Exception)
                    {
                    }
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_日_日
            else if (get_id == "_event_day_set_day")
            {
                try
                {
                    // The day number is any short; no check against the days of a month happens on
                    // the way in.
                    PdfParam._event_day_set_day = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_日_イベントテキスト
            else if (get_id == "_event_day_set_day_txt")
            {
                // Event text is stored verbatim, unlike the per-month notes below, so commas and
                // apostrophes are kept.
                PdfParam._event_day_set_day_txt = get_value;

                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_日_テキスト色
            else if (get_id == "_event_day_set_day_color")
            {
                // Colors are kept as text in whatever notation the client sends; they are neither
                // parsed nor checked here.
                PdfParam._event_day_set_day_color = get_value;

                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_日_テキスト色指定
            else if (get_id == "_event_day_set_day_color_chk")
            {
                try
                {
                    // The _chk fields are shorts kept beside their color text. The switch and the
                    // color arrive as separate requests, so the two are updated one call at a
                    // time.
                    PdfParam._event_day_set_day_color_chk = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_日_背景色
            else if (get_id == "_event_day_set_day_back_color")
            {
                PdfParam._event_day_set_day_back_color = get_value;

                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_日_背景色指定
            else if (get_id == "_event_day_set_day_back_color_chk")
            {
                try
                {
                    PdfParam._event_day_set_day_back_color_chk = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //mark手入力
            else if (get_id == "_event_day_set_day_mark")
            {
                try
                {
                    // The mark is stored as a short; non-numeric input is dropped, and
                    // regeneration stays off either way.
                    PdfParam._event_day_set_day_mark = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //mark色
            else if (get_id == "_event_day_set_day_mark_color")
            {
                PdfParam._event_day_set_day_mark_color = get_value;

                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_日_透明度
            else if (get_id == "_event_day_set_day_alpha")
            {
                try
                {
                    PdfParam._event_day_set_day_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //▼イベント登録_週_設定
            else if (get_id == "_event_day_set_week_ary")
            {
                // Uses the same slot-by-slot '_' list handling as the month list above, writing
                // into _event_day_set_week_ary.
                var str_ary = get_value.Split('_');

                for (var i = 0; i < str_ary.Length; i++)
                {
                    try
                    {
                        PdfParam._event_day_set_week_ary[i] = short.Parse(str_ary[i]);
                    }
                    catch (Exception)
                    {
                    }
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_週_曜日
            else if (get_id == "_event_day_set_day_of_week")
            {
                try
                {
                    // The weekday is stored as any short; regeneration stays off whether or not it
                    // parses.
                    PdfParam._event_day_set_day_of_week = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_週_イベントテキスト
            else if (get_id == "_event_day_set_week_txt")
            {
                // This text may contain commas when set here. When event_day_set_btn_clk sets the
                // same field, it takes it from a comma-split list, so that path cannot carry a
                // comma.
                PdfParam._event_day_set_week_txt = get_value;

                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_週_テキスト色
            else if (get_id == "_event_day_set_week_color")
            {
                PdfParam._event_day_set_week_color = get_value;

                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_週_テキスト色指定
            else if (get_id == "_event_day_set_week_color_chk")
            {
                try
                {
                    PdfParam._event_day_set_week_color_chk = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_週_背景色
            else if (get_id == "_event_day_set_week_back_color")
            {
                PdfParam._event_day_set_week_back_color = get_value;

                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_週_背景色指定
            else if (get_id == "_event_day_set_week_back_color_chk")
            {
                try
                {
                    PdfParam._event_day_set_week_back_color_chk = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //mark手入力
            else if (get_id == "_event_day_set_week_mark")
            {
                try
                {
                    PdfParam._event_day_set_week_mark = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //mark色
            else if (get_id == "_event_day_set_week_mark_color")
            {
                PdfParam._event_day_set_week_mark_color = get_value;

                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //イベント登録_週_透明度
            else if (get_id == "_event_day_set_week_alpha")
            {
                try
                {
                    PdfParam._event_day_set_week_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
                //Pdfを更新する場合は false;
                flag_gen_if = false;
            }
            //▼設定一覧

            //設定一覧_登録先
            //項目, _event_set_category_ary
            //inx 、[0~3]: 項目を指定
            else if (get_id == "_event_set_category_chk_ary")
            {
                try
                {
                    // Category arrays are indexed by inx, expected 0 to 3. inx and the value are
                    // parsed in one statement, so a bad inx, an index past the array or a bad
                    // value all leave the slot unchanged, and regeneration stays on.
                    PdfParam._event_set_category_chk_ary[short.Parse(get_inx)] = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //フォント
            //inx 、[0~3]: 項目を指定
            else if (get_id == "_event_set_category_font_ary")
            {
                // Unlike the numeric category fields, font and color entries are not wrapped in a
                // try. A missing inx (an empty string) makes short.Parse throw FormatException,
                // and the exception propagates out of this method.
                PdfParam._event_set_category_font_ary[short.Parse(get_inx)] = get_value;
            }
            //サイズ
            //inx 、[0~3]: 項目を指定
            else if (get_id == "_event_set_category_size_ary")
            {
                try
                {
                    PdfParam._event_set_category_size_ary[short.Parse(get_inx)] = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //色
            //inx 、[0~3]: 項目を指定
            else if (get_id == "_event_set_category_color_ary")
            {
                PdfParam._event_set_category_color_ary[short.Parse(get_inx)] = get_value;
            }
            //x
            //inx 、[0~3]: 項目を指定
            else if (get_id == "_event_set_category_x_ary")
            {
                try
                {
                    // Category offsets are doubles and follow the current culture's decimal
                    // separator.
                    PdfParam._event_set_category_x_ary[short.Parse(get_inx)] = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //y
            //inx 、[0~3]: 項目を指定
            else if (get_id == "_event_set_category_y_ary")
            {
                try
                {
                    PdfParam._event_set_category_y_ary[short.Parse(get_inx)] = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //透明度
            //inx 、[0~3]: 項目を指定
            else if (get_id == "_event_set_category_alpha_ary")
            {
                try
                {
                    PdfParam._event_set_category_alpha_ary[short.Parse(get_inx)] = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }

            //▼現在 個別設定

            //個別_year
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_year_ary")
            {
                try
                {
                    // Per-month arrays use inx as the month slot from 0 to 11, so inx 0 addresses
                    // the first month's entry.
                    PdfParam._each_year_ary[short.Parse(get_inx)] = short.Parse(get_value);
                }
                catch (Exception)
                {
                }

            }
            //個別_month
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_ary")
            {
                try
                {
                    PdfParam._each_month_ary[short.Parse(get_inx)] = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //個別_x
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_x_ary")
            {
                try
                {
                    PdfParam._each_month_x_ary[short.Parse(get_inx)] = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //個別_y
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_y_ary")
            {
                // Same guarded pattern as the x offset: a bad inx or value leaves the slot as it
                // was.
                try { PdfParam._each_month_y_ary[short.Parse(get_inx)] = double.Parse(get_value); }
                catch (Exception)
                {
                }
            }
            //個別_year_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_year_color_ary")
            {
                // The per-month color setters below have no try. An inx that is empty, non-numeric
                // or outside the array throws out of KarendaGen, so the client must send a valid
                // inx with each of these keys.
                PdfParam._each_month_year_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_nen_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_nen_color_ary")
            {
                PdfParam._each_month_nen_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_gengo_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_gengo_color_ary")
            {
                PdfParam._each_month_gengo_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_gengo_suji_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_gengo_suji_color_ary")
            {
                PdfParam._each_month_gengo_suji_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_gengo_nen_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_gengo_nen_color_ary")
            {
                PdfParam._each_month_gengo_nen_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_month_suji_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_month_suji_color_ary")
            {
                PdfParam._each_month_month_suji_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_month_tuki_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_month_tuki_color_ary")
            {
                PdfParam._each_month_month_tuki_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_month_eng_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_month_eng_color_ary")
            {
                PdfParam._each_month_month_eng_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_month_wamei_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_month_wamei_color_ary")
            {
                PdfParam._each_month_month_wamei_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_line_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_line_color_ary")
            {
                PdfParam._each_month_line_color_ary[short.Parse(get_inx)] = get_value;
            }

            //2024/0326 大安の色
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_taian_color_ary")
            {
                // These six color arrays are also carried by each_month_copy, so copying a month
                // spreads them along with the weekday colors.
                PdfParam._each_month_taian_color_ary[short.Parse(get_inx)] = get_value;
            }
            //2024/0326 赤口の色
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_shakou_color_ary")
            {
                PdfParam._each_month_shakou_color_ary[short.Parse(get_inx)] = get_value;
            }
            //2024/0326 先勝の色
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_sensho_color_ary")
            {
                PdfParam._each_month_sensho_color_ary[short.Parse(get_inx)] = get_value;
            }
            //2024/0326 友引の色
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_tomobiki_color_ary")
            {
                PdfParam._each_month_tomobiki_color_ary[short.Parse(get_inx)] = get_value;
            }
            //2024/0326 先負の色
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_sakimake_color_ary")
            {
                PdfParam._each_month_sakimake_color_ary[short.Parse(get_inx)] = get_value;
            }
            //2024/0326 物忌の色
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_butumetu_color_ary")
            {
                PdfParam._each_month_butumetu_color_ary[short.Parse(get_inx)] = get_value;
            }

            //個別_sunday_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_sunday_color_ary")
            {
                // Weekday text colors and weekday background colors are separate arrays, and
                // each_month_copy copies both.
                PdfParam._each_month_sunday_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_monday_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_monday_color_ary")
            {
                PdfParam._each_month_monday_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_tuesday_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_tuesday_color_ary")
            {
                PdfParam._each_month_tuesday_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_wednesday_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_wednesday_color_ary")
            {
                PdfParam._each_month_wednesday_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_thursday_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_thursday_color_ary")
            {
                PdfParam._each_month_thursday_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_friday_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_friday_color_ary")
            {
                PdfParam._each_month_friday_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_saturday_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_saturday_color_ary")
            {
                PdfParam._each_month_saturday_color_ary[short.Parse(get_inx)] = get_value;
            }

            //個別_sunday_back_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_sunday_back_color_ary")
            {
                PdfParam._each_month_sunday_back_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_monday_back_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_monday_back_color_ary")
            {
                PdfParam._each_month_monday_back_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_tuesday_back_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_tuesday_back_color_ary")
            {
                PdfParam._each_month_tuesday_back_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_wednesday_back_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_wednesday_back_color_ary")
            {
                PdfParam._each_month_wednesday_back_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_thursday_back_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_thursday_back_color_ary")
            {
                PdfParam._each_month_thursday_back_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_friday_back_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_friday_back_color_ary")
            {
                PdfParam._each_month_friday_back_color_ary[short.Parse(get_inx)] = get_value;
            }
            //個別_saturday_back_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_saturday_back_color_ary")
            {
                PdfParam._each_month_saturday_back_color_ary[short.Parse(get_inx)] = get_value;
            }

            //個別_date_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_day_color_ary")
            {
                // This entry alone among the per-month color fields is parsed from the value as a
                // short, so a non-numeric value throws here, with no try around it.
                PdfParam._each_month_day_color_ary[short.Parse(get_inx)] = short.Parse(get_value);
            }
            //個別_date_back_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_day_back_color_ary")
            {
                // The date background color is text, unlike the date color above, which is stored
                // as a short.
                PdfParam._each_month_day_back_color_ary[short.Parse(get_inx)] = get_value;
            }

            //個別_note1[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_note1_ary")
            {
                // Notes swap ASCII commas for the ideographic comma and straight apostrophes for
                // the right single quote, so "A,B's" is stored as "A、B’s". The stored note holds
                // no ',' or '\''.
                PdfParam._each_month_note1_ary[short.Parse(get_inx)] = get_value.Replace(',', '、').Replace('\'', '’');
            }
            //個別_note1_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_note1_color_ary")
            {
                // Note colors are stored without the substitution applied to the note text.
                PdfParam._each_month_note1_color_ary[short.Parse(get_inx)] = get_value;

            }
            //個別_note1_x[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_note1_x_ary")
            {
                // Note offsets are parsed without a try, so "abc" here throws FormatException out
                // of the method instead of being ignored as in the guarded coordinate fields.
                PdfParam._each_month_note1_x_ary[short.Parse(get_inx)] = double.Parse(get_value);
            }
            //個別_note1_y[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_note1_y_ary")
            {
                PdfParam._each_month_note1_y_ary[short.Parse(get_inx)] = double.Parse(get_value);
            }
            //個別_note2[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_note2_ary")
            {
                // Gets the same comma and apostrophe substitution as the first note.
                PdfParam._each_month_note2_ary[short.Parse(get_inx)] = get_value.Replace(',', '、').Replace('\'', '’');
            }
            //個別_note2_color[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_note2_color_ary")
            {
                PdfParam._each_month_note2_color_ary[short.Parse(get_inx)] = get_value;

            }
            //個別_note2_x[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_note2_x_ary")
            {
                // Like the first note's offsets, this parse is unguarded and throws on bad input.
                PdfParam._each_month_note2_x_ary[short.Parse(get_inx)] = double.Parse(get_value);
            }
            //個別_note2_y[]
            //inx 対象月、[0~11]: 項目を指定
            else if (get_id == "_each_month_note2_y_ary")
            {
                PdfParam._each_month_note2_y_ary[short.Parse(get_inx)] = double.Parse(get_value);
            }

            //画像を貼り付け設定

            //ファイルPath
            //inx 、[0~3]: 項目を指定
            else if (get_id == "_pict_file_full_path_ary")
            {
                // The raw path is stored first, so if a later step in this branch throws, the
                // full-path slot already holds what the client sent.
                PdfParam._pict_file_full_path_ary[short.Parse(get_inx)] = get_value;
                //20240302 add__ディレクトリ追加
                //フォルダ指定
                if (get_value != "")
                {
                    //先頭の[./]を消す
                    if (get_value.Length >= 2 && get_value.Substring(0, 2) == "./")
                    {
                        // A leading "./" is removed and the trimmed path replaces the stored one:
                        // "./img/a.png" becomes "img/a.png".
                        get_value = get_value.Remove(0, 2);
                        PdfParam._pict_file_full_path_ary[short.Parse(get_inx)] = get_value;
                    }

                    // A drive letter arrives as "X__drv" in place of "X:" and is rebuilt here for
                    // path parsing only: "C__drv/pics/a.png" becomes "C:/pics/a.png". This decoded
                    // form is not written back, so the full-path slot keeps the "__drv" text.
                    if (get_value.Length >= 6 && get_value.Substring(1, 5) == "__drv")
                    {
                        var drv_tmp = get_value.Substring(0, 1);
                        get_value = get_value.Remove(0, 6);
                        get_value = drv_tmp + ":" + get_value;
                    }

                    // The directory is normalized to '/' separators and its colon is re-encoded as
                    // "__drv", so "C:/pics/a.png" yields the directory "C__drv/pics" and, just
                    // below, the file name "a.png". The directory and name slots therefore use the
                    // same encoded form as the request.
                    var pict_dir = Path.GetDirectoryName(get_value).Replace("\\", "/");
                    pict_dir = pict_dir.Replace(":", "__drv");
                    PdfParam._pict_file_dir_ary[short.Parse(get_inx)] = pict_dir;

                    //ファイル名のみを保持
                    //Get the end of the file name.
                    PdfParam._pict_file_name_ary[short.Parse(get_inx)] = Path.GetFileName(get_value);
                }
                else
                {
                    // An empty path clears both the directory and the file-name slot for this inx,
                    // so no stale file name remains for that image.
                    PdfParam._pict_file_dir_ary[short.Parse(get_inx)] = get_value;
                    PdfParam._pict_file_name_ary[short.Parse(get_inx)] = get_value;
                }
            }
            //x
            //inx 、[0~3]: 項目を指定
            else if (get_id == "_pict_x_ary")
            {
                try
                {
                    // Image offsets follow the guarded pattern: a bad inx or value leaves the slot
                    // as it was.
                    PdfParam._pict_x_ary[short.Parse(get_inx)] = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //y
            //inx 、[0~3]: 項目を指定
            else if (get_id == "_pict_y_ary")
            {
                try
                {
                    PdfParam._pict_y_ary[short.Parse(get_inx)] = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //20240310 add_pict_zoom_ary
            else if (get_id == "_pict_zoom_ary")
            {
                try
                {
                    // Zoom and rotation are shorts: a zoom of "150" is stored as 150, while "1.5"
                    // is dropped.
                    PdfParam._pict_zoom_ary[short.Parse(get_inx)] = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //20240310 add_pict_rotate_ary
            else if (get_id == "_pict_rotate_ary")
            {
                try
                {
                    PdfParam._pict_rotate_ary[short.Parse(get_inx)] = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }

            //▼QRコード生成機能ここから
            //QRコード生成機能_文字
            //inx 、[0~3]: 項目を指定
            else if (get_id == "_qrcode_txt_ary")
            {
                try
                {
                    // QR text gets the same comma and apostrophe substitution as the per-month
                    // notes, so "a,b" is stored as "a、b".
                    PdfParam._qrcode_txt_ary[short.Parse(get_inx)] = get_value.Replace(',', '、').Replace('\'', '’');
                }
                catch (Exception)
                {
                }
            }
            else if (get_id == "_qrcode_size_ary")
            {
                try
                {
                    // The QR size is a short; fractional input is dropped with the old size kept.
                    PdfParam._qrcode_size_ary[short.Parse(get_inx)] = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //QRCodeTxt_color
            else if (get_id == "_qrcode_color_ary")
            {
                try
                {
                    // QR color setters are wrapped in a try, so a bad inx is ignored here, unlike
                    // the unguarded per-month color setters.
                    PdfParam._qrcode_color_ary[short.Parse(get_inx)] = get_value;
                }
                catch (Exception)
                {
                }
            }
            //QRCodeBack_color
            else if (get_id == "_qrcode_back_color_ary")
            {
                try
                {
                    PdfParam._qrcode_back_color_ary[short.Parse(get_inx)] = get_value;
                }
                catch (Exception)
                {
                }
            }
            else if (get_id == "_qrcode_frame_ary")
            {
                try
                {
                    // The frame setting is a short per slot; any short is accepted.
                    PdfParam._qrcode_frame_ary[short.Parse(get_inx)] = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            else if (get_id == "_qrcode_x_ary")
            {
                try
                {
                    PdfParam._qrcode_x_ary[short.Parse(get_inx)] = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            else if (get_id == "_qrcode_y_ary")
            {
                try
                {
                    PdfParam._qrcode_y_ary[short.Parse(get_inx)] = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            else if (get_id == "_qrcode_emb_file_dir_ary")
            {
                try
                {
                    // The embedded-file directory, full path and name are three separate keys,
                    // each stored as sent. Unlike _pict_file_full_path_ary, no full path is split
                    // into directory and name here, so the client must send all three.
                    PdfParam._qrcode_emb_file_dir_ary[short.Parse(get_inx)] = get_value;
                }
                catch (Exception)
                {
                }
            }
            else if (get_id == "_qrcode_emb_file_full_path_ary")
            {
                try
                {
                    PdfParam._qrcode_emb_file_full_path_ary[short.Parse(get_inx)] = get_value;
                }
                catch (Exception)
                {
                }
            }
            else if (get_id == "_qrcode_emb_file_name_ary")
            {
                try
                {
                    PdfParam._qrcode_emb_file_name_ary[short.Parse(get_inx)] = get_value;
                }
                catch (Exception)
                {
                }
            }
            else if (get_id == "_qrcode_emb_size_ary")
            {
                try
                {
                    PdfParam._qrcode_emb_size_ary[short.Parse(get_inx)] = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }

            //▼その他
            //注釈1:フォント名
            else if (get_id == "_note1_font")
            {
                // The note fonts are also overwritten by _all_font.
                PdfParam._note1_font = get_value;
            }
            //注釈1:サイズ設定(3-10)
            else if (get_id == "_note1_size")
            {
                try
                {
                    // The note size is a short; the range in the comment above is not enforced on
                    // the way in.
                    PdfParam._note1_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //注釈1:透明度設定(0/255)
            else if (get_id == "_note1_alpha")
            {
                try
                {
                    PdfParam._note1_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //注釈2:フォント名
            else if (get_id == "_note2_font")
            {
                PdfParam._note2_font = get_value;
            }
            //注釈2:サイズ設定(3-10)
            else if (get_id == "_note2_size")
            {
                try
                {
                    PdfParam._note2_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //注釈2:透明度設定(0/255)
            else if (get_id == "_note2_alpha")
            {
                try
                {
                    PdfParam._note2_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //六曜表示設定(0/1/2)
            else if (get_id == "_rokuyo_char_ary")
            {
                try
                {
                    // _rokuyo_char_ary is written per inx, while the other _rokuyo_char_ fields
                    // below hold single values.
                    PdfParam._rokuyo_char_ary[short.Parse(get_inx)] = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //六曜フォント設定
            else if (get_id == "_rokuyo_char_font")
            {
                // This font is also among the fields overwritten by _all_font.
                PdfParam._rokuyo_char_font = get_value;
            }
            //六曜フォントサイズ設定()
            else if (get_id == "_rokuyo_char_size")
            {
                try
                {
                    PdfParam._rokuyo_char_size = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //六曜フォント透明度設定()
            else if (get_id == "_rokuyo_char_alpha")
            {
                try
                {
                    PdfParam._rokuyo_char_alpha = short.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //六曜X座標設定()
            else if (get_id == "_rokuyo_char_x")
            {
                try
                {
                    // Positions are doubles and follow the current culture's decimal separator.
                    PdfParam._rokuyo_char_x = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }
            //六曜Y座標設定()
            else if (get_id == "_rokuyo_char_y")
            {
                try
                {
                    PdfParam._rokuyo_char_y = double.Parse(get_value);
                }
                catch (Exception)
                {
                }
            }

            //◆◆2023/11/12 add まとめ機能_項目___________▼
            //個別設定_月ごとのカレンダー_コピーする
            else if (get_id == "each_month_copy")
            {
                try
                {
                    // Every value of the source month is read into locals before any slot is
                    // written. An inx that is empty, non-numeric or out of range therefore throws
                    // on the first read, and the catch leaves every per-month array unchanged.
                    var tmp_year_color_ary = PdfParam._each_month_year_color_ary[short.Parse(get_inx)];
                    var tmp_nen_color_ary = PdfParam._each_month_nen_color_ary[short.Parse(get_inx)];
                    var tmp_gengo_color_ary = PdfParam._each_month_gengo_color_ary[short.Parse(get_inx)];
                    var tmp_gengo_suji_color_ary = PdfParam._each_month_gengo_suji_color_ary[short.Parse(get_inx)];
                    var tmp_gengo_nen_color_ary = PdfParam._each_month_gengo_nen_color_ary[short.Parse(get_inx)];
                    var tmp_month_suji_color_ary = PdfParam._each_month_month_suji_color_ary[short.Parse(get_inx)];
                    var tmp_month_tuki_color_ary = PdfParam._each_month_month_tuki_color_ary[short.Parse(get_inx)];
                    var tmp_month_eng_color_ary = PdfParam._each_month_month_eng_color_ary[short.Parse(get_inx)];
                    var tmp_month_wamei_color_ary = PdfParam._each_month_month_wamei_color_ary[short.Parse(get_inx)];
                    var tmp_line_color_ary = PdfParam._each_month_line_color_ary[short.Parse(get_inx)];
                    var tmp_sunday_color_ary = PdfParam._each_month_sunday_color_ary[short.Parse(get_inx)];
                    var tmp_monday_color_ary = PdfParam._each_month_monday_color_ary[short.Parse(get_inx)];
                    var tmp_tuesday_color_ary = PdfParam._each_month_tuesday_color_ary[short.Parse(get_inx)];
                    var tmp_wednesday_color_ary = PdfParam._each_month_wednesday_color_ary[short.Parse(get_inx)];
                    var tmp_thursday_color_ary = PdfParam._each_month_thursday_color_ary[short.Parse(get_inx)];
                    var tmp_friday_color_ary = PdfParam._each_month_friday_color_ary[short.Parse(get_inx)];
                    var tmp_saturday_color_ary = PdfParam._each_month_saturday_color_ary[short.Parse(get_inx)];
                    var tmp_sunday_back_color_ary = PdfParam._each_month_sunday_back_color_ary[short.Parse(get_inx)];
                    var tmp_monday_back_color_ary = PdfParam._each_month_monday_back_color_ary[short.Parse(get_inx)];
                    var tmp_tuesday_back_color_ary = PdfParam._each_month_tuesday_back_color_ary[short.Parse(get_inx)];
                    var tmp_wednesday_back_color_ary = PdfParam._each_month_wednesday_back_color_ary[short.Parse(get_inx)];
                    var tmp_thursday_back_color_ary = PdfParam._each_month_thursday_back_color_ary[short.Parse(get_inx)];
                    var tmp_friday_back_color_ary = PdfParam._each_month_friday_back_color_ary[short.Parse(get_inx)];
                    var tmp_saturday_back_color_ary = PdfParam._each_month_saturday_back_color_ary[short.Parse(get_inx)];

                    var tmp_taian_color_ary = PdfParam._each_month_taian_color_ary[short.Parse(get_inx)];
                    var tmp_shakou_color_ary = PdfParam._each_month_shakou_color_ary[short.Parse(get_inx)];
                    var tmp_sensho_color_ary = PdfParam._each_month_sensho_color_ary[short.Parse(get_inx)];
                    var tmp_tomobiki_color_ary = PdfParam._each_month_tomobiki_color_ary[short.Parse(get_inx)];
                    var tmp_sakimake_color_ary = PdfParam._each_month_sakimake_color_ary[short.Parse(get_inx)];
                    var tmp_butumetu_color_ary = PdfParam._each_month_butumetu_color_ary[short.Parse(get_inx)];

                    var tmp_day_color_ary = PdfParam._each_month_day_color_ary[short.Parse(get_inx)];
                    var tmp_day_back_color_ary = PdfParam._each_month_day_back_color_ary[short.Parse(get_inx)];
                    var tmp_note1_ary = PdfParam._each_month_note1_ary[short.Parse(get_inx)];
                    var tmp_note1_color_ary = PdfParam._each_month_note1_color_ary[short.Parse(get_inx)];
                    var tmp_note1_x_ary = PdfParam._each_month_note1_x_ary[short.Parse(get_inx)];
                    var tmp_note1_y_ary = PdfParam._each_month_note1_y_ary[short.Parse(get_inx)];
                    var tmp_note2_ary = PdfParam._each_month_note2_ary[short.Parse(get_inx)];
                    var tmp_note2_color_ary = PdfParam._each_month_note2_color_ary[short.Parse(get_inx)];
                    var tmp_note2_x_ary = PdfParam._each_month_note2_x_ary[short.Parse(get_inx)];
                    var tmp_note2_y_ary = PdfParam._each_month_note2_y_ary[short.Parse(get_inx)];

                    // The source month's entries are copied to all 12 slots, the source included:
                    // inx 4 spreads slot 4 to slots 0 through 11. _each_year_ary, _each_month_ary,
                    // _each_month_x_ary and _each_month_y_ary are not part of the copy, so each
                    // month keeps its own year, month and position. An array shorter than 12 would
                    // throw midway, leaving earlier slots already copied. Regeneration stays on.
                    for (var i = 0; i < 12; i++)
                    {
                        PdfParam._each_month_year_color_ary[i] = tmp_year_color_ary;
                        PdfParam._each_month_nen_color_ary[i] = tmp_nen_color_ary;
                        PdfParam._each_month_gengo_color_ary[i] = tmp_gengo_color_ary;
                        PdfParam._each_month_gengo_suji_color_ary[i] = tmp_gengo_suji_color_ary;
                        PdfParam._each_month_gengo_nen_color_ary[i] = tmp_gengo_nen_color_ary;
                        PdfParam._each_month_month_suji_color_ary[i] = tmp_month_suji_color_ary;
                        PdfParam._each_month_month_tuki_color_ary[i] = tmp_month_tuki_color_ary;
                        PdfParam._each_month_month_eng_color_ary[i] = tmp_month_eng_color_ary;
                        PdfParam._each_month_month_wamei_color_ary[i] = tmp_month_wamei_color_ary;
                        PdfParam._each_month_line_color_ary[i] = tmp_line_color_ary;
                        PdfParam._each_month_sunday_color_ary[i] = tmp_sunday_color_ary;
                        PdfParam._each_month_monday_color_ary[i] = tmp_monday_color_ary;
                        PdfParam._each_month_tuesday_color_ary[i] = tmp_tuesday_color_ary;
                        PdfParam._each_month_wednesday_color_ary[i] = tmp_wednesday_color_ary;
                        PdfParam._each_month_thursday_color_ary[i] = tmp_thursday_color_ary;
                        PdfParam._each_month_friday_color_ary[i] = tmp_friday_color_ary;
                        PdfParam._each_month_saturday_color_ary[i] = tmp_saturday_color_ary;
                        PdfParam._each_month_sunday_back_color_ary[i] = tmp_sunday_back_color_ary;
                        PdfParam._each_month_monday_back_color_ary[i] = tmp_monday_back_color_ary;
                        PdfParam._each_month_tuesday_back_color_ary[i] = tmp_tuesday_back_color_ary;
                        PdfParam._each_month_wednesday_back_color_ary[i] = tmp_wednesday_back_color_ary;
                        PdfParam._each_month_thursday_back_color_ary[i] = tmp_thursday_back_color_ary;
                        PdfParam._each_month_friday_back_color_ary[i] = tmp_friday_back_color_ary;
                        PdfParam._each_month_saturday_back_color_ary[i] = tmp_saturday_back_color_ary;

                        PdfParam._each_month_taian_color_ary[i] = tmp_taian_color_ary;
                        PdfParam._each_month_shakou_color_ary[i] = tmp_shakou_color_ary;
                        PdfParam._each_month_sensho_color_ary[i] = tmp_sensho_color_ary;
                        PdfParam._each_month_tomobiki_color_ary[i] = tmp_tomobiki_color_ary;
                        PdfParam._each_month_sakimake_color_ary[i] = tmp_sakimake_color_ary;
                        PdfParam._each_month_butumetu_color_ary[i] = tmp_butumetu_color_ary;

                        PdfParam._each_month_day_color_ary[i] = tmp_day_color_ary;
                        PdfParam._each_month_day_back_color_ary[i] = tmp_day_back_color_ary;
                        PdfParam._each_month_note1_ary[i] = tmp_note1_ary;
                        PdfParam._each_month_note1_color_ary[i] = tmp_note1_color_ary;
                        PdfParam._each_month_note1_x_ary[i] = tmp_note1_x_ary;
                        PdfParam._each_month_note1_y_ary[i] = tmp_note1_y_ary;
                        PdfParam._each_month_note2_ary[i] = tmp_note2_ary;
                        PdfParam._each_month_note2_color_ary[i] = tmp_note2_color_ary;
                        PdfParam._each_month_note2_x_ary[i] = tmp_note2_x_ary;
                        PdfParam._each_month_note2_y_ary[i] = tmp_note2_y_ary;
                    }
                }
                catch (Exception)
                {
                }
            }
            //個別設定_月ごとのカレンダー_フォントの指定を反映させる
            else if (get_id == "_all_font")
            {
                // One font name is applied to every text element listed here, including category
                // fonts 0 to 3; per-month colors and positions are untouched. Regeneration stays
                // on.
                PdfParam._year_char_font = get_value;
                PdfParam._year_nen_font = get_value;
                PdfParam._gengo_char_font = get_value;
                PdfParam._gengo_suji_font = get_value;
                PdfParam._gengo_nen_font = get_value;
                PdfParam._month_char_font = get_value;
                PdfParam._month_tuki_font = get_value;
                PdfParam._month_eng_font = get_value;
                PdfParam._month_wamei_font = get_value;
                PdfParam._week_char_font = get_value;
                PdfParam._day_char_font = get_value;
                PdfParam._event_set_category_font_ary[0] = get_value;
                PdfParam._event_set_category_font_ary[1] = get_value;
                PdfParam._event_set_category_font_ary[2] = get_value;
                PdfParam._event_set_category_font_ary[3] = get_value;
                PdfParam._note1_font = get_value;
                PdfParam._note2_font = get_value;
                PdfParam._rokuyo_char_font = get_value;
            }

            //◇年前取得
            else if (get_id == "event_read")
            {
                //Pdfを更新』しない。
                flag_gen_if = false;

                try
                {
                    // The year comes from the value and the month from inx. If either does not
                    // parse, no read runs and the reply tag stays at its initial "cldr_pdf".
                    var target_year = short.Parse(get_value);
                    var target_month = short.Parse(get_inx);
                    //画面のClassによってデータを貰う。
                    try
                    {
                        // Categories 1 to 4 are read in turn and joined with '^'. A failing read
                        // of category 2, 3 or 4 leaves an empty field, such as "A^^C^D" when
                        // category 2 throws, so field positions stay stable for the client.
                        tmp_html = EventProc.DBRead(target_year, target_month, 1);
                    }
                    catch (Exception)
                    {
                    }

                    // The separator is appended outside the try, so the number of fields does not
                    // depend on which reads succeed.
                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 2);
                    }
                    catch (Exception)
                    {
                    }

                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 3);
                    }
                    catch (Exception)
                    {
                    }

                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 4);
                    }
                    catch (Exception)
                    {
                    }
                }
                catch (Exception)
                {
                }
            }

            //◇保存ボタンを押した(既存参照時)
            //不格好ですが__登録_更新__同じ処理を行う
            else if (get_id == "event_edit_btn_clk")
            {
                try
                {
                    // The value is a comma-separated list whose fields 0, 1 and 3 are year, month
                    // and category; field 2 is not read here. EventProc.Create runs first in its
                    // own try, so a failure there does not stop the update block below.
                    var btn_org_str_ary = get_value.Split(',');

                    var target_year = short.Parse(btn_org_str_ary[0]);
                    var target_month = short.Parse(btn_org_str_ary[1]);
                    var category = short.Parse(btn_org_str_ary[3]);

                    EventProc.Create(target_year, target_month, category);
                }
                catch (Exception)
                {
                }

                //イベント登録_data 更新
                //保存ボタンが押されたら記事を作る。上書き保存＝Insert Into＋DELETE
                try
                {
                    //イベントAryを作る
                    var btn_org_str_ary = get_value.Split(',');

                    // The same fields are parsed again for this block. A malformed value makes
                    // both blocks fail, so none of Create, DBUpdate or the read-back runs and the
                    // tag stays "cldr_pdf".
                    var target_year = short.Parse(btn_org_str_ary[0]);
                    var target_month = short.Parse(btn_org_str_ary[1]);
                    var category = short.Parse(btn_org_str_ary[3]);

                    //Enevt登録_PDF反映
                    try
                    {
                        // DBUpdate receives the whole comma-separated value unparsed. A failure is
                        // logged through GeneratePdf.Log with the value and the exception message,
                        // and the read-back below still runs, so the client receives the rows as
                        // they now stand.
                        EventProc.DBUpdate(get_value);
                    }
                    catch (Exception ex)
                    {
                        GeneratePdf.Log("行事の登録に失敗しました。(GenerateSendHtml " + get_value + ") " + ex.Message);
                    }

                    //月
                    try
                    {
                        // The same four-category '^'-joined read returns the month's events after
                        // the update. flag_gen_if is not cleared in this branch, so a PDF run
                        // starts after saving unless gen_flag=false was sent.
                        tmp_html = EventProc.DBRead(target_year, target_month, 1);
                    }
                    catch (Exception)
                    {
                    }

                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 2);
                    }
                    catch (Exception)
                    {
                    }

                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 3);
                    }
                    catch (Exception)
                    {
                    }

                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 4);
                    }
                    catch (Exception)
                    {
                    }

                }
                catch (Exception)
                {
                }

            }

            //削除ボタンを押した場合
            else if (get_id == "event_delete")
            {
                try
                {
                    // Delete takes year, month and category from fields 0, 1 and 2, while the edit
                    // branch takes category from field 3.
                    var btn_org_str_ary = get_value.Split(',');
                    var target_year = short.Parse(btn_org_str_ary[0]);
                    var target_month = short.Parse(btn_org_str_ary[1]);
                    var category = short.Parse(btn_org_str_ary[2]);

                    //イベント登録_data 削除
                    try
                    {
                        // A failing delete is swallowed and the read-back still runs, so the reply
                        // shows whatever remains. Regeneration is left on, as in the edit branch.
                        EventProc.DBDelete(target_year, target_month, category);
                    }
                    catch (Exception)
                    {
                    }

                    //月
                    try
                    {
                        tmp_html = EventProc.DBRead(target_year, target_month, 1);
                    }
                    catch (Exception)
                    {
                    }

                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 2);
                    }
                    catch (Exception)
                    {
                    }

                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 3);
                    }

                    catch (Exception)
                    {
                    }

                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 4);
                    }
                    catch (Exception)
                    {
                    }

                }
                catch (Exception)
                {
                }
            }
            //▼イベント登録_日_登録
            else if (get_id == "event_day_set_btn_clk")
            {
                //この時、日や曜日を指定した値を登録データベースに反映する。

                try
                {
                    // The value carries six comma-separated fields: table year, category, day
                    // text, week text, day alpha and week alpha. inx carries "year,month", naming
                    // the month to list afterwards. Because the fields are split on ',', neither
                    // text can contain a comma. The texts are stored before the alphas are parsed,
                    // so a bad alpha keeps the new texts but skips EventSchSet and the read-back.
                    var tmp_event_input_btn_str_ary = get_value.Split(',');
                    var tmp_inx_str_ary = get_inx.Split(',');
                    //第0,1引数：年,カテゴリ
                    var tmp_event_table_year = short.Parse(tmp_event_input_btn_str_ary[0]);
                    var tmp_event_table_category = short.Parse(tmp_event_input_btn_str_ary[1]);
                    //第2,3引数:
                    PdfParam._event_day_set_day_txt = tmp_event_input_btn_str_ary[2];
                    PdfParam._event_day_set_week_txt = tmp_event_input_btn_str_ary[3];
                    //第4,5引数:
                    PdfParam._event_day_set_day_alpha = short.Parse(tmp_event_input_btn_str_ary[4]);
                    PdfParam._event_day_set_week_alpha = short.Parse(tmp_event_input_btn_str_ary[5]);

                    //inxの第0,1引数:対象年月//登録リストを見る。
                    var target_year = short.Parse(tmp_inx_str_ary[0]);
                    var target_month = short.Parse(tmp_inx_str_ary[1]);

                    //イベントを登録_data 更新
                    try
                    {
                        // Only the table year and category are passed as arguments. The texts and
                        // alphas are left in PdfParam fields, set just above, before this call.
                        EventProc.EventSchSet(tmp_event_table_year, tmp_event_table_category);
                    }
                    catch (Exception)
                    {
                    }


                    //重要：GUIへの戻り処理
                    try
                    {
                        // The read-back uses the year and month from inx rather than the table
                        // year from the value, so the returned list can be for a different month
                        // than the one just registered.
                        tmp_html = EventProc.DBRead(target_year, target_month, 1);
                    }
                    catch (Exception)
                    {
                    }

                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 2);
                    }
                    catch (Exception)
                    {
                    }

                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 3);
                    }
                    catch (Exception)
                    {
                    }

                    tmp_html += "^";
                    try
                    {
                        tmp_html += EventProc.DBRead(target_year, target_month, 4);
                    }
                    catch (Exception)
                    {
                    }

                }
                catch (Exception)
                {
                }
            }
            //◆◆2023/11/12 add まとめ機能_項目___________▲

            //2023/11/23 pdf_html作り
            var state_pdf_html = "";
            //PDfを更新する
            if (flag_gen_if)
            {
                //すでにPdfGenThredが立っている場合中止してから。
                if (pdfThread != null && pdfThread.IsAlive) { pdfThread.Abort(); }
                //PdfGenThred立てる
                pdfThread = new System.Threading.Thread(new System.Threading.ThreadStart(GeneratePdf.PdfGen));
                // Any generator thread still alive is aborted before a new one running
                // GeneratePdf.PdfGen is created and started, so a newer request replaces an
                // unfinished run instead of running beside it. Start returns at once; the reply
                // only marks that a run began and does not wait for the PDF.
                pdfThread.Start();

                //2023/11/23 add for_pdf_html作り
                state_pdf_html = "dummy";
            }
            else
            {
                //Pdfを更新しない。
                state_pdf_html = "";
            }

            // The body is the tag, the option string and the setting id joined by commas, then '|'
            // and the run marker. For a successful setting_delete with an empty option string it
            // reads "cldr_setting_delete,,0|" plus the line endings. Event replies put the
            // '^'-joined category lists in the first position.
            tmp_html = tmp_html + "," + PdfParam._set_option_ary_str + "," + PdfParam._set_id;
            // The marker after '|' is "dummy" when a PDF thread was started and empty otherwise.
            str = tmp_html + "|" + state_pdf_html + "\r\n";

            // The extra CRLF makes the body end with two line breaks, and both are counted in
            // Content-Length.
            str += "\r\n";
            // Content-Length is the UTF-8 byte count. A body of "cldr_pdf,,0|" plus two CRLFs is
            // 16 characters and 16 bytes, but each kana or kanji character in a setting name or
            // event text counts 3 bytes. The header value therefore exceeds str.Length whenever
            // such text is present.
            var str_unicode = System.Text.Encoding.Unicode.GetBytes(str);
            var str_utf8 = System.Text.Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, str_unicode);

            // Uses the same header layout as the error page. The returned string carries the body
            // as text, so it must be sent as UTF-8 for the declared length to match.
            str_to_utf8 = "HTTP/1.1 200 OK\r\n";
            str_to_utf8 += "Content-Length: ";
            str_to_utf8 += str_utf8.Length.ToString() + "\r\n";
            str_to_utf8 += "Content-Type: text/html\r\n";
            str_to_utf8 += "\r\n";
            str_to_utf8 += str;
            return str_to_utf8;
        }

    }
}

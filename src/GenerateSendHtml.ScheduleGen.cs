/*
 * Handles one schedule request held in a URL-encoded query string. The string is split into an
 * action key, its value, an optional index (inx) and an optional gen_flag. The key picks one
 * branch. Most branches write a single field or array slot of the shared static holders
 * Schl_PdfParam and PdfParam. A few call Schl_DBProc or EventProc to read, add, update, delete or
 * move saved settings and event records. Unless a branch or gen_flag turns it off, a background
 * thread then runs Schl_GeneratePdf.PdfGen. The method returns a complete HTTP/1.1 200 response
 * whose body carries a status word, the option string and the current setting id.
 */
namespace karenda
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;

    internal partial class GenerateSendHtml
    {
        /// <summary>
        /// Builds the whole HTTP response as one string and returns it. fn and ext are not read
        /// anywhere in the method. flag must be exactly "?" for any work to happen. arg is the raw
        /// query text: pairs joined by '&amp;', key and value joined by '=', with URL encoding.
        /// Every path returns status 200, including the error page, so only the body tells the
        /// outcomes apart.
        /// </summary>
        public static string ScheduleGen(string fn, string ext, string flag, string arg)
        {
            string nextpage = string.Empty;
            string txthtml = string.Empty;
            // Both byte arrays exist only to measure the UTF-8 length of a body for the
            // Content-Length header. The bytes themselves are never placed in the returned string.
            byte[] unicodeBytes;
            byte[] utf8Bytes;
            string httpResponse;
            // pdf_run becomes "dummy" when a generation thread was started and an empty string
            // otherwise. It is the part of the reply after the '|' separator.
            string pdf_run;

            // Any flag other than exactly "?" goes straight to a fixed error page. The comparison
            // is ordinal and case-sensitive. On this path no parameter is parsed and no shared
            // state is touched.
            if (flag != "?")
            {
                // htmlメッセージ作成
                txthtml = "<!doctype html>\r\n";
                txthtml += "<head>\r\n";
                txthtml += "<title>karenda</title>\r\n";
                txthtml += "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=UTF-8\" />\r\n";
                txthtml += "</head>\r\n";
                txthtml += "<body>\r\n";
                txthtml += "Error!\r\n";
                txthtml += "</body>\r\n";
                txthtml += "</html>\r\n";
                txthtml += "\r\n";

                // sjisからhttp header送信用のutf8への変換 : unicode -> utf8
                unicodeBytes = System.Text.Encoding.Unicode.GetBytes(txthtml);
                // Encoding to UTF-16 and converting to UTF-8 gives the same bytes as encoding
                // straight to UTF-8, and only the array's length is used afterwards. Every line of
                // the error page ends in CRLF, so each line adds two bytes to that length.
                utf8Bytes = Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, unicodeBytes);

                // Content-Length covers only the body after the blank line that ends the headers.
                // The error body is plain ASCII, so here its byte count equals its character
                // count.
                httpResponse = "HTTP/1.1 200 OK\r\n" + "Content-Length: " + utf8Bytes.Length.ToString() + "\r\n" + "Content-Type: text/html\r\n" + "\r\n" + txthtml;
                return httpResponse;

            }

            // Triple underscores become a hyphen before anything else. The replacement runs on the
            // raw, undecoded text, so it applies to keys and values alike. A "%5F%5F%5F" sequence
            // is decoded only after this step and so survives as underscores.
            arg = arg.Replace("___", "-");
            // Pairs are separated by '&' only; ';' is not treated as a separator. An empty arg
            // still yields one empty pair. That pair falls into the final else of the loop with an
            // empty key and matches no action branch below.
            string[] argary = arg.Split('&');
            // argstr is the action key and pictstr its value. inxstr is the inx value, used as an
            // array slot or, for some event keys, as a second comma list. auto_set_flag is the raw
            // gen_flag text. All start empty, so a request without inx leaves inxstr as "", and
            // any later short.Parse of it throws.
            string argstr = "";
            string inxstr = "";
            string pictstr = "";
            string auto_set_flag = "";
            // The loop only collects values and runs no action. Every action below starts after
            // all pairs are read, so inx and gen_flag take effect wherever they appear in the
            // query.
            foreach (string oneChr in argary)
            {
                // Splitting on every '=' cuts a value that contains an unencoded '='. For example
                // "k=a=b" gives key "k" and value "a", and the text after the second '=' is
                // dropped. An encoded "%3D" is decoded only after the split and so is kept.
                string[] valary = oneChr.Split('=');
                // A pair without '=' (for example a bare "refresh") is padded to the key plus an
                // empty value. This keeps valary[1] readable for every pair below.
                if (valary.Length < 2)
                {
                    valary = new string[] { valary[0], "" };
                }
                for (int k = 0; k < valary.Length; k++)
                {
                    // WebUtility.UrlDecode turns '+' into a space and %XX sequences into
                    // characters, so values such as font names containing spaces arrive intact.
                    valary[k] = WebUtility.UrlDecode(valary[k]);
                }

                // Only "inx" and "gen_flag" are side parameters; every other key overwrites argstr
                // and pictstr. When several ordinary pairs are sent, only the last one acts. For
                // example "_schl_scale=3&_schl_months=5" runs only the _schl_months branch. Pair
                // order does not matter for inx: "inx=2&_pict_x_ary=10" and the reverse both set
                // slot 2.
                if (valary[0] == "inx")
                {
                    inxstr = valary[1];
                }
                else if (valary[0] == "gen_flag")
                {
                    auto_set_flag = valary[1];
                }
                else
                {
                    argstr = valary[0];
                    pictstr = valary[1];
                }

            }

            // gen_pdf_flag starts true. A request that matches no branch at all, including an
            // empty arg, therefore still starts a new PDF run with the current parameters.
            bool gen_pdf_flag = true;

            // schl_ret_message is the status word placed first in the reply. Branches replace it
            // with their own word, with "" when a database call does not return 1, or with event
            // text. It stays "schl_pdf" when nothing replaces it, for example after a parse error
            // in a setting branch.
            string schl_ret_message = "schl_pdf";
            // Only the exact text "false" turns generation off; "False", "0" or a missing gen_flag
            // leave it on. Branches below may also clear gen_pdf_flag, but none of them sets it
            // back to true.
            if (auto_set_flag == "false")
            {
                gen_pdf_flag = false;
            }

            // 設定関連 フォーム読み出し部
            if (argstr == "setting_read")
            {
                // 設定値読み出し

                try
                {
                    // The id is stored in Schl_PdfParam before DBRead runs. If the parse succeeds
                    // but DBRead throws, _set_id already holds the new id while generation is
                    // switched off. On success the flag is left untouched, so a successful read is
                    // followed by a PDF run unless gen_flag=false was sent.
                    Schl_PdfParam._set_id = long.Parse(pictstr);
                    Schl_DBProc.DBRead(Schl_PdfParam._set_id);
                    schl_ret_message = "schl_setting_read";
                }
                catch (Exception)
                {
                    // A non-numeric or out-of-range id ends here with generation off and the
                    // status word still "schl_pdf". _set_id then keeps its previous value.
                    gen_pdf_flag = false;
                }
            }
            else if (argstr == "setting_delete")
            {
                // 設定値削除
                try
                {
                    // The current setting id is reset to 0 before the delete is attempted. It
                    // therefore ends as 0 even when pictstr is not a number or the delete fails.
                    Schl_PdfParam._set_id = 0;
                    // Only a return value of exactly 1 counts as success. Any other result,
                    // including 0, sends an empty status word.
                    if (Schl_DBProc.DBDelete(long.Parse(pictstr)) == 1)
                    {
                        schl_ret_message = "schl_setting_delete";
                    }
                    else
                    {
                        schl_ret_message = "";
                    }

                    // Once DBDelete has returned, generation is switched off whatever it returned.
                    // The catch below does the same when the id cannot be parsed.
                    gen_pdf_flag = false;
                }
                catch (Exception)
                {
                    gen_pdf_flag = false;
                }
            }
            else if (argstr == "setting_add")
            {
                // Commas are removed from the new setting name before it is used, so "My,Plan" is
                // stored as "MyPlan". The reply built at the end also uses commas between its
                // fields.
                pictstr = pictstr.Replace(",", "");
                // A name that is empty after stripping, such as ",,", calls no database method and
                // sends an empty status word. This path does not clear gen_pdf_flag.
                if (pictstr != "")
                {
                    // This branch has no try block. An exception from DBAdd therefore leaves
                    // ScheduleGen without a reply being built.
                    if (Schl_DBProc.DBAdd(pictstr) == 1)
                    {
                        schl_ret_message = "schl_setting_add";
                    }
                    else
                    {
                        schl_ret_message = "";
                    }

                    gen_pdf_flag = false;
                }
                else
                {
                    schl_ret_message = "";
                }
            }
            else if (argstr == "setting_update")
            {
                try
                {
                    // pictstr must be "id,name"; for example "7,Office" asks DBUpdate to give
                    // setting 7 the name "Office". A name containing a comma is cut at the first
                    // comma. A value with no comma throws at picval[1]; the catch switches
                    // generation off and leaves the status word at "schl_pdf".
                    string[] picval = pictstr.Split(',');


                    long id = long.Parse(picval[0]);
                    string name = picval[1];

                    if (Schl_DBProc.DBUpdate(id, name) == 1)
                    {
                        schl_ret_message = "schl_setting_update";
                    }
                    else
                    {
                        schl_ret_message = "";
                    }

                    gen_pdf_flag = false;
                }
                catch (Exception)
                {
                    gen_pdf_flag = false;
                }

            }
            else if (argstr == "setting_up_dwn") /* DBのリストアップダウンシーケンス */
            {
                try
                {
                    // Same "id,word" layout as the update branch. The second field goes to
                    // ConfigListUpDwn unchanged, and this method does not check its value.
                    string[] picval = pictstr.Split(',');


                    long id = long.Parse(picval[0]);
                    string up_or_down = picval[1];

                    // As with the other setting calls, only a return of 1 produces the branch's
                    // own status word. Generation is switched off on every outcome of this branch.
                    if (Schl_DBProc.ConfigListUpDwn(id, up_or_down) == 1)
                    {
                        schl_ret_message = "schl_setting_up_dwn";
                    }
                    else
                    {
                        schl_ret_message = "";
                    }

                    gen_pdf_flag = false;
                }
                catch (Exception)
                {
                    gen_pdf_flag = false;
                }

            }
            else if (argstr == "_mode")
            {
                // This key writes PdfParam, not Schl_PdfParam like the _schl_ keys that follow. An
                // unparsable value is swallowed, the old mode stays, and the PDF run still happens
                // with it.
                try { PdfParam._mode = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_paper_free_hori")
            {
                // The short-typed setters below all follow this pattern. short.Parse allows
                // surrounding whitespace and a sign, but rejects decimals and anything outside
                // -32768..32767. So "40000" or "1.5" leaves the field unchanged, and the client
                // gets no sign of it because the reply looks the same.
                try { Schl_PdfParam._paper_free_hori = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_paper_free_verti")
            {
                try { Schl_PdfParam._paper_free_verti = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_week_start")
            {
                // Values such as "3" or " 3 " are accepted. "3a" is rejected and the previous week
                // start stays in effect for the PDF run that follows.
                try { Schl_PdfParam._week_start = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_year")
            {
                try { Schl_PdfParam._year = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month")
            {
                // _schl_month and _schl_months below are separate fields with separate keys.
                // Sending one never changes the other.
                try { Schl_PdfParam._month = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_months")
            {
                try { Schl_PdfParam._months = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_page_x")
            {
                // Double-typed fields use double.Parse with the current culture, so whether "12.5"
                // or "12,5" is accepted depends on the machine's regional settings. A rejected
                // value is ignored like the short ones.
                try { Schl_PdfParam._odd_page_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_page_y")
            {
                try { Schl_PdfParam._odd_page_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_page_x")
            {
                try { Schl_PdfParam._even_page_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_page_y")
            {
                try { Schl_PdfParam._even_page_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_exist_odd_page")
            {
                // _exist_odd_page can also be switched on by the _schl_layout2 branch just below,
                // without a request for this key.
                try { Schl_PdfParam._exist_odd_page = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_layout1")
            {
                try { Schl_PdfParam._layout1 = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_layout2")
            {
                try
                {
                    Schl_PdfParam._layout2 = short.Parse(pictstr);
                    // A layout2 value of 20 also sets _exist_odd_page to 1. The reverse never
                    // happens: choosing another layout later leaves _exist_odd_page at 1 until a
                    // _schl_exist_odd_page request changes it. If the parse fails, neither field
                    // changes.
                    if (Schl_PdfParam._layout2 == 20)
                    {
                        Schl_PdfParam._exist_odd_page = 1;
                    }
                }
                catch (Exception) { }
            }
            else if (argstr == "_schl_page_row")
            {
                // Page row, sheet term and the mini calendar on/off and size values are whole
                // numbers. Their _x and _y companions take fractions.
                try { Schl_PdfParam._page_row = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_sheet_term")
            {
                try { Schl_PdfParam._sheet_term = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_pre_mini_cal")
            {
                try { Schl_PdfParam._even_pre_mini_cal = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_pre_mini_cal_size")
            {
                // A mini calendar size of "10.5" is rejected here because the field is parsed as a
                // short, while "10.5" for the matching _x key below would be accepted.
                try { Schl_PdfParam._even_pre_mini_cal_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_pre_mini_cal_x")
            {
                try { Schl_PdfParam._even_pre_mini_cal_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_pre_mini_cal_y")
            {
                try { Schl_PdfParam._even_pre_mini_cal_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_this_mini_cal")
            {
                try { Schl_PdfParam._even_this_mini_cal = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_this_mini_cal_size")
            {
                try { Schl_PdfParam._even_this_mini_cal_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_this_mini_cal_x")
            {
                try { Schl_PdfParam._even_this_mini_cal_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_this_mini_cal_y")
            {
                try { Schl_PdfParam._even_this_mini_cal_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_nxt_mini_cal")
            {
                try { Schl_PdfParam._even_nxt_mini_cal = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_nxt_mini_cal_size")
            {
                try { Schl_PdfParam._even_nxt_mini_cal_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_nxt_mini_cal_x")
            {
                try { Schl_PdfParam._even_nxt_mini_cal_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_nxt_mini_cal_y")
            {
                try { Schl_PdfParam._even_nxt_mini_cal_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_pre_mini_cal")
            {
                try { Schl_PdfParam._odd_pre_mini_cal = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_pre_mini_cal_size")
            {
                try { Schl_PdfParam._odd_pre_mini_cal_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_pre_mini_cal_x")
            {
                try { Schl_PdfParam._odd_pre_mini_cal_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_pre_mini_cal_y")
            {
                try { Schl_PdfParam._odd_pre_mini_cal_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_this_mini_cal")
            {
                try { Schl_PdfParam._odd_this_mini_cal = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_this_mini_cal_size")
            {
                try { Schl_PdfParam._odd_this_mini_cal_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_this_mini_cal_x")
            {
                try { Schl_PdfParam._odd_this_mini_cal_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_this_mini_cal_y")
            {
                try { Schl_PdfParam._odd_this_mini_cal_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_nxt_mini_cal")
            {
                try { Schl_PdfParam._odd_nxt_mini_cal = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_nxt_mini_cal_size")
            {
                try { Schl_PdfParam._odd_nxt_mini_cal_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_nxt_mini_cal_x")
            {
                try { Schl_PdfParam._odd_nxt_mini_cal_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_nxt_mini_cal_y")
            {
                try { Schl_PdfParam._odd_nxt_mini_cal_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_year_char")
            {
                try { Schl_PdfParam._year_char = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_year_char_font")
            {
                // Font names are stored exactly as received, without parsing or checking, so an
                // empty value clears the name. Every *_font key below behaves the same way.
                Schl_PdfParam._year_char_font = pictstr;
            }
            else if (argstr == "_schl_year_char_size")
            {
                try { Schl_PdfParam._year_char_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_year_char_x")
            {
                try { Schl_PdfParam._year_char_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_year_char_y")
            {
                try { Schl_PdfParam._year_char_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_year_char_alpha")
            {
                // Alpha values are parsed as whole numbers like the on/off switches. This method
                // applies no range check beyond what short.Parse itself enforces.
                try { Schl_PdfParam._year_char_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_year_nen")
            {
                try { Schl_PdfParam._year_nen = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_year_nen_font")
            {
                Schl_PdfParam._year_nen_font = pictstr;
            }
            else if (argstr == "_schl_year_nen_size")
            {
                try { Schl_PdfParam._year_nen_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_year_nen_x")
            {
                try { Schl_PdfParam._year_nen_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_year_nen_y")
            {
                try { Schl_PdfParam._year_nen_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_year_nen_alpha")
            {
                try { Schl_PdfParam._year_nen_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_char")
            {
                try { Schl_PdfParam._gengo_char = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_char_font")
            {
                Schl_PdfParam._gengo_char_font = pictstr;
            }
            else if (argstr == "_schl_gengo_char_size")
            {
                try { Schl_PdfParam._gengo_char_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_char_x")
            {
                try { Schl_PdfParam._gengo_char_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_char_y")
            {
                try { Schl_PdfParam._gengo_char_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_char_alpha")
            {
                try { Schl_PdfParam._gengo_char_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_suji")
            {
                try { Schl_PdfParam._gengo_suji = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_suji_font")
            {
                Schl_PdfParam._gengo_suji_font = pictstr;
            }
            else if (argstr == "_schl_gengo_suji_size")
            {
                try { Schl_PdfParam._gengo_suji_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_suji_x")
            {
                try { Schl_PdfParam._gengo_suji_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_suji_y")
            {
                try { Schl_PdfParam._gengo_suji_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_suji_alpha")
            {
                try { Schl_PdfParam._gengo_suji_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_nen_font")
            {
                Schl_PdfParam._gengo_nen_font = pictstr;
            }
            else if (argstr == "_schl_gengo_nen_size")
            {
                try { Schl_PdfParam._gengo_nen_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_nen_x")
            {
                try { Schl_PdfParam._gengo_nen_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_nen_y")
            {
                try { Schl_PdfParam._gengo_nen_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_gengo_nen_alpha")
            {
                try { Schl_PdfParam._gengo_nen_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_char")
            {
                try { Schl_PdfParam._month_char = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_char_font")
            {
                Schl_PdfParam._month_char_font = pictstr;
            }
            else if (argstr == "_schl_month_char_size")
            {
                try { Schl_PdfParam._month_char_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_char_x")
            {
                try { Schl_PdfParam._month_char_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_char_y")
            {
                try { Schl_PdfParam._month_char_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_char_alpha")
            {
                try { Schl_PdfParam._month_char_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_tuki")
            {
                try { Schl_PdfParam._month_tuki = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_tuki_font")
            {
                Schl_PdfParam._month_tuki_font = pictstr;
            }
            else if (argstr == "_schl_month_tuki_size")
            {
                try { Schl_PdfParam._month_tuki_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_tuki_x")
            {
                try { Schl_PdfParam._month_tuki_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_tuki_y")
            {
                try { Schl_PdfParam._month_tuki_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_tuki_alpha")
            {
                try { Schl_PdfParam._month_tuki_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_eng")
            {
                try { Schl_PdfParam._month_eng = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_eng_font")
            {
                Schl_PdfParam._month_eng_font = pictstr;
            }
            else if (argstr == "_schl_month_eng_size")
            {
                try { Schl_PdfParam._month_eng_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_eng_x")
            {
                try { Schl_PdfParam._month_eng_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_eng_y")
            {
                try { Schl_PdfParam._month_eng_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_eng_alpha")
            {
                try { Schl_PdfParam._month_eng_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_wamei")
            {
                try { Schl_PdfParam._month_wamei = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_wamei_font")
            {
                Schl_PdfParam._month_wamei_font = pictstr;
            }
            else if (argstr == "_schl_month_wamei_size")
            {
                try { Schl_PdfParam._month_wamei_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_wamei_x")
            {
                try { Schl_PdfParam._month_wamei_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_wamei_y")
            {
                try { Schl_PdfParam._month_wamei_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_month_wamei_alpha")
            {
                try { Schl_PdfParam._month_wamei_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_week_char")
            {
                try { Schl_PdfParam._week_char = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_week_char_font")
            {
                Schl_PdfParam._week_char_font = pictstr;
            }
            else if (argstr == "_schl_week_char_size")
            {
                try { Schl_PdfParam._week_char_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_week_char_x")
            {
                try { Schl_PdfParam._week_char_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_week_char_y")
            {
                try { Schl_PdfParam._week_char_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_week_char_alpha")
            {
                try { Schl_PdfParam._week_char_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_week_back_alpha")
            {
                try { Schl_PdfParam._week_back_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_week_rotate")
            {
                // Rotation is a whole number: "90" is accepted and "90.0" is rejected, leaving the
                // old rotation.
                try { Schl_PdfParam._week_rotate = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_day_char")
            {
                try { Schl_PdfParam._day_char = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_day_char_font")
            {
                Schl_PdfParam._day_char_font = pictstr;
            }
            else if (argstr == "_schl_day_char_size")
            {
                try { Schl_PdfParam._day_char_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_day_char_x")
            {
                try { Schl_PdfParam._day_char_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_day_char_y")
            {
                try { Schl_PdfParam._day_char_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_day_char_alpha")
            {
                try { Schl_PdfParam._day_char_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_day_back_alpha")
            {
                try { Schl_PdfParam._day_back_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_day_rotate")
            {
                try { Schl_PdfParam._day_rotate = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_week_size_ary")
            {
                // Array setters take the slot number from inx. Both parses here sit inside the
                // try, so a missing inx, a non-number or an index past the end of the array is
                // ignored just like a bad value.
                try { Schl_PdfParam._week_size_ary[short.Parse(inxstr)] = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_page_times")
            {
                try { Schl_PdfParam._even_page_times = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_page_times")
            {
                try { Schl_PdfParam._odd_page_times = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_page_days")
            {
                try { Schl_PdfParam._even_page_days = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_scale")
            {
                // Scale and small scale are whole numbers; "2.5" is rejected. _schl_time_size a
                // few branches down is parsed as a double instead.
                try { Schl_PdfParam._scale = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_small_scale")
            {
                try { Schl_PdfParam._small_scale = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_start_scale_potion")
            {
                try { Schl_PdfParam._start_scale_potion = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_start_time")
            {
                try { Schl_PdfParam._start_time = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_time_size")
            {
                // Unlike the neighbouring size fields, time size is a double, so fractional values
                // such as "1.5" are kept.
                try { Schl_PdfParam._time_size = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_scale_font")
            {
                Schl_PdfParam._scale_font = pictstr;
            }
            else if (argstr == "_schl_scale_font_size")
            {
                try { Schl_PdfParam._scale_font_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_page_line")
            {
                try { Schl_PdfParam._page_line = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_page_line_width")
            {
                try { Schl_PdfParam._page_line_width = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_page_line_type")
            {
                try { Schl_PdfParam._page_line_type = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_page_line_alpha")
            {
                try { Schl_PdfParam._page_line_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line1")
            {
                // Each line group pairs a whole-number switch (_even_line1) with double-valued
                // rectangle width, height, pitch and position keys. The odd page groups further
                // down follow the same shape.
                try { Schl_PdfParam._even_line1 = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line1_rect_w")
            {
                try { Schl_PdfParam._even_line1_rect_w = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line1_rect_h")
            {
                try { Schl_PdfParam._even_line1_rect_h = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line1_pitch")
            {
                try { Schl_PdfParam._even_line1_pitch = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line1_x")
            {
                try { Schl_PdfParam._even_line1_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line1_y")
            {
                try { Schl_PdfParam._even_line1_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line2")
            {
                try { Schl_PdfParam._even_line2 = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line2_rect_w")
            {
                try { Schl_PdfParam._even_line2_rect_w = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line2_rect_h")
            {
                try { Schl_PdfParam._even_line2_rect_h = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line2_pitch")
            {
                try { Schl_PdfParam._even_line2_pitch = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line2_x")
            {
                try { Schl_PdfParam._even_line2_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line2_y")
            {
                try { Schl_PdfParam._even_line2_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line3")
            {
                try { Schl_PdfParam._even_line3 = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line3_rect_w")
            {
                try { Schl_PdfParam._even_line3_rect_w = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line3_rect_h")
            {
                try { Schl_PdfParam._even_line3_rect_h = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line3_pitch")
            {
                try { Schl_PdfParam._even_line3_pitch = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line3_x")
            {
                try { Schl_PdfParam._even_line3_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_even_line3_y")
            {
                try { Schl_PdfParam._even_line3_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line1")
            {
                try { Schl_PdfParam._odd_line1 = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line1_rect_w")
            {
                try { Schl_PdfParam._odd_line1_rect_w = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line1_rect_h")
            {
                try { Schl_PdfParam._odd_line1_rect_h = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line1_pitch")
            {
                try { Schl_PdfParam._odd_line1_pitch = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line1_x")
            {
                try { Schl_PdfParam._odd_line1_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line1_y")
            {
                try { Schl_PdfParam._odd_line1_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line2")
            {
                try { Schl_PdfParam._odd_line2 = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line2_rect_w")
            {
                try { Schl_PdfParam._odd_line2_rect_w = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line2_rect_h")
            {
                try { Schl_PdfParam._odd_line2_rect_h = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line2_pitch")
            {
                try { Schl_PdfParam._odd_line2_pitch = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line2_x")
            {
                try { Schl_PdfParam._odd_line2_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line2_y")
            {
                try { Schl_PdfParam._odd_line2_y = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line3")
            {
                try { Schl_PdfParam._odd_line3 = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line3_rect_w")
            {
                try { Schl_PdfParam._odd_line3_rect_w = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line3_rect_h")
            {
                try { Schl_PdfParam._odd_line3_rect_h = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line3_pitch")
            {
                try { Schl_PdfParam._odd_line3_pitch = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line3_x")
            {
                try { Schl_PdfParam._odd_line3_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_odd_line3_y")
            {
                try { Schl_PdfParam._odd_line3_y = double.Parse(pictstr); } catch (Exception) { }
            }

            else if (argstr == "_event_table_year")
            {
                // The _event_* keys write PdfParam fields and switch generation off. They only
                // change stored values and never redraw the PDF, even when gen_flag is absent.
                try { PdfParam._event_table_year = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_table_month")
            {
                try { PdfParam._event_table_month = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_year")
            {
                try { PdfParam._event_day_set_year = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_category")
            {
                try { PdfParam._event_day_set_category = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_day_or_week")
            {
                try { PdfParam._event_day_set_day_or_week = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_month_ary")
            {
                // The value is a '_'-separated list filled from slot 0 upward. "1_0_1" sets slots
                // 0, 1 and 2 and leaves higher slots as they were. Each entry is parsed in its own
                // try, so a bad entry, or an entry past the end of the array, skips only itself.
                string[] montharray = pictstr.Split('_');
                for (int i = 0; i < montharray.Length; i++)
                {
                    try { PdfParam._event_day_set_month_ary[i] = short.Parse(montharray[i]); } catch (Exception) { }
                }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_day")
            {
                try { PdfParam._event_day_set_day = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_day_txt")
            {
                // Text and colour values are copied verbatim; no format check is made on colour
                // strings.
                PdfParam._event_day_set_day_txt = pictstr;
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_day_color")
            {
                PdfParam._event_day_set_day_color = pictstr;
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_day_color_chk")
            {
                try { PdfParam._event_day_set_day_color_chk = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_day_back_color")
            {
                PdfParam._event_day_set_day_back_color = pictstr;
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_day_back_color_chk")
            {
                try { PdfParam._event_day_set_day_back_color_chk = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_day_mark")
            {
                try { PdfParam._event_day_set_day_mark = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_day_mark_color")
            {
                PdfParam._event_day_set_day_mark_color = pictstr;
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_day_alpha")
            {
                try
                {
                    // If the alpha text does not parse, the old alpha stays, but generation is
                    // still switched off on the line below.
                    PdfParam._event_day_set_day_alpha = short.Parse(pictstr);
                }
                catch (Exception) { }

                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_week_ary")
            {
                string[] weekarray = pictstr.Split('_');
                for (int i = 0; i < weekarray.Length; i++)
                {
                    // Same '_'-list handling as the month array above, here for the week slots.
                    try { PdfParam._event_day_set_week_ary[i] = short.Parse(weekarray[i]); } catch (Exception) { }

                }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_day_of_week")
            {
                try { PdfParam._event_day_set_day_of_week = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_week_txt")
            {
                PdfParam._event_day_set_week_txt = pictstr;
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_week_color")
            {
                PdfParam._event_day_set_week_color = pictstr;
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_week_color_chk")
            {
                try { PdfParam._event_day_set_week_color_chk = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_week_back_color")
            {
                PdfParam._event_day_set_week_back_color = pictstr;
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_week_back_color_chk")
            {
                try { PdfParam._event_day_set_week_back_color_chk = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_week_mark")
            {
                try { PdfParam._event_day_set_week_mark = short.Parse(pictstr); } catch (Exception) { }
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_week_mark_color")
            {
                PdfParam._event_day_set_week_mark_color = pictstr;
                gen_pdf_flag = false;
            }
            else if (argstr == "_event_day_set_week_alpha")
            {
                try
                {
                    PdfParam._event_day_set_week_alpha = short.Parse(pictstr);
                }
                catch (Exception) { }

                gen_pdf_flag = false;
            }


            else if (argstr == "_schl_event_set_category_chk_ary")
            {
                // The category settings are per-slot arrays indexed by inx. This one parses inside
                // a try, so a bad inx is ignored.
                try { Schl_PdfParam._event_set_category_chk_ary[short.Parse(inxstr)] = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_event_set_category_font_ary")
            {
                // Here the index parse is outside any try. inx must be a valid number inside the
                // array's bounds; otherwise the exception leaves ScheduleGen and no reply is
                // built. The same precondition holds for every branch below that assigns without a
                // try block.
                Schl_PdfParam._event_set_category_font_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_event_set_category_size_ary")
            {
                try { Schl_PdfParam._event_set_category_size_ary[short.Parse(inxstr)] = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_event_set_category_color_ary")
            {
                Schl_PdfParam._event_set_category_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_event_set_category_x_ary")
            {
                try { Schl_PdfParam._event_set_category_x_ary[short.Parse(inxstr)] = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_event_set_category_y_ary")
            {
                try { Schl_PdfParam._event_set_category_y_ary[short.Parse(inxstr)] = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_event_set_category_alpha_ary")
            {
                try { Schl_PdfParam._event_set_category_alpha_ary[short.Parse(inxstr)] = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_each_page_year_color_ary")
            {
                // The _each_page_* arrays hold one entry per page slot. The schl_each_page_copy
                // branch further down copies one slot into indices 0 through 11.
                Schl_PdfParam._each_page_year_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_nen_color_ary")
            {
                Schl_PdfParam._each_page_nen_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_gengo_color_ary")
            {
                Schl_PdfParam._each_page_gengo_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_gengo_suji_color_ary")
            {
                Schl_PdfParam._each_page_gengo_suji_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_gengo_nen_color_ary")
            {
                Schl_PdfParam._each_page_gengo_nen_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_month_suji_color_ary")
            {
                Schl_PdfParam._each_page_month_suji_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_month_tuki_color_ary")
            {
                Schl_PdfParam._each_page_month_tuki_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_month_eng_color_ary")
            {
                Schl_PdfParam._each_page_month_eng_color_ary[short.Parse(inxstr)] = pictstr;

            }
            else if (argstr == "_schl_each_page_month_wamei_color_ary")
            {
                Schl_PdfParam._each_page_month_wamei_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_line_color_ary")
            {
                Schl_PdfParam._each_page_line_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_sunday_color_ary")
            {
                Schl_PdfParam._each_page_sunday_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_monday_color_ary")
            {
                Schl_PdfParam._each_page_monday_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_tuesday_color_ary")
            {
                Schl_PdfParam._each_page_tuesday_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_wednesday_color_ary")
            {
                Schl_PdfParam._each_page_wednesday_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_thursday_color_ary")
            {
                Schl_PdfParam._each_page_thursday_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_friday_color_ary")
            {
                Schl_PdfParam._each_page_friday_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_saturday_color_ary")
            {
                Schl_PdfParam._each_page_saturday_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_sunday_back_color_ary")
            {
                Schl_PdfParam._each_page_sunday_back_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_monday_back_color_ary")
            {
                Schl_PdfParam._each_page_monday_back_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_tuesday_back_color_ary")
            {
                Schl_PdfParam._each_page_tuesday_back_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_wednesday_back_color_ary")
            {
                Schl_PdfParam._each_page_wednesday_back_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_thursday_back_color_ary")
            {
                Schl_PdfParam._each_page_thursday_back_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_friday_back_color_ary")
            {
                Schl_PdfParam._each_page_friday_back_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_saturday_back_color_ary")
            {
                Schl_PdfParam._each_page_saturday_back_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_taian_color_ary")
            {
                Schl_PdfParam._each_page_taian_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_shakou_color_ary")
            {
                Schl_PdfParam._each_page_shakou_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_sensho_color_ary")
            {
                Schl_PdfParam._each_page_sensho_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_tomobiki_color_ary")
            {
                Schl_PdfParam._each_page_tomobiki_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_sakimake_color_ary")
            {
                Schl_PdfParam._each_page_sakimake_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_butumetu_color_ary")
            {
                Schl_PdfParam._each_page_butumetu_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_day_color_ary")
            {
                // This array stores numbers, not colour strings, and neither parse is guarded. A
                // non-numeric value therefore throws out of ScheduleGen, just as a bad inx does.
                Schl_PdfParam._each_page_day_color_ary[short.Parse(inxstr)] = short.Parse(pictstr);
            }
            else if (argstr == "_schl_each_page_day_back_color_ary")
            {
                Schl_PdfParam._each_page_day_back_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_note1_ary")
            {
                // Commas become '、' and apostrophes become '’' before storing, so "A,B's" is kept
                // as "A、B’s". Stored note text never contains either ASCII character. The note2
                // and QR code text keys apply the same substitution.
                Schl_PdfParam._each_page_note1_ary[short.Parse(inxstr)] = pictstr.Replace(',', '、').Replace('\'', '’');
            }
            else if (argstr == "_schl_each_page_note1_color_ary")
            {
                Schl_PdfParam._each_page_note1_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_note1_x_ary")
            {
                // The note positions are guarded doubles, unlike the note text and colour above. A
                // bad inx is ignored here instead of being thrown.
                try { Schl_PdfParam._each_page_note1_x_ary[short.Parse(inxstr)] = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_each_page_note1_y_ary")
            {
                try { Schl_PdfParam._each_page_note1_y_ary[short.Parse(inxstr)] = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_each_page_note2_ary")
            {
                Schl_PdfParam._each_page_note2_ary[short.Parse(inxstr)] = pictstr.Replace(',', '、').Replace('\'', '’');
            }
            else if (argstr == "_schl_each_page_note2_color_ary")
            {
                Schl_PdfParam._each_page_note2_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_schl_each_page_note2_x_ary")
            {
                try { Schl_PdfParam._each_page_note2_x_ary[short.Parse(inxstr)] = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_each_page_note2_y_ary")
            {
                try { Schl_PdfParam._each_page_note2_y_ary[short.Parse(inxstr)] = double.Parse(pictstr); } catch (Exception) { }
            }
    
            else if (argstr == "_each_page_scale_line_color_ary")
            {
                // These two keys carry no _schl prefix but still write Schl_PdfParam. They are not
                // part of the schl_each_page_copy spread below.
                Schl_PdfParam._each_page_scale_line_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_each_page_scale_char_color_ary")
            {
                Schl_PdfParam._each_page_scale_char_color_ary[short.Parse(inxstr)] = pictstr;
            }
            else if (argstr == "_pict_file_full_path_ary")
            {
                // The value is first stored exactly as received and is overwritten only if a
                // leading "./" is removed. The "__drv" decoding further down changes pictstr
                // alone, so this full-path slot keeps the "__drv" form.
                PdfParam._pict_file_full_path_ary[short.Parse(inxstr)] = pictstr;
                if (pictstr != "")
                {
                    if (pictstr.StartsWith("./"))  // 相対パスの場合
                    {
                        // Removing the first two characters turns "./img/a.png" into "img/a.png",
                        // which is then stored back into the full-path slot.
                        pictstr = pictstr.Remove(0, 2);
                        PdfParam._pict_file_full_path_ary[short.Parse(inxstr)] = pictstr;
                    }
                    if (pictstr.Length >= 6 && pictstr.Substring(1, 5) == "__drv") // jsの場合　__drv -> :
                    {
                        // For "C__drv/img/a.png", the letter "C" is kept and the first six
                        // characters (the letter plus "__drv") are removed, giving "C:/img/a.png".
                        // The Length check keeps Substring(1, 5) from running past the end of
                        // values shorter than six characters.
                        string drv_hensoku = pictstr.Substring(0, 1);
                        pictstr = pictstr.Remove(0, 6);
                        pictstr = drv_hensoku + ":" + pictstr;
                    }
                    // The directory comes from the decoded path. It is switched to forward slashes
                    // and the colon is encoded again, so "C:/img/a.png" stores "C__drv/img" in the
                    // directory slot and "a.png" in the name slot. Path.GetDirectoryName may
                    // return backslashes, which the first Replace turns into forward slashes.
                    string onlydir = System.IO.Path.GetDirectoryName(pictstr).Replace("\\", "/");
                    onlydir = onlydir.Replace(":", "__drv");
                    PdfParam._pict_file_dir_ary[short.Parse(inxstr)] = onlydir;
                    PdfParam._pict_file_name_ary[short.Parse(inxstr)] = System.IO.Path.GetFileName(pictstr);
                }
                else
                {
                    // An empty value clears the full path, directory and file name slots at this
                    // index together.
                    PdfParam._pict_file_dir_ary[short.Parse(inxstr)] = pictstr;
                    PdfParam._pict_file_name_ary[short.Parse(inxstr)] = pictstr;

                }

            }
            else if (argstr == "_pict_x_ary")
            {
                // The picture and QR code keys write PdfParam, like the _event_ keys, but they
                // leave generation on, so each change is followed by a new PDF run.
                try { PdfParam._pict_x_ary[short.Parse(inxstr)] = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_pict_y_ary")
            {
                try { PdfParam._pict_y_ary[short.Parse(inxstr)] = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_pict_zoom_ary")
            {
                // Zoom and rotation are whole numbers; "1.5" is rejected and the old value stays.
                try { PdfParam._pict_zoom_ary[short.Parse(inxstr)] = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_pict_rotate_ary")
            {
                try { PdfParam._pict_rotate_ary[short.Parse(inxstr)] = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_qrcode_txt_ary")
            {
                try
                {
                    // This uses the same comma and apostrophe substitution as the note text. Here
                    // the whole assignment is guarded, so a bad inx is ignored instead of being
                    // thrown.
                    PdfParam._qrcode_txt_ary[short.Parse(inxstr)] = pictstr.Replace(',', '、').Replace('\'', '’');
                }
                catch (Exception) { }
            }
            else if (argstr == "_qrcode_size_ary")
            {
                try { PdfParam._qrcode_size_ary[short.Parse(inxstr)] = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_qrcode_color_ary")
            {
                // Colour strings are copied unchecked; the try guards only the index parse.
                try { PdfParam._qrcode_color_ary[short.Parse(inxstr)] = pictstr; } catch (Exception) { }
            }
            else if (argstr == "_qrcode_back_color_ary")
            {
                try { PdfParam._qrcode_back_color_ary[short.Parse(inxstr)] = pictstr; } catch (Exception) { }
            }
            else if (argstr == "_qrcode_frame_ary")
            {
                try { PdfParam._qrcode_frame_ary[short.Parse(inxstr)] = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_qrcode_x_ary")
            {
                try { PdfParam._qrcode_x_ary[short.Parse(inxstr)] = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_qrcode_y_ary")
            {
                try { PdfParam._qrcode_y_ary[short.Parse(inxstr)] = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_qrcode_emb_file_dir_ary")
            {
                // The three embedded-file slots are set independently. Setting the full path does
                // not fill in the directory or the name the way the picture branch does.
                try { PdfParam._qrcode_emb_file_dir_ary[short.Parse(inxstr)] = pictstr; } catch (Exception) { }
            }
            else if (argstr == "_qrcode_emb_file_full_path_ary")
            {
                try { PdfParam._qrcode_emb_file_full_path_ary[short.Parse(inxstr)] = pictstr; } catch (Exception) { }
            }
            else if (argstr == "_qrcode_emb_file_name_ary")
            {
                try { PdfParam._qrcode_emb_file_name_ary[short.Parse(inxstr)] = pictstr; } catch (Exception) { }
            }
            else if (argstr == "_qrcode_emb_size_ary")
            {
                try { PdfParam._qrcode_emb_size_ary[short.Parse(inxstr)] = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_note1_font")
            {
                // The note font, size and alpha are single values shared by all pages, while the
                // note text, colour and position are per-page arrays.
                Schl_PdfParam._note1_font = pictstr;
            }
            else if (argstr == "_schl_note1_size")
            {
                try { Schl_PdfParam._note1_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_note1_alpha")
            {
                try { Schl_PdfParam._note1_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_note2_font")
            {
                Schl_PdfParam._note2_font = pictstr;
            }
            else if (argstr == "_schl_note2_size")
            {
                try { Schl_PdfParam._note2_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_note2_alpha")
            {
                try { Schl_PdfParam._note2_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_rokuyo_char_ary")
            {
                // The rokuyo character switches are per-slot and indexed by inx, while the font,
                // size, alpha and position that follow are single fields.
                try { Schl_PdfParam._rokuyo_char_ary[short.Parse(inxstr)] = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_rokuyo_char_font")
            {
                Schl_PdfParam._rokuyo_char_font = pictstr;
            }
            else if (argstr == "_schl_rokuyo_char_size")
            {
                try { Schl_PdfParam._rokuyo_char_size = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_rokuyo_char_alpha")
            {
                try { Schl_PdfParam._rokuyo_char_alpha = short.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_rokuyo_char_x")
            {
                try { Schl_PdfParam._rokuyo_char_x = double.Parse(pictstr); } catch (Exception) { }
            }
            else if (argstr == "_schl_rokuyo_char_y")
            {
                try { Schl_PdfParam._rokuyo_char_y = double.Parse(pictstr); } catch (Exception) { }
            }

            else if (argstr == "schl_each_page_copy")
            {
                try
                {
                    // Every source value is read from slot inx before any slot is written. An
                    // invalid inx throws on the first read, and the catch then leaves every array
                    // untouched.
                    string copysrc_year_color_ary = Schl_PdfParam._each_page_year_color_ary[short.Parse(inxstr)];
                    string copysrc_nen_color_ary = Schl_PdfParam._each_page_nen_color_ary[short.Parse(inxstr)];
                    string copysrc_gengo_color_ary = Schl_PdfParam._each_page_gengo_color_ary[short.Parse(inxstr)];
                    string copysrc_gengo_suji_color_ary = Schl_PdfParam._each_page_gengo_suji_color_ary[short.Parse(inxstr)];
                    string copysrc_gengo_nen_color_ary = Schl_PdfParam._each_page_gengo_nen_color_ary[short.Parse(inxstr)];
                    string copysrc_month_suji_color_ary = Schl_PdfParam._each_page_month_suji_color_ary[short.Parse(inxstr)];
                    string copysrc_month_tuki_color_ary = Schl_PdfParam._each_page_month_tuki_color_ary[short.Parse(inxstr)];
                    string copysrc_month_eng_color_ary = Schl_PdfParam._each_page_month_eng_color_ary[short.Parse(inxstr)];
                    string copysrc_month_wamei_color_ary = Schl_PdfParam._each_page_month_wamei_color_ary[short.Parse(inxstr)];
                    string copysrc_line_color_ary = Schl_PdfParam._each_page_line_color_ary[short.Parse(inxstr)];
                    string copysrc_sunday_color_ary = Schl_PdfParam._each_page_sunday_color_ary[short.Parse(inxstr)];
                    string copysrc_monday_color_ary = Schl_PdfParam._each_page_monday_color_ary[short.Parse(inxstr)];
                    string copysrc_tuesday_color_ary = Schl_PdfParam._each_page_tuesday_color_ary[short.Parse(inxstr)];
                    string copysrc_wednesday_color_ary = Schl_PdfParam._each_page_wednesday_color_ary[short.Parse(inxstr)];
                    string copysrc_thursday_color_ary = Schl_PdfParam._each_page_thursday_color_ary[short.Parse(inxstr)];
                    string copysrc_friday_color_ary = Schl_PdfParam._each_page_friday_color_ary[short.Parse(inxstr)];
                    string copysrc_saturday_color_ary = Schl_PdfParam._each_page_saturday_color_ary[short.Parse(inxstr)];
                    string copysrc_sunday_back_color_ary = Schl_PdfParam._each_page_sunday_back_color_ary[short.Parse(inxstr)];
                    string copysrc_monday_back_color_ary = Schl_PdfParam._each_page_monday_back_color_ary[short.Parse(inxstr)];
                    string copysrc_tuesday_back_color_ary = Schl_PdfParam._each_page_tuesday_back_color_ary[short.Parse(inxstr)];
                    string copysrc_wednesday_back_color_ary = Schl_PdfParam._each_page_wednesday_back_color_ary[short.Parse(inxstr)];
                    string copysrc_thursday_back_color_ary = Schl_PdfParam._each_page_thursday_back_color_ary[short.Parse(inxstr)];
                    string copysrc_friday_back_color_ary = Schl_PdfParam._each_page_friday_back_color_ary[short.Parse(inxstr)];
                    string copysrc_saturday_back_color_ary = Schl_PdfParam._each_page_saturday_back_color_ary[short.Parse(inxstr)];
                    string copysrc_taian_color_ary = Schl_PdfParam._each_page_taian_color_ary[short.Parse(inxstr)];
                    string copysrc_shakou_color_ary = Schl_PdfParam._each_page_shakou_color_ary[short.Parse(inxstr)];
                    string copysrc_sensho_color_ary = Schl_PdfParam._each_page_sensho_color_ary[short.Parse(inxstr)];
                    string copysrc_tomobiki_color_ary = Schl_PdfParam._each_page_tomobiki_color_ary[short.Parse(inxstr)];
                    string copysrc_sakimake_color_ary = Schl_PdfParam._each_page_sakimake_color_ary[short.Parse(inxstr)];
                    string copysrc_butumetu_color_ary = Schl_PdfParam._each_page_butumetu_color_ary[short.Parse(inxstr)];
                    int copysrc_day_color_ary = Schl_PdfParam._each_page_day_color_ary[short.Parse(inxstr)];
                    string copysrc_day_back_color_ary = Schl_PdfParam._each_page_day_back_color_ary[short.Parse(inxstr)];
                    string copysrc_note1_ary = Schl_PdfParam._each_page_note1_ary[short.Parse(inxstr)];
                    string copysrc_note1_color_ary = Schl_PdfParam._each_page_note1_color_ary[short.Parse(inxstr)];
                    double copysrc_note1_x_ary = Schl_PdfParam._each_page_note1_x_ary[short.Parse(inxstr)];
                    double copysrc_note1_y_ary = Schl_PdfParam._each_page_note1_y_ary[short.Parse(inxstr)];
                    string copysrc_note2_ary = Schl_PdfParam._each_page_note2_ary[short.Parse(inxstr)];
                    string copysrc_note2_color_ary = Schl_PdfParam._each_page_note2_color_ary[short.Parse(inxstr)];
                    double copysrc_note2_x_ary = Schl_PdfParam._each_page_note2_x_ary[short.Parse(inxstr)];
                    double copysrc_note2_y_ary = Schl_PdfParam._each_page_note2_y_ary[short.Parse(inxstr)];

                    // The loop is fixed at 12 slots, so each listed array needs at least 12
                    // entries. If one is shorter, the exception stops the loop partway and the
                    // slots already written keep their copied values. For example, copying inx 4
                    // makes slots 0 to 11 of each listed array equal to the old slot 4. Generation
                    // stays on, so the PDF is redrawn afterwards.
                    for (int i = 0; i < 12; i++)
                    {
                        Schl_PdfParam._each_page_year_color_ary[i] = copysrc_year_color_ary;
                        Schl_PdfParam._each_page_nen_color_ary[i] = copysrc_nen_color_ary;
                        Schl_PdfParam._each_page_gengo_color_ary[i] = copysrc_gengo_color_ary;
                        Schl_PdfParam._each_page_gengo_suji_color_ary[i] = copysrc_gengo_suji_color_ary;
                        Schl_PdfParam._each_page_gengo_nen_color_ary[i] = copysrc_gengo_nen_color_ary;
                        Schl_PdfParam._each_page_month_suji_color_ary[i] = copysrc_month_suji_color_ary;
                        Schl_PdfParam._each_page_month_tuki_color_ary[i] = copysrc_month_tuki_color_ary;
                        Schl_PdfParam._each_page_month_eng_color_ary[i] = copysrc_month_eng_color_ary;
                        Schl_PdfParam._each_page_month_wamei_color_ary[i] = copysrc_month_wamei_color_ary;
                        Schl_PdfParam._each_page_line_color_ary[i] = copysrc_line_color_ary;
                        Schl_PdfParam._each_page_sunday_color_ary[i] = copysrc_sunday_color_ary;
                        Schl_PdfParam._each_page_monday_color_ary[i] = copysrc_monday_color_ary;
                        Schl_PdfParam._each_page_tuesday_color_ary[i] = copysrc_tuesday_color_ary;
                        Schl_PdfParam._each_page_wednesday_color_ary[i] = copysrc_wednesday_color_ary;
                        Schl_PdfParam._each_page_thursday_color_ary[i] = copysrc_thursday_color_ary;
                        Schl_PdfParam._each_page_friday_color_ary[i] = copysrc_friday_color_ary;
                        Schl_PdfParam._each_page_saturday_color_ary[i] = copysrc_saturday_color_ary;
                        Schl_PdfParam._each_page_sunday_back_color_ary[i] = copysrc_sunday_back_color_ary;
                        Schl_PdfParam._each_page_monday_back_color_ary[i] = copysrc_monday_back_color_ary;
                        Schl_PdfParam._each_page_tuesday_back_color_ary[i] = copysrc_tuesday_back_color_ary;
                        Schl_PdfParam._each_page_wednesday_back_color_ary[i] = copysrc_wednesday_back_color_ary;
                        Schl_PdfParam._each_page_thursday_back_color_ary[i] = copysrc_thursday_back_color_ary;
                        Schl_PdfParam._each_page_friday_back_color_ary[i] = copysrc_friday_back_color_ary;
                        Schl_PdfParam._each_page_saturday_back_color_ary[i] = copysrc_saturday_back_color_ary;
                        Schl_PdfParam._each_page_taian_color_ary[i] = copysrc_taian_color_ary;
                        Schl_PdfParam._each_page_shakou_color_ary[i] = copysrc_shakou_color_ary;
                        Schl_PdfParam._each_page_sensho_color_ary[i] = copysrc_sensho_color_ary;
                        Schl_PdfParam._each_page_tomobiki_color_ary[i] = copysrc_tomobiki_color_ary;
                        Schl_PdfParam._each_page_sakimake_color_ary[i] = copysrc_sakimake_color_ary;
                        Schl_PdfParam._each_page_butumetu_color_ary[i] = copysrc_butumetu_color_ary;
                        Schl_PdfParam._each_page_day_color_ary[i] = copysrc_day_color_ary;
                        Schl_PdfParam._each_page_day_back_color_ary[i] = copysrc_day_back_color_ary;
                        Schl_PdfParam._each_page_note1_ary[i] = copysrc_note1_ary;
                        Schl_PdfParam._each_page_note1_color_ary[i] = copysrc_note1_color_ary;
                        Schl_PdfParam._each_page_note1_x_ary[i] = copysrc_note1_x_ary;
                        Schl_PdfParam._each_page_note1_y_ary[i] = copysrc_note1_y_ary;
                        Schl_PdfParam._each_page_note2_ary[i] = copysrc_note2_ary;
                        Schl_PdfParam._each_page_note2_color_ary[i] = copysrc_note2_color_ary;
                        Schl_PdfParam._each_page_note2_x_ary[i] = copysrc_note2_x_ary;
                        Schl_PdfParam._each_page_note2_y_ary[i] = copysrc_note2_y_ary;

                    }
                }
                catch (Exception) { }
            }
            else if (argstr == "_schl_all_font")
            {
                // One font name is written to every single font field and to category font slots 0
                // to 3. Any category slots above 3 are not touched.
                Schl_PdfParam._year_char_font = pictstr;
                Schl_PdfParam._year_nen_font = pictstr;
                Schl_PdfParam._gengo_char_font = pictstr;
                Schl_PdfParam._gengo_suji_font = pictstr;
                Schl_PdfParam._gengo_nen_font = pictstr;
                Schl_PdfParam._month_char_font = pictstr;
                Schl_PdfParam._month_tuki_font = pictstr;
                Schl_PdfParam._month_eng_font = pictstr;
                Schl_PdfParam._month_wamei_font = pictstr;
                Schl_PdfParam._week_char_font = pictstr;
                Schl_PdfParam._day_char_font = pictstr;
                Schl_PdfParam._scale_font = pictstr;
                Schl_PdfParam._event_set_category_font_ary[0] = pictstr;
                Schl_PdfParam._event_set_category_font_ary[1] = pictstr;
                Schl_PdfParam._event_set_category_font_ary[2] = pictstr;
                Schl_PdfParam._event_set_category_font_ary[3] = pictstr;
                Schl_PdfParam._note1_font = pictstr;
                Schl_PdfParam._note2_font = pictstr;
                Schl_PdfParam._rokuyo_char_font = pictstr;



            }

            else if (argstr == "event_read")
            {
                // Generation is switched off before parsing, so even a failed parse does not start
                // a PDF run.
                gen_pdf_flag = false;

                try
                {
                    // The year comes from the value and the month from inx: "event_read=12&inx=3"
                    // reads year 12, month 3. Both go through short.Parse, so each must fit in a
                    // short before being widened to int.
                    int yy = short.Parse(pictstr);
                    int mm = short.Parse(inxstr);

                    try
                    {
                        // Categories 1 to 4 are read in turn and joined with '^', giving
                        // "c1^c2^c3^c4". Each read has its own try, so a failing category leaves
                        // an empty segment and the others are still read. If category 1 fails, its
                        // segment keeps the earlier status word. The carets end up inside the
                        // comma-separated reply built at the end.
                        schl_ret_message = EventProc.DBRead(yy, mm, 1);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy, mm, 2);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy, mm, 3);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy, mm, 4);
                    }
                    catch (Exception) { }


                }
                catch (Exception) { }


            }
            else if (argstr == "event_edit_btn_clk")
            {
                // This branch, like event_delete and event_day_set_btn_clk, never clears
                // gen_pdf_flag. The PDF is therefore redrawn after the change unless
                // gen_flag=false was sent.
                try
                {
                    // pictstr is a comma list in which field 0 is the year, field 1 the month and
                    // field 3 the category. Field 2 is not read here, although the full string is
                    // passed on to DBUpdate.
                    string[] vals = pictstr.Split(',');

                    int yy = short.Parse(vals[0]);
                    int mm = short.Parse(vals[1]);
                    int cat = short.Parse(vals[3]);

                    // Create runs in its own try before the update, so the update is still
                    // attempted if Create throws. If the parse fails here, it fails again in the
                    // second block, and nothing else happens.
                    EventProc.Create(yy, mm, cat);

                }
                catch (Exception) { }


                try
                {
                    // The list is split and parsed a second time because the locals of the first
                    // try block are not in scope here.
                    string[] vals = pictstr.Split(',');

                    int yy = short.Parse(vals[0]);
                    int mm = short.Parse(vals[1]);
                    int cat = short.Parse(vals[3]);

                    try
                    {
                        // DBUpdate receives the complete, unsplit request value. On failure, that
                        // value and the exception message are written to the log, and the
                        // four-category read below still runs.
                        EventProc.DBUpdate(pictstr);
                    }
                    catch (Exception ex) { GeneratePdf.Log("行事の登録に失敗しました。(GenerateSendHtml " + pictstr + ") " + ex.Message); }

                    try
                    {
                        // The read-back uses the year and month of the edited record, so the reply
                        // lists the events for that month after the change.
                        schl_ret_message = EventProc.DBRead(yy, mm, 1);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy, mm, 2);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy, mm, 3);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy, mm, 4);
                    }
                    catch (Exception) { }


                }
                catch (Exception) { }
            }
            else if (argstr == "event_delete")
            {
                try
                {
                    // For deletion the category is field 2, not field 3 as in the edit branch.
                    // "3,4,2" asks EventProc.DBDelete to remove year 3, month 4, category 2.
                    string[] vals = pictstr.Split(',');
                    int yy = short.Parse(vals[0]);
                    int mm = short.Parse(vals[1]);
                    int cat = short.Parse(vals[2]);

                    try
                    {
                        // A failed delete is ignored without logging, and the list is read back
                        // regardless.
                        EventProc.DBDelete(yy, mm, cat);
                    }
                    catch (Exception) { }
                    try
                    {
                        schl_ret_message = EventProc.DBRead(yy, mm, 1);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy, mm, 2);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy, mm, 3);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy, mm, 4);
                    }
                    catch (Exception) { }
                }
                catch (Exception) { }
            }
            else if (argstr == "event_day_set_btn_clk")
            {
                try
                {
                    // Two lists arrive here. pictstr holds year, category, day text, week text,
                    // day alpha and week alpha. inx holds the year and month whose event list is
                    // sent back, which can differ from the year being set.
                    string[] vals = pictstr.Split(',');
                    string[] vals2 = inxstr.Split(',');
                    int yy = short.Parse(vals[0]);
                    int cat = short.Parse(vals[1]);

                    // The PdfParam fields are written in order before EventSchSet runs. If the
                    // alpha in field 4 or 5 fails to parse, the texts (and possibly the day alpha)
                    // are already changed while EventSchSet and the read-back are skipped. The
                    // texts cannot contain commas because of the split.
                    PdfParam._event_day_set_day_txt = vals[2];
                    PdfParam._event_day_set_week_txt = vals[3];
                    PdfParam._event_day_set_day_alpha = short.Parse(vals[4]);
                    PdfParam._event_day_set_week_alpha = short.Parse(vals[5]);

                    int yy2 = short.Parse(vals2[0]);
                    int mm2 = short.Parse(vals2[1]);

                    try
                    {
                        // EventSchSet receives only the year and category. A failure is ignored,
                        // and the list is still read back.
                        EventProc.EventSchSet(yy, cat);
                    }
                    catch (Exception) { }

                    try
                    {
                        // The read-back uses yy2 and mm2 from inx, not the year passed to
                        // EventSchSet.
                        schl_ret_message = EventProc.DBRead(yy2, mm2, 1);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy2, mm2, 2);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy2, mm2, 3);
                    }
                    catch (Exception) { }
                    schl_ret_message += "^";
                    try
                    {
                        schl_ret_message += EventProc.DBRead(yy2, mm2, 4);
                    }
                    catch (Exception) { }


                }
                catch (Exception) { }
            }


            // From here on, every branch that did not throw reaches the same reply assembly.
            pdf_run = "";
            if (gen_pdf_flag)
            {
                // "dummy" only marks that a run was started; its text carries no other meaning in
                // this method.
                pdf_run = "dummy";


                // pdfThread holds the thread started by an earlier call. A run still in progress
                // is aborted before a new one is created, so a fresh request replaces an
                // unfinished PDF run instead of queuing behind it.
                if (pdfThread != null && pdfThread.IsAlive)
                {
                    pdfThread.Abort();
                }
                // ScheduleGen returns without waiting for this thread. The reply therefore says
                // only that a run began, not that the PDF is finished.
                pdfThread = new Thread(() => Schl_GeneratePdf.PdfGen());
                pdfThread.Start();

                // The suffix is the option string, then the setting id, as they stand after this
                // call's branch, so setting_read or setting_delete has already changed the id. For
                // example, status "schl_pdf", option string "a_b" and id 5 give "schl_pdf,a_b,5".
                schl_ret_message = schl_ret_message + "," + Schl_PdfParam._set_option_ary_str + "," + Schl_PdfParam._set_id.ToString();

            }
            else
            {
                // Without generation the suffix is built the same way, so the client reads one
                // layout in both cases and tells them apart by pdf_run.
                schl_ret_message = schl_ret_message + "," + Schl_PdfParam._set_option_ary_str + "," + Schl_PdfParam._set_id.ToString();
            }

            // The final body is status,options,id|pdf_run, then CRLF, then a blank CRLF line, for
            // example "schl_pdf,a_b,5|dummy\r\n\r\n".
            nextpage = schl_ret_message + "|" + pdf_run + "\r\n";

            nextpage += "\r\n";

            // sjisからhttp header送信用のutf8への変換 : unicode -> utf8
            unicodeBytes = System.Text.Encoding.Unicode.GetBytes(nextpage);
            // Content-Length must count bytes, not characters. A status containing "行事" (two
            // characters) adds six UTF-8 bytes, so the header value comes from the converted array
            // and not from nextpage.Length.
            utf8Bytes = Encoding.Convert(System.Text.Encoding.Unicode, System.Text.Encoding.UTF8, unicodeBytes);

            // The result is still a .NET string. It has to be written out as UTF-8 for the
            // Content-Length computed above to match the bytes actually sent.
            httpResponse = "HTTP/1.1 200 OK\r\n" + "Content-Length: " + utf8Bytes.Length.ToString() + "\r\n" + "Content-Type: text/html\r\n" + "\r\n" + nextpage;
            return httpResponse;

        }
    }
}

/*
 * Produces the browser-side script for the ruling settings panel as one C# string. It first writes
 * JavaScript variables seeded from the static PdfParam and Schl_PdfParam values, then the
 * functions that read and change those variables. A click on the line-config button opens either
 * the calendar form or the schedule-book form, chosen by _mode. It rebuilds common_config_div from
 * an HTML string and only then fills the new controls from the variables, since the fill looks
 * elements up by id. Each change handler copies its control's value into the matching variable and
 * calls gen_cal with the variable's name, the value and an index.
 */
namespace karenda
{
    /// <summary>
    /// Holds no state of its own: every setting in the script is read from PdfParam and
    /// Schl_PdfParam when IndexStr runs. The string is therefore a snapshot, and later changes to
    /// those statics appear in it only if it is built again.
    /// </summary>
    class HtmlText6
    {
        /// <summary>
        /// Returns script text whose lines end in \r\n and are indented to sit inside an enclosing
        /// block; it carries no script tags, so the caller must embed it in one. Apart from the
        /// settings values and Program.FONT_LIST_OPTION_STR, the text is fixed, so two calls with
        /// unchanged statics give the same string. The functions it defines call _mode, gen_cal,
        /// common_config_div, x_y_btn_clk_sub1, sel_txt_chg and the _schl_layout and
        /// _schl_exist_odd_page variables, which must already exist in the page's global scope when
        /// those functions run.
        /// </summary>
        static public string IndexStr()
        {
            // Each value is spliced in bare, so it must print as a valid JavaScript literal; only
            // _schl_scale_font is wrapped in single quotes, and an array holding 30 and 20 becomes
            // [ 30,20 ]. FONT_LIST_OPTION_STR lands inside a single-quoted script string, so it
            // must contain no single quote or line break. Handlers store input values as strings,
            // which the loose == comparisons tolerate; the layout sum uses parseInt because '10' +
            // '10' would give '1010', not 20. A click builds the form only while the button shows
            // open.png and otherwise empties the panel, so each click toggles it.
            return ("" +
                "      var _week_height = " + PdfParam._week_height + ";\r\n" +
                "      var _week_width = " + PdfParam._week_width + ";\r\n" +
                "      var _day_height = " + PdfParam._day_height + ";\r\n" +
                "      var _month_line = " + PdfParam._month_line + ";\r\n" +
                "      var _month_line_width = " + PdfParam._month_line_width + ";\r\n" +
                "      var _month_line_type = " + PdfParam._month_line_type + ";\r\n" +
                "      var _month_line_alpha = " + PdfParam._month_line_alpha + ";\r\n" +
                "      var _schl_week_size_ary = [ " + string.Join( ",", Schl_PdfParam._week_size_ary ) +  " ];\r\n" +
                "      var _schl_even_page_times = " + Schl_PdfParam._even_page_times + ";\r\n" +
                "      var _schl_odd_page_times = " + Schl_PdfParam._odd_page_times + ";\r\n" +
                "      var _schl_even_page_days = " + Schl_PdfParam._even_page_days + ";\r\n" +
                "      var _schl_scale = " + Schl_PdfParam._scale + ";\r\n" +
                "      var _schl_small_scale = " + Schl_PdfParam._small_scale + ";\r\n" +
                "      var _schl_start_scale_potion = " + Schl_PdfParam._start_scale_potion + ";\r\n" +
                "      var _schl_start_time = " + Schl_PdfParam._start_time + ";\r\n" +
                "      var _schl_time_size = " + Schl_PdfParam._time_size + ";\r\n" +
                "      var _schl_scale_font = '" + Schl_PdfParam._scale_font + "';\r\n" +
                "      var _schl_scale_font_size = " + Schl_PdfParam._scale_font_size + ";\r\n" +
                "      var _schl_page_line = " + Schl_PdfParam._page_line + ";\r\n" +
                "      var _schl_page_line_width = " + Schl_PdfParam._page_line_width + ";\r\n" +
                "      var _schl_page_line_type = " + Schl_PdfParam._page_line_type + ";\r\n" +
                "      var _schl_page_line_alpha = " + Schl_PdfParam._page_line_alpha + ";\r\n" +
                "      var _schl_even_line1 = " + Schl_PdfParam._even_line1 + ";\r\n" +
                "      var _schl_even_line1_rect_w = " + Schl_PdfParam._even_line1_rect_w + ";\r\n" +
                "      var _schl_even_line1_rect_h = " + Schl_PdfParam._even_line1_rect_h + ";\r\n" +
                "      var _schl_even_line1_pitch = " + Schl_PdfParam._even_line1_pitch + ";\r\n" +
                "      var _schl_even_line1_x = " + Schl_PdfParam._even_line1_x + ";\r\n" +
                "      var _schl_even_line1_y = " + Schl_PdfParam._even_line1_y + ";\r\n" +
                "      var _schl_even_line2 = " + Schl_PdfParam._even_line2 + ";\r\n" +
                "      var _schl_even_line2_rect_w = " + Schl_PdfParam._even_line2_rect_w + ";\r\n" +
                "      var _schl_even_line2_rect_h = " + Schl_PdfParam._even_line2_rect_h + ";\r\n" +
                "      var _schl_even_line2_pitch = " + Schl_PdfParam._even_line2_pitch + ";\r\n" +
                "      var _schl_even_line2_x = " + Schl_PdfParam._even_line2_x + ";\r\n" +
                "      var _schl_even_line2_y = " + Schl_PdfParam._even_line2_y + ";\r\n" +
                "      var _schl_even_line3 = " + Schl_PdfParam._even_line3 + ";\r\n" +
                "      var _schl_even_line3_rect_w = " + Schl_PdfParam._even_line3_rect_w + ";\r\n" +
                "      var _schl_even_line3_rect_h = " + Schl_PdfParam._even_line3_rect_h + ";\r\n" +
                "      var _schl_even_line3_pitch = " + Schl_PdfParam._even_line3_pitch + ";\r\n" +
                "      var _schl_even_line3_x = " + Schl_PdfParam._even_line3_x + ";\r\n" +
                "      var _schl_even_line3_y = " + Schl_PdfParam._even_line3_y + ";\r\n" +
                "      var _schl_odd_line1 = " + Schl_PdfParam._odd_line1 + ";\r\n" +
                "      var _schl_odd_line1_rect_w = " + Schl_PdfParam._odd_line1_rect_w + ";\r\n" +
                "      var _schl_odd_line1_rect_h = " + Schl_PdfParam._odd_line1_rect_h + ";\r\n" +
                "      var _schl_odd_line1_pitch = " + Schl_PdfParam._odd_line1_pitch + ";\r\n" +
                "      var _schl_odd_line1_x = " + Schl_PdfParam._odd_line1_x + ";\r\n" +
                "      var _schl_odd_line1_y = " + Schl_PdfParam._odd_line1_y + ";\r\n" +
                "      var _schl_odd_line2 = " + Schl_PdfParam._odd_line2 + ";\r\n" +
                "      var _schl_odd_line2_rect_w = " + Schl_PdfParam._odd_line2_rect_w + ";\r\n" +
                "      var _schl_odd_line2_rect_h = " + Schl_PdfParam._odd_line2_rect_h + ";\r\n" +
                "      var _schl_odd_line2_pitch = " + Schl_PdfParam._odd_line2_pitch + ";\r\n" +
                "      var _schl_odd_line2_x = " + Schl_PdfParam._odd_line2_x + ";\r\n" +
                "      var _schl_odd_line2_y = " + Schl_PdfParam._odd_line2_y + ";\r\n" +
                "      var _schl_odd_line3 = " + Schl_PdfParam._odd_line3 + ";\r\n" +
                "      var _schl_odd_line3_rect_w = " + Schl_PdfParam._odd_line3_rect_w + ";\r\n" +
                "      var _schl_odd_line3_rect_h = " + Schl_PdfParam._odd_line3_rect_h + ";\r\n" +
                "      var _schl_odd_line3_pitch = " + Schl_PdfParam._odd_line3_pitch + ";\r\n" +
                "      var _schl_odd_line3_x = " + Schl_PdfParam._odd_line3_x + ";\r\n" +
                "      var _schl_odd_line3_y = " + Schl_PdfParam._odd_line3_y + ";\r\n" +
                "      function line_config_btn_clk() {\r\n" +
                "          if(_mode == 0) line_config_btn_clk_cldr();\r\n" +
                "          else line_config_btn_clk_schl();\r\n" +
                "      } // -- base_config_btn_clk\r\n" +
                "      function line_config_btn_clk_cldr() {\r\n" +
                "          var btn_img = document.getElementById( 'line_config_btn_img' );\r\n" +
                "          var year_config_btn_img = document.getElementById( 'year_config_btn_img' );\r\n" +
                "          var month_config_btn_img = document.getElementById( 'month_config_btn_img' );\r\n" +
                "          var week_config_btn_img = document.getElementById( 'week_config_btn_img' );\r\n" +
                "          var day_config_btn_img = document.getElementById( 'day_config_btn_img' );\r\n" +
                "          var note_config_btn_img = document.getElementById( 'note_config_btn_img' );\r\n" +
                "          var rokuyo_config_btn_img = document.getElementById( 'rokuyo_config_btn_img' );\r\n" +
                "          if (btn_img.src.indexOf('open.png') >= 0) {\r\n" +
                "              btn_img.src = './img/close.png';\r\n" +
                "              year_config_btn_img.src = './img/open.png';\r\n" +
                "              month_config_btn_img.src = './img/open.png';\r\n" +
                "              week_config_btn_img.src = './img/open.png';\r\n" +
                "              day_config_btn_img.src = './img/open.png';\r\n" +
                "              note_config_btn_img.src = './img/open.png';\r\n" +
                "              rokuyo_config_btn_img.src = './img/open.png';\r\n" +
                "              var div_str = '<div style=\"padding:20px; font-size:small; line-height:0.5em;\">';\r\n" +
                "                  div_str += '<span style=\"color:royalblue;\">罫線設定</span><br><br>';\r\n" +
                "                  div_str += '<div class =\"set_area_div\" style=\"width:100%; height:300px;\">';\r\n" +
                "                      div_str += '<div style=\"padding:10px;\">';\r\n" +
                "                          div_str += '曜日の枠&ensp;高さ <input type=\"text\" id=\"week_height_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'week_height_txt\\');\">mm';\r\n" +
                "                          div_str += '&ensp;×&ensp;';\r\n" +
                "                          div_str += '幅 <input type=\"text\" id=\"week_width_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'week_width_txt\\');\">mm';\r\n" +
                "                          div_str += '&emsp;&emsp;&emsp;';\r\n" +
                "                          div_str += '日にちの枠&ensp;高さ <input type=\"text\" id=\"day_height_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'day_height_txt\\');\">mm';\r\n" +
                "                          div_str += '<br><br><br>';\r\n" +
                "                          div_str += '罫線';\r\n" +
                "                          div_str += '&emsp;&emsp;';\r\n" +
                "                          div_str += '太さ <select id=\"month_line_width_sel\" onchange=\"sel_txt_chg(\\'month_line_width_sel\\');\">';\r\n" +
                "                          div_str += '<option value=\"0.2\">0.2</option>';\r\n" +
                "                          div_str += '<option value=\"0.4\">0.4</option>';\r\n" +
                "                          div_str += '<option value=\"0.6\">0.6</option>';\r\n" +
                "                          div_str += '<option value=\"0.8\">0.8</option>';\r\n" +
                "                          div_str += '<option value=\"1.0\">1.0</option>';\r\n" +
                "                          div_str += '<option value=\"1.2\">1.2</option>';\r\n" +
                "                          div_str += '<option value=\"1.4\">1.4</option>';\r\n" +
                "                          div_str += '<option value=\"1.6\">1.6</option>';\r\n" +
                "                          div_str += '<option value=\"1.8\">1.8</option>';\r\n" +
                "                          div_str += '<option value=\"2.0\">2.0</option>';\r\n" +
                "                          div_str += '<option value=\"2.5\">2.5</option>';\r\n" +
                "                          div_str += '<option value=\"3.0\">3.0</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;&emsp;';\r\n" +
                "                          div_str += '線種 <select id=\"month_line_type_sel\" onchange=\"sel_txt_chg(\\'month_line_type_sel\\');\">';\r\n" +
                "                          div_str += '<option value=\"0\">実線</option>';\r\n" +
                "                          div_str += '<option value=\"1\">破線</option>';\r\n" +
                "                          div_str += '<option value=\"2\">点線</option>';\r\n" +
                "                          div_str += '<option value=\"3\">一点鎖線</option>';\r\n" +
                "                          div_str += '<option value=\"4\">二点鎖線</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;&emsp;';\r\n" +
                "                          div_str += '透明度 <input type=\"text\" id=\"month_line_alpha_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'month_line_alpha_txt\\');\">%';\r\n" +
                "                          div_str += '<div style=\"margin-left:550px; margin-top:-20px;\">';\r\n" +
                "                              div_str += '<a href=\"./help.html#line_cldr\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a>';\r\n" +
                "                          div_str += '</div>';\r\n" +
                "                          div_str += '<div style=\"position:relative; margin-top:15px; width:890px; height:200px; overflow:scroll; border:inset thin khaki; border-radius:5px;\">';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left: 10px; top:5px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_0\" src=\"./img/0_罫線なし.png\" onclick=\"line_select_btn_clk(0);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:180px; top:5px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_1\" src=\"./img/1_曜日下罫線.png\" onclick=\"line_select_btn_clk(1);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:350px; top:5px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_2\" src=\"./img/2_曜日下罫線_2.png\" onclick=\"line_select_btn_clk(2);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:520px; top:5px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_10\"  src=\"./img/10_縦横_外枠_1.png\" onclick=\"line_select_btn_clk(10);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:690px; top:5px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_11\"  src=\"./img/11_縦横_外枠_2.png\" onclick=\"line_select_btn_clk(11);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left: 10px; top:125px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_12\"  src=\"./img/12_外枠のみ_1.png\" onclick=\"line_select_btn_clk(12);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:180px; top:125px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_13\"  src=\"./img/13_外枠のみ_2.png\" onclick=\"line_select_btn_clk(13);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:350px; top:125px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_20\" src=\"./img/20_縦横.png\" onclick=\"line_select_btn_clk(20);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:520px; top:125px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_21\"  src=\"./img/21_縦横_上下.png\" onclick=\"line_select_btn_clk(21);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:690px; top:125px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_30\"  src=\"./img/30_横.png\" onclick=\"line_select_btn_clk(30);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left: 10px; top:245px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_31\"  src=\"./img/31_横_上下.png\" onclick=\"line_select_btn_clk(31);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:180px; top:245px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_40\"  src=\"./img/40_縦.png\" onclick=\"line_select_btn_clk(40);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:350px; top:245px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_41\" src=\"./img/41_縦_上下.png\" onclick=\"line_select_btn_clk(41);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:520px; top:245px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_50\"  src=\"./img/50_角丸.png\" onclick=\"line_select_btn_clk(50);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:690px; top:245px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_60\"  src=\"./img/60_曜日角丸.png\" onclick=\"line_select_btn_clk(60);\"></div>';\r\n" +
                "                          div_str += '</div>';\r\n" +
                "                      div_str += '</div>';\r\n" +
                "                  div_str += '</div>';\r\n" +
                "              div_str += '</div>';\r\n" +
                "              common_config_div.innerHTML = div_str;\r\n" +
                "              common_line_set_cldr();\r\n" +
                "          } else {\r\n" +
                "              btn_img.src = './img/open.png';\r\n" +
                "              common_config_div.innerHTML = '';\r\n" +
                "          }\r\n" +
                "      } // -- line_config_btn_clk_cldr\r\n" +
                "      function line_config_btn_clk_schl() {\r\n" +
                "          var btn_img = document.getElementById( 'line_config_btn_img' );\r\n" +
                "          var year_config_btn_img = document.getElementById( 'year_config_btn_img' );\r\n" +
                "          var month_config_btn_img = document.getElementById( 'month_config_btn_img' );\r\n" +
                "          var week_config_btn_img = document.getElementById( 'week_config_btn_img' );\r\n" +
                "          var day_config_btn_img = document.getElementById( 'day_config_btn_img' );\r\n" +
                "          var note_config_btn_img = document.getElementById( 'note_config_btn_img' );\r\n" +
                "          var rokuyo_config_btn_img = document.getElementById( 'rokuyo_config_btn_img' );\r\n" +
                "          if (btn_img.src.indexOf('open.png') >= 0) {\r\n" +
                "              btn_img.src = './img/close.png';\r\n" +
                "              year_config_btn_img.src = './img/open.png';\r\n" +
                "              month_config_btn_img.src = './img/open.png';\r\n" +
                "              week_config_btn_img.src = './img/open.png';\r\n" +
                "              day_config_btn_img.src = './img/open.png';\r\n" +
                "              note_config_btn_img.src = './img/open.png';\r\n" +
                "              rokuyo_config_btn_img.src = './img/open.png';\r\n" +
                "              var div_str = '<div style=\"padding:20px; font-size:small; line-height:0.5em;\">';\r\n" +
                "                  div_str += '<span style=\"color:royalblue;\">罫線設定</span><br><br>';\r\n" +
                "                  div_str += '<div class =\"set_area_div\" style=\"width:100%; height:700px;\">';\r\n" +
                "                      div_str += '<div style=\"padding:10px;\">';\r\n" +
                "                          div_str += '<table border=\"0\" style=\"border-collapse:collapse; line-height:1.2em; text-align:center;\">';\r\n" +
                "                              div_str += '<tr>';\r\n" +
                "                                  div_str += '<td><span id=\"schl_line_week_w_h_spn\">曜日の幅/高さ</span></td>';\r\n" +
                "                                  div_str += '<td>日</td>';\r\n" +
                "                                  div_str += '<td>月</td>';\r\n" +
                "                                  div_str += '<td>火</td>';\r\n" +
                "                                  div_str += '<td>水</td>';\r\n" +
                "                                  div_str += '<td>木</td>';\r\n" +
                "                                  div_str += '<td>金</td>';\r\n" +
                "                                  div_str += '<td>土</td>';\r\n" +
                "                              div_str += '</tr>';\r\n" +
                "                              div_str += '<tr>';\r\n" +
                "                                  div_str += '<td>(mm)</td>';\r\n" +
                "                                  div_str += '<td><input type=\"text\" id=\"schl_week_size_txt_0\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"schl_week_size_txt_chg(0);\"></td>';\r\n" +
                "                                  div_str += '<td><input type=\"text\" id=\"schl_week_size_txt_1\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"schl_week_size_txt_chg(1);\"></td>';\r\n" +
                "                                  div_str += '<td><input type=\"text\" id=\"schl_week_size_txt_2\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"schl_week_size_txt_chg(2);\"></td>';\r\n" +
                "                                  div_str += '<td><input type=\"text\" id=\"schl_week_size_txt_3\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"schl_week_size_txt_chg(3);\"></td>';\r\n" +
                "                                  div_str += '<td><input type=\"text\" id=\"schl_week_size_txt_4\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"schl_week_size_txt_chg(4);\"></td>';\r\n" +
                "                                  div_str += '<td><input type=\"text\" id=\"schl_week_size_txt_5\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"schl_week_size_txt_chg(5);\"></td>';\r\n" +
                "                                  div_str += '<td><input type=\"text\" id=\"schl_week_size_txt_6\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"schl_week_size_txt_chg(6);\"></td>';\r\n" +
                "                              div_str += '</tr>';\r\n" +
                "                          div_str += '</table>';\r\n" +
                "                          div_str += '<div style=\"margin-left:460px; margin-top:-25px;\">';\r\n" +
                "                              div_str += '左ページ時間数 <input type=\"text\" id=\"schl_even_page_times_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"schl_even_page_times_txt_chg();\">時間';\r\n" +
                "                              div_str += '&emsp;';\r\n" +
                "                              div_str += '右ページ時間数 <input type=\"text\" id=\"schl_odd_page_times_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"schl_odd_page_times_txt_chg();\">時間';\r\n" +
                "                          div_str += '</div>';\r\n" +
                "                          div_str += '<br><br>';\r\n" +
                "                          div_str += '1時間の長さ <input type=\"text\" id=\"schl_time_size_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_time_size_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;&emsp;';\r\n" +
                "                          div_str += '時間の開始位置 <input type=\"text\" id=\"schl_start_scale_potion_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"schl_start_scale_potion_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;&emsp;';\r\n" +
                "                          div_str += '左ページの日数 <select id=\"schl_even_page_days_sel\" onchange=\"schl_even_page_days_sel_chg();\">';\r\n" +
                "                              div_str += '<option value=\"2\">2日</option>';\r\n" +
                "                              div_str += '<option value=\"3\">3日</option>';\r\n" +
                "                              div_str += '<option value=\"4\">4日</option>';\r\n" +
                "                              div_str += '<option value=\"5\">5日</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '<br><br><br>';\r\n" +
                "                          div_str += '目盛りの有無 <select id=\"schl_scale_sel\" onchange=\"schl_scale_sel_chg();\">';\r\n" +
                "                              div_str += '<option value=\"0\">目盛りなし</option>';\r\n" +
                "                              div_str += '<option value=\"1\">目盛りあり</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;&emsp;';\r\n" +
                "                          div_str += '目盛りの開始時間 <select id=\"schl_start_time_sel\" onchange=\"schl_start_time_sel_chg();\">';\r\n" +
                "                              div_str += '<option value=\"0\">0時</option>';\r\n" +
                "                              div_str += '<option value=\"1\">1時</option>';\r\n" +
                "                              div_str += '<option value=\"2\">2時</option>';\r\n" +
                "                              div_str += '<option value=\"3\">3時</option>';\r\n" +
                "                              div_str += '<option value=\"4\">4時</option>';\r\n" +
                "                              div_str += '<option value=\"5\">5時</option>';\r\n" +
                "                              div_str += '<option value=\"6\">6時</option>';\r\n" +
                "                              div_str += '<option value=\"7\">7時</option>';\r\n" +
                "                              div_str += '<option value=\"8\">8時</option>';\r\n" +
                "                              div_str += '<option value=\"9\">9時</option>';\r\n" +
                "                              div_str += '<option value=\"10\">10時</option>';\r\n" +
                "                              div_str += '<option value=\"11\">11時</option>';\r\n" +
                "                              div_str += '<option value=\"12\">12時</option>';\r\n" +
                "                              div_str += '<option value=\"13\">13時</option>';\r\n" +
                "                              div_str += '<option value=\"14\">14時</option>';\r\n" +
                "                              div_str += '<option value=\"15\">15時</option>';\r\n" +
                "                              div_str += '<option value=\"16\">16時</option>';\r\n" +
                "                              div_str += '<option value=\"17\">17時</option>';\r\n" +
                "                              div_str += '<option value=\"18\">18時</option>';\r\n" +
                "                              div_str += '<option value=\"19\">19時</option>';\r\n" +
                "                              div_str += '<option value=\"20\">20時</option>';\r\n" +
                "                              div_str += '<option value=\"21\">21時</option>';\r\n" +
                "                              div_str += '<option value=\"22\">22時</option>';\r\n" +
                "                              div_str += '<option value=\"23\">23時</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;&emsp;';\r\n" +
                "                          div_str += '補助目盛り <select id=\"schl_small_scale_sel\" onchange=\"schl_small_scale_sel_chg();\">';\r\n" +
                "                              div_str += '<option value=\"0\">なし（1時間のみ）</option>';\r\n" +
                "                              div_str += '<option value=\"6\">10分</option>';\r\n" +
                "                              div_str += '<option value=\"4\">15分</option>';\r\n" +
                "                              div_str += '<option value=\"2\">30分</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '<br><br><br>';\r\n" +
                "                          div_str += '目盛りフォント <select id=\"schl_scale_font_sel\" style=\"width:100px;\" onchange=\"schl_scale_font_sel_chg();\">';\r\n" +
                "                              div_str += '" + Program.FONT_LIST_OPTION_STR + "';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '<input type=\"text\" id=\"schl_scale_font_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"schl_scale_font_size_txt_chg();\">pt';\r\n" +
                "                          div_str += '<br><br><br>';\r\n" +
                "                          div_str += 'スケジュール帳罫線';\r\n" +
                "                          div_str += '&emsp;&emsp;';\r\n" +
                "                          div_str += '太さ <select id=\"month_line_width_sel\" onchange=\"sel_txt_chg(\\'month_line_width_sel\\');\">';\r\n" +
                "                              div_str += '<option value=\"0.2\">0.2</option>';\r\n" +
                "                              div_str += '<option value=\"0.4\">0.4</option>';\r\n" +
                "                              div_str += '<option value=\"0.6\">0.6</option>';\r\n" +
                "                              div_str += '<option value=\"0.8\">0.8</option>';\r\n" +
                "                              div_str += '<option value=\"1.0\">1.0</option>';\r\n" +
                "                              div_str += '<option value=\"1.2\">1.2</option>';\r\n" +
                "                              div_str += '<option value=\"1.4\">1.4</option>';\r\n" +
                "                              div_str += '<option value=\"1.6\">1.6</option>';\r\n" +
                "                              div_str += '<option value=\"1.8\">1.8</option>';\r\n" +
                "                              div_str += '<option value=\"2.0\">2.0</option>';\r\n" +
                "                              div_str += '<option value=\"2.5\">2.5</option>';\r\n" +
                "                              div_str += '<option value=\"3.0\">3.0</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;&emsp;';\r\n" +
                "                          div_str += '線種 <select id=\"month_line_type_sel\" onchange=\"sel_txt_chg(\\'month_line_type_sel\\');\">';\r\n" +
                "                          div_str += '<option value=\"0\">実線</option>';\r\n" +
                "                          div_str += '<option value=\"1\">破線</option>';\r\n" +
                "                          div_str += '<option value=\"2\">点線</option>';\r\n" +
                "                          div_str += '<option value=\"3\">一点鎖線</option>';\r\n" +
                "                          div_str += '<option value=\"4\">二点鎖線</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;&emsp;';\r\n" +
                "                          div_str += '透明度 <input type=\"text\" id=\"month_line_alpha_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'month_line_alpha_txt\\');\">%';\r\n" +
                "                          div_str += '<div style=\"margin-left:550px; margin-top:-20px;\">';\r\n" +
                "                              div_str += '<a href=\"./help.html#line_schl\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a>';\r\n" +
                "                          div_str += '</div>';\r\n" +
                "                          div_str += '<div style=\"position:relative; margin-top:15px; width:890px; height:160px; overflow:no; border:inset thin khaki; border-radius:5px;\">';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left: 10px; top:5px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_0\" src=\"./img/s0_スケジュール罫線.png\" onclick=\"line_select_btn_clk(0);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:180px; top:5px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_1\" src=\"./img/s1_スケジュール罫線.png\" onclick=\"line_select_btn_clk(1);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:350px; top:5px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_2\" src=\"./img/s2_スケジュール罫線.png\" onclick=\"line_select_btn_clk(2);\"></div>';\r\n" +
                "                              div_str += '<div style=\"position:absolute; left:520px; top:5px; cursor:pointer;\"><img class=\"img_btn\" id=\"line_img_btn_3\" src=\"./img/s3_スケジュール罫線.png\" onclick=\"line_select_btn_clk(3);\"></div>';\r\n" +
                "                          div_str += '</div>';\r\n" +
                "                      div_str += '<br><br>';\r\n" +
                "                      div_str += '左ページ 罫線/方眼/ドット';\r\n" +
                "                      div_str += '<br><br>';\r\n" +
                "                      div_str += '<div class =\"set_area_div\" style=\"padding:10px;\">';\r\n" +
                "                          div_str += '<select id=\"even_line1_sel\" onchange=\"schl_even_line1_sel_chg();\">';\r\n" +
                "                              div_str += '<option value=\"0\"></option>';\r\n" +
                "                              div_str += '<option value=\"1\">横罫線</option>';\r\n" +
                "                              div_str += '<option value=\"2\">方眼</option>';\r\n" +
                "                              div_str += '<option value=\"3\">ドット</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '横 <input class=\"even_line1\" type=\"text\" id=\"even_line1_rect_w_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_even_line1_rect_w_txt_chg();\">mm';\r\n" +
                "                          div_str += '×';\r\n" +
                "                          div_str += '縦 <input class=\"even_line1\" type=\"text\" id=\"even_line1_rect_h_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_even_line1_rect_h_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '間隔 <input class=\"even_line1\" type=\"text\" id=\"even_line1_pitch_txt\" size=\"3\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_even_line1_pitch_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '位置 X <input class=\"disable even_line1\" type=\"text\" id=\"even_line1_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"even_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line1_x_btn_clk(\\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line1_x_btn_clk(\\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line1_x_btn_clk(\\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line1_x_btn_clk(\\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += 'Y <input class=\"disable even_line1\" type=\"text\" id=\"even_line1_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"even_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line1_y_btn_clk(\\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line1_y_btn_clk(\\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line1_y_btn_clk(\\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line1_y_btn_clk(\\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<br><br>';\r\n" +
                "                          div_str += '<select id=\"even_line2_sel\" onchange=\"schl_even_line2_sel_chg();\">';\r\n" +
                "                              div_str += '<option value=\"0\"></option>';\r\n" +
                "                              div_str += '<option value=\"1\">横罫線</option>';\r\n" +
                "                              div_str += '<option value=\"2\">方眼</option>';\r\n" +
                "                              div_str += '<option value=\"3\">ドット</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '横 <input class=\"even_line2\" type=\"text\" id=\"even_line2_rect_w_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_even_line2_rect_w_txt_chg();\">mm';\r\n" +
                "                          div_str += '×';\r\n" +
                "                          div_str += '縦 <input class=\"even_line2\" type=\"text\" id=\"even_line2_rect_h_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_even_line2_rect_h_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '間隔 <input class=\"even_line2\" type=\"text\" id=\"even_line2_pitch_txt\" size=\"3\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_even_line2_pitch_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '位置 X <input class=\"disable even_line2\" type=\"text\" id=\"even_line2_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"even_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line2_x_btn_clk(\\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line2_x_btn_clk(\\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line2_x_btn_clk(\\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line2_x_btn_clk(\\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += 'Y <input class=\"disable even_line2\" type=\"text\" id=\"even_line2_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"even_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line2_y_btn_clk(\\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line2_y_btn_clk(\\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line2_y_btn_clk(\\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line2_y_btn_clk(\\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<br><br>';\r\n" +
                "                          div_str += '<select id=\"even_line3_sel\" onchange=\"schl_even_line3_sel_chg();\">';\r\n" +
                "                              div_str += '<option value=\"0\"></option>';\r\n" +
                "                              div_str += '<option value=\"1\">横罫線</option>';\r\n" +
                "                              div_str += '<option value=\"2\">方眼</option>';\r\n" +
                "                              div_str += '<option value=\"3\">ドット</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '横 <input class=\"even_line3\" type=\"text\" id=\"even_line3_rect_w_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_even_line3_rect_w_txt_chg();\">mm';\r\n" +
                "                          div_str += '×';\r\n" +
                "                          div_str += '縦 <input class=\"even_line3\" type=\"text\" id=\"even_line3_rect_h_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_even_line3_rect_h_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '間隔 <input class=\"even_line3\" type=\"text\" id=\"even_line3_pitch_txt\" size=\"3\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_even_line3_pitch_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '位置 X <input class=\"disable even_line3\" type=\"text\" id=\"even_line3_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"even_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line3_x_btn_clk(\\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line3_x_btn_clk(\\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line3_x_btn_clk(\\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line3_x_btn_clk(\\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += 'Y <input class=\"disable even_line3\" type=\"text\" id=\"even_line3_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"even_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line3_y_btn_clk(\\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line3_y_btn_clk(\\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line3_y_btn_clk(\\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"even_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_even_line3_y_btn_clk(\\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<br><br>';\r\n" +
                "                      div_str += '</div>';\r\n" +
                "                      div_str += '<br><br>';\r\n" +
                "                      div_str += '右ページ 罫線/方眼/ドット';\r\n" +
                "                      div_str += '<br><br>';\r\n" +
                "                      div_str += '<div class =\"set_area_div\" style=\"padding:10px;\">';\r\n" +
                "                          div_str += '<select id=\"odd_line1_sel\" onchange=\"schl_odd_line1_sel_chg();\">';\r\n" +
                "                              div_str += '<option value=\"0\"></option>';\r\n" +
                "                              div_str += '<option value=\"1\">横罫線</option>';\r\n" +
                "                              div_str += '<option value=\"2\">方眼</option>';\r\n" +
                "                              div_str += '<option value=\"3\">ドット</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '横 <input class=\"odd_line1\" type=\"text\" id=\"odd_line1_rect_w_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_odd_line1_rect_w_txt_chg();\">mm';\r\n" +
                "                          div_str += '×';\r\n" +
                "                          div_str += '縦 <input class=\"odd_line1\" type=\"text\" id=\"odd_line1_rect_h_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_odd_line1_rect_h_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '間隔 <input class=\"odd_line1\" type=\"text\" id=\"odd_line1_pitch_txt\" size=\"3\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_odd_line1_pitch_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '位置 X <input class=\"disable odd_line1\" type=\"text\" id=\"odd_line1_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"odd_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line1_x_btn_clk(\\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line1_x_btn_clk(\\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line1_x_btn_clk(\\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line1_x_btn_clk(\\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += 'Y <input class=\"disable odd_line1\" type=\"text\" id=\"odd_line1_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"odd_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line1_y_btn_clk(\\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line1_y_btn_clk(\\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line1_y_btn_clk(\\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line1\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line1_y_btn_clk(\\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<br><br>';\r\n" +
                "                          div_str += '<select id=\"odd_line2_sel\" onchange=\"schl_odd_line2_sel_chg();\">';\r\n" +
                "                              div_str += '<option value=\"0\"></option>';\r\n" +
                "                              div_str += '<option value=\"1\">横罫線</option>';\r\n" +
                "                              div_str += '<option value=\"2\">方眼</option>';\r\n" +
                "                              div_str += '<option value=\"3\">ドット</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '横 <input class=\"odd_line2\" type=\"text\" id=\"odd_line2_rect_w_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_odd_line2_rect_w_txt_chg();\">mm';\r\n" +
                "                          div_str += '×';\r\n" +
                "                          div_str += '縦 <input class=\"odd_line2\" type=\"text\" id=\"odd_line2_rect_h_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_odd_line2_rect_h_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '間隔 <input class=\"odd_line2\" type=\"text\" id=\"odd_line2_pitch_txt\" size=\"3\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_odd_line2_pitch_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '位置 X <input class=\"disable odd_line2\" type=\"text\" id=\"odd_line2_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"odd_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line2_x_btn_clk(\\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line2_x_btn_clk(\\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line2_x_btn_clk(\\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line2_x_btn_clk(\\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += 'Y <input class=\"disable odd_line2\" type=\"text\" id=\"odd_line2_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"odd_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line2_y_btn_clk(\\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line2_y_btn_clk(\\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line2_y_btn_clk(\\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line2\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line2_y_btn_clk(\\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<br><br>';\r\n" +
                "                          div_str += '<select id=\"odd_line3_sel\" onchange=\"schl_odd_line3_sel_chg();\">';\r\n" +
                "                              div_str += '<option value=\"0\"></option>';\r\n" +
                "                              div_str += '<option value=\"1\">横罫線</option>';\r\n" +
                "                              div_str += '<option value=\"2\">方眼</option>';\r\n" +
                "                              div_str += '<option value=\"3\">ドット</option>';\r\n" +
                "                          div_str += '</select>';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '横 <input class=\"odd_line3\" type=\"text\" id=\"odd_line3_rect_w_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_odd_line3_rect_w_txt_chg();\">mm';\r\n" +
                "                          div_str += '×';\r\n" +
                "                          div_str += '縦 <input class=\"odd_line3\" type=\"text\" id=\"odd_line3_rect_h_txt\" size=\"4\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_odd_line3_rect_h_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '間隔 <input class=\"odd_line3\" type=\"text\" id=\"odd_line3_pitch_txt\" size=\"3\" maxlength=\"4\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9\\.]+/i,\\'\\');\" onchange=\"schl_odd_line3_pitch_txt_chg();\">mm';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += '位置 X <input class=\"disable odd_line3\" type=\"text\" id=\"odd_line3_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"odd_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line3_x_btn_clk(\\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line3_x_btn_clk(\\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line3_x_btn_clk(\\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line3_x_btn_clk(\\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '&emsp;';\r\n" +
                "                          div_str += 'Y <input class=\"disable odd_line3\" type=\"text\" id=\"odd_line3_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
                "                          div_str += '<button class=\"odd_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line3_y_btn_clk(\\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line3_y_btn_clk(\\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line3_y_btn_clk(\\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<button class=\"odd_line3\" style=\"padding:0; border:none; background:transparent;\" onclick=\"schl_odd_line3_y_btn_clk(\\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
                "                          div_str += '<br><br>';\r\n" +
                "                      div_str += '</div>';\r\n" +
                "                      div_str += '</div>';\r\n" +
                "                  div_str += '</div>';\r\n" +
                "              div_str += '</div>';\r\n" +
                "              common_config_div.innerHTML = div_str;\r\n" +
                "              common_line_set_schl();\r\n" +
                "          } else {\r\n" +
                "              btn_img.src = './img/open.png';\r\n" +
                "              common_config_div.innerHTML = '';\r\n" +
                "          }\r\n" +
                "      } // -- line_config_btn_clk_schl\r\n" +
                "      function common_line_set_cldr() {\r\n" +
                "          var week_height_txt = document.getElementById( 'week_height_txt' );\r\n" +
                "          week_height_txt.value = _week_height;\r\n" +
                "          var week_width_txt = document.getElementById( 'week_width_txt' );\r\n" +
                "          week_width_txt.value = _week_width;\r\n" +
                "          var day_height_txt = document.getElementById( 'day_height_txt' );\r\n" +
                "          day_height_txt.value = _day_height;\r\n" +
                "          var cur_btn_id = 'line_img_btn_' + _month_line;\r\n" +
                "          var cur_btn = document.getElementById( cur_btn_id );\r\n" +
                "          cur_btn.style.border = 'medium solid gold';\r\n" +
                "          var month_line_width_sel = document.getElementById( 'month_line_width_sel' );\r\n" +
                "          month_line_width_sel.value = _month_line_width;\r\n" +
                "          var month_line_type_sel = document.getElementById( 'month_line_type_sel' );\r\n" +
                "          month_line_type_sel.value = _month_line_type;\r\n" +
                "          var month_line_alpha_txt = document.getElementById( 'month_line_alpha_txt' );\r\n" +
                "          month_line_alpha_txt.value = _month_line_alpha;\r\n" +
                "      } // -- common_line_set_cldr\r\n" +
                "      function common_line_set_schl() {\r\n" +
                "          for(var i = 0; i < 7; i++) {\r\n" +
                "              var schl_week_size_txt_id = 'schl_week_size_txt_' + i;\r\n" +
                "              var schl_week_size_txt = document.getElementById( schl_week_size_txt_id );\r\n" +
                "              schl_week_size_txt.value = _schl_week_size_ary[i];\r\n" +
                "          }\r\n" +
                "          var schl_even_page_times_txt = document.getElementById( 'schl_even_page_times_txt' );\r\n" +
                "          schl_even_page_times_txt.value = _schl_even_page_times;\r\n" +
                "          var schl_odd_page_times_txt = document.getElementById( 'schl_odd_page_times_txt' );\r\n" +
                "          schl_odd_page_times_txt.value = _schl_odd_page_times;\r\n" +
                "          var schl_time_size_txt = document.getElementById( 'schl_time_size_txt' );\r\n" +
                "          schl_time_size_txt.value = _schl_time_size;\r\n" +
                "          var schl_start_scale_potion_txt = document.getElementById( 'schl_start_scale_potion_txt' );\r\n" +
                "          schl_start_scale_potion_txt.value = _schl_start_scale_potion;\r\n" +
                "          var schl_even_page_days_sel = document.getElementById( 'schl_even_page_days_sel' );\r\n" +
                "          schl_even_page_days_sel.value = _schl_even_page_days;\r\n" +
                "          var schl_scale_sel = document.getElementById( 'schl_scale_sel' );\r\n" +
                "          schl_scale_sel.value = _schl_scale;\r\n" +
                "          var schl_start_time_sel = document.getElementById( 'schl_start_time_sel' );\r\n" +
                "          schl_start_time_sel.value = _schl_start_time;\r\n" +
                "          var schl_small_scale_sel = document.getElementById( 'schl_small_scale_sel' );\r\n" +
                "          schl_small_scale_sel.value = _schl_small_scale;\r\n" +
                "          var schl_scale_font_sel = document.getElementById( 'schl_scale_font_sel' );\r\n" +
                "          schl_scale_font_sel.value = _schl_scale_font;\r\n" +
                "          var schl_scale_font_size_txt = document.getElementById( 'schl_scale_font_size_txt' );\r\n" +
                "          schl_scale_font_size_txt.value = _schl_scale_font_size;\r\n" +
                "          var cur_btn_id = 'line_img_btn_' + _schl_page_line;\r\n" +
                "          var cur_btn = document.getElementById( cur_btn_id );\r\n" +
                "          cur_btn.style.border = 'medium solid gold';\r\n" +
                "          var month_line_width_sel = document.getElementById( 'month_line_width_sel' );\r\n" +
                "          month_line_width_sel.value = _schl_page_line_width;\r\n" +
                "          var month_line_type_sel = document.getElementById( 'month_line_type_sel' );\r\n" +
                "          month_line_type_sel.value = _schl_page_line_type;\r\n" +
                "          var month_line_alpha_txt = document.getElementById( 'month_line_alpha_txt' );\r\n" +
                "          month_line_alpha_txt.value = _schl_page_line_alpha;\r\n" +
                "          if(_schl_layout1 == 0) {\r\n" +
                "              schl_line_week_w_h_spn.innerHTML = '曜日の幅';\r\n" +
                "          } else {\r\n" +
                "              schl_line_week_w_h_spn.innerHTML = '曜日の高さ';\r\n" +
                "          }\r\n" +
                "          if((parseInt(_schl_layout1) + parseInt(_schl_layout2))== 20) {\r\n" +
                "              schl_even_page_days_sel.disabled = false;\r\n" +
                "          } else {\r\n" +
                "              schl_even_page_days_sel.disabled = true;\r\n" +
                "          }\r\n" +
                "          if(_schl_scale == 0) {\r\n" +
                "              schl_start_time_sel.disabled = true;\r\n" +
                "              schl_small_scale_sel.disabled = true;\r\n" +
                "              schl_scale_font_sel.disabled = true;\r\n" +
                "              schl_scale_font_size_txt.disabled = true;\r\n" +
                "          } else {\r\n" +
                "              schl_start_time_sel.disabled = false;\r\n" +
                "              schl_small_scale_sel.disabled = false;\r\n" +
                "              schl_scale_font_sel.disabled = false;\r\n" +
                "              schl_scale_font_size_txt.disabled = false;\r\n" +
                "          }\r\n" +
                "          if(_schl_exist_odd_page == 0) {\r\n" +
                "              schl_odd_page_times_txt.disabled = true;\r\n" +
                "          } else {\r\n" +
                "              schl_odd_page_times_txt.disabled = false;\r\n" +
                "          }\r\n" +
                "          var even_line1_sel = document.getElementById( 'even_line1_sel' );\r\n" +
                "          even_line1_sel.value = _schl_even_line1;\r\n" +
                "          var even_line1_cls = document.querySelectorAll(\".even_line1\");\r\n" +
                "          if( _schl_even_line1 != 0 ) {\r\n" +
                "              even_line1_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              even_line1_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          var even_line1_rect_w_txt = document.getElementById( 'even_line1_rect_w_txt' );\r\n" +
                "          even_line1_rect_w_txt.value = _schl_even_line1_rect_w;\r\n" +
                "          var even_line1_rect_h_txt = document.getElementById( 'even_line1_rect_h_txt' );\r\n" +
                "          even_line1_rect_h_txt.value = _schl_even_line1_rect_h;\r\n" +
                "          var even_line1_pitch_txt = document.getElementById( 'even_line1_pitch_txt' );\r\n" +
                "          even_line1_pitch_txt.value = _schl_even_line1_pitch;\r\n" +
                "          var even_line1_x_txt = document.getElementById( 'even_line1_x_txt' );\r\n" +
                "          even_line1_x_txt.value = _schl_even_line1_x;\r\n" +
                "          var even_line1_y_txt = document.getElementById( 'even_line1_y_txt' );\r\n" +
                "          even_line1_y_txt.value = _schl_even_line1_y;\r\n" +
                "          var even_line2_sel = document.getElementById( 'even_line2_sel' );\r\n" +
                "          even_line2_sel.value = _schl_even_line2;\r\n" +
                "          var even_line2_cls = document.querySelectorAll(\".even_line2\");\r\n" +
                "          if( _schl_even_line2 != 0 ) {\r\n" +
                "              even_line2_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              even_line2_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          var even_line2_rect_w_txt = document.getElementById( 'even_line2_rect_w_txt' );\r\n" +
                "          even_line2_rect_w_txt.value = _schl_even_line2_rect_w;\r\n" +
                "          var even_line2_rect_h_txt = document.getElementById( 'even_line2_rect_h_txt' );\r\n" +
                "          even_line2_rect_h_txt.value = _schl_even_line2_rect_h;\r\n" +
                "          var even_line2_pitch_txt = document.getElementById( 'even_line2_pitch_txt' );\r\n" +
                "          even_line2_pitch_txt.value = _schl_even_line2_pitch;\r\n" +
                "          var even_line2_x_txt = document.getElementById( 'even_line2_x_txt' );\r\n" +
                "          even_line2_x_txt.value = _schl_even_line2_x;\r\n" +
                "          var even_line2_y_txt = document.getElementById( 'even_line2_y_txt' );\r\n" +
                "          even_line2_y_txt.value = _schl_even_line2_y;\r\n" +
                "          var even_line3_sel = document.getElementById( 'even_line3_sel' );\r\n" +
                "          even_line3_sel.value = _schl_even_line3;\r\n" +
                "          var even_line3_cls = document.querySelectorAll(\".even_line3\");\r\n" +
                "          if( _schl_even_line3 != 0 ) {\r\n" +
                "              even_line3_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              even_line3_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          var even_line3_rect_w_txt = document.getElementById( 'even_line3_rect_w_txt' );\r\n" +
                "          even_line3_rect_w_txt.value = _schl_even_line3_rect_w;\r\n" +
                "          var even_line3_rect_h_txt = document.getElementById( 'even_line3_rect_h_txt' );\r\n" +
                "          even_line3_rect_h_txt.value = _schl_even_line3_rect_h;\r\n" +
                "          var even_line3_pitch_txt = document.getElementById( 'even_line3_pitch_txt' );\r\n" +
                "          even_line3_pitch_txt.value = _schl_even_line3_pitch;\r\n" +
                "          var even_line3_x_txt = document.getElementById( 'even_line3_x_txt' );\r\n" +
                "          even_line3_x_txt.value = _schl_even_line3_x;\r\n" +
                "          var even_line3_y_txt = document.getElementById( 'even_line3_y_txt' );\r\n" +
                "          even_line3_y_txt.value = _schl_even_line3_y;\r\n" +
                "          var odd_line1_sel = document.getElementById( 'odd_line1_sel' );\r\n" +
                "          odd_line1_sel.value = _schl_odd_line1;\r\n" +
                "          var odd_line1_cls = document.querySelectorAll(\".odd_line1\");\r\n" +
                "          if( _schl_odd_line1 != 0 ) {\r\n" +
                "              odd_line1_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              odd_line1_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          var odd_line1_rect_w_txt = document.getElementById( 'odd_line1_rect_w_txt' );\r\n" +
                "          odd_line1_rect_w_txt.value = _schl_odd_line1_rect_w;\r\n" +
                "          var odd_line1_rect_h_txt = document.getElementById( 'odd_line1_rect_h_txt' );\r\n" +
                "          odd_line1_rect_h_txt.value = _schl_odd_line1_rect_h;\r\n" +
                "          var odd_line1_pitch_txt = document.getElementById( 'odd_line1_pitch_txt' );\r\n" +
                "          odd_line1_pitch_txt.value = _schl_odd_line1_pitch;\r\n" +
                "          var odd_line1_x_txt = document.getElementById( 'odd_line1_x_txt' );\r\n" +
                "          odd_line1_x_txt.value = _schl_odd_line1_x;\r\n" +
                "          var odd_line1_y_txt = document.getElementById( 'odd_line1_y_txt' );\r\n" +
                "          odd_line1_y_txt.value = _schl_odd_line1_y;\r\n" +
                "          var odd_line2_sel = document.getElementById( 'odd_line2_sel' );\r\n" +
                "          odd_line2_sel.value = _schl_odd_line2;\r\n" +
                "          var odd_line2_cls = document.querySelectorAll(\".odd_line2\");\r\n" +
                "          if( _schl_odd_line2 != 0 ) {\r\n" +
                "              odd_line2_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              odd_line2_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          var odd_line2_rect_w_txt = document.getElementById( 'odd_line2_rect_w_txt' );\r\n" +
                "          odd_line2_rect_w_txt.value = _schl_odd_line2_rect_w;\r\n" +
                "          var odd_line2_rect_h_txt = document.getElementById( 'odd_line2_rect_h_txt' );\r\n" +
                "          odd_line2_rect_h_txt.value = _schl_odd_line2_rect_h;\r\n" +
                "          var odd_line2_pitch_txt = document.getElementById( 'odd_line2_pitch_txt' );\r\n" +
                "          odd_line2_pitch_txt.value = _schl_odd_line2_pitch;\r\n" +
                "          var odd_line2_x_txt = document.getElementById( 'odd_line2_x_txt' );\r\n" +
                "          odd_line2_x_txt.value = _schl_odd_line2_x;\r\n" +
                "          var odd_line2_y_txt = document.getElementById( 'odd_line2_y_txt' );\r\n" +
                "          odd_line2_y_txt.value = _schl_odd_line2_y;\r\n" +
                "          var odd_line3_sel = document.getElementById( 'odd_line3_sel' );\r\n" +
                "          odd_line3_sel.value = _schl_odd_line3;\r\n" +
                "          var odd_line3_cls = document.querySelectorAll(\".odd_line3\");\r\n" +
                "          if( _schl_odd_line3 != 0 ) {\r\n" +
                "              odd_line3_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              odd_line3_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          var odd_line3_rect_w_txt = document.getElementById( 'odd_line3_rect_w_txt' );\r\n" +
                "          odd_line3_rect_w_txt.value = _schl_odd_line3_rect_w;\r\n" +
                "          var odd_line3_rect_h_txt = document.getElementById( 'odd_line3_rect_h_txt' );\r\n" +
                "          odd_line3_rect_h_txt.value = _schl_odd_line3_rect_h;\r\n" +
                "          var odd_line3_pitch_txt = document.getElementById( 'odd_line3_pitch_txt' );\r\n" +
                "          odd_line3_pitch_txt.value = _schl_odd_line3_pitch;\r\n" +
                "          var odd_line3_x_txt = document.getElementById( 'odd_line3_x_txt' );\r\n" +
                "          odd_line3_x_txt.value = _schl_odd_line3_x;\r\n" +
                "          var odd_line3_y_txt = document.getElementById( 'odd_line3_y_txt' );\r\n" +
                "          odd_line3_y_txt.value = _schl_odd_line3_y;\r\n" +
                "      } // -- common_line_set_schl\r\n" +
                "      function line_select_btn_clk(l_no) {\r\n" +
                "          var clk_btn_id = 'line_img_btn_' + l_no;\r\n" +
                "          var clk_btn = document.getElementById( clk_btn_id );\r\n" +
                "          if(_mode == 0) {\r\n" +
                "              var cur_btn_id = 'line_img_btn_' + _month_line;\r\n" +
                "              var cur_btn = document.getElementById( cur_btn_id );\r\n" +
                "              cur_btn.style.border = 'none';\r\n" +
                "              clk_btn.style.border = 'medium solid gold';\r\n" +
                "              _month_line = l_no;\r\n" +
                "              gen_cal( '_month_line', _month_line, 0 );\r\n" +
                "          } else {\r\n" +
                "              var cur_btn_id = 'line_img_btn_' + _schl_page_line;\r\n" +
                "              var cur_btn = document.getElementById( cur_btn_id );\r\n" +
                "              cur_btn.style.border = 'none';\r\n" +
                "              clk_btn.style.border = 'medium solid gold';\r\n" +
                "              _schl_page_line = l_no;\r\n" +
                "              gen_cal( '_schl_page_line', _schl_page_line, 0 );\r\n" +
                "          }\r\n" +
                "      } // -- line_select_btn_clk\r\n" +
                "      function schl_week_size_txt_chg(no) {\r\n" +
                "          var schl_week_size_txt_id = 'schl_week_size_txt_' + no;\r\n" +
                "          var schl_week_size_txt = document.getElementById( schl_week_size_txt_id );\r\n" +
                "          _schl_week_size_ary[no] = schl_week_size_txt.value;\r\n" +
                "          gen_cal( '_schl_week_size_ary', _schl_week_size_ary[no], no );\r\n" +
                "      } // -- schl_week_size_txt_chg\r\n" +
                "      function schl_even_page_times_txt_chg() {\r\n" +
                "          var schl_even_page_times_txt = document.getElementById( 'schl_even_page_times_txt' );\r\n" +
                "          _schl_even_page_times = schl_even_page_times_txt.value;\r\n" +
                "          gen_cal( '_schl_even_page_times', _schl_even_page_times, 0 );\r\n" +
                "      } // -- schl_even_page_times_txt_chg\r\n" +
                "      function schl_odd_page_times_txt_chg() {\r\n" +
                "          var schl_odd_page_times_txt = document.getElementById( 'schl_odd_page_times_txt' );\r\n" +
                "          _schl_odd_page_times = schl_odd_page_times_txt.value;\r\n" +
                "          gen_cal( '_schl_odd_page_times', _schl_odd_page_times, 0 );\r\n" +
                "      } // -- schl_odd_page_times_txt_chg\r\n" +
                "      function schl_time_size_txt_chg() {\r\n" +
                "          var schl_time_size_txt = document.getElementById( 'schl_time_size_txt' );\r\n" +
                "          _schl_time_size = schl_time_size_txt.value;\r\n" +
                "          gen_cal( '_schl_time_size', _schl_time_size, 0 );\r\n" +
                "      } // -- schl_time_size_txt_chg\r\n" +
                "      function schl_start_scale_potion_txt_chg() {\r\n" +
                "          var schl_start_scale_potion_txt = document.getElementById( 'schl_start_scale_potion_txt' );\r\n" +
                "          _schl_start_scale_potion = schl_start_scale_potion_txt.value;\r\n" +
                "          gen_cal( '_schl_start_scale_potion', _schl_start_scale_potion, 0 );\r\n" +
                "      } // -- schl_start_scale_potion_txt_chg\r\n" +
                "      function schl_even_page_days_sel_chg() {\r\n" +
                "          var schl_even_page_days_sel = document.getElementById( 'schl_even_page_days_sel' );\r\n" +
                "          _schl_even_page_days = schl_even_page_days_sel.value;\r\n" +
                "          gen_cal( '_schl_even_page_days', _schl_even_page_days, 0 );\r\n" +
                "      } // -- schl_even_page_days_sel_chg\r\n" +
                "      function schl_scale_sel_chg() {\r\n" +
                "          var schl_scale_sel = document.getElementById( 'schl_scale_sel' );\r\n" +
                "          _schl_scale = schl_scale_sel.value;\r\n" +
                "          var schl_start_time_sel = document.getElementById( 'schl_start_time_sel' );\r\n" +
                "          var schl_small_scale_sel = document.getElementById( 'schl_small_scale_sel' );\r\n" +
                "          if(_schl_scale == 0) {\r\n" +
                "              schl_start_time_sel.disabled = true;\r\n" +
                "              schl_small_scale_sel.disabled = true;\r\n" +
                "              schl_scale_font_sel.disabled = true;\r\n" +
                "              schl_scale_font_size_txt.disabled = true;\r\n" +
                "          } else {\r\n" +
                "              schl_start_time_sel.disabled = false;\r\n" +
                "              schl_small_scale_sel.disabled = false;\r\n" +
                "              schl_scale_font_sel.disabled = false;\r\n" +
                "              schl_scale_font_size_txt.disabled = false;\r\n" +
                "          }\r\n" +
                "          gen_cal( '_schl_scale', _schl_scale, 0 );\r\n" +
                "      } // -- schl_scale_sel_chg\r\n" +
                "      function schl_start_time_sel_chg() {\r\n" +
                "          var schl_start_time_sel = document.getElementById( 'schl_start_time_sel' );\r\n" +
                "          _schl_start_time = schl_start_time_sel.value;\r\n" +
                "          gen_cal( '_schl_start_time', _schl_start_time, 0 );\r\n" +
                "      } // -- schl_start_time_sel_chg\r\n" +
                "      function schl_small_scale_sel_chg() {\r\n" +
                "          var schl_small_scale_sel = document.getElementById( 'schl_small_scale_sel' );\r\n" +
                "          _schl_small_scale = schl_small_scale_sel.value;\r\n" +
                "          gen_cal( '_schl_small_scale', _schl_small_scale, 0 );\r\n" +
                "      } // -- schl_small_scale_sel_chg\r\n" +
                "      function schl_scale_font_sel_chg() {\r\n" +
                "          var schl_scale_font_sel = document.getElementById( 'schl_scale_font_sel' );\r\n" +
                "          _schl_scale_font = schl_scale_font_sel.value;\r\n" +
                "          gen_cal( '_schl_scale_font', _schl_scale_font, 0 );\r\n" +
                "      } // -- schl_scale_font_sel_chg\r\n" +
                "      function schl_scale_font_size_txt_chg() {\r\n" +
                "          var schl_scale_font_size_txt = document.getElementById( 'schl_scale_font_size_txt' );\r\n" +
                "          _schl_scale_font_size = schl_scale_font_size_txt.value;\r\n" +
                "          gen_cal( '_schl_scale_font_size', _schl_scale_font_size, 0 );\r\n" +
                "      } // -- schl_scale_font_size_txt_chg\r\n" +
                "      function schl_even_line1_sel_chg() {\r\n" +
                "          var even_line1_sel = document.getElementById( 'even_line1_sel' );\r\n" +
                "          _schl_even_line1 = even_line1_sel.value;\r\n" +
                "          var even_line1_cls = document.querySelectorAll(\".even_line1\");\r\n" +
                "          if( _schl_even_line1 != 0 ) {\r\n" +
                "              even_line1_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              even_line1_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          gen_cal( '_schl_even_line1', _schl_even_line1, 0 );\r\n" +
                "      } // -- schl_even_line1_sel_chg\r\n" +
                "      function schl_even_line1_rect_w_txt_chg() {\r\n" +
                "          var even_line1_rect_w_txt = document.getElementById( 'even_line1_rect_w_txt' );\r\n" +
                "          _schl_even_line1_rect_w = even_line1_rect_w_txt.value;\r\n" +
                "          gen_cal( '_schl_even_line1_rect_w', _schl_even_line1_rect_w, 0 );\r\n" +
                "      } // -- schl_even_line1_rect_w_txt_chg\r\n" +
                "      function schl_even_line1_rect_h_txt_chg() {\r\n" +
                "          var even_line1_rect_h_txt = document.getElementById( 'even_line1_rect_h_txt' );\r\n" +
                "          _schl_even_line1_rect_h = even_line1_rect_h_txt.value;\r\n" +
                "          gen_cal( '_schl_even_line1_rect_h', _schl_even_line1_rect_h, 0 );\r\n" +
                "      } // -- schl_even_line1_rect_h_txt_chg\r\n" +
                "      function schl_even_line1_pitch_txt_chg() {\r\n" +
                "          var even_line1_pitch_txt = document.getElementById( 'even_line1_pitch_txt' );\r\n" +
                "          _schl_even_line1_pitch = even_line1_pitch_txt.value;\r\n" +
                "          gen_cal( '_schl_even_line1_pitch', _schl_even_line1_pitch, 0 );\r\n" +
                "      } // -- schl_even_line1_pitch_txt_chg\r\n" +
                "      function schl_even_line1_x_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'even_line1_x_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_even_line1_x = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_even_line1_x', _schl_even_line1_x, 0 );\r\n" +
                "      } // -- schl_even_line1_x_btn_clk\r\n" +
                "      function schl_even_line1_y_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'even_line1_y_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_even_line1_y = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_even_line1_y', _schl_even_line1_y, 0 );\r\n" +
                "      } // -- schl_even_line1_y_btn_clk\r\n" +
                "      function schl_even_line2_sel_chg() {\r\n" +
                "          var even_line2_sel = document.getElementById( 'even_line2_sel' );\r\n" +
                "          _schl_even_line2 = even_line2_sel.value;\r\n" +
                "          var even_line2_cls = document.querySelectorAll(\".even_line2\");\r\n" +
                "          if( _schl_even_line2 != 0 ) {\r\n" +
                "              even_line2_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              even_line2_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          gen_cal( '_schl_even_line2', _schl_even_line2, 0 );\r\n" +
                "      } // -- schl_even_line2_sel_chg\r\n" +
                "      function schl_even_line2_rect_w_txt_chg() {\r\n" +
                "          var even_line2_rect_w_txt = document.getElementById( 'even_line2_rect_w_txt' );\r\n" +
                "          _schl_even_line2_rect_w = even_line2_rect_w_txt.value;\r\n" +
                "          gen_cal( '_schl_even_line2_rect_w', _schl_even_line2_rect_w, 0 );\r\n" +
                "      } // -- schl_even_line2_rect_w_txt_chg\r\n" +
                "      function schl_even_line2_rect_h_txt_chg() {\r\n" +
                "          var even_line2_rect_h_txt = document.getElementById( 'even_line2_rect_h_txt' );\r\n" +
                "          _schl_even_line2_rect_h = even_line2_rect_h_txt.value;\r\n" +
                "          gen_cal( '_schl_even_line2_rect_h', _schl_even_line2_rect_h, 0 );\r\n" +
                "      } // -- schl_even_line2_rect_h_txt_chg\r\n" +
                "      function schl_even_line2_pitch_txt_chg() {\r\n" +
                "          var even_line2_pitch_txt = document.getElementById( 'even_line2_pitch_txt' );\r\n" +
                "          _schl_even_line2_pitch = even_line2_pitch_txt.value;\r\n" +
                "          gen_cal( '_schl_even_line2_pitch', _schl_even_line2_pitch, 0 );\r\n" +
                "      } // -- schl_even_line2_pitch_txt_chg\r\n" +
                "      function schl_even_line2_x_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'even_line2_x_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_even_line2_x = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_even_line2_x', _schl_even_line2_x, 0 );\r\n" +
                "      } // -- schl_even_line2_x_btn_clk\r\n" +
                "      function schl_even_line2_y_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'even_line2_y_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_even_line2_y = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_even_line2_y', _schl_even_line2_y, 0 );\r\n" +
                "      } // -- schl_even_line2_y_btn_clk\r\n" +
                "      function schl_even_line3_sel_chg() {\r\n" +
                "          var even_line3_sel = document.getElementById( 'even_line3_sel' );\r\n" +
                "          _schl_even_line3 = even_line3_sel.value;\r\n" +
                "          var even_line3_cls = document.querySelectorAll(\".even_line3\");\r\n" +
                "          if( _schl_even_line3 != 0 ) {\r\n" +
                "              even_line3_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              even_line3_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          gen_cal( '_schl_even_line3', _schl_even_line3, 0 );\r\n" +
                "      } // -- schl_even_line3_sel_chg\r\n" +
                "      function schl_even_line3_rect_w_txt_chg() {\r\n" +
                "          var even_line3_rect_w_txt = document.getElementById( 'even_line3_rect_w_txt' );\r\n" +
                "          _schl_even_line3_rect_w = even_line3_rect_w_txt.value;\r\n" +
                "          gen_cal( '_schl_even_line3_rect_w', _schl_even_line3_rect_w, 0 );\r\n" +
                "      } // -- schl_even_line3_rect_w_txt_chg\r\n" +
                "      function schl_even_line3_rect_h_txt_chg() {\r\n" +
                "          var even_line3_rect_h_txt = document.getElementById( 'even_line3_rect_h_txt' );\r\n" +
                "          _schl_even_line3_rect_h = even_line3_rect_h_txt.value;\r\n" +
                "          gen_cal( '_schl_even_line3_rect_h', _schl_even_line3_rect_h, 0 );\r\n" +
                "      } // -- schl_even_line3_rect_h_txt_chg\r\n" +
                "      function schl_even_line3_pitch_txt_chg() {\r\n" +
                "          var even_line3_pitch_txt = document.getElementById( 'even_line3_pitch_txt' );\r\n" +
                "          _schl_even_line3_pitch = even_line3_pitch_txt.value;\r\n" +
                "          gen_cal( '_schl_even_line3_pitch', _schl_even_line3_pitch, 0 );\r\n" +
                "      } // -- schl_even_line3_pitch_txt_chg\r\n" +
                "      function schl_even_line3_x_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'even_line3_x_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_even_line3_x = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_even_line3_x', _schl_even_line3_x, 0 );\r\n" +
                "      } // -- schl_even_line3_x_btn_clk\r\n" +
                "      function schl_even_line3_y_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'even_line3_y_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_even_line3_y = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_even_line3_y', _schl_even_line3_y, 0 );\r\n" +
                "      } // -- schl_even_line3_y_btn_clk\r\n" +
                "      function schl_odd_line1_sel_chg() {\r\n" +
                "          var odd_line1_sel = document.getElementById( 'odd_line1_sel' );\r\n" +
                "          _schl_odd_line1 = odd_line1_sel.value;\r\n" +
                "          var odd_line1_cls = document.querySelectorAll(\".odd_line1\");\r\n" +
                "          if( _schl_odd_line1 != 0 ) {\r\n" +
                "              odd_line1_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              odd_line1_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          gen_cal( '_schl_odd_line1', _schl_odd_line1, 0 );\r\n" +
                "      } // -- schl_odd_line1_sel_chg\r\n" +
                "      function schl_odd_line1_rect_w_txt_chg() {\r\n" +
                "          var odd_line1_rect_w_txt = document.getElementById( 'odd_line1_rect_w_txt' );\r\n" +
                "          _schl_odd_line1_rect_w = odd_line1_rect_w_txt.value;\r\n" +
                "          gen_cal( '_schl_odd_line1_rect_w', _schl_odd_line1_rect_w, 0 );\r\n" +
                "      } // -- schl_odd_line1_rect_w_txt_chg\r\n" +
                "      function schl_odd_line1_rect_h_txt_chg() {\r\n" +
                "          var odd_line1_rect_h_txt = document.getElementById( 'odd_line1_rect_h_txt' );\r\n" +
                "          _schl_odd_line1_rect_h = odd_line1_rect_h_txt.value;\r\n" +
                "          gen_cal( '_schl_odd_line1_rect_h', _schl_odd_line1_rect_h, 0 );\r\n" +
                "      } // -- schl_odd_line1_rect_h_txt_chg\r\n" +
                "      function schl_odd_line1_pitch_txt_chg() {\r\n" +
                "          var odd_line1_pitch_txt = document.getElementById( 'odd_line1_pitch_txt' );\r\n" +
                "          _schl_odd_line1_pitch = odd_line1_pitch_txt.value;\r\n" +
                "          gen_cal( '_schl_odd_line1_pitch', _schl_odd_line1_pitch, 0 );\r\n" +
                "      } // -- schl_odd_line1_pitch_txt_chg\r\n" +
                "      function schl_odd_line1_x_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'odd_line1_x_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_odd_line1_x = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_odd_line1_x', _schl_odd_line1_x, 0 );\r\n" +
                "      } // -- schl_odd_line1_x_btn_clk\r\n" +
                "      function schl_odd_line1_y_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'odd_line1_y_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_odd_line1_y = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_odd_line1_y', _schl_odd_line1_y, 0 );\r\n" +
                "      } // -- schl_odd_line1_y_btn_clk\r\n" +
                "      function schl_odd_line2_sel_chg() {\r\n" +
                "          var odd_line2_sel = document.getElementById( 'odd_line2_sel' );\r\n" +
                "          _schl_odd_line2 = odd_line2_sel.value;\r\n" +
                "          var odd_line2_cls = document.querySelectorAll(\".odd_line2\");\r\n" +
                "          if( _schl_odd_line2 != 0 ) {\r\n" +
                "              odd_line2_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              odd_line2_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          gen_cal( '_schl_odd_line2', _schl_odd_line2, 0 );\r\n" +
                "      } // -- schl_odd_line2_sel_chg\r\n" +
                "      function schl_odd_line2_rect_w_txt_chg() {\r\n" +
                "          var odd_line2_rect_w_txt = document.getElementById( 'odd_line2_rect_w_txt' );\r\n" +
                "          _schl_odd_line2_rect_w = odd_line2_rect_w_txt.value;\r\n" +
                "          gen_cal( '_schl_odd_line2_rect_w', _schl_odd_line2_rect_w, 0 );\r\n" +
                "      } // -- schl_odd_line2_rect_w_txt_chg\r\n" +
                "      function schl_odd_line2_rect_h_txt_chg() {\r\n" +
                "          var odd_line2_rect_h_txt = document.getElementById( 'odd_line2_rect_h_txt' );\r\n" +
                "          _schl_odd_line2_rect_h = odd_line2_rect_h_txt.value;\r\n" +
                "          gen_cal( '_schl_odd_line2_rect_h', _schl_odd_line2_rect_h, 0 );\r\n" +
                "      } // -- schl_odd_line2_rect_h_txt_chg\r\n" +
                "      function schl_odd_line2_pitch_txt_chg() {\r\n" +
                "          var odd_line2_pitch_txt = document.getElementById( 'odd_line2_pitch_txt' );\r\n" +
                "          _schl_odd_line2_pitch = odd_line2_pitch_txt.value;\r\n" +
                "          gen_cal( '_schl_odd_line2_pitch', _schl_odd_line2_pitch, 0 );\r\n" +
                "      } // -- schl_odd_line2_pitch_txt_chg\r\n" +
                "      function schl_odd_line2_x_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'odd_line2_x_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_odd_line2_x = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_odd_line2_x', _schl_odd_line2_x, 0 );\r\n" +
                "      } // -- schl_odd_line2_x_btn_clk\r\n" +
                "      function schl_odd_line2_y_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'odd_line2_y_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_odd_line2_y = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_odd_line2_y', _schl_odd_line2_y, 0 );\r\n" +
                "      } // -- schl_odd_line2_y_btn_clk\r\n" +
                "      function schl_odd_line3_sel_chg() {\r\n" +
                "          var odd_line3_sel = document.getElementById( 'odd_line3_sel' );\r\n" +
                "          _schl_odd_line3 = odd_line3_sel.value;\r\n" +
                "          var odd_line3_cls = document.querySelectorAll(\".odd_line3\");\r\n" +
                "          if( _schl_odd_line3 != 0 ) {\r\n" +
                "              odd_line3_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
                "          } else {\r\n" +
                "              odd_line3_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
                "          }\r\n" +
                "          gen_cal( '_schl_odd_line3', _schl_odd_line3, 0 );\r\n" +
                "      } // -- schl_odd_line3_sel_chg\r\n" +
                "      function schl_odd_line3_rect_w_txt_chg() {\r\n" +
                "          var odd_line3_rect_w_txt = document.getElementById( 'odd_line3_rect_w_txt' );\r\n" +
                "          _schl_odd_line3_rect_w = odd_line3_rect_w_txt.value;\r\n" +
                "          gen_cal( '_schl_odd_line3_rect_w', _schl_odd_line3_rect_w, 0 );\r\n" +
                "      } // -- schl_odd_line3_rect_w_txt_chg\r\n" +
                "      function schl_odd_line3_rect_h_txt_chg() {\r\n" +
                "          var odd_line3_rect_h_txt = document.getElementById( 'odd_line3_rect_h_txt' );\r\n" +
                "          _schl_odd_line3_rect_h = odd_line3_rect_h_txt.value;\r\n" +
                "          gen_cal( '_schl_odd_line3_rect_h', _schl_odd_line3_rect_h, 0 );\r\n" +
                "      } // -- schl_odd_line3_rect_h_txt_chg\r\n" +
                "      function schl_odd_line3_pitch_txt_chg() {\r\n" +
                "          var odd_line3_pitch_txt = document.getElementById( 'odd_line3_pitch_txt' );\r\n" +
                "          _schl_odd_line3_pitch = odd_line3_pitch_txt.value;\r\n" +
                "          gen_cal( '_schl_odd_line3_pitch', _schl_odd_line3_pitch, 0 );\r\n" +
                "      } // -- schl_odd_line3_pitch_txt_chg\r\n" +
                "      function schl_odd_line3_x_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'odd_line3_x_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_odd_line3_x = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_odd_line3_x', _schl_odd_line3_x, 0 );\r\n" +
                "      } // -- schl_odd_line3_x_btn_clk\r\n" +
                "      function schl_odd_line3_y_btn_clk( LRDU, event ) {\r\n" +
                "          var txt_parts_id = document.getElementById( 'odd_line3_y_txt' );\r\n" +
                "          x_y_btn_clk_sub1( txt_parts_id, LRDU, 0.2, 5, -100, 600, event );\r\n" +
                "          _schl_odd_line3_y = txt_parts_id.value;\r\n" +
                "          gen_cal( '_schl_odd_line3_y', _schl_odd_line3_y, 0 );\r\n" +
                "      } // -- schl_odd_line3_y_btn_clk\r\n");
        }
    }
}

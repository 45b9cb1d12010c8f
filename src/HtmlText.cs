/*
 * Builds the whole settings page as one HTML string: the markup, an embedded script and a style
 * sheet. The current calendar and schedule-book settings are read from the static fields of
 * PdfParam and Schl_PdfParam and written into the script as global variables, so the page shows
 * the state at the moment the string is built. The script fills the settings panels from those
 * globals and turns each user change into a GET request. The request goes to karenda_gen.html when
 * _mode is 0 and to schedule_gen.html otherwise, and every request passes through a queue that is
 * drained every 300 ms. The strings returned by HtmlText2 through HtmlText11 are joined into the
 * same script element, after this script's own declarations and before the style sheet.
 */
using System;
using System.Drawing.Imaging;
using System.Data.SQLite;

using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace karenda
{
    /// <summary>
    /// Holds only the static page builder. It keeps no state of its own, so each call reads the
    /// settings fields again. One page serves both modes: _mode 0 shows the calendar panels, and
    /// any other value shows the schedule-book panels.
    /// </summary>
    class HtmlText
    {
        /// <summary>
        /// Call this only after PdfParam and Schl_PdfParam hold the values to show, because they
        /// are copied into the string when this method runs. Numeric fields are inserted without
        /// quotes, so their ToString output must be valid JavaScript. String fields, including the
        /// setting-list option markup, are placed inside single-quoted literals, so they must not
        /// contain a single quote or a line break if the script is to parse. A page that is already
        /// open sees new server-side values only after a reload, which setting_read and import_exe
        /// trigger.
        /// </summary>
        public static string IndexStr()
        {
            // Handlers never send directly. gen_cal appends a param, value and inx triple to a
            // queue. Every 300 ms, gen_cal_interval removes any earlier entry whose param and inx
            // match a later one, which keeps the newest value. For example, the queue
            // [_week_start, _month_no, _week_start] becomes [_month_no, _week_start]. It then
            // sends only the head entry, and only while _gen_cal_sending is false. gen_flag is
            // true only when that entry is the last one left. A reply of 'kind,options,id|...'
            // whose kind starts with cldr or schl rebuilds that mode's setting list. The sending
            // flag is cleared on every finished request, whatever its status.
            return
"<!doctype html>\r\n" +
"  <head>\r\n" +
"      <meta http-equiv='content-type' content='text/html; charset=UTF-8' />\r\n" +
"      <LINK REL='SHORTCUT ICON' HREF='./img/favicon.ico' X-Content-Type-Options=nosniff' />\r\n" +
"      <title>karenda</title>\r\n" +
"  </head>\r\n" +
"  <body style='padding:20px;'>\r\n" +
"      <input type=\"radio\" id=\"cldr_rdo\" name=\"cldr_or_schl_rdo\" style=\"margin-right:0px; display:none;\" onchange=\"cldr_or_schl_rdo_chg();\" checked>\r\n" +
"      <label for=\"cldr_rdo\" id=\"cldr_rdo_lbl\" style=\"margin:0px; padding:3px; color:royalblue; border:2px outset gold; border-radius:5px; background:orange; cursor:pointer;\">カレンダー</label>\r\n" +
"      &emsp;\r\n" +
"      <input type=\"radio\" id=\"schl_rdo\" name=\"cldr_or_schl_rdo\" style=\"margin-right:0px; display:none;\" onchange=\"cldr_or_schl_rdo_chg();\">\r\n" +
"      <label for=\"schl_rdo\" id=\"schl_rdo_lbl\" style=\"margin:0px; padding:3px; color:royalblue; border:2px outset gold; border-radius:5px; background:khaki; cursor:pointer;\">スケジュール帳</label>\r\n" +
"      <div style=\"margin-left:350px; margin-top:-25px;\">\r\n" +
"          <a href=\"./help.html#help\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a>\r\n" +
"          &emsp;&emsp;&emsp;\r\n" +
"          <img id=\"main_loading_img\" src=\"\" />\r\n" +
"      </div>\r\n" +
"      <div style=\"margin-top:10px;\"><hr size=\"1\"></div>\r\n" +
"      <button style=\"cursor:pointer;\" onclick=\"base_config_btn_clk();\">基本の設定 <img id=\"base_config_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>\r\n" +
"      &ensp;\r\n" +
"      <button style=\"cursor:pointer;\" onclick=\"event_config_btn_clk();\">記念日・イベント等 <img id=\"event_config_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>\r\n" +
"      &ensp;\r\n" +
"      <div id=\"base_config_div\"></div>\r\n" +
"      <div id=\"import_export_div\"></div>\r\n" +
"      <div style=\"margin-top:10px;\"><hr size=\"1\"></div>\r\n" +
"      共通の設定\r\n" +
"      &ensp;\r\n" +
"      <button style=\"cursor:pointer;\" onclick=\"year_config_btn_clk();\">年の文字 <img id=\"year_config_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>\r\n" +
"      &ensp;\r\n" +
"      <button style=\"cursor:pointer;\" onclick=\"month_config_btn_clk();\">月の文字 <img id=\"month_config_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>\r\n" +
"      &ensp;\r\n" +
"      <button style=\"cursor:pointer;\" onclick=\"week_config_btn_clk();\">曜日の文字 <img id=\"week_config_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>\r\n" +
"      &ensp;\r\n" +
"      <button style=\"cursor:pointer;\" onclick=\"day_config_btn_clk();\">日にちの文字 <img id=\"day_config_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>\r\n" +
"      &ensp;\r\n" +
"      <button style=\"cursor:pointer;\" onclick=\"line_config_btn_clk();\">罫線 <img id=\"line_config_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>\r\n" +
"      &ensp;\r\n" +
"      <button style=\"cursor:pointer;\" onclick=\"note_config_btn_clk();\">付記 <img id=\"note_config_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>\r\n" +
"      &ensp;\r\n" +
"      <button style=\"cursor:pointer;\" onclick=\"rokuyo_config_btn_clk();\">六曜 <img id=\"rokuyo_config_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>\r\n" +
"      <div id=\"common_config_div\"></div>\r\n" +
"      <div style=\"margin-top:10px;\"><hr size=\"1\"></div>\r\n" +
"      <div id=\"each_month_config_btn_div\">\r\n" +
"          各月の設定\r\n" +
"      </div>\r\n" +
"      <div id=\"each_month_config_div\"></div>\r\n" +
"      <div style=\"margin-top:10px;\"><hr size=\"1\"></div>\r\n" +
"      <div id=\"pict_config_btn_div\">\r\n" +
"          画像の設定\r\n" +
"      </div>\r\n" +
"      <div id=\"pict_config_div\"></div>\r\n" +
"      <div style=\"margin-top:10px;\"><hr size=\"1\"></div>\r\n" +
"      <br>\r\n" +
"      <span style=\"font-size:small;\">Powered by <a href=\"http://www.pdfsharp.net/PDFsharp_License.ashx\" target=\"_blank\">PDFsharp</a> (PDFsharp is published under the MIT License.)</span>\r\n" +
"      <br><br>\r\n" +
"      <div style=\"width:20em; margin-left:auto; margin-right:auto; font-size:small;\">&copy; 2020 T.Yamada</div>\r\n" +
"      <br>\r\n" +
"  </body>\r\n" +
"  <script type='text/javascript'>\r\n" +
"  <!--\r\n" +
"      var _mode = " + PdfParam._mode.ToString() + ";\r\n" +
"      var _import_export_folder = '" + PdfParam._import_export_folder + "';\r\n" +
"      var _set_id = '" + PdfParam._set_id.ToString() + "';\r\n" +
"      var _set_option_ary_str = '" + PdfParam._set_option_ary_str + "';\r\n" +
"      var _paper_size = '" + PdfParam._paper_size + "';\r\n" +
"      var _paper_orient = '" + PdfParam._paper_orient + "';\r\n" +
"      var _paper_free_hori = " + PdfParam._paper_free_hori.ToString() + ";\r\n" +
"      var _paper_free_verti = " + PdfParam._paper_free_verti.ToString() + ";\r\n" +
"      var _week_start = " + PdfParam._week_start.ToString() + ";\r\n" +
"      var _month_no = " + PdfParam._month_no.ToString() + ";\r\n" +
"      var _pict_no = " + PdfParam._pict_no.ToString() + ";\r\n" +
"      var _all_font = -1;\r\n" +
"      var _pre_mini_cal = " + PdfParam._pre_mini_cal.ToString() + ";\r\n" +
"      var _pre_mini_cal_size = " + PdfParam._pre_mini_cal_size.ToString() + ";\r\n" +
"      var _pre_mini_cal_x = " + PdfParam._pre_mini_cal_x.ToString() + ";\r\n" +
"      var _pre_mini_cal_y = " + PdfParam._pre_mini_cal_y.ToString() + ";\r\n" +
"      var _nxt_mini_cal = " + PdfParam._nxt_mini_cal.ToString() + ";\r\n" +
"      var _nxt_mini_cal_size = " + PdfParam._nxt_mini_cal_size.ToString() + ";\r\n" +
"      var _nxt_mini_cal_x = " + PdfParam._nxt_mini_cal_x.ToString() + ";\r\n" +
"      var _nxt_mini_cal_y = " + PdfParam._nxt_mini_cal_y.ToString() + ";\r\n" +
"      var _pdf_win = '';\r\n" +
"      var _schl_set_id = '" + Schl_PdfParam._set_id.ToString() + "';\r\n" +
"      var _schl_set_option_ary_str = '" + Schl_PdfParam._set_option_ary_str + "';\r\n" +
"      var _schl_paper_free_hori = " + Schl_PdfParam._paper_free_hori.ToString() + ";\r\n" +
"      var _schl_paper_free_verti = " + Schl_PdfParam._paper_free_verti.ToString() + ";\r\n" +
"      var _schl_week_start = " + Schl_PdfParam._week_start.ToString() + ";\r\n" +
"      var _schl_year = " + Schl_PdfParam._year.ToString() + ";\r\n" +
"      var _schl_month = " + Schl_PdfParam._month.ToString() + ";\r\n" +
"      var _schl_months = " + Schl_PdfParam._months.ToString() + ";\r\n" +
"      var _schl_even_page_x = " + Schl_PdfParam._even_page_x.ToString() + ";\r\n" +
"      var _schl_even_page_y = " + Schl_PdfParam._even_page_y.ToString() + ";\r\n" +
"      var _schl_odd_page_x = " + Schl_PdfParam._odd_page_x.ToString() + ";\r\n" +
"      var _schl_odd_page_y = " + Schl_PdfParam._odd_page_y.ToString() + ";\r\n" +
"      var _schl_exist_odd_page = " + Schl_PdfParam._exist_odd_page.ToString() + ";\r\n" +
"      var _schl_layout1= " + Schl_PdfParam._layout1.ToString() + ";\r\n" +
"      var _schl_layout2 = " + Schl_PdfParam._layout2.ToString() + ";\r\n" +
"      var _schl_page_row = " + Schl_PdfParam._page_row.ToString() + ";\r\n" +
"      var _schl_sheet_term = " + Schl_PdfParam._sheet_term.ToString() + ";\r\n" +
"      var _schl_all_font = -1;\r\n" +
"      var _schl_even_pre_mini_cal = " + Schl_PdfParam._even_pre_mini_cal.ToString() + ";\r\n" +
"      var _schl_even_pre_mini_cal_size = " + Schl_PdfParam._even_pre_mini_cal_size.ToString() + ";\r\n" +
"      var _schl_even_pre_mini_cal_x = " + Schl_PdfParam._even_pre_mini_cal_x.ToString() + ";\r\n" +
"      var _schl_even_pre_mini_cal_y = " + Schl_PdfParam._even_pre_mini_cal_y.ToString() + ";\r\n" +
"      var _schl_even_this_mini_cal = " + Schl_PdfParam._even_this_mini_cal.ToString() + ";\r\n" +
"      var _schl_even_this_mini_cal_size = " + Schl_PdfParam._even_this_mini_cal_size.ToString() + ";\r\n" +
"      var _schl_even_this_mini_cal_x = " + Schl_PdfParam._even_this_mini_cal_x.ToString() + ";\r\n" +
"      var _schl_even_this_mini_cal_y = " + Schl_PdfParam._even_this_mini_cal_y.ToString() + ";\r\n" +
"      var _schl_even_nxt_mini_cal = " + Schl_PdfParam._even_nxt_mini_cal.ToString() + ";\r\n" +
"      var _schl_even_nxt_mini_cal_size = " + Schl_PdfParam._even_nxt_mini_cal_size.ToString() + ";\r\n" +
"      var _schl_even_nxt_mini_cal_x = " + Schl_PdfParam._even_nxt_mini_cal_x.ToString() + ";\r\n" +
"      var _schl_even_nxt_mini_cal_y = " + Schl_PdfParam._even_nxt_mini_cal_y.ToString() + ";\r\n" +
"      var _schl_odd_pre_mini_cal = " + Schl_PdfParam._odd_pre_mini_cal.ToString() + ";\r\n" +
"      var _schl_odd_pre_mini_cal_size = " + Schl_PdfParam._odd_pre_mini_cal_size.ToString() + ";\r\n" +
"      var _schl_odd_pre_mini_cal_x = " + Schl_PdfParam._odd_pre_mini_cal_x.ToString() + ";\r\n" +
"      var _schl_odd_pre_mini_cal_y = " + Schl_PdfParam._odd_pre_mini_cal_y.ToString() + ";\r\n" +
"      var _schl_odd_this_mini_cal = " + Schl_PdfParam._odd_this_mini_cal.ToString() + ";\r\n" +
"      var _schl_odd_this_mini_cal_size = " + Schl_PdfParam._odd_this_mini_cal_size.ToString() + ";\r\n" +
"      var _schl_odd_this_mini_cal_x = " + Schl_PdfParam._odd_this_mini_cal_x.ToString() + ";\r\n" +
"      var _schl_odd_this_mini_cal_y = " + Schl_PdfParam._odd_this_mini_cal_y.ToString() + ";\r\n" +
"      var _schl_odd_nxt_mini_cal = " + Schl_PdfParam._odd_nxt_mini_cal.ToString() + ";\r\n" +
"      var _schl_odd_nxt_mini_cal_size = " + Schl_PdfParam._odd_nxt_mini_cal_size.ToString() + ";\r\n" +
"      var _schl_odd_nxt_mini_cal_x = " + Schl_PdfParam._odd_nxt_mini_cal_x.ToString() + ";\r\n" +
"      var _schl_odd_nxt_mini_cal_y = " + Schl_PdfParam._odd_nxt_mini_cal_y.ToString() + ";\r\n" +
"      window.onload = function() {\r\n" +
"          generate_event_table();\r\n" +
"          pict_config_btn_div_set();\r\n" +
"          var cldr_rdo = document.getElementById( 'cldr_rdo' );\r\n" +
"          var schl_rdo = document.getElementById( 'schl_rdo' );\r\n" +
"          var cldr_rdo_lbl = document.getElementById( 'cldr_rdo_lbl' );\r\n" +
"          var schl_rdo_lbl = document.getElementById( 'schl_rdo_lbl' );\r\n" +
"          if(_mode == 0) {\r\n" +
"              cldr_rdo.checked = true;\r\n" +
"              cldr_rdo_lbl.style.background = 'orange';\r\n" +
"              schl_rdo_lbl.style.background = 'khaki';\r\n" +
"              each_month_config_btn_div_set();\r\n" +
"          } else {\r\n" +
"              schl_rdo.checked = true;\r\n" +
"              schl_rdo_lbl.style.background = 'orange';\r\n" +
"              cldr_rdo_lbl.style.background = 'khaki';\r\n" +
"              each_page_config_btn_div_set();\r\n" +
"          }\r\n" +
"          gen_cal( 'dummy', 0, 0 );\r\n" +
"          setInterval(gen_cal_interval, 300);\r\n" +
"      } // -- window.onload\r\n" +
"      function base_config_btn_clk() {\r\n" +
"          if(_mode == 0) base_config_btn_clk_cldr();\r\n" +
"          else base_config_btn_clk_schl();\r\n" +
"      } // -- base_config_btn_clk\r\n" +
"      function base_config_btn_clk_cldr() {\r\n" +
"          var btn_img = document.getElementById( 'base_config_btn_img' );\r\n" +
"          var event_config_btn_img = document.getElementById( 'event_config_btn_img' );\r\n" +
"          if(btn_img.src.indexOf('open.png') >= 0) {\r\n" +
"              btn_img.src = './img/close.png';\r\n" +
"              event_config_btn_img.src = './img/open.png';\r\n" +
"              var div_str = '<div style=\"padding:20px; font-size:small; line-height:0.5em;\">';\r\n" +
"                  div_str += '<div class =\"set_area_div\" style=\"padding:10px; width:100%; height:240px;\">';\r\n" +
"                      div_str += '設定リスト <span id=\"cldr_setting_sel_spn\"><select id=\"setting_sel\">';\r\n" +
"                          div_str += '" + PdfParam._set_option_ary_str + "';\r\n" +
"                      div_str += '</select></span>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_read();\">読み出し</button>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_delete();\">削除</button>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_add();\">現在の設定をリストに追加</button>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_update();\">更新</button>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_up_dwn(\\'dwn\\');\">下へ</button>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_up_dwn(\\'up\\');\">上へ</button>';\r\n" +
"                      div_str += '<br><br><br>';\r\n" +
"                      div_str += '用紙サイズ <select id=\"paper_size_sel\" onchange=\"paper_size_sel_chg( true );\">';\r\n" +
"                          div_str += '<option value=\"A4\">A4</option>';\r\n" +
"                          div_str += '<option value=\"A5\">A5（A4の半分）</option>';\r\n" +
"                          div_str += '<option value=\"A6\">A6（A4の4分の1）</option>';\r\n" +
"                          div_str += '<option value=\"postcard\">はがき</option>';\r\n" +
"                          div_str += '<option value=\"free\">フリーサイズ</option>';\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += '用紙の向き <select id=\"paper_orient_sel\" onchange=\"paper_orient_sel_chg();\">';\r\n" +
"                      div_str += '<option value=\"port\">縦</option>';\r\n" +
"                      div_str += '<option value=\"land\">横</option>';\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '<br><br>';\r\n" +
"                      div_str += 'フリーサイズ&emsp;';\r\n" +
"                      div_str += '横 <input type=\"text\" id=\"paper_free_hori_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"paper_free_hori_txt_chg();\">mm';\r\n" +
"                      div_str += '&ensp;×&ensp;';\r\n" +
"                      div_str += '縦 <input type=\"text\" id=\"paper_free_verti_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"paper_free_verti_txt_chg();\">mm';\r\n" +
"                      div_str += '<br><br><br>';\r\n" +
"                      div_str += '月数 <select id=\"month_no_sel\" onchange=\"month_no_sel_chg();\">';\r\n" +
"                          div_str += '<option value=\"1\">1ヶ月</option>';\r\n" +
"                          div_str += '<option value=\"2\">2ヶ月</option>';\r\n" +
"                          div_str += '<option value=\"4\">4ヶ月</option>';\r\n" +
"                          div_str += '<option value=\"6\">6ヶ月</option>';\r\n" +
"                          div_str += '<option value=\"12\">12ヶ月</option>';\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += '<select id=\"week_start_sel\" onchange=\"week_start_sel_chg();\">';\r\n" +
"                      div_str += WEEK_LIST_OPTION\r\n" +
"                      div_str += '</select> 始まり';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += '画像の枚数 <select id=\"pict_no_sel\" onchange=\"pict_no_sel_chg();\">';\r\n" +
"                          div_str += '<option value=\"0\">なし</option>';\r\n" +
"                          div_str += '<option value=\"1\">1枚</option>';\r\n" +
"                          div_str += '<option value=\"2\">2枚</option>';\r\n" +
"                          div_str += '<option value=\"4\">4枚</option>';\r\n" +
"                          div_str += '<option value=\"6\">6枚</option>';\r\n" +
"                          div_str += '<option value=\"12\">12枚</option>';\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += 'フォント一括指定 <select id=\"all_font_sel\" style=\"width:100px;\" onchange=\"all_font_set();\">';\r\n" +
"                          div_str += '" + Program.FONT_LIST_OPTION_STR + "';\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '<br><br>';\r\n" +
"                      div_str += 'ミニカレンダー前月 <select id=\"pre_mini_cal_sel\" onchange=\"sel_txt_chg(\\'pre_mini_cal_sel\\');\">';\r\n" +
"                          div_str += '<option value=\"0\">なし</option>';\r\n" +
"                          div_str += '<option value=\"1\">あり</option>';\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += '文字サイズ <input class=\"pre_mini_cal\" type=\"text\" id=\"pre_mini_cal_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'pre_mini_cal_size_txt\\');\">pt';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += '位置 X <input class=\"disable pre_mini_cal\" type=\"text\" id=\"pre_mini_cal_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button class=\"pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'pre_mini_cal_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'pre_mini_cal_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'pre_mini_cal_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'pre_mini_cal_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += 'Y <input class=\"disable pre_mini_cal\" type=\"text\" id=\"pre_mini_cal_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button class=\"pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'pre_mini_cal_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'pre_mini_cal_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'pre_mini_cal_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'pre_mini_cal_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<br><br>';\r\n" +
"                      div_str += 'ミニカレンダー次月 <select id=\"nxt_mini_cal_sel\" onchange=\"sel_txt_chg(\\'nxt_mini_cal_sel\\');\">';\r\n" +
"                          div_str += '<option value=\"0\">なし</option>';\r\n" +
"                          div_str += '<option value=\"1\">あり</option>';\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += '文字サイズ <input class=\"nxt_mini_cal\" type=\"text\" id=\"nxt_mini_cal_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'nxt_mini_cal_size_txt\\');\">pt';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += '位置 X <input class=\"disable nxt_mini_cal\" type=\"text\" id=\"nxt_mini_cal_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button class=\"nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'nxt_mini_cal_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'nxt_mini_cal_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'nxt_mini_cal_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'nxt_mini_cal_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += 'Y <input class=\"disable nxt_mini_cal\" type=\"text\" id=\"nxt_mini_cal_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button class=\"nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'nxt_mini_cal_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'nxt_mini_cal_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'nxt_mini_cal_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<button class=\"nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'nxt_mini_cal_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '<br><br><br><br>';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"import_btn_clk();\">インポート <img id=\"import_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"export_btn_clk();\">エクスポート <img id=\"export_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
"                      div_str += '<div style=\"margin-left:830px; margin-top:-240px;\">';\r\n" +
"                          div_str += '<a href=\"./help.html#kihon_cldr\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a>';\r\n" +
"                      div_str += '</div>';\r\n" +
"                  div_str += '</div>';\r\n" +
"              div_str += '</div>';\r\n" +
"              base_config_div.innerHTML = div_str;\r\n" +
"              base_config_set();\r\n" +
"          } else {\r\n" +
"              btn_img.src = './img/open.png';\r\n" +
"              base_config_div.innerHTML = '';\r\n" +
"              import_export_div.innerHTML = '';\r\n" +
"          }\r\n" +
"      } // -- base_config_btn_clk_cldr\r\n" +
"      function base_config_btn_clk_schl() {\r\n" +
"          var btn_img = document.getElementById( 'base_config_btn_img' );\r\n" +
"          var event_config_btn_img = document.getElementById( 'event_config_btn_img' );\r\n" +
"          if(btn_img.src.indexOf('open.png') >= 0) {\r\n" +
"              btn_img.src = './img/close.png';\r\n" +
"              event_config_btn_img.src = './img/open.png';\r\n" +
"              var div_str = '<div style=\"padding:20px; font-size:small; line-height:0.5em;\">';\r\n" +
"                  div_str += '<div class =\"set_area_div\" style=\"padding:10px; width:100%; height:550px;\">';\r\n" +
"                      div_str += '設定リスト <span id=\"schl_setting_sel_spn\"><select id=\"setting_sel\">';\r\n" +
"                          div_str += '" + Schl_PdfParam._set_option_ary_str + "';\r\n" +
"                      div_str += '</select></span>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_read();\">読み出し</button>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_delete();\">削除</button>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_add();\">現在の設定をリストに追加</button>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_update();\">更新</button>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_up_dwn(\\'dwn\\');\">下へ</button>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"setting_up_dwn(\\'up\\');\">上へ</button>';\r\n" +
"                      div_str += '<br><br><br>';\r\n" +
"                      div_str += '用紙サイズ&emsp;';\r\n" +
"                      div_str += '横 <input type=\"text\" id=\"paper_free_hori_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"paper_free_hori_txt_chg();\">mm';\r\n" +
"                      div_str += '&ensp;×&ensp;';\r\n" +
"                      div_str += '縦 <input type=\"text\" id=\"paper_free_verti_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"paper_free_verti_txt_chg();\">mm';\r\n" +
"                      div_str += '<br><br><br>';\r\n" +
"                      div_str += '<select id=\"base_year_sel\" onchange=\"base_year_sel_chg();\">';\r\n" +
"                          div_str += YEAR_LIST_OPTION;\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '&ensp;';\r\n" +
"                      div_str += '<select id=\"base_month_sel\" onchange=\"base_month_sel_chg();\">';\r\n" +
"                          div_str += MONTH_LIST_OPTION;\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '～';\r\n" +
"                      div_str += '<select id=\"base_months_sel\" onchange=\"base_months_sel_chg();\">';\r\n" +
"                          div_str += '<option value=\"1\">1ヶ月</option>'\r\n" +
"                          div_str += '<option value=\"2\">2ヶ月</option>'\r\n" +
"                          div_str += '<option value=\"3\">3ヶ月</option>'\r\n" +
"                          div_str += '<option value=\"4\">4ヶ月</option>'\r\n" +
"                          div_str += '<option value=\"5\">5ヶ月</option>'\r\n" +
"                          div_str += '<option value=\"6\">6ヶ月</option>'\r\n" +
"                          div_str += '<option value=\"7\">7ヶ月</option>'\r\n" +
"                          div_str += '<option value=\"8\">8ヶ月</option>'\r\n" +
"                          div_str += '<option value=\"9\">9ヶ月</option>'\r\n" +
"                          div_str += '<option value=\"10\">10ヶ月</option>'\r\n" +
"                          div_str += '<option value=\"11\">11ヶ月</option>'\r\n" +
"                          div_str += '<option value=\"12\">12ヶ月</option>'\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<select id=\"week_start_sel\" onchange=\"week_start_sel_chg();\">';\r\n" +
"                          div_str += WEEK_LIST_OPTION\r\n" +
"                      div_str += '</select> 始まり';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '日にちの並び <select id=\"layout1_sel\" onchange=\"layout1_sel_chg();\">';\r\n" +
"                          div_str += '<option value=\"0\">横</option>'\r\n" +
"                          div_str += '<option value=\"1\">縦</option>'\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '<select id=\"page_row_sel\" onchange=\"page_row_sel_chg();\">';\r\n" +
"                          div_str += '<option value=\"1\">1列</option>'\r\n" +
"                          div_str += '<option value=\"2\">2列</option>'\r\n" +
"                          div_str += '<option value=\"3\">3列</option>'\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '見開きの有無 <select id=\"layout2_sel\" onchange=\"layout2_sel_chg();\">';\r\n" +
"                          div_str += '<option value=\"10\">1ページを1枚として使う</option>'\r\n" +
"                          div_str += '<option value=\"20\">2ページ（見開き）を1枚として使う</option>'\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '<br><br><br>';\r\n" +
"                      div_str += '1枚の期間 <select id=\"sheet_term_sel\" onchange=\"sheet_term_sel_chg();\">';\r\n" +
"                          div_str += '<option value=\"0\">1週間</option>'\r\n" +
"                          div_str += '<option value=\"1\">半月</option>'\r\n" +
"                          div_str += '<option value=\"2\">1ヶ月</option>'\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += '右ページの表示 <select id=\"exist_odd_page_sel\" onchange=\"exist_odd_page_sel_chg();\">';\r\n" +
"                          div_str += '<option value=\"1\">右ページにも表示</option>'\r\n" +
"                          div_str += '<option value=\"0\">右ページを空白にする</option>'\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '&emsp;&emsp;&emsp;&emsp;';\r\n" +
"                      div_str += 'フォント一括指定 <select id=\"all_font_sel\" style=\"width:100px;\" onchange=\"all_font_set();\">';\r\n" +
"                          div_str += '" + Program.FONT_LIST_OPTION_STR + "';\r\n" +
"                      div_str += '</select>';\r\n" +
"                      div_str += '<br><br><br><br>';\r\n" +
"                      div_str += '左ページ';\r\n" +
"                      div_str += '<br><br>';\r\n" +
"                      div_str += '<div class =\"set_area_div\" style=\"padding:10px;\">';\r\n" +
"                          div_str += '位置 X <input class=\"disable\" type=\"text\" id=\"even_page_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += 'Y <input class=\"disable\" type=\"text\" id=\"even_page_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_page_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_page_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_page_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_page_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_page_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_page_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_page_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_page_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<br><br>';\r\n" +
"                          div_str += 'ミニカレンダー前月 <select id=\"even_pre_mini_cal_sel\" onchange=\"sel_txt_chg(\\'even_pre_mini_cal_sel\\');\">';\r\n" +
"                              div_str += '<option value=\"0\">なし</option>';\r\n" +
"                              div_str += '<option value=\"1\">あり</option>';\r\n" +
"                          div_str += '</select>';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '文字サイズ <input class=\"even_pre_mini_cal\" type=\"text\" id=\"even_pre_mini_cal_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'even_pre_mini_cal_size_txt\\');\">pt';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '位置 X <input class=\"disable even_pre_mini_cal\" type=\"text\" id=\"even_pre_mini_cal_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"even_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_pre_mini_cal_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_pre_mini_cal_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_pre_mini_cal_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_pre_mini_cal_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += 'Y <input class=\"disable even_pre_mini_cal\" type=\"text\" id=\"even_pre_mini_cal_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"even_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_pre_mini_cal_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_pre_mini_cal_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_pre_mini_cal_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_pre_mini_cal_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<br><br>';\r\n" +
"                          div_str += 'ミニカレンダー当月 <select id=\"even_this_mini_cal_sel\" onchange=\"sel_txt_chg(\\'even_this_mini_cal_sel\\');\">';\r\n" +
"                              div_str += '<option value=\"0\">なし</option>';\r\n" +
"                              div_str += '<option value=\"1\">あり</option>';\r\n" +
"                          div_str += '</select>';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '文字サイズ <input class=\"even_this_mini_cal\" type=\"text\" id=\"even_this_mini_cal_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'even_this_mini_cal_size_txt\\');\">pt';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '位置 X <input class=\"disable even_this_mini_cal\" type=\"text\" id=\"even_this_mini_cal_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"even_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_this_mini_cal_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_this_mini_cal_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_this_mini_cal_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_this_mini_cal_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += 'Y <input class=\"disable even_this_mini_cal\" type=\"text\" id=\"even_this_mini_cal_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"even_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_this_mini_cal_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_this_mini_cal_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_this_mini_cal_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_this_mini_cal_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<br><br>';\r\n" +
"                          div_str += 'ミニカレンダー次月 <select id=\"even_nxt_mini_cal_sel\" onchange=\"sel_txt_chg(\\'even_nxt_mini_cal_sel\\');\">';\r\n" +
"                              div_str += '<option value=\"0\">なし</option>';\r\n" +
"                              div_str += '<option value=\"1\">あり</option>';\r\n" +
"                          div_str += '</select>';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '文字サイズ <input class=\"even_nxt_mini_cal\" type=\"text\" id=\"even_nxt_mini_cal_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'even_nxt_mini_cal_size_txt\\');\">pt';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '位置 X <input class=\"disable even_nxt_mini_cal\" type=\"text\" id=\"even_nxt_mini_cal_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"even_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_nxt_mini_cal_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_nxt_mini_cal_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_nxt_mini_cal_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_nxt_mini_cal_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += 'Y <input class=\"disable even_nxt_mini_cal\" type=\"text\" id=\"even_nxt_mini_cal_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"even_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_nxt_mini_cal_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_nxt_mini_cal_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_nxt_mini_cal_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"even_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'even_nxt_mini_cal_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '</div>';\r\n" +
"                      div_str += '<br><br>';\r\n" +
"                      div_str += '右ページ';\r\n" +
"                      div_str += '<br><br>';\r\n" +
"                      div_str += '<div class =\"set_area_div\" style=\"padding:10px;\">';\r\n" +
"                          div_str += '位置 X <input class=\"disable\" type=\"text\" id=\"odd_page_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += 'Y <input class=\"disable\" type=\"text\" id=\"odd_page_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_page_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_page_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_page_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_page_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_page_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_page_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_page_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_page_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<br><br>';\r\n" +
"                          div_str += 'ミニカレンダー前月 <select id=\"odd_pre_mini_cal_sel\" onchange=\"sel_txt_chg(\\'odd_pre_mini_cal_sel\\');\">';\r\n" +
"                              div_str += '<option value=\"0\">なし</option>';\r\n" +
"                              div_str += '<option value=\"1\">あり</option>';\r\n" +
"                          div_str += '</select>';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '文字サイズ <input class=\"odd_pre_mini_cal\" type=\"text\" id=\"odd_pre_mini_cal_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'odd_pre_mini_cal_size_txt\\');\">pt';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '位置 X <input class=\"disable odd_pre_mini_cal\" type=\"text\" id=\"odd_pre_mini_cal_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"odd_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_pre_mini_cal_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_pre_mini_cal_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_pre_mini_cal_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_pre_mini_cal_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += 'Y <input class=\"disable odd_pre_mini_cal\" type=\"text\" id=\"odd_pre_mini_cal_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"odd_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_pre_mini_cal_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_pre_mini_cal_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_pre_mini_cal_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_pre_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_pre_mini_cal_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<br><br>';\r\n" +
"                          div_str += 'ミニカレンダー当月 <select id=\"odd_this_mini_cal_sel\" onchange=\"sel_txt_chg(\\'odd_this_mini_cal_sel\\');\">';\r\n" +
"                              div_str += '<option value=\"0\">なし</option>';\r\n" +
"                              div_str += '<option value=\"1\">あり</option>';\r\n" +
"                          div_str += '</select>';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '文字サイズ <input class=\"odd_this_mini_cal\" type=\"text\" id=\"odd_this_mini_cal_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'odd_this_mini_cal_size_txt\\');\">pt';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '位置 X <input class=\"disable odd_this_mini_cal\" type=\"text\" id=\"odd_this_mini_cal_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"odd_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_this_mini_cal_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_this_mini_cal_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_this_mini_cal_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_this_mini_cal_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += 'Y <input class=\"disable odd_this_mini_cal\" type=\"text\" id=\"odd_this_mini_cal_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"odd_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_this_mini_cal_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_this_mini_cal_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_this_mini_cal_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_this_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_this_mini_cal_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<br><br>';\r\n" +
"                          div_str += 'ミニカレンダー次月 <select id=\"odd_nxt_mini_cal_sel\" onchange=\"sel_txt_chg(\\'odd_nxt_mini_cal_sel\\');\">';\r\n" +
"                              div_str += '<option value=\"0\">なし</option>';\r\n" +
"                              div_str += '<option value=\"1\">あり</option>';\r\n" +
"                          div_str += '</select>';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '文字サイズ <input class=\"odd_nxt_mini_cal\" type=\"text\" id=\"odd_nxt_mini_cal_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'odd_nxt_mini_cal_size_txt\\');\">pt';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '位置 X <input class=\"disable odd_nxt_mini_cal\" type=\"text\" id=\"odd_nxt_mini_cal_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"odd_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_nxt_mini_cal_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_nxt_mini_cal_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_nxt_mini_cal_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_nxt_mini_cal_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += 'Y <input class=\"disable odd_nxt_mini_cal\" type=\"text\" id=\"odd_nxt_mini_cal_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '<button class=\"odd_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_nxt_mini_cal_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_nxt_mini_cal_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_nxt_mini_cal_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button class=\"odd_nxt_mini_cal\" style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'odd_nxt_mini_cal_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '</div>';\r\n" +
"                      div_str += '<br><br>';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"import_btn_clk();\">インポート <img id=\"import_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
"                      div_str += '&emsp;&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"export_btn_clk();\">エクスポート <img id=\"export_btn_img\" src=\"./img/open.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
"                      div_str += '<div style=\"margin-left:830px; margin-top:-550px;\">';\r\n" +
"                          div_str += '<a href=\"./help.html#kihon_schl\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a>';\r\n" +
"                      div_str += '</div>';\r\n" +
"                  div_str += '</div>';\r\n" +
"              div_str += '</div>';\r\n" +
"              base_config_div.innerHTML = div_str;\r\n" +
"              base_config_set();\r\n" +
"          } else {\r\n" +
"              btn_img.src = './img/open.png';\r\n" +
"              base_config_div.innerHTML = '';\r\n" +
"              import_export_div.innerHTML = '';\r\n" +
"          }\r\n" +
"      } // -- base_config_btn_clk_schl\r\n" +
"      function base_config_set() {\r\n" +
"          if(_mode == 0) base_config_set_cldr();\r\n" +
"          else base_config_set_schl();\r\n" +
"      } // -- base_config_set\r\n" +
"      function base_config_set_cldr() {\r\n" +
"          cldr_setting_sel_spn.innerHTML = '<select id=\"setting_sel\">' + _set_option_ary_str + '</select>';\r\n" +
"          var setting_sel = document.getElementById( 'setting_sel' );\r\n" +
"          var paper_size_sel = document.getElementById( 'paper_size_sel' );\r\n" +
"          var paper_orient_sel = document.getElementById( 'paper_orient_sel' );\r\n" +
"          var paper_free_verti_txt = document.getElementById( 'paper_free_verti_txt' );\r\n" +
"          var paper_free_hori_txt = document.getElementById( 'paper_free_hori_txt' );\r\n" +
"          var week_start_sel = document.getElementById( 'week_start_sel' );\r\n" +
"          var month_no_sel = document.getElementById( 'month_no_sel' );\r\n" +
"          var pict_no_sel = document.getElementById( 'pict_no_sel' );\r\n" +
"          var all_font_sel = document.getElementById( 'all_font_sel' );\r\n" +
"          var pre_mini_cal_sel = document.getElementById( 'pre_mini_cal_sel' );\r\n" +
"          var pre_mini_cal_size_txt = document.getElementById( 'pre_mini_cal_size_txt' );\r\n" +
"          var pre_mini_cal_x_txt = document.getElementById( 'pre_mini_cal_x_txt' );\r\n" +
"          var pre_mini_cal_y_txt = document.getElementById( 'pre_mini_cal_y_txt' );\r\n" +
"          var nxt_mini_cal_sel = document.getElementById( 'nxt_mini_cal_sel' );\r\n" +
"          var nxt_mini_cal_size_txt = document.getElementById( 'nxt_mini_cal_size_txt' );\r\n" +
"          var nxt_mini_cal_x_txt = document.getElementById( 'nxt_mini_cal_x_txt' );\r\n" +
"          var nxt_mini_cal_y_txt = document.getElementById( 'nxt_mini_cal_y_txt' );\r\n" +
"          setting_sel.value = _set_id;\r\n" +
"          paper_size_sel.value = _paper_size;\r\n" +
"          paper_orient_sel.value = _paper_orient;\r\n" +
"          paper_free_verti_txt.value = _paper_free_verti;\r\n" +
"          paper_free_hori_txt.value = _paper_free_hori;\r\n" +
"          week_start_sel.value = _week_start;\r\n" +
"          month_no_sel.value = _month_no;\r\n" +
"          pict_no_sel.value = _pict_no;\r\n" +
"          all_font_sel.value = _all_font;\r\n" +
"          pre_mini_cal_sel.value = _pre_mini_cal;\r\n" +
"          pre_mini_cal_size_txt.value = _pre_mini_cal_size;\r\n" +
"          pre_mini_cal_x_txt.value = _pre_mini_cal_x;\r\n" +
"          pre_mini_cal_y_txt.value = _pre_mini_cal_y;\r\n" +
"          var pre_mini_cal_cls = document.querySelectorAll(\".pre_mini_cal\");\r\n" +
"          if( _pre_mini_cal == 1 ) {\r\n" +
"              pre_mini_cal_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
"          } else {\r\n" +
"              pre_mini_cal_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
"          }\r\n" +
"          nxt_mini_cal_sel.value = _nxt_mini_cal;\r\n" +
"          nxt_mini_cal_size_txt.value = _nxt_mini_cal_size;\r\n" +
"          nxt_mini_cal_x_txt.value = _nxt_mini_cal_x;\r\n" +
"          nxt_mini_cal_y_txt.value = _nxt_mini_cal_y;\r\n" +
"          var nxt_mini_cal_cls = document.querySelectorAll(\".nxt_mini_cal\");\r\n" +
"          if( _nxt_mini_cal == 1 ) {\r\n" +
"              nxt_mini_cal_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
"          } else {\r\n" +
"              nxt_mini_cal_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
"          }\r\n" +
"          paper_size_sel_chg( false );\r\n" +
"      } // -- base_config_set_cldr\r\n" +
"      function base_config_set_schl() {\r\n" +
"          schl_setting_sel_spn.innerHTML = '<select id=\"setting_sel\">' + _schl_set_option_ary_str + '</select>';\r\n" +
"          var setting_sel = document.getElementById( 'setting_sel' );\r\n" +
"          var paper_free_verti_txt = document.getElementById( 'paper_free_verti_txt' );\r\n" +
"          var paper_free_hori_txt = document.getElementById( 'paper_free_hori_txt' );\r\n" +
"          var base_year_sel = document.getElementById( 'base_year_sel' );\r\n" +
"          var base_month_sel = document.getElementById( 'base_month_sel' );\r\n" +
"          var base_months_sel = document.getElementById( 'base_months_sel' );\r\n" +
"          var week_start_sel = document.getElementById( 'week_start_sel' );\r\n" +
"          var all_font_sel = document.getElementById( 'all_font_sel' );\r\n" +
"          var even_page_x_txt = document.getElementById( 'even_page_x_txt' );\r\n" +
"          var even_page_y_txt = document.getElementById( 'even_page_y_txt' );\r\n" +
"          var odd_page_x_txt = document.getElementById( 'odd_page_x_txt' );\r\n" +
"          var odd_page_y_txt = document.getElementById( 'odd_page_y_txt' );\r\n" +
"          var exist_odd_page_sel = document.getElementById( 'exist_odd_page_sel' );\r\n" +
"          var layout1_sel = document.getElementById( 'layout1_sel' );\r\n" +
"          var layout2_sel = document.getElementById( 'layout2_sel' );\r\n" +
"          var page_row_sel = document.getElementById( 'page_row_sel' );\r\n" +
"          var sheet_term_sel = document.getElementById( 'sheet_term_sel' );\r\n" +
"          var even_pre_mini_cal_sel = document.getElementById( 'even_pre_mini_cal_sel' );\r\n" +
"          var even_pre_mini_cal_size_txt = document.getElementById( 'even_pre_mini_cal_size_txt' );\r\n" +
"          var even_pre_mini_cal_x_txt = document.getElementById( 'even_pre_mini_cal_x_txt' );\r\n" +
"          var even_pre_mini_cal_y_txt = document.getElementById( 'even_pre_mini_cal_y_txt' );\r\n" +
"          var even_this_mini_cal_sel = document.getElementById( 'even_this_mini_cal_sel' );\r\n" +
"          var even_this_mini_cal_size_txt = document.getElementById( 'even_this_mini_cal_size_txt' );\r\n" +
"          var even_this_mini_cal_x_txt = document.getElementById( 'even_this_mini_cal_x_txt' );\r\n" +
"          var even_this_mini_cal_y_txt = document.getElementById( 'even_this_mini_cal_y_txt' );\r\n" +
"          var even_nxt_mini_cal_sel = document.getElementById( 'even_nxt_mini_cal_sel' );\r\n" +
"          var even_nxt_mini_cal_size_txt = document.getElementById( 'even_nxt_mini_cal_size_txt' );\r\n" +
"          var even_nxt_mini_cal_x_txt = document.getElementById( 'even_nxt_mini_cal_x_txt' );\r\n" +
"          var even_nxt_mini_cal_y_txt = document.getElementById( 'even_nxt_mini_cal_y_txt' );\r\n" +
"          var odd_pre_mini_cal_sel = document.getElementById( 'odd_pre_mini_cal_sel' );\r\n" +
"          var odd_pre_mini_cal_size_txt = document.getElementById( 'odd_pre_mini_cal_size_txt' );\r\n" +
"          var odd_pre_mini_cal_x_txt = document.getElementById( 'odd_pre_mini_cal_x_txt' );\r\n" +
"          var odd_pre_mini_cal_y_txt = document.getElementById( 'odd_pre_mini_cal_y_txt' );\r\n" +
"          var odd_this_mini_cal_sel = document.getElementById( 'odd_this_mini_cal_sel' );\r\n" +
"          var odd_this_mini_cal_size_txt = document.getElementById( 'odd_this_mini_cal_size_txt' );\r\n" +
"          var odd_this_mini_cal_x_txt = document.getElementById( 'odd_this_mini_cal_x_txt' );\r\n" +
"          var odd_this_mini_cal_y_txt = document.getElementById( 'odd_this_mini_cal_y_txt' );\r\n" +
"          var odd_nxt_mini_cal_sel = document.getElementById( 'odd_nxt_mini_cal_sel' );\r\n" +
"          var odd_nxt_mini_cal_size_txt = document.getElementById( 'odd_nxt_mini_cal_size_txt' );\r\n" +
"          var odd_nxt_mini_cal_x_txt = document.getElementById( 'odd_nxt_mini_cal_x_txt' );\r\n" +
"          var odd_nxt_mini_cal_y_txt = document.getElementById( 'odd_nxt_mini_cal_y_txt' );\r\n" +
"          setting_sel.value = _schl_set_id;\r\n" +
"          paper_free_verti_txt.value = _schl_paper_free_verti;\r\n" +
"          paper_free_hori_txt.value = _schl_paper_free_hori;\r\n" +
"          base_year_sel.value = _schl_year;\r\n" +
"          base_month_sel.value = _schl_month;\r\n" +
"          base_months_sel.value = _schl_months;\r\n" +
"          week_start_sel.value = _schl_week_start;\r\n" +
"          all_font_sel.value = _schl_all_font;\r\n" +
"          even_page_x_txt.value = _schl_even_page_x;\r\n" +
"          even_page_y_txt.value = _schl_even_page_y;\r\n" +
"          odd_page_x_txt.value = _schl_odd_page_x;\r\n" +
"          odd_page_y_txt.value = _schl_odd_page_y;\r\n" +
"          exist_odd_page_sel.value = _schl_exist_odd_page;\r\n" +
"          layout1_sel.value = _schl_layout1;\r\n" +
"          layout2_sel.value = _schl_layout2;\r\n" +
"          page_row_sel.value = _schl_page_row;\r\n" +
"          sheet_term_sel.value = _schl_sheet_term;\r\n" +
"          if(_schl_layout2 == 10) {\r\n" +
"              exist_odd_page_sel.disabled = false;\r\n" +
"          } else {\r\n" +
"              exist_odd_page_sel.disabled = true;\r\n" +
"              exist_odd_page_sel.value = 1;\r\n" +
"              _schl_exist_odd_page = exist_odd_page_sel.value;\r\n" +
"          }\r\n" +
"          if(_schl_layout1 == 0) {\r\n" +
"              week_start_sel.disabled = false;\r\n" +
"          } else {\r\n" +
"              week_start_sel.disabled = true;\r\n" +
"          }\r\n" +
"          if((_schl_layout1 == 1) && (_schl_layout2 == 10) && (_schl_sheet_term == 2)) {\r\n" +
"              page_row_sel.disabled = false;\r\n" +
"          } else {\r\n" +
"              page_row_sel.disabled = true;\r\n" +
"          }\r\n" +
"          even_pre_mini_cal_sel.value = _schl_even_pre_mini_cal;\r\n" +
"          even_pre_mini_cal_size_txt.value = _schl_even_pre_mini_cal_size;\r\n" +
"          even_pre_mini_cal_x_txt.value = _schl_even_pre_mini_cal_x;\r\n" +
"          even_pre_mini_cal_y_txt.value = _schl_even_pre_mini_cal_y;\r\n" +
"          var even_pre_mini_cal_cls = document.querySelectorAll(\".even_pre_mini_cal\");\r\n" +
"          if( _schl_even_pre_mini_cal == 1 ) {\r\n" +
"              even_pre_mini_cal_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
"          } else {\r\n" +
"              even_pre_mini_cal_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
"          }\r\n" +
"          even_this_mini_cal_sel.value = _schl_even_this_mini_cal;\r\n" +
"          even_this_mini_cal_size_txt.value = _schl_even_this_mini_cal_size;\r\n" +
"          even_this_mini_cal_x_txt.value = _schl_even_this_mini_cal_x;\r\n" +
"          even_this_mini_cal_y_txt.value = _schl_even_this_mini_cal_y;\r\n" +
"          var even_this_mini_cal_cls = document.querySelectorAll(\".even_this_mini_cal\");\r\n" +
"          if( _schl_even_this_mini_cal == 1 ) {\r\n" +
"              even_this_mini_cal_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
"          } else {\r\n" +
"              even_this_mini_cal_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
"          }\r\n" +
"          even_nxt_mini_cal_sel.value = _schl_even_nxt_mini_cal;\r\n" +
"          even_nxt_mini_cal_size_txt.value = _schl_even_nxt_mini_cal_size;\r\n" +
"          even_nxt_mini_cal_x_txt.value = _schl_even_nxt_mini_cal_x;\r\n" +
"          even_nxt_mini_cal_y_txt.value = _schl_even_nxt_mini_cal_y;\r\n" +
"          var even_nxt_mini_cal_cls = document.querySelectorAll(\".even_nxt_mini_cal\");\r\n" +
"          if( _schl_even_nxt_mini_cal == 1 ) {\r\n" +
"              even_nxt_mini_cal_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
"          } else {\r\n" +
"              even_nxt_mini_cal_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
"          }\r\n" +
"          odd_pre_mini_cal_sel.value = _schl_odd_pre_mini_cal;\r\n" +
"          odd_pre_mini_cal_size_txt.value = _schl_odd_pre_mini_cal_size;\r\n" +
"          odd_pre_mini_cal_x_txt.value = _schl_odd_pre_mini_cal_x;\r\n" +
"          odd_pre_mini_cal_y_txt.value = _schl_odd_pre_mini_cal_y;\r\n" +
"          var odd_pre_mini_cal_cls = document.querySelectorAll(\".odd_pre_mini_cal\");\r\n" +
"          if( _schl_odd_pre_mini_cal == 1 ) {\r\n" +
"              odd_pre_mini_cal_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
"          } else {\r\n" +
"              odd_pre_mini_cal_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
"          }\r\n" +
"          odd_this_mini_cal_sel.value = _schl_odd_this_mini_cal;\r\n" +
"          odd_this_mini_cal_size_txt.value = _schl_odd_this_mini_cal_size;\r\n" +
"          odd_this_mini_cal_x_txt.value = _schl_odd_this_mini_cal_x;\r\n" +
"          odd_this_mini_cal_y_txt.value = _schl_odd_this_mini_cal_y;\r\n" +
"          var odd_this_mini_cal_cls = document.querySelectorAll(\".odd_this_mini_cal\");\r\n" +
"          if( _schl_odd_this_mini_cal == 1 ) {\r\n" +
"              odd_this_mini_cal_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
"          } else {\r\n" +
"              odd_this_mini_cal_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
"          }\r\n" +
"          odd_nxt_mini_cal_sel.value = _schl_odd_nxt_mini_cal;\r\n" +
"          odd_nxt_mini_cal_size_txt.value = _schl_odd_nxt_mini_cal_size;\r\n" +
"          odd_nxt_mini_cal_x_txt.value = _schl_odd_nxt_mini_cal_x;\r\n" +
"          odd_nxt_mini_cal_y_txt.value = _schl_odd_nxt_mini_cal_y;\r\n" +
"          var odd_nxt_mini_cal_cls = document.querySelectorAll(\".odd_nxt_mini_cal\");\r\n" +
"          if( _schl_odd_nxt_mini_cal == 1 ) {\r\n" +
"              odd_nxt_mini_cal_cls.forEach(function(element) { element.disabled = false; } );\r\n" +
"          } else {\r\n" +
"              odd_nxt_mini_cal_cls.forEach(function(element) { element.disabled = true; } );\r\n" +
"          }\r\n" +
"      } // -- base_config_set_schl\r\n" +
"      function setting_read() {\r\n" +
"          var setting_sel = document.getElementById( 'setting_sel' );\r\n" +
"          var set_id = setting_sel.value;\r\n" +
"          if( set_id != 0 ) {\r\n" +
"              var inx = setting_sel.selectedIndex;\r\n" +
"              var sel_label = setting_sel.options[inx].text;\r\n" +
"              var result = window.confirm( \"「設定リスト」から「\" + sel_label + \"」の設定内容を読み出します。\\r\\n現在の画面に表示されている設定の内容は、読み出した内容で上書きされます。\\r\\n「設定リスト」からの読み出しを実行しますか？\" );\r\n" +
"              if(result) {\r\n" +
"                  gen_cal( 'setting_read', set_id, 0 );\r\n" +
"              }\r\n" +
"          }\r\n" +
"      } // -- setting_read\r\n" +
"      function setting_delete() {\r\n" +
"          var setting_sel = document.getElementById( 'setting_sel' );\r\n" +
"          var set_id = setting_sel.value;\r\n" +
"          if( set_id != 0 ) {\r\n" +
"              var inx = setting_sel.selectedIndex;\r\n" +
"              var sel_label = setting_sel.options[inx].text;\r\n" +
"              var result = window.confirm( \"「設定リスト」から「\" + sel_label + \"」を削除します。\\r\\n削除してもよろしいですか？\" );\r\n" +
"              if(result) {\r\n" +
"                  gen_cal( 'setting_delete', set_id, 0 );\r\n" +
"              }\r\n" +
"          }\r\n" +
"      } // -- setting_delete\r\n" +
"      function setting_add() {\r\n" +
"          var result = window.prompt( \"現在の設定を「設定リスト」に登録します。\\r\\n登録名を入力してください。\", \"登録１\" );\r\n" +
"          if(result) {\r\n" +
"              result = result.replace(/,/g, '、');\r\n" +
"              gen_cal( 'setting_add', result, 0 );\r\n" +
"          }\r\n" +
"      } // -- setting_add\r\n" +
"      function setting_update() {\r\n" +
"          var setting_sel = document.getElementById( 'setting_sel' );\r\n" +
"          var set_id = setting_sel.value;\r\n" +
"          if( set_id != 0 ) {\r\n" +
"              var inx = setting_sel.selectedIndex;\r\n" +
"              var sel_label = setting_sel.options[inx].text;\r\n" +
"              var result = window.prompt(\"「\" + sel_label + \"」の設定内容を現在の設定で更新します。\\r\\n更新しますか？\", sel_label);\r\n" +
"              if(result) {\r\n" +
"                  result = result.replace(/,/g, '、');\r\n" +
"                  var send_val = set_id + ',' + result;\r\n" +
"                  gen_cal( 'setting_update', send_val, 0 );\r\n" +
"              }\r\n" +
"          }\r\n" +
"      } // -- setting_update\r\n" +
"      function setting_up_dwn(up_dwn) {\r\n" +
"          var setting_sel = document.getElementById( 'setting_sel' );\r\n" +
"          var set_id = setting_sel.value;\r\n" +
"          if( set_id != 0 ) {\r\n" +
"              var send_val = set_id + ',' + up_dwn;\r\n" +
"              gen_cal( 'setting_up_dwn', send_val, 0 );\r\n" +
"          }\r\n" +
"      } // -- setting_up_dwn\r\n" +
"      function import_btn_clk() {\r\n" +
"          var import_btn_img = document.getElementById( 'import_btn_img' );\r\n" +
"          var export_btn_img = document.getElementById( 'export_btn_img' );\r\n" +
"          if (import_btn_img.src.indexOf('open.png') >= 0) {\r\n" +
"              import_btn_img.src = './img/close.png';\r\n" +
"              export_btn_img.src = './img/open.png';\r\n" +
"              import_fsearch();\r\n" +
"              var div_str = '';\r\n" +
"              div_str = '<div style=\"padding-left:20px; font-size:small; line-height:0.5em;\">';\r\n" +
"                  div_str += '<div class=\"set_area_div\" style=\"padding:10px; width:100%; height:120px;\">';\r\n" +
"                      var fn = 'calendar_export';\r\n" +
"                      if(_mode == 0) {\r\n" +
"                          div_str += '<div style=\"color:royalblue; line-height:1.5em;\">インポートファイルからカレンダー用の設定情報を読み込みます。スケジュール帳用の設定をインポートする場合は、「スケジュール帳」の「基本設定」から操作してください。</div>';\r\n" +
"                      } else {\r\n" +
"                          fn = 'schedule_export';\r\n" +
"                          div_str += '<div style=\"color:royalblue; line-height:1.5em;\">インポートファイルからスケジュール帳用の設定情報を読み込みます。カレンダー用の設定をインポートする場合は、「カレンダー」の「基本設定」から操作してください。</div>';\r\n" +
"                      }\r\n" +
"                      div_str += '<br><br>';\r\n" +
"                      div_str += 'インポートファイル ';\r\n" +
"                      div_str += '<span id=\"import_fsel_div\">';\r\n" +
"                          div_str += '<select id=\"import_fsel\"></select>';\r\n" +
"                      div_str += '</span>';\r\n" +
"                      div_str += '&emsp;&emsp;&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"import_exe();\">インポート</button>';\r\n" +
"                      div_str += '<br><br><br><br>';\r\n" +
"                      div_str += _import_export_folder + ' フォルダ内のファイルを表示しています。';\r\n" +
"                      div_str += '&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"import_fsearch();\">再表示 <img src=\"./img/reload.png\" style=\"vertical-align:middle;\" /></button>';\r\n" +
"                  div_str += '</div>';\r\n" +
"              div_str += '</div>';\r\n" +
"              import_export_div.innerHTML = div_str;\r\n" +
"          } else {\r\n" +
"              import_btn_img.src = './img/open.png';\r\n" +
"              import_export_div.innerHTML = '';\r\n" +
"          }\r\n" +
"      } // -- import\r\n" +
"      function import_exe() {\r\n" +
"          var import_fsel = document.getElementById( 'import_fsel' );\r\n" +
"          if(import_fsel.value == '') {\r\n" +
"              window.alert('インポートファイルが選択されていません。');\r\n" +
"              return;\r\n" +
"          }\r\n" +
"          var result = window.confirm( \"現在画面に表示されている設定の内容は、インポートした内容で上書きされます。\\r\\n\\r\\nインポートを実行しますか？\" );\r\n" +
"          if( !result ) return;\r\n" +
"          var main_loading_img = document.getElementById( 'main_loading_img' );\r\n" +
"          main_loading_img.src =  './img/loading.gif';\r\n" +
"          var gen_cal_req = new XMLHttpRequest();\r\n" +
"          gen_cal_req.onreadystatechange = function() {\r\n" +
"              if ( gen_cal_req.readyState == 4 ) {\r\n" +
"                  if ( gen_cal_req.status == 200 ) {\r\n" +
"                      location.reload(true);\r\n" +
"                  }\r\n" +
"              } else {\r\n" +
"              }\r\n" +
"          }\r\n" +
"          gen_cal_req.open( 'GET', 'import.html' + " +
"          '?mode=' + _mode + \r\n" +
"          '&fn=' + encodeURIComponent( import_fsel.value ) + \r\n" +
"          '', true );\r\n" +
"          gen_cal_req.send(null);\r\n" +
"      } // -- import_exe\r\n" +
"      function import_fsearch() {\r\n" +
"          var gen_cal_req = new XMLHttpRequest();\r\n" +
"          gen_cal_req.onreadystatechange = function() {\r\n" +
"              if ( gen_cal_req.readyState == 4 ) {\r\n" +
"                  if ( gen_cal_req.status == 200 ) {\r\n" +
"                      var respo_str = gen_cal_req.responseText.trim();\r\n" +
"                      import_fsel_div.innerHTML = respo_str;\r\n" +
"                  }\r\n" +
"              } else {\r\n" +
"              }\r\n" +
"          }\r\n" +
"          gen_cal_req.open( 'GET', 'import_fsearch.html' + " +
"          '?mode=' + _mode + \r\n" +
"          '', true );\r\n" +
"          gen_cal_req.send(null);\r\n" +
"      } // -- import_fsearch\r\n" +
"      function export_btn_clk() {\r\n" +
"          var import_btn_img = document.getElementById( 'import_btn_img' );\r\n" +
"          var export_btn_img = document.getElementById( 'export_btn_img' );\r\n" +
"          if (export_btn_img.src.indexOf('open.png') >= 0) {\r\n" +
"              import_btn_img.src = './img/open.png';\r\n" +
"              export_btn_img.src = './img/close.png';\r\n" +
"              var div_str = '';\r\n" +
"              div_str = '<div style=\"padding-left:20px; font-size:small; line-height:0.5em;\">';\r\n" +
"                  div_str += '<div class=\"set_area_div\" style=\"padding:10px; width:100%; height:120px;\">';\r\n" +
"                      var fn = 'calendar_export.txt';\r\n" +
"                      if(_mode == 0) {\r\n" +
"                          div_str += '<div style=\"color:royalblue; line-height:1.5em;\">カレンダー用の現在の設定情報をエクスポートします。スケジュール帳用の設定をエクスポートする場合は、「スケジュール帳」の「基本設定」から操作してください。</div>';\r\n" +
"                      } else {\r\n" +
"                          fn = 'schedule_export.txt';\r\n" +
"                          div_str += '<div style=\"color:royalblue; line-height:1.5em;\">スケジュール帳用の現在の設定情報をエクスポートします。カレンダー用の設定をエクスポートする場合は、「カレンダー」の「基本設定」から操作してください。</div>';\r\n" +
"                      }\r\n" +
"                      div_str += '<br><br>';\r\n" +
"                      div_str += 'エクスポートファイル名 <input type=\"text\" id=\"export_file_name_txt\" size=\"30\" maxlength=\"30\" value=\"' + fn + '\" style=\"text-align:center;\">';\r\n" +
"                      div_str += '&emsp;&emsp;&emsp;';\r\n" +
"                      div_str += '<button style=\"cursor:pointer;\" onclick=\"export_exe();\">エクスポート</button>';\r\n" +
"                      div_str += '<br><br><br><br>';\r\n" +
"                      div_str += '保存先フォルダは、' + _import_export_folder + ' になります。';\r\n" +
"                  div_str += '</div>';\r\n" +
"              div_str += '</div>';\r\n" +
"              import_export_div.innerHTML = div_str;\r\n" +
"          } else {\r\n" +
"              export_btn_img.src = './img/open.png';\r\n" +
"              import_export_div.innerHTML = '';\r\n" +
"          }\r\n" +
"      } // -- export\r\n" +
"      function export_exe() {\r\n" +
"          var export_file_name_txt = document.getElementById( 'export_file_name_txt' );\r\n" +
"          if(export_file_name_txt.value == '') {\r\n" +
"              window.alert('エクスポートファイルの指定がありません。');\r\n" +
"              return;\r\n" +
"          }\r\n" +
"          var main_loading_img = document.getElementById( 'main_loading_img' );\r\n" +
"          main_loading_img.src =  './img/loading.gif';\r\n" +
"          var gen_cal_req = new XMLHttpRequest();\r\n" +
"          gen_cal_req.onreadystatechange = function() {\r\n" +
"              if ( gen_cal_req.readyState == 4 ) {\r\n" +
"                  if ( gen_cal_req.status == 200 ) {\r\n" +
"                      main_loading_img.src =  '';\r\n" +
"                      var respo_str = gen_cal_req.responseText.trim();\r\n" +
"                      if( respo_str == 'OK' ) {\r\n" +
"                          window.alert('エクスポートしました。');\r\n" +
"                      }\r\n" +
"                  }\r\n" +
"              } else {\r\n" +
"              }\r\n" +
"          }\r\n" +
"          gen_cal_req.open( 'GET', 'export.html' + " +
"          '?mode=' + _mode + \r\n" +
"          '&fn=' + encodeURIComponent( export_file_name_txt.value ) + \r\n" +
"          '', true );\r\n" +
"          gen_cal_req.send(null);\r\n" +
"      } // -- export_exe\r\n" +
"      function paper_size_sel_chg( flag ) {\r\n" +
"          var paper_size_sel = document.getElementById( 'paper_size_sel' );\r\n" +
"          var paper_orient = document.getElementById( 'paper_orient_sel' );\r\n" +
"          var paper_free_verti = document.getElementById( 'paper_free_verti_txt' );\r\n" +
"          var paper_free_hori = document.getElementById( 'paper_free_hori_txt' );\r\n" +
"          if(paper_size_sel.value == 'free') {\r\n" +
"              paper_orient.disabled = true;\r\n" +
"              paper_free_verti.disabled = false;\r\n" +
"              paper_free_hori.disabled = false;\r\n" +
"          } else {\r\n" +
"              paper_orient.disabled = false;\r\n" +
"              paper_free_verti.disabled = true;\r\n" +
"              paper_free_hori.disabled = true;\r\n" +
"          }\r\n" +
"          _paper_size = paper_size_sel.value;\r\n" +
"          if( flag ) {\r\n" +
"              gen_cal( '_paper_size', _paper_size, 0 );\r\n" +
"          }\r\n" +
"      } // -- paper_size_sel_chg\r\n" +
"      function paper_orient_sel_chg() {\r\n" +
"          var paper_orient = document.getElementById( 'paper_orient_sel' );\r\n" +
"          _paper_orient = paper_orient.value;\r\n" +
"          gen_cal( '_paper_orient', _paper_orient, 0 );\r\n" +
"      } // -- paper_orient_sel_chg\r\n" +
"      function paper_free_verti_txt_chg() {\r\n" +
"          var paper_free_verti_txt = document.getElementById( 'paper_free_verti_txt' );\r\n" +
"          if(_mode == 0) {\r\n" +
"              _paper_free_verti = paper_free_verti_txt.value;\r\n" +
"              gen_cal( '_paper_free_verti', _paper_free_verti, 0 );\r\n" +
"          } else {\r\n" +
"              _schl_paper_free_verti = paper_free_verti_txt.value;\r\n" +
"              gen_cal( '_schl_paper_free_verti', _schl_paper_free_verti, 0 );\r\n" +
"          }\r\n" +
"      } // -- paper_free_verti_txt_chg\r\n" +
"      function paper_free_hori_txt_chg() {\r\n" +
"          var paper_free_hori_txt = document.getElementById( 'paper_free_hori_txt' );\r\n" +
"          if(_mode == 0) {\r\n" +
"              _paper_free_hori = paper_free_hori_txt.value;\r\n" +
"              gen_cal( '_paper_free_hori', _paper_free_hori, 0 );\r\n" +
"          } else {\r\n" +
"              _schl_paper_free_hori = paper_free_hori_txt.value;\r\n" +
"              gen_cal( '_schl_paper_free_hori', _schl_paper_free_hori, 0 );\r\n" +
"          }\r\n" +
"      } // -- paper_free_hori_txt_chg\r\n" +
"      function week_start_sel_chg() {\r\n" +
"          var week_start_sel = document.getElementById( 'week_start_sel' );\r\n" +
"          if(_mode == 0) {\r\n" +
"              _week_start = week_start_sel.value;\r\n" +
"              gen_cal( '_week_start', _week_start, 0 );\r\n" +
"          } else {\r\n" +
"              _schl_week_start = week_start_sel.value;\r\n" +
"              gen_cal( '_schl_week_start', _schl_week_start, 0 );\r\n" +
"          }\r\n" +
"      } // -- paper_free_hori_txt_chg\r\n" +
"      function month_no_sel_chg() {\r\n" +
"          var month_no_sel = document.getElementById( 'month_no_sel' );\r\n" +
"          _month_no = month_no_sel.value;\r\n" +
"          each_month_config_btn_div_set();\r\n" +
"          gen_cal( '_month_no', _month_no, 0 );\r\n" +
"      } // -- month_no_sel_chg\r\n" +
"      function pict_no_sel_chg() {\r\n" +
"          var pict_no_sel = document.getElementById( 'pict_no_sel' );\r\n" +
"          _pict_no = pict_no_sel.value;\r\n" +
"          pict_config_btn_div_set();\r\n" +
"          gen_cal( '_pict_no', _pict_no, 0 );\r\n" +
"      } // -- pict_no_sel_chg\r\n" +
"      function base_year_sel_chg() {\r\n" +
"          var base_year_sel = document.getElementById( 'base_year_sel' );\r\n" +
"          _schl_year = base_year_sel.value;\r\n" +
"          gen_cal( '_schl_year', _schl_year, 0 );\r\n" +
"      } // -- base_year_sel_chg\r\n" +
"      function base_month_sel_chg() {\r\n" +
"          var base_month_sel = document.getElementById( 'base_month_sel' );\r\n" +
"          _schl_month = base_month_sel.value;\r\n" +
"          each_page_config_btn_div_set();\r\n" +
"          gen_cal( '_schl_month', _schl_month, 0 );\r\n" +
"      } // -- base_month_sel_chg\r\n" +
"      function base_months_sel_chg() {\r\n" +
"          var base_months_sel = document.getElementById( 'base_months_sel' );\r\n" +
"          _schl_months = base_months_sel.value;\r\n" +
"          each_page_config_btn_div_set();\r\n" +
"          gen_cal( '_schl_months', _schl_months, 0 );\r\n" +
"      } // -- base_months_sel_chg\r\n" +
"      function layout1_sel_chg() {\r\n" +
"          var layout1_sel = document.getElementById( 'layout1_sel' );\r\n" +
"          _schl_layout1 = layout1_sel.value;\r\n" +
"          var week_start_sel = document.getElementById( 'week_start_sel' );\r\n" +
"          if(_schl_layout1 == 0) {\r\n" +
"              week_start_sel.disabled = false;\r\n" +
"          } else {\r\n" +
"              week_start_sel.disabled = true;\r\n" +
"          }\r\n" +
"          var page_row_sel = document.getElementById( 'page_row_sel' );\r\n" +
"          if((_schl_layout1 == 1) && (_schl_layout2 == 10) && (_schl_sheet_term == 2)) {\r\n" +
"              page_row_sel.disabled = false;\r\n" +
"          } else {\r\n" +
"              page_row_sel.disabled = true;\r\n" +
"          }\r\n" +
"          if (typeof schl_line_week_w_h_spn !== 'undefined')  {\r\n" +
"              var schl_even_page_days_sel = document.getElementById( 'schl_even_page_days_sel' );\r\n" +
"              if(_schl_layout1 == 0) {\r\n" +
"                  schl_line_week_w_h_spn.innerHTML = '曜日の幅';\r\n" +
"              } else {\r\n" +
"                  schl_line_week_w_h_spn.innerHTML = '曜日の高さ';\r\n" +
"              }\r\n" +
"              if((parseInt(_schl_layout1) + parseInt(_schl_layout2))== 20) {\r\n" +
"                  schl_even_page_days_sel.disabled = false;\r\n" +
"              } else {\r\n" +
"                  schl_even_page_days_sel.disabled = true;\r\n" +
"              }\r\n" +
"          }\r\n" +
"          each_page_config_btn_div_set();\r\n" +
"          gen_cal( '_schl_layout1', _schl_layout1, 0 );\r\n" +
"      } // -- layout1_sel_chg\r\n" +
"      function page_row_sel_chg() {\r\n" +
"          var page_row_sel = document.getElementById( 'page_row_sel' );\r\n" +
"          _schl_page_row = page_row_sel.value;\r\n" +
"          gen_cal( '_schl_page_row', _schl_page_row, 0 );\r\n" +
"      } // -- page_row_sel_chg\r\n" +
"      function layout2_sel_chg() {\r\n" +
"          var layout2_sel = document.getElementById( 'layout2_sel' );\r\n" +
"          _schl_layout2 = layout2_sel.value;\r\n" +
"          var page_row_sel = document.getElementById( 'page_row_sel' );\r\n" +
"          if((_schl_layout1 == 1) && (_schl_layout2 == 10) && (_schl_sheet_term == 2)) {\r\n" +
"              page_row_sel.disabled = false;\r\n" +
"          } else {\r\n" +
"              page_row_sel.disabled = true;\r\n" +
"          }\r\n" +
"          var exist_odd_page_sel = document.getElementById( 'exist_odd_page_sel' );\r\n" +
"          if(_schl_layout2 == 10) {\r\n" +
"              exist_odd_page_sel.disabled = false;\r\n" +
"          } else {\r\n" +
"              exist_odd_page_sel.disabled = true;\r\n" +
"              exist_odd_page_sel.value = 1;\r\n" +
"              _schl_exist_odd_page = exist_odd_page_sel.value;\r\n" +
"          }\r\n" +
"          if (typeof schl_line_week_w_h_spn !== 'undefined')  {\r\n" +
"              var schl_even_page_days_sel = document.getElementById( 'schl_even_page_days_sel' );\r\n" +
"              if((parseInt(_schl_layout1) + parseInt(_schl_layout2))== 20) {\r\n" +
"                  schl_even_page_days_sel.disabled = false;\r\n" +
"              } else {\r\n" +
"                  schl_even_page_days_sel.disabled = true;\r\n" +
"              }\r\n" +
"              var schl_odd_page_times_txt = document.getElementById( 'schl_odd_page_times_txt' );\r\n" +
"              if(_schl_exist_odd_page == 0) {\r\n" +
"                  schl_odd_page_times_txt.disabled = true;\r\n" +
"              } else {\r\n" +
"                  schl_odd_page_times_txt.disabled = false;\r\n" +
"              }\r\n" +
"          }\r\n" +
"          each_page_config_btn_div_set();\r\n" +
"          gen_cal( '_schl_layout2', _schl_layout2, 0 );\r\n" +
"      } // -- layout2_sel_chg\r\n" +
"      function sheet_term_sel_chg() {\r\n" +
"          var sheet_term_sel = document.getElementById( 'sheet_term_sel' );\r\n" +
"          _schl_sheet_term = sheet_term_sel.value;\r\n" +
"          var page_row_sel = document.getElementById( 'page_row_sel' );\r\n" +
"          if((_schl_layout1 == 1) && (_schl_layout2 == 10) && (_schl_sheet_term == 2)) {\r\n" +
"              page_row_sel.disabled = false;\r\n" +
"          } else {\r\n" +
"              page_row_sel.disabled = true;\r\n" +
"          }\r\n" +
"          each_page_config_btn_div_set();\r\n" +
"          gen_cal( '_schl_sheet_term', _schl_sheet_term, 0 );\r\n" +
"      } // -- sheet_term_sel_chg\r\n" +
"      function exist_odd_page_sel_chg() {\r\n" +
"          var exist_odd_page_sel = document.getElementById( 'exist_odd_page_sel' );\r\n" +
"          _schl_exist_odd_page = exist_odd_page_sel.value;\r\n" +
"          if (typeof schl_line_week_w_h_spn !== 'undefined')  {\r\n" +
"              var schl_odd_page_times_txt = document.getElementById( 'schl_odd_page_times_txt' );\r\n" +
"              if(_schl_exist_odd_page == 0) {\r\n" +
"                  schl_odd_page_times_txt.disabled = true;\r\n" +
"              } else {\r\n" +
"                  schl_odd_page_times_txt.disabled = false;\r\n" +
"              }\r\n" +
"          }\r\n" +
"          gen_cal( '_schl_exist_odd_page', _schl_exist_odd_page, 0 );\r\n" +
"      } // -- exist_odd_page_sel_chg\r\n" +
"      function all_font_set() {\r\n" +
"          var result = window.confirm( \"すべてのフォントを変更しますか？\" );\r\n" +
"          if(result) {\r\n" +
"              var all_font_sel = document.getElementById( 'all_font_sel' );\r\n" +
"              if(_mode == 0) {\r\n" +
"                  _all_font = all_font_sel.value;\r\n" +
"                  _year_char_font = _all_font;\r\n" +
"                  _year_nen_font = _all_font;\r\n" +
"                  _gengo_char_font = _all_font;\r\n" +
"                  _gengo_suji_font = _all_font;\r\n" +
"                  _gengo_nen_font = _all_font;\r\n" +
"                  _month_char_font = _all_font;\r\n" +
"                  _month_tuki_font = _all_font;\r\n" +
"                  _month_eng_font = _all_font;\r\n" +
"                  _month_wamei_font = _all_font;\r\n" +
"                  _week_char_font = _all_font;\r\n" +
"                  _day_char_font = _all_font;\r\n" +
"                  _event_set_category_font_ary[0] = _all_font;\r\n" +
"                  _event_set_category_font_ary[1] = _all_font;\r\n" +
"                  _event_set_category_font_ary[2] = _all_font;\r\n" +
"                  _event_set_category_font_ary[3] = _all_font;\r\n" +
"                  _note1_font = _all_font;\r\n" +
"                  _note2_font = _all_font;\r\n" +
"                  _rokuyo_char_font = _all_font;\r\n" +
"                  gen_cal( '_all_font', _all_font, 0 );\r\n" +
"              } else {\r\n" +
"                  _schl_all_font = all_font_sel.value;\r\n" +
"                  _schl_year_char_font = _schl_all_font;\r\n" +
"                  _schl_year_nen_font = _schl_all_font;\r\n" +
"                  _schl_gengo_char_font = _schl_all_font;\r\n" +
"                  _schl_gengo_suji_font = _schl_all_font;\r\n" +
"                  _schl_gengo_nen_font = _schl_all_font;\r\n" +
"                  _schl_month_char_font = _schl_all_font;\r\n" +
"                  _schl_month_tuki_font = _schl_all_font;\r\n" +
"                  _schl_month_eng_font = _schl_all_font;\r\n" +
"                  _schl_month_wamei_font = _schl_all_font;\r\n" +
"                  _schl_week_char_font = _schl_all_font;\r\n" +
"                  _schl_day_char_font = _schl_all_font;\r\n" +
"                  _schl_scale_font = _schl_all_font;\r\n" +
"                  _schl_event_set_category_font_ary[0] = _schl_all_font;\r\n" +
"                  _schl_event_set_category_font_ary[1] = _schl_all_font;\r\n" +
"                  _schl_event_set_category_font_ary[2] = _schl_all_font;\r\n" +
"                  _schl_event_set_category_font_ary[3] = _schl_all_font;\r\n" +
"                  _schl_note1_font = _schl_all_font;\r\n" +
"                  _schl_note2_font = _schl_all_font;\r\n" +
"                  _schl_rokuyo_char_font = _schl_all_font;\r\n" +
"                  gen_cal( '_schl_all_font', _schl_all_font, 0 );\r\n" +
"              }\r\n" +
"          }\r\n" +
"      } // -- all_font_set\r\n" +
"      var _gen_cal_param_ary = [];\r\n" +
"      var _gen_cal_val_ary = [];\r\n" +
"      var _gen_cal_inx_ary = [];\r\n" +
"      var _gen_cal_sending = false;\r\n" +
"      function gen_cal( param, val, inx ) {\r\n" +
"          _gen_cal_param_ary.push( param );\r\n" +
"          _gen_cal_val_ary.push( val );\r\n" +
"          _gen_cal_inx_ary.push( inx );\r\n" +
"      } // -- gen_cal()\r\n" +
"      function gen_cal_interval() {\r\n" +
"          var ary_len = _gen_cal_param_ary.length;\r\n" +
"          for(var i = 0; i < ary_len; i++) {\r\n" +
"              for(var k = (parseInt(i) + parseInt(1)); k < ary_len; k++) {\r\n" +
"                  if( (_gen_cal_param_ary[i] == _gen_cal_param_ary[k]) && (_gen_cal_inx_ary[i] == _gen_cal_inx_ary[k]) ) {\r\n" +
"                      _gen_cal_param_ary.splice(i, 1);\r\n" +
"                      _gen_cal_val_ary.splice(i, 1);\r\n" +
"                      _gen_cal_inx_ary.splice(i, 1);\r\n" +
"                      ary_len -= 1;\r\n" +
"                      i -= 1;\r\n" +
"                      break;\r\n" +
"                  }\r\n" +
"              }\r\n" +
"          }\r\n" +
"          if( ( _gen_cal_param_ary.length != 0 ) && ( ! _gen_cal_sending ) ) {\r\n" +
"              _gen_cal_sending = true;\r\n" +
"              var gen_flag = true;\r\n" +
"              if(_gen_cal_param_ary.length > 1) gen_flag = false;\r\n" +
"              gen_cal_sub( _gen_cal_param_ary[0], _gen_cal_val_ary[0], _gen_cal_inx_ary[0], gen_flag );\r\n" +
"              _gen_cal_param_ary.shift();\r\n" +
"              _gen_cal_val_ary.shift();\r\n" +
"              _gen_cal_inx_ary.shift();\r\n" +
"          }\r\n" +
"      } // -- gen_cal_interval()\r\n" +
"      function gen_cal_sub( param, val, inx, gen_flag ) {\r\n" +
"          var main_loading_img = document.getElementById( 'main_loading_img' );\r\n" +
"          if(" +
"            (param != '_event_table_year') &&" +
"            (param != '_event_table_month') &&" +
"            (param != '_event_day_set_year') &&" +
"            (param != '_event_day_set_category') &&" +
"            (param != '_event_day_set_day_or_week') &&" +
"            (param != '_event_day_set_month_ary') &&" +
"            (param != '_event_day_set_day') &&" +
"            (param != '_event_day_set_day_txt') &&" +
"            (param != '_event_day_set_day_color') &&" +
"            (param != '_event_day_set_day_color_chk') &&" +
"            (param != '_event_day_set_day_mark') &&" +
"            (param != '_event_day_set_day_mark_color') &&" +
"            (param != '_event_day_set_day_alpha') &&" +
"            (param != '_event_day_set_week_ary') &&" +
"            (param != '_event_day_set_day_of_week') &&" +
"            (param != '_event_day_set_week_txt') &&" +
"            (param != '_event_day_set_week_color') &&" +
"            (param != '_event_day_set_week_color_chk') &&" +
"            (param != '_event_day_set_week_mark') &&" +
"            (param != '_event_day_set_week_mark_color') &&" +
"            (param != '_event_day_set_week_alpha')" +
"          ) {\r\n" +
"              main_loading_img.src =  './img/loading.gif';\r\n" +
"              pdf_win_wait();\r\n" +
"          }\r\n" +
"          var gen_cal_req = new XMLHttpRequest();\r\n" +
"          gen_cal_req.onreadystatechange = function() {\r\n" +
"              if ( gen_cal_req.readyState == 4 ) {\r\n" +
"                  var main_loading_img = document.getElementById( 'main_loading_img' );\r\n" +
"                  main_loading_img.src =  '';\r\n" +
"                  if ( gen_cal_req.status == 200 ) {\r\n" +
"                      var respo_str = gen_cal_req.responseText.trim();\r\n" +
"                      var respo_ary = respo_str.split('|');\r\n" +
"                      if( respo_ary[0] != \"\" ) {\r\n" +
"                          var respo_ary_0_ary = respo_ary[0].split(',');\r\n" +
"                          if( respo_ary_0_ary.length == 3 ) {\r\n" +
"                              var result_ary = respo_ary_0_ary[0].split('_');\r\n" +
"                              if( result_ary[0] == 'cldr' ) {\r\n" +
"                                  if( document.getElementById( 'cldr_setting_sel_spn' ) ) {\r\n" +
"                                      cldr_setting_sel_spn.innerHTML = '<select id=\"setting_sel\">' + respo_ary_0_ary[1] + '</select>';\r\n" +
"                                      var setting_sel = document.getElementById( 'setting_sel' );\r\n" +
"                                      setting_sel.value = respo_ary_0_ary[2]\r\n" +
"                                      _set_id = respo_ary_0_ary[2]\r\n" +
"                                      _set_option_ary_str = respo_ary_0_ary[1]\r\n" +
"                                  }\r\n" +
"                              } else if( result_ary[0] == 'schl' ) {\r\n" +
"                                  if( document.getElementById( 'schl_setting_sel_spn' ) ) {\r\n" +
"                                      schl_setting_sel_spn.innerHTML = '<select id=\"setting_sel\">' + respo_ary_0_ary[1] + '</select>';\r\n" +
"                                      var setting_sel = document.getElementById( 'setting_sel' );\r\n" +
"                                      setting_sel.value = respo_ary_0_ary[2]\r\n" +
"                                      _schl_set_id = respo_ary_0_ary[2]\r\n" +
"                                      _schl_set_option_ary_str = respo_ary_0_ary[1]\r\n" +
"                                  }\r\n" +
"                              }\r\n" +
"                          }\r\n" +
"                          _gen_cal_sending = false;\r\n" +
"                          if( (respo_ary_0_ary[0] == 'cldr_setting_read') || (respo_ary_0_ary[0] == 'schl_setting_read') ) {\r\n" +
"                              location.reload(true);\r\n" +
"                          }\r\n" +
"                          else if( (respo_ary_0_ary[0] == 'cldr_setting_delete') || (respo_ary_0_ary[0] == 'schl_setting_delete') ) {\r\n" +
"                              window.alert('設定リストから削除しました。');\r\n" +
"                          }\r\n" +
"                          else if( (respo_ary_0_ary[0] == 'cldr_setting_add') || (respo_ary_0_ary[0] == 'schl_setting_add') ) {\r\n" +
"                              window.alert('設定リストに追加しました。');\r\n" +
"                          }\r\n" +
"                          else if( (respo_ary_0_ary[0] == 'cldr_setting_update') || (respo_ary_0_ary[0] == 'schl_setting_update') ) {\r\n" +
"                              window.alert('設定リストを更新しました。');\r\n" +
"                          }\r\n" +
"                      }\r\n" +
"                  } else {\r\n" +
"                  }\r\n" +
"                  _gen_cal_sending = false;\r\n" +
"              } else {\r\n" +
"              }\r\n" +
"          }\r\n" +
"          if(_mode == 0) {\r\n" +
"              gen_cal_req.open( 'GET', 'karenda_gen.html' + " +
"              '?' + param + '=' + encodeURIComponent( val ) + " +
"              '&inx=' + encodeURIComponent( inx ) + " +
"              '&gen_flag=' + encodeURIComponent( gen_flag ) + " +
"              '', true );\r\n" +
"          } else {\r\n" +
"              gen_cal_req.open( 'GET', 'schedule_gen.html' + " +
"              '?' + param + '=' + encodeURIComponent( val ) + " +
"              '&inx=' + encodeURIComponent( inx ) + " +
"              '&gen_flag=' + encodeURIComponent( gen_flag ) + " +
"              '', true );\r\n" +
"          }\r\n" +
"          gen_cal_req.send(null);\r\n" +
"      } // -- gen_cal_sub()\r\n" +
"      function cldr_or_schl_rdo_chg() {\r\n" +
"          var cldr_rdo = document.getElementById( 'cldr_rdo' );\r\n" +
"          var schl_rdo = document.getElementById( 'schl_rdo' );\r\n" +
"          var cldr_rdo_lbl = document.getElementById( 'cldr_rdo_lbl' );\r\n" +
"          var schl_rdo_lbl = document.getElementById( 'schl_rdo_lbl' );\r\n" +
"          if(cldr_rdo.checked) {\r\n" +
"              _mode = 0;\r\n" +
"              cldr_rdo_lbl.style.background = 'orange';\r\n" +
"              schl_rdo_lbl.style.background = 'khaki';\r\n" +
"              each_month_config_btn_div_set();\r\n" +
"          }\r\n" +
"          else if(schl_rdo.checked) {\r\n" +
"              _mode = 1;\r\n" +
"              schl_rdo_lbl.style.background = 'orange';\r\n" +
"              cldr_rdo_lbl.style.background = 'khaki';\r\n" +
"              each_page_config_btn_div_set();\r\n" +
"          }\r\n" +
"          gen_cal( '_mode', _mode, 0 );\r\n" +
"          all_close();\r\n" +
"          pict_config_btn_div_set();\r\n" +
"      } // -- cldr_or_schl_rdo_chg()\r\n" +
"      function all_close() {\r\n" +
"          var base_config_btn_img = document.getElementById( 'base_config_btn_img' );\r\n" +
"          var event_config_btn_img = document.getElementById( 'event_config_btn_img' );\r\n" +
"          base_config_btn_img.src = './img/open.png';\r\n" +
"          event_config_btn_img.src = './img/open.png';\r\n" +
"          base_config_div.innerHTML = '';\r\n" +
"          var year_config_btn_img = document.getElementById( 'year_config_btn_img' );\r\n" +
"          var month_config_btn_img = document.getElementById( 'month_config_btn_img' );\r\n" +
"          var week_config_btn_img = document.getElementById( 'week_config_btn_img' );\r\n" +
"          var day_config_btn_img = document.getElementById( 'day_config_btn_img' );\r\n" +
"          var line_config_btn_img = document.getElementById( 'line_config_btn_img' );\r\n" +
"          var note_config_btn_img = document.getElementById( 'note_config_btn_img' );\r\n" +
"          var rokuyo_config_btn_img = document.getElementById( 'rokuyo_config_btn_img' );\r\n" +
"          year_config_btn_img.src = './img/open.png';\r\n" +
"          month_config_btn_img.src = './img/open.png';\r\n" +
"          week_config_btn_img.src = './img/open.png';\r\n" +
"          day_config_btn_img.src = './img/open.png';\r\n" +
"          line_config_btn_img.src = './img/open.png';\r\n" +
"          note_config_btn_img.src = './img/open.png';\r\n" +
"          rokuyo_config_btn_img.src = './img/open.png';\r\n" +
"          common_config_div.innerHTML = '';\r\n" +
"          import_export_div.innerHTML = '';\r\n" +
"      } // -- all_close()\r\n" +
"      function pdf_win_open() {\r\n" +
"      } // -- pdf_win_open()\r\n" +
"      function pdf_win_renew() {\r\n" +
"      } // -- pdf_win_renew()\r\n" +
"      function pdf_win_wait() {\r\n" +
"      } // -- pdf_win_wait()\r\n" +
"      var YEAR_LIST_OPTION = '';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2020\">2020年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2021\">2021年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2022\">2022年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2023\">2023年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2024\">2024年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2025\">2025年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2026\">2026年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2027\">2027年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2028\">2028年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2029\">2029年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2030\">2030年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2031\">2031年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2032\">2032年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2033\">2033年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2034\">2034年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2035\">2035年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2036\">2036年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2037\">2037年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2038\">2038年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2039\">2039年</option>';\r\n" +
"          YEAR_LIST_OPTION += '<option value=\"2040\">2040年</option>';\r\n" +
"      var MONTH_LIST_OPTION = '';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"1\">1月</option>';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"2\">2月</option>';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"3\">3月</option>';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"4\">4月</option>';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"5\">5月</option>';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"6\">6月</option>';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"7\">7月</option>';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"8\">8月</option>';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"9\">9月</option>';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"10\">10月</option>';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"11\">11月</option>';\r\n" +
"          MONTH_LIST_OPTION += '<option value=\"12\">12月</option>';\r\n" +
"      var WEEK_LIST_OPTION = '';\r\n" +
"          WEEK_LIST_OPTION += '<option value=\"0\">日曜日</option>';\r\n" +
"          WEEK_LIST_OPTION += '<option value=\"1\">月曜日</option>';\r\n" +
"          WEEK_LIST_OPTION += '<option value=\"2\">火曜日</option>';\r\n" +
"          WEEK_LIST_OPTION += '<option value=\"3\">水曜日</option>';\r\n" +
"          WEEK_LIST_OPTION += '<option value=\"4\">木曜日</option>';\r\n" +
"          WEEK_LIST_OPTION += '<option value=\"5\">金曜日</option>';\r\n" +
"          WEEK_LIST_OPTION += '<option value=\"6\">土曜日</option>';\r\n" +
"      var DAY_LIST_OPTION = '';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"1\">1日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"2\">2日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"3\">3日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"4\">4日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"5\">5日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"6\">6日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"7\">7日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"8\">8日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"9\">9日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"10\">10日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"11\">11日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"12\">12日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"13\">13日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"14\">14日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"15\">15日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"16\">16日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"17\">17日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"18\">18日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"19\">19日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"20\">20日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"21\">21日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"22\">22日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"23\">23日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"24\">24日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"25\">25日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"26\">26日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"27\">27日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"28\">28日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"29\">29日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"30\">30日</option>';\r\n" +
"          DAY_LIST_OPTION += '<option value=\"31\">31日</option>';\r\n" +
HtmlText2.IndexStr() + HtmlText3.IndexStr() + HtmlText4.IndexStr() + HtmlText5.IndexStr() + HtmlText6.IndexStr() + HtmlText7.IndexStr() + HtmlText8.IndexStr() + HtmlText9.IndexStr() + HtmlText10.IndexStr() + HtmlText11.IndexStr() +
"  // -->\r\n" +
"  </script>\r\n" +
"  <style type=\"text/css\">\r\n" +
"  <!--\r\n" +
"      body{ background-color:lavender; }\r\n" +
"      div.set_area_div{ background-color:lemonchiffon; animation-name:anime; animation-duration:1s; border:thin inset silver; }\r\n" +
"      @keyframes anime { from { opacity:0; } to { opacity:1; } }\r\n" +
"      button{ color:royalblue; background-color:khaki; border-radius:5px; border-color:gold; }\r\n" +
"      input{ border-radius:5px; }\r\n" +
"      input.disable{ color:black; background-color:lightyellow; border:thin inset; }\r\n" +
"      select{ border-radius:5px; }\r\n" +
"      div{ border-radius:5px; }\r\n" +
"      button img:hover{ border:thin solid lightskyblue; border-radius:16px; }\r\n" +
"      button img:active{ border:thin solid transparent; }\r\n" +
"  -->\r\n" +
"  </style>\r\n" +
"</html>\r\n";
        }
    } // -- class HtmlText
}

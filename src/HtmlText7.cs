/*
 * 記念日・イベント等の画面のスクリプト（HtmlText.IndexStr が HtmlText6 と HtmlText8 の間に連結する）
 * 表は event_read の応答（カテゴリ1～4を「^」で連結、日ごとに EventProc.DBRead の形式）から作る。
 * 1日の登録は event_edit_btn_clk、月の削除は event_delete、日にち・曜日での一括登録は
 * event_day_set_btn_clk で送る。どれも自前の XMLHttpRequest で送り、応答で表を作り直す。
 * 一括登録の条件（日にち/曜日、月・週のチェック、色、マーク）は gen_cal で先に送っておく。
 */
namespace karenda {
  /// <summary>
  /// 記念日・イベント等の画面
  /// </summary>
  class HtmlText7 {
    /// <summary>
    /// PdfParam と Schl_PdfParam の現在の値を入れたスクリプトを返す
    /// </summary>
    public static string IndexStr() {
      // generate_event_table は window.onload の最初に呼ばれる。画面が閉じているときは何もしない。
      return
      "" +
      "      var _event_table_year = " + PdfParam._event_table_year + ";\r\n" +
      "      var _event_table_month = " + PdfParam._event_table_month + ";\r\n" +
      "      var _event_day_set_year = " + PdfParam._event_day_set_year + ";\r\n" +
      "      var _event_day_set_category = " + PdfParam._event_day_set_category + ";\r\n" +
      "      var _event_day_set_day_or_week = " + PdfParam._event_day_set_day_or_week + ";\r\n" +
      "      var _event_day_set_month_ary = [ " + string.Join( ",", PdfParam._event_day_set_month_ary ) + " ];\r\n" +
      "      var _event_day_set_day = " + PdfParam._event_day_set_day + ";\r\n" +
      "      var _event_day_set_day_txt = " + PdfParam.ParamStrJoin( new string[] { PdfParam._event_day_set_day_txt } ) + ";\r\n" +
      "      var _event_day_set_day_color = '" + PdfParam._event_day_set_day_color + "';\r\n" +
      "      var _event_day_set_day_color_chk = " + PdfParam._event_day_set_day_color_chk + ";\r\n" +
      "      var _event_day_set_day_back_color = '" + PdfParam._event_day_set_day_back_color + "';\r\n" +
      "      var _event_day_set_day_back_color_chk = " + PdfParam._event_day_set_day_back_color_chk + ";\r\n" +
      "      var _event_day_set_day_mark = " + PdfParam._event_day_set_day_mark + ";\r\n" +
      "      var _event_day_set_day_mark_color = '" + PdfParam._event_day_set_day_mark_color + "';\r\n" +
      "      var _event_day_set_day_alpha = " + PdfParam._event_day_set_day_alpha + ";\r\n" +
      "      var _event_day_set_week_ary = [ " + string.Join( ",", PdfParam._event_day_set_week_ary ) + " ];\r\n" +
      "      var _event_day_set_day_of_week = " + PdfParam._event_day_set_day_of_week + ";\r\n" +
      "      var _event_day_set_week_txt = " + PdfParam.ParamStrJoin( new string[] { PdfParam._event_day_set_week_txt } ) + ";\r\n" +
      "      var _event_day_set_week_color = '" + PdfParam._event_day_set_week_color + "';\r\n" +
      "      var _event_day_set_week_color_chk = " + PdfParam._event_day_set_week_color_chk + ";\r\n" +
      "      var _event_day_set_week_back_color = '" + PdfParam._event_day_set_week_back_color + "';\r\n" +
      "      var _event_day_set_week_back_color_chk = " + PdfParam._event_day_set_week_back_color_chk + ";\r\n" +
      "      var _event_day_set_week_mark = " + PdfParam._event_day_set_week_mark + ";\r\n" +
      "      var _event_day_set_week_mark_color = '" + PdfParam._event_day_set_week_mark_color + "';\r\n" +
      "      var _event_day_set_week_alpha = " + PdfParam._event_day_set_week_alpha + ";\r\n" +
      "      var _event_set_category = 1;\r\n" +
      "      var _event_set_category_chk_ary = [ " + string.Join( ",", PdfParam._event_set_category_chk_ary ) + " ];\r\n" +
      "      var _event_set_category_font_ary = [ " + PdfParam.ParamStrJoin( PdfParam._event_set_category_font_ary ) + " ];\r\n" +
      "      var _event_set_category_size_ary = [ " + string.Join( ",", PdfParam._event_set_category_size_ary ) + " ];\r\n" +
      "      var _event_set_category_color_ary = [ " + PdfParam.ParamStrJoin( PdfParam._event_set_category_color_ary ) + " ];\r\n" +
      "      var _event_set_category_x_ary = [ " + string.Join( ",", PdfParam._event_set_category_x_ary ) + " ];\r\n" +
      "      var _event_set_category_y_ary = [ " + string.Join( ",", PdfParam._event_set_category_y_ary ) + " ];\r\n" +
      "      var _event_set_category_alpha_ary = [ " + string.Join( ",", PdfParam._event_set_category_alpha_ary ) + " ];\r\n" +
      "      var _schl_event_set_category_chk_ary = [ " + string.Join( ",", Schl_PdfParam._event_set_category_chk_ary ) + " ];\r\n" +
      "      var _schl_event_set_category_font_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._event_set_category_font_ary ) + " ];\r\n" +
      "      var _schl_event_set_category_size_ary = [ " + string.Join( ",", Schl_PdfParam._event_set_category_size_ary ) + " ];\r\n" +
      "      var _schl_event_set_category_color_ary = [ " + PdfParam.ParamStrJoin( Schl_PdfParam._event_set_category_color_ary ) + " ];\r\n" +
      "      var _schl_event_set_category_x_ary = [ " + string.Join( ",", Schl_PdfParam._event_set_category_x_ary ) + " ];\r\n" +
      "      var _schl_event_set_category_y_ary = [ " + string.Join( ",", Schl_PdfParam._event_set_category_y_ary ) + " ];\r\n" +
      "      var _schl_event_set_category_alpha_ary = [ " + string.Join( ",", Schl_PdfParam._event_set_category_alpha_ary ) + " ];\r\n" +
      "      var _event_data_ary = [ [], [], [], [] ];\r\n" +
      "      var _event_edit_day = 1;\r\n" +
      "      var EVENT_EDIT_ID_ARY = [ 'txt', 'color_txt', 'color_chk', 'back_color_txt', 'back_color_chk', 'mark_sel', 'mark_color_txt', 'alpha_txt' ];\r\n" +
      "      var EVENT_CATEGORY_LIST_OPTION = '<option value=\"1\">カテゴリ1</option><option value=\"2\">カテゴリ2</option><option value=\"3\">カテゴリ3</option><option value=\"4\">カテゴリ4</option>';\r\n" +
      "      var EVENT_MARK_LIST_OPTION = '<option value=\"0\">なし</option><option value=\"1\">丸印</option><option value=\"2\">星印</option><option value=\"3\">ハート</option><option value=\"4\">ピン1</option><option value=\"5\">ピン2</option><option value=\"6\">メール</option><option value=\"7\">電話</option>';\r\n" +
      "      function event_config_btn_clk() {\r\n" +
      "          var btn_img = document.getElementById( 'event_config_btn_img' );\r\n" +
      "          var base_config_btn_img = document.getElementById( 'base_config_btn_img' );\r\n" +
      "          if(btn_img.src.indexOf('open.png') >= 0) {\r\n" +
      "              btn_img.src = './img/close.png';\r\n" +
      "              base_config_btn_img.src = './img/open.png';\r\n" +
      "              import_export_div.innerHTML = '';\r\n" +
      "              var div_str = '<div style=\"padding:20px; font-size:small; line-height:0.5em;\">';\r\n" +
      "                  div_str += '<div class =\"set_area_div\" style=\"padding:10px; width:100%;\">';\r\n" +
      "                      div_str += '<div style=\"float:right;\"><a href=\"./help.html#event\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a></div>';\r\n" +
      "                      div_str += '<span style=\"color:royalblue;\">記念日・イベント等設定</span>&emsp;';\r\n" +
      "                      div_str += '<select id=\"event_table_year_sel\" onchange=\"sel_txt_chg(\\'event_table_year_sel\\');\">' + YEAR_LIST_OPTION + '</select> ';\r\n" +
      "                      div_str += '<select id=\"event_table_month_sel\" onchange=\"sel_txt_chg(\\'event_table_month_sel\\');\">' + MONTH_LIST_OPTION + '</select>&emsp;&emsp;';\r\n" +
      "                      div_str += '<select id=\"event_delete_category_sel\">' + EVENT_CATEGORY_LIST_OPTION + '</select> ';\r\n" +
      "                      div_str += '<button style=\"cursor:pointer;\" onclick=\"event_delete();\">この月の登録を削除</button><br><br>';\r\n" +
      "                      div_str += '<div style=\"display:flex; line-height:1.2em;\">';\r\n" +
      "                          div_str += '<div id=\"event_table_div\" style=\"height:320px; overflow-y:scroll;\"></div>';\r\n" +
      "                          div_str += '<div id=\"event_edit_div\" style=\"display:none; margin-left:20px;\">';\r\n" +
      "                              div_str += '<span id=\"event_edit_day_spn\"></span>&emsp;<select id=\"event_edit_category_sel\" onchange=\"event_edit_open(_event_edit_day);\">' + EVENT_CATEGORY_LIST_OPTION + '</select><br><br>';\r\n" +
      "                              div_str += 'テキスト <input type=\"text\" id=\"event_edit_txt\" size=\"30\"><br><br>';\r\n" +
      "                              div_str += '<input type=\"checkbox\" id=\"event_edit_color_chk\">日にちの色 <input type=\"color\" id=\"event_edit_color_txt\">&emsp;';\r\n" +
      "                              div_str += '<input type=\"checkbox\" id=\"event_edit_back_color_chk\">背景色 <input type=\"color\" id=\"event_edit_back_color_txt\"><br><br>';\r\n" +
      "                              div_str += 'マーク <select id=\"event_edit_mark_sel\">' + EVENT_MARK_LIST_OPTION + '</select> <input type=\"color\" id=\"event_edit_mark_color_txt\">&emsp;';\r\n" +
      "                              div_str += '透明度 <input type=\"text\" id=\"event_edit_alpha_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">%<br><br>';\r\n" +
      "                              div_str += '<button style=\"cursor:pointer;\" onclick=\"event_edit_btn_clk();\">決定</button>';\r\n" +
      "                          div_str += '</div>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                      div_str += '<br><br><span style=\"color:royalblue;\">日にち、曜日で設定</span>&emsp;';\r\n" +
      "                      div_str += '<select id=\"event_day_set_year_sel\" onchange=\"sel_txt_chg(\\'event_day_set_year_sel\\');\">' + YEAR_LIST_OPTION + '</select> ';\r\n" +
      "                      div_str += '<select id=\"event_day_set_category_sel\" onchange=\"sel_txt_chg(\\'event_day_set_category_sel\\');\">' + EVENT_CATEGORY_LIST_OPTION + '</select><br><br>';\r\n" +
      "                      for(var i = 0; i <= 12; i++) div_str += '<input type=\"checkbox\" id=\"event_month_chk_' + i + '\" onchange=\"event_month_chk_chg();\"><label for=\"event_month_chk_' + i + '\">' + ( i == 0 ? '毎月' : i + '月' ) + '</label> ';\r\n" +
      "                      div_str += '<br><br><input type=\"radio\" id=\"event_day_or_week_rdo_0\" name=\"event_day_or_week_rdo\" onchange=\"event_day_or_week_chg(0);\"><label for=\"event_day_or_week_rdo_0\">日にち</label> ';\r\n" +
      "                      div_str += '<select id=\"event_day_set_day_sel\" onchange=\"sel_txt_chg(\\'event_day_set_day_sel\\');\">' + DAY_LIST_OPTION + '</select>';\r\n" +
      "                      div_str += event_day_set_str( 'day' );\r\n" +
      "                      div_str += '<input type=\"radio\" id=\"event_day_or_week_rdo_1\" name=\"event_day_or_week_rdo\" onchange=\"event_day_or_week_chg(1);\"><label for=\"event_day_or_week_rdo_1\">曜日</label> ';\r\n" +
      "                      for(var i = 0; i <= 4; i++) div_str += '<input type=\"checkbox\" id=\"event_week_chk_' + i + '\" onchange=\"event_week_chk_chg();\"><label for=\"event_week_chk_' + i + '\">' + ( i == 0 ? '毎週' : '第' + i ) + '</label> ';\r\n" +
      "                      div_str += '<select id=\"event_day_set_week_sel\" onchange=\"sel_txt_chg(\\'event_day_set_week_sel\\');\">' + WEEK_LIST_OPTION + '</select>';\r\n" +
      "                      div_str += event_day_set_str( 'week' );\r\n" +
      "                      div_str += '<button style=\"cursor:pointer;\" onclick=\"event_day_set_btn_clk();\">決定</button>';\r\n" +
      "                      div_str += '<br><br><br><span style=\"color:royalblue;\">カテゴリの設定</span>&emsp;';\r\n" +
      "                      div_str += '<select id=\"event_set_category_sel\" onchange=\"sel_txt_chg(\\'event_set_category_sel\\');\">' + EVENT_CATEGORY_LIST_OPTION + '</select>&emsp;';\r\n" +
      "                      div_str += '<input type=\"checkbox\" id=\"event_set_category_chk\" onchange=\"event_set_category_chk_chg();\"><label for=\"event_set_category_chk\">表示</label>&emsp;';\r\n" +
      "                      div_str += 'フォント <select id=\"event_set_category_font_sel\" style=\"width:100px;\" onchange=\"sel_txt_chg(\\'event_set_category_font_sel\\');\">" + Program.FONT_LIST_OPTION_STR + "</select>&emsp;';\r\n" +
      "                      div_str += '文字サイズ <input type=\"text\" id=\"event_set_category_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'event_set_category_size_txt\\');\">pt&emsp;';\r\n" +
      "                      div_str += '文字色 <input type=\"color\" id=\"event_set_category_color_txt\" onchange=\"sel_txt_chg(\\'event_set_category_color_txt\\');\">&emsp;';\r\n" +
      "                      div_str += '文字透明度 <input type=\"text\" id=\"event_set_category_alpha_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'event_set_category_alpha_txt\\');\">%<br><br>';\r\n" +
      "                      var arrow_ary = [ 'L', 'R', 'LL', 'RR', 'D', 'U', 'DD', 'UU' ];\r\n" +
      "                      for(var i = 0; i < 8; i++) {\r\n" +
      "                          var xy = ( i < 4 ) ? 'x' : 'y';\r\n" +
      "                          if( i % 4 == 0 ) div_str += '&emsp;位置 ' + xy.toUpperCase() + ' <input class=\"disable\" type=\"text\" id=\"event_set_category_' + xy + '_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled>mm ';\r\n" +
      "                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'event_set_category_' + xy + '_txt\\', \\'' + arrow_ary[i] + '\\', arguments[0]);\"><img src=\"./img/arrow_' + arrow_ary[i].toLowerCase() + '.png\" style=\"cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                      }\r\n" +
      "                  div_str += '</div>';\r\n" +
      "              div_str += '</div>';\r\n" +
      "              base_config_div.innerHTML = div_str;\r\n" +
      "              event_config_set();\r\n" +
      "              event_table_week_set();\r\n" +
      "          } else {\r\n" +
      "              btn_img.src = './img/open.png';\r\n" +
      "              base_config_div.innerHTML = '';\r\n" +
      "          }\r\n" +
      "      } // -- event_config_btn_clk\r\n" +
      "      // 日にち指定（day）・曜日指定（week）の入力欄\r\n" +
      "      function event_day_set_str( p ) {\r\n" +
      "          var id = 'event_day_set_' + p;\r\n" +
      "          var s = '<br><br>&emsp;テキスト <input type=\"text\" id=\"' + id + '_txt\" size=\"30\" onchange=\"sel_txt_chg(\\'' + id + '_txt\\');\">&emsp;';\r\n" +
      "          s += '<input type=\"checkbox\" id=\"' + id + '_color_chk\" onchange=\"chk_chg(\\'' + id + '_color_chk\\');\">日にちの色 <input type=\"color\" class=\"day_set_' + p + '_col\" id=\"' + id + '_color_txt\" onchange=\"sel_txt_chg(\\'' + id + '_color_txt\\');\">&emsp;';\r\n" +
      "          s += '<input type=\"checkbox\" id=\"' + id + '_back_color_chk\" onchange=\"chk_chg(\\'' + id + '_back_color_chk\\');\">背景色 <input type=\"color\" class=\"day_set_' + p + '_bak_col\" id=\"' + id + '_back_color_txt\" onchange=\"sel_txt_chg(\\'' + id + '_back_color_txt\\');\">&emsp;';\r\n" +
      "          s += 'マーク <select id=\"' + id + '_mark_sel\" onchange=\"sel_txt_chg(\\'' + id + '_mark_sel\\');\">' + EVENT_MARK_LIST_OPTION + '</select> ';\r\n" +
      "          s += '<input type=\"color\" class=\"set_' + p + '_mark\" id=\"' + id + '_mark_color_txt\" onchange=\"sel_txt_chg(\\'' + id + '_mark_color_txt\\');\"> ';\r\n" +
      "          s += '透明度 <input type=\"text\" class=\"set_' + p + '_mark\" id=\"' + id + '_alpha_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'' + id + '_alpha_txt\\');\">%<br><br>';\r\n" +
      "          return s;\r\n" +
      "      } // -- event_day_set_str\r\n" +
      "      function event_config_set() {\r\n" +
      "          document.getElementById( 'event_table_year_sel' ).value = _event_table_year;\r\n" +
      "          document.getElementById( 'event_table_month_sel' ).value = _event_table_month;\r\n" +
      "          document.getElementById( 'event_day_set_year_sel' ).value = _event_day_set_year;\r\n" +
      "          document.getElementById( 'event_day_set_category_sel' ).value = _event_day_set_category;\r\n" +
      "          document.getElementById( 'event_day_set_day_sel' ).value = _event_day_set_day;\r\n" +
      "          document.getElementById( 'event_day_set_week_sel' ).value = _event_day_set_day_of_week;\r\n" +
      "          document.getElementById( 'event_day_or_week_rdo_' + ( _event_day_set_day_or_week == 0 ? 0 : 1 ) ).checked = true;\r\n" +
      "          for(var i = 0; i <= 12; i++) document.getElementById( 'event_month_chk_' + i ).checked = ( _event_day_set_month_ary[i] == 1 );\r\n" +
      "          for(var i = 0; i <= 4; i++) document.getElementById( 'event_week_chk_' + i ).checked = ( _event_day_set_week_ary[i] == 1 );\r\n" +
      "          var p_ary = [ 'day', 'week' ];\r\n" +
      "          for(var i = 0; i < 2; i++) {\r\n" +
      "              var id = 'event_day_set_' + p_ary[i], g = '_event_day_set_' + p_ary[i];\r\n" +
      "              document.getElementById( id + '_txt' ).value = window[g + '_txt'];\r\n" +
      "              document.getElementById( id + '_color_txt' ).value = window[g + '_color'];\r\n" +
      "              document.getElementById( id + '_color_chk' ).checked = ( window[g + '_color_chk'] == 1 );\r\n" +
      "              document.getElementById( id + '_back_color_txt' ).value = window[g + '_back_color'];\r\n" +
      "              document.getElementById( id + '_back_color_chk' ).checked = ( window[g + '_back_color_chk'] == 1 );\r\n" +
      "              document.getElementById( id + '_mark_sel' ).value = window[g + '_mark'];\r\n" +
      "              document.getElementById( id + '_mark_color_txt' ).value = window[g + '_mark_color'];\r\n" +
      "              document.getElementById( id + '_alpha_txt' ).value = window[g + '_alpha'];\r\n" +
      "              document.querySelectorAll( '.day_set_' + p_ary[i] + '_col' ).forEach(function(element) { element.disabled = ( window[g + '_color_chk'] != 1 ); } );\r\n" +
      "              document.querySelectorAll( '.day_set_' + p_ary[i] + '_bak_col' ).forEach(function(element) { element.disabled = ( window[g + '_back_color_chk'] != 1 ); } );\r\n" +
      "              document.querySelectorAll( '.set_' + p_ary[i] + '_mark' ).forEach(function(element) { element.disabled = ( window[g + '_mark'] == 0 ); } );\r\n" +
      "          }\r\n" +
      "          document.getElementById( 'event_set_category_sel' ).value = _event_set_category;\r\n" +
      "          sel_txt_chg( 'event_set_category_sel' );\r\n" +
      "      } // -- event_config_set\r\n" +
      "      function generate_event_table() {\r\n" +
      "          var event_table_div = document.getElementById( 'event_table_div' );\r\n" +
      "          if( ! event_table_div ) return;\r\n" +
      "          var week_ary = [ '日', '月', '火', '水', '木', '金', '土' ];\r\n" +
      "          var mark_ary = [ '', '○', '★', 'heart', 'pin1', 'pin2', 'mail', 'tel' ];\r\n" +
      "          var color_ary = ( _mode == 0 ) ? _event_set_category_color_ary : _schl_event_set_category_color_ary;\r\n" +
      "          var days = new Date( _event_table_year, _event_table_month, 0 ).getDate();\r\n" +
      "          var tbl_str = '<table border=\"1\" style=\"border-collapse:collapse; background:white;\">';\r\n" +
      "          tbl_str += '<tr><th>日</th><th></th><th>カテゴリ1</th><th>カテゴリ2</th><th>カテゴリ3</th><th>カテゴリ4</th></tr>';\r\n" +
      "          for(var d = 1; d <= days; d++) {\r\n" +
      "              var w = new Date( _event_table_year, _event_table_month - 1, d ).getDay();\r\n" +
      "              var day_color = ( w == 0 ) ? 'red' : ( ( w == 6 ) ? 'blue' : 'black' );\r\n" +
      "              var cell_str = '';\r\n" +
      "              for(var c = 0; c < 4; c++) {\r\n" +
      "                  var r = _event_data_ary[c][d];\r\n" +
      "                  cell_str += '<td style=\"width:120px;';\r\n" +
      "                  if( r && ( r[1] != '' ) ) {\r\n" +
      "                      if( r[3] == 1 ) day_color = r[2];\r\n" +
      "                      if( r[5] == 1 ) cell_str += ' background:' + r[4] + ';';\r\n" +
      "                      cell_str += '\">';\r\n" +
      "                      if( ( r[6] == 1 ) || ( r[6] == 2 ) ) cell_str += '<span style=\"color:' + r[7] + '; opacity:' + r[8] / 100 + ';\">' + mark_ary[r[6]] + '</span>';\r\n" +
      "                      if( r[6] > 2 ) cell_str += '<img src=\"./img/mark_' + mark_ary[r[6]] + '.png\" style=\"height:1em; opacity:' + r[8] / 100 + ';\" />';\r\n" +
      "                      cell_str += '<span style=\"color:' + color_ary[c] + ';\">' + r[1].replace(/&/g, '&amp;').replace(/</g, '&lt;') + '</span>';\r\n" +
      "                  } else {\r\n" +
      "                      cell_str += '\">';\r\n" +
      "                  }\r\n" +
      "                  cell_str += '</td>';\r\n" +
      "              }\r\n" +
      "              tbl_str += '<tr><td style=\"color:' + day_color + ';\">' + d + '(' + week_ary[w] + ')</td>';\r\n" +
      "              tbl_str += '<td><img src=\"./img/edit.png\" width=\"18px\" style=\"cursor:pointer;\" onclick=\"event_edit_open(' + d + ');\" /></td>' + cell_str + '</tr>';\r\n" +
      "          }\r\n" +
      "          event_table_div.innerHTML = tbl_str + '</table>';\r\n" +
      "      } // -- generate_event_table\r\n" +
      "      function event_table_week_set() {\r\n" +
      "          document.getElementById( 'event_edit_div' ).style.display = 'none';\r\n" +
      "          event_send( 'event_read', _event_table_year, _event_table_month );\r\n" +
      "      } // -- event_table_week_set\r\n" +
      "      function event_edit_open( d ) {\r\n" +
      "          _event_edit_day = d;\r\n" +
      "          var r = _event_data_ary[document.getElementById( 'event_edit_category_sel' ).value - 1][d] || [ d, '', '#000000', 0, '#ffffff', 0, 0, '#ff0000', 100 ];\r\n" +
      "          document.getElementById( 'event_edit_day_spn' ).innerHTML = _event_table_year + '年' + _event_table_month + '月' + d + '日';\r\n" +
      "          for(var i = 0; i < 8; i++) {\r\n" +
      "              var e = document.getElementById( 'event_edit_' + EVENT_EDIT_ID_ARY[i] );\r\n" +
      "              if( e.type == 'checkbox' ) e.checked = ( r[i + 1] == 1 );\r\n" +
      "              else e.value = r[i + 1];\r\n" +
      "          }\r\n" +
      "          document.getElementById( 'event_edit_div' ).style.display = 'block';\r\n" +
      "      } // -- event_edit_open\r\n" +
      "      // 区切りの「,」と、サーバーが引数の区切りに使う「&」「=」は全角に\r\n" +
      "      function event_txt_conv( s ) {\r\n" +
      "          return s.replace(/,/g, '、').replace(/&/g, '＆').replace(/=/g, '＝');\r\n" +
      "      } // -- event_txt_conv\r\n" +
      "      function event_edit_btn_clk() {\r\n" +
      "          var val_ary = [ _event_table_year, _event_table_month, _event_edit_day, document.getElementById( 'event_edit_category_sel' ).value ];\r\n" +
      "          for(var i = 0; i < 8; i++) {\r\n" +
      "              var e = document.getElementById( 'event_edit_' + EVENT_EDIT_ID_ARY[i] );\r\n" +
      "              if( e.type == 'checkbox' ) val_ary.push( e.checked ? 1 : 0 );\r\n" +
      "              else val_ary.push( e.value );\r\n" +
      "          }\r\n" +
      "          val_ary[4] = event_txt_conv( val_ary[4] );\r\n" +
      "          val_ary[11] = Math.min( 100, parseInt( val_ary[11] ) || 0 );\r\n" +
      "          event_send( 'event_edit_btn_clk', val_ary.join(','), 0 );\r\n" +
      "      } // -- event_edit_btn_clk\r\n" +
      "      function event_delete() {\r\n" +
      "          var cat = document.getElementById( 'event_delete_category_sel' ).value;\r\n" +
      "          if( window.confirm( _event_table_year + '年' + _event_table_month + '月のカテゴリ' + cat + 'の登録を削除します。\\r\\n削除してもよろしいですか？' ) ) {\r\n" +
      "              event_send( 'event_delete', _event_table_year + ',' + _event_table_month + ',' + cat, 0 );\r\n" +
      "          }\r\n" +
      "      } // -- event_delete\r\n" +
      "      function event_day_set_btn_clk() {\r\n" +
      "          sel_txt_chg( 'event_day_set_day_txt' );\r\n" +
      "          sel_txt_chg( 'event_day_set_week_txt' );\r\n" +
      "          sel_txt_chg( 'event_day_set_day_alpha_txt' );\r\n" +
      "          sel_txt_chg( 'event_day_set_week_alpha_txt' );\r\n" +
      "          var val = _event_day_set_year + ',' + _event_day_set_category + ',' + event_txt_conv( _event_day_set_day_txt ) + ',' + event_txt_conv( _event_day_set_week_txt );\r\n" +
      "          val += ',' + ( parseInt( _event_day_set_day_alpha ) || 0 ) + ',' + ( parseInt( _event_day_set_week_alpha ) || 0 );\r\n" +
      "          event_send( 'event_day_set_btn_clk', val, _event_table_year + ',' + _event_table_month );\r\n" +
      "      } // -- event_day_set_btn_clk\r\n" +
      "      function event_day_or_week_chg( v ) {\r\n" +
      "          _event_day_set_day_or_week = v;\r\n" +
      "          gen_cal( '_event_day_set_day_or_week', _event_day_set_day_or_week, 0 );\r\n" +
      "      } // -- event_day_or_week_chg\r\n" +
      "      function event_month_chk_chg() {\r\n" +
      "          for(var i = 0; i <= 12; i++) _event_day_set_month_ary[i] = document.getElementById( 'event_month_chk_' + i ).checked ? 1 : 0;\r\n" +
      "          gen_cal( '_event_day_set_month_ary', _event_day_set_month_ary.join('_'), 0 );\r\n" +
      "      } // -- event_month_chk_chg\r\n" +
      "      function event_week_chk_chg() {\r\n" +
      "          for(var i = 0; i <= 4; i++) _event_day_set_week_ary[i] = document.getElementById( 'event_week_chk_' + i ).checked ? 1 : 0;\r\n" +
      "          gen_cal( '_event_day_set_week_ary', _event_day_set_week_ary.join('_'), 0 );\r\n" +
      "      } // -- event_week_chk_chg\r\n" +
      "      function event_set_category_chk_chg() {\r\n" +
      "          var v = document.getElementById( 'event_set_category_chk' ).checked ? 1 : 0;\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              _event_set_category_chk_ary[_event_set_category - 1] = v;\r\n" +
      "              gen_cal( '_event_set_category_chk_ary', v, _event_set_category - 1 );\r\n" +
      "          } else {\r\n" +
      "              _schl_event_set_category_chk_ary[_event_set_category - 1] = v;\r\n" +
      "              gen_cal( '_schl_event_set_category_chk_ary', v, _event_set_category - 1 );\r\n" +
      "          }\r\n" +
      "      } // -- event_set_category_chk_chg\r\n" +
      "      // イベントの読み出し・登録・削除を送り、応答（カテゴリ1～4を「^」で連結）を表に出す\r\n" +
      "      // 待ち行列（gen_cal）の値をサーバーが受け取ってから送る\r\n" +
      "      function event_send( param, val, inx ) {\r\n" +
      "          if( ( _gen_cal_param_ary.length != 0 ) || _gen_cal_sending ) {\r\n" +
      "              setTimeout( function() { event_send( param, val, inx ); }, 300 );\r\n" +
      "              return;\r\n" +
      "          }\r\n" +
      "          var main_loading_img = document.getElementById( 'main_loading_img' );\r\n" +
      "          main_loading_img.src = './img/loading.gif';\r\n" +
      "          var event_req = new XMLHttpRequest();\r\n" +
      "          event_req.onreadystatechange = function() {\r\n" +
      "              if( event_req.readyState == 4 ) {\r\n" +
      "                  main_loading_img.src = '';\r\n" +
      "                  if( event_req.status == 200 ) {\r\n" +
      "                      var respo_str = event_req.responseText.trim();\r\n" +
      "                      var cat_ary = respo_str.substring( 0, respo_str.lastIndexOf('|') ).split('^');\r\n" +
      "                      _event_data_ary = [ [], [], [], [] ];\r\n" +
      "                      for(var c = 0; c < 4; c++) {\r\n" +
      "                          var rec_ary = ( cat_ary[c] || '' ).split(';');\r\n" +
      "                          for(var i = 0; i < rec_ary.length; i++) {\r\n" +
      "                              var f_ary = rec_ary[i].split(',');\r\n" +
      "                              if( f_ary.length == 9 ) _event_data_ary[c][f_ary[0]] = f_ary;\r\n" +
      "                          }\r\n" +
      "                      }\r\n" +
      "                      generate_event_table();\r\n" +
      "                  }\r\n" +
      "              }\r\n" +
      "          }\r\n" +
      "          event_req.open( 'GET', ( _mode == 0 ? 'karenda_gen.html' : 'schedule_gen.html' ) + '?' + param + '=' + encodeURIComponent( val ) + '&inx=' + encodeURIComponent( inx ) + '&gen_flag=true', true );\r\n" +
      "          event_req.send(null);\r\n" +
      "      } // -- event_send\r\n";
    }
  }
}

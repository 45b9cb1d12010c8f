/*
 * Produces a JavaScript fragment that opens, closes and fills the panel for the two note lines.
 * The C# side writes the normal values from PdfParam and the schedule-book values from Schl_PdfParam into
 * the script as globals. note_config_btn_clk writes the panel markup into common_config_div and
 * only then calls common_note_set, because that function looks up the controls the markup has just
 * created and fills them from the set that _mode selects. Every generated line ends in CRLF and
 * the text holds no script tags, so the caller must splice it into an existing script.
 */
namespace karenda {
  /// <summary>
  /// Holds only the static builder below. The generated toggle checks its own button image: if the
  /// src contains open.png the panel opens, otherwise the image goes back to open.png and
  /// common_config_div is emptied. On opening, the six other panels' buttons are also set back to
  /// open.png, because all of them share that one div. A button left at close.png would take the
  /// closing branch on its next click and clear the div instead of showing its panel.
  /// </summary>
  class HtmlText10 {
    /// <summary>
    /// Returns the whole script as one concatenated string, read from the settings at the moment of
    /// the call. Quoting is layered: the C# text \\'note1_font_sel\\' becomes \'note1_font_sel\'
    /// inside the JS literal, and this yields onchange="sel_txt_chg('note1_font_sel');" in the
    /// markup. FONT_LIST_OPTION_STR is pasted inside a single-quoted JS literal, so it must contain
    /// no unescaped single quote and no raw line break. common_note_set sets each select to the
    /// font name with only its first hyphen turned into three underscores, so a-b-c becomes
    /// a___b-c. If no option has that value, the select shows no choice.
    /// </summary>
    public static string IndexStr() {
      return
      "" +
      "      var _note1_font = '" + PdfParam._note1_font + "';\r\n" +
      "      var _note1_size = " + PdfParam._note1_size + ";\r\n" +
      "      var _note1_alpha = " + PdfParam._note1_alpha + ";\r\n" +
      "      var _note2_font = '" + PdfParam._note2_font + "';\r\n" +
      "      var _note2_size = " + PdfParam._note2_size + ";\r\n" +
      "      var _note2_alpha = " + PdfParam._note2_alpha + ";\r\n" +
      "      var _schl_note1_font = '" + Schl_PdfParam._note1_font + "';\r\n" +
      "      var _schl_note1_size = " + Schl_PdfParam._note1_size + ";\r\n" +
      "      var _schl_note1_alpha = " + Schl_PdfParam._note1_alpha + ";\r\n" +
      "      var _schl_note2_font = '" + Schl_PdfParam._note2_font + "';\r\n" +
      "      var _schl_note2_size = " + Schl_PdfParam._note2_size + ";\r\n" +
      "      var _schl_note2_alpha = " + Schl_PdfParam._note2_alpha + ";\r\n" +

      "      function note_config_btn_clk() {\r\n" +
      "          var btn_img = document.getElementById( 'note_config_btn_img' );\r\n" +
      "          var year_config_btn_img = document.getElementById( 'year_config_btn_img' );\r\n" +
      "          var month_config_btn_img = document.getElementById( 'month_config_btn_img' );\r\n" +
      "          var week_config_btn_img = document.getElementById( 'week_config_btn_img' );\r\n" +
      "          var day_config_btn_img = document.getElementById( 'day_config_btn_img' );\r\n" +
      "          var line_config_btn_img = document.getElementById( 'line_config_btn_img' );\r\n" +
      "          var rokuyo_config_btn_img = document.getElementById( 'rokuyo_config_btn_img' );\r\n" +
      "          if (btn_img.src.indexOf('open.png') >= 0) {\r\n" +
      "              btn_img.src = './img/close.png';\r\n" +
      "              year_config_btn_img.src = './img/open.png';\r\n" +
      "              month_config_btn_img.src = './img/open.png';\r\n" +
      "              week_config_btn_img.src = './img/open.png';\r\n" +
      "              day_config_btn_img.src = './img/open.png';\r\n" +
      "              line_config_btn_img.src = './img/open.png';\r\n" +
      "              rokuyo_config_btn_img.src = './img/open.png';\r\n" +

      "              var div_str = '<div style=\"padding:20px; font-size:small; line-height:0.5em;\">';\r\n" +
      "                  div_str += '<span style=\"color:royalblue;\">付記の文字設定</span><br><br>';\r\n" +

      "                  div_str += '<div class =\"set_area_div\" style=\"width:100%; height:90px;\">';\r\n" +
      "                      div_str += '<div style=\"padding:10px;\">';\r\n" +
      "                          div_str += '付記1&emsp;&emsp;';\r\n" +
      "                          div_str += 'フォント <select id=\"note1_font_sel\" style=\"width:100px;\" onchange=\"sel_txt_chg(\\'note1_font_sel\\');\">';\r\n" +
      "                              div_str += '" + Program.FONT_LIST_OPTION_STR + "';\r\n" +
      "                          div_str += '</select>';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '文字サイズ <input type=\"text\" id=\"note1_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'note1_size_txt\\');\">pt';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '透明度 <input type=\"text\" id=\"note1_alpha_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'note1_alpha_txt\\');\">%';\r\n" +
      "                          div_str += '<br><br>';\r\n" +
      "                          div_str += '付記2&emsp;&emsp;';\r\n" +
      "                          div_str += 'フォント <select id=\"note2_font_sel\" style=\"width:100px;\" onchange=\"sel_txt_chg(\\'note2_font_sel\\');\">';\r\n" +
      "                              div_str += '" + Program.FONT_LIST_OPTION_STR + "';\r\n" +
      "                          div_str += '</select>';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '文字サイズ <input type=\"text\" id=\"note2_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'note2_size_txt\\');\">pt';\r\n" +
      "                          div_str += '&emsp;';\r\n" +
      "                          div_str += '透明度 <input type=\"text\" id=\"note2_alpha_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'note2_alpha_txt\\');\">%';\r\n" +
      "                          div_str += '<br><br>';\r\n" +
      "                      div_str += '</div>';\r\n" +

      "                      div_str += '<div style=\"margin-left:470px; margin-top:-15px;\">';\r\n" +
      "                          div_str += '<a href=\"./help.html#note\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                  div_str += '</div>';\r\n" +
      "              div_str += '</div>';\r\n" +
      "              common_config_div.innerHTML = div_str;\r\n" +

      "              common_note_set();\r\n" +
      "          } else {\r\n" +
      "              btn_img.src = './img/open.png';\r\n" +
      "              common_config_div.innerHTML = '';\r\n" +
      "          }\r\n" +
      "      } // -- note_config_btn_clk\r\n" +

      "      function common_note_set() {\r\n" +
      "          var note1_font_sel = document.getElementById( 'note1_font_sel' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              note1_font_sel.value = _note1_font.replace(/-/, '___');\r\n" +
      "          } else {\r\n" +
      "              note1_font_sel.value = _schl_note1_font.replace(/-/, '___');\r\n" +
      "          }\r\n" +
      "          var note1_size_txt = document.getElementById( 'note1_size_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              note1_size_txt.value = _note1_size;\r\n" +
      "          } else {\r\n" +
      "              note1_size_txt.value = _schl_note1_size;\r\n" +
      "          }\r\n" +
      "          var note1_alpha_txt = document.getElementById( 'note1_alpha_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              note1_alpha_txt.value = _note1_alpha;\r\n" +
      "          } else {\r\n" +
      "              note1_alpha_txt.value = _schl_note1_alpha;\r\n" +
      "          }\r\n" +
      "          var note2_font_sel = document.getElementById( 'note2_font_sel' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              note2_font_sel.value = _note2_font.replace(/-/, '___');\r\n" +
      "          } else {\r\n" +
      "              note2_font_sel.value = _schl_note2_font.replace(/-/, '___');\r\n" +
      "          }\r\n" +
      "          var note2_size_txt = document.getElementById( 'note2_size_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              note2_size_txt.value = _note2_size;\r\n" +
      "          } else {\r\n" +
      "              note2_size_txt.value = _schl_note2_size;\r\n" +
      "          }\r\n" +
      "          var note2_alpha_txt = document.getElementById( 'note2_alpha_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              note2_alpha_txt.value = _note2_alpha;\r\n" +
      "          } else {\r\n" +
      "              note2_alpha_txt.value = _schl_note2_alpha;\r\n" +
      "          }\r\n" +
      "      } // -- common_note_set\r\n";
    }
  }
}

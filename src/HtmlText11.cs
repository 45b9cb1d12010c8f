/*
 * Produces the JavaScript for the panel that chooses which six-day fortune labels are shown and
 * how they are drawn. rokuyo_config_btn_clk follows the shared-div toggle: it resets the other six
 * panels' buttons to open.png, writes its markup into common_config_div, and then calls
 * common_rokuyo_set, which must come after because it looks up the controls that markup creates.
 * Ticking or clearing checkbox n calls rokuyo_dsp_chk_chg(n), which stores 1 or 0 in the array
 * chosen by _mode and passes it on to gen_cal. Because the script arrays are updated in place,
 * reopening the panel shows the latest ticks.
 */
using System.Linq;

namespace karenda {
  /// <summary>
  /// The display flags are written with string.Join, so the string form of each element lands
  /// unchanged in a JS array literal. For example, elements 1,0,1,1,0,0 become [ 1,0,1,1,0,0 ], and
  /// because common_rokuyo_set assigns each entry to checkbox.checked, boxes 0, 2 and 3 are ticked.
  /// Both arrays need at least six entries. The loop reads indices 0 to 5, and an index past the
  /// end gives undefined, which leaves its box unticked.
  /// </summary>
  class HtmlText11 {
    /// <summary>
    /// Returns the script built from the current PdfParam and Schl_PdfParam values. Each header
    /// cell is a label tied by its for attribute to checkbox 0 to 5, so clicking either the name or
    /// 表示 toggles the same box. The index n in each checkbox id, its handler argument and the
    /// position in the flag array must stay in the same order. The font, size and alpha controls
    /// call sel_txt_chg with their own id on change, and the size and alpha boxes accept up to
    /// three digits. The font select receives the name with its first hyphen turned into three
    /// underscores.
    /// </summary>
    public static string IndexStr() {
      // The X and Y boxes are disabled, so they cannot be typed into and never fire change. Their
      // values change only through the arrow buttons, which call x_y_btn_clk with three arguments:
      // the target box id, a direction code (L, R, LL, RR for X; D, U, DD, UU for Y) and
      // arguments[0], which in an inline handler is the click event. In rokuyo_dsp_chk_chg the
      // array entry is written before gen_cal runs, so gen_cal receives the value just stored. The
      // name it is given is '_rokuyo_char_ary' when _mode is 0 and '_schl_rokuyo_char_ary'
      // otherwise.
      return
      "" +
      "      var _rokuyo_char_ary = [ " + string.Join( ",", PdfParam._rokuyo_char_ary ) + " ];\r\n" +
      "      var _rokuyo_char_font = '" + PdfParam._rokuyo_char_font + "';\r\n" +
      "      var _rokuyo_char_size = " + PdfParam._rokuyo_char_size + ";\r\n" +
      "      var _rokuyo_char_x = " + PdfParam._rokuyo_char_x + ";\r\n" +
      "      var _rokuyo_char_y = " + PdfParam._rokuyo_char_y + ";\r\n" +
      "      var _rokuyo_char_alpha = " + PdfParam._rokuyo_char_alpha + ";\r\n" +
      "      var _schl_rokuyo_char_ary = [ " + string.Join( ",", Schl_PdfParam._rokuyo_char_ary ) + " ];\r\n" +
      "      var _schl_rokuyo_char_font = '" + Schl_PdfParam._rokuyo_char_font + "';\r\n" +
      "      var _schl_rokuyo_char_size = " + Schl_PdfParam._rokuyo_char_size + ";\r\n" +
      "      var _schl_rokuyo_char_x = " + Schl_PdfParam._rokuyo_char_x + ";\r\n" +
      "      var _schl_rokuyo_char_y = " + Schl_PdfParam._rokuyo_char_y + ";\r\n" +
      "      var _schl_rokuyo_char_alpha = " + Schl_PdfParam._rokuyo_char_alpha + ";\r\n" +

      "      function rokuyo_config_btn_clk() {\r\n" +
      "          var btn_img = document.getElementById( 'rokuyo_config_btn_img' );\r\n" +
      "          var year_config_btn_img = document.getElementById( 'year_config_btn_img' );\r\n" +
      "          var month_config_btn_img = document.getElementById( 'month_config_btn_img' );\r\n" +
      "          var week_config_btn_img = document.getElementById( 'week_config_btn_img' );\r\n" +
      "          var day_config_btn_img = document.getElementById( 'day_config_btn_img' );\r\n" +
      "          var line_config_btn_img = document.getElementById( 'line_config_btn_img' );\r\n" +
      "          var note_config_btn_img = document.getElementById( 'note_config_btn_img' );\r\n" +
      "          if (btn_img.src.indexOf('open.png') >= 0) {\r\n" +
      "              btn_img.src = './img/close.png';\r\n" +
      "              year_config_btn_img.src = './img/open.png';\r\n" +
      "              month_config_btn_img.src = './img/open.png';\r\n" +
      "              week_config_btn_img.src = './img/open.png';\r\n" +
      "              day_config_btn_img.src = './img/open.png';\r\n" +
      "              line_config_btn_img.src = './img/open.png';\r\n" +
      "              note_config_btn_img.src = './img/open.png';\r\n" +

      "              var div_str = '<div style=\"padding:20px; font-size:small; line-height:0.5em;\">';\r\n" +
      "                  div_str += '<span style=\"color:royalblue;\">六曜の文字設定</span><br><br>';\r\n" +

      "                  div_str += '<div class =\"set_area_div\" style=\"width:100%; height:130px;\">';\r\n" +
      "                      div_str += '<div style=\"padding:10px;\">';\r\n" +
      "                          div_str += '<table border=\"1\" style=\"border-collapse:collapse; line-height:1.2em; text-align:center;\">';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td><label for=\"rokuyo_dsp_chk_0\">大安</label></td>';\r\n" +
      "                                  div_str += '<td><label for=\"rokuyo_dsp_chk_1\">赤口</label></td>';\r\n" +
      "                                  div_str += '<td><label for=\"rokuyo_dsp_chk_2\">先勝</label></td>';\r\n" +
      "                                  div_str += '<td><label for=\"rokuyo_dsp_chk_3\">友引</label></td>';\r\n" +
      "                                  div_str += '<td><label for=\"rokuyo_dsp_chk_4\">先負</label></td>';\r\n" +
      "                                  div_str += '<td><label for=\"rokuyo_dsp_chk_5\">仏滅</label></td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                              div_str += '<tr>';\r\n" +
      "                                  div_str += '<td><input type=\"checkbox\" id=\"rokuyo_dsp_chk_0\" onchange=\"rokuyo_dsp_chk_chg(0)\"><label for=\"rokuyo_dsp_chk_0\">表示</label></td>';\r\n" +
      "                                  div_str += '<td><input type=\"checkbox\" id=\"rokuyo_dsp_chk_1\" onchange=\"rokuyo_dsp_chk_chg(1)\"><label for=\"rokuyo_dsp_chk_1\">表示</label></td>';\r\n" +
      "                                  div_str += '<td><input type=\"checkbox\" id=\"rokuyo_dsp_chk_2\" onchange=\"rokuyo_dsp_chk_chg(2)\"><label for=\"rokuyo_dsp_chk_2\">表示</label></td>';\r\n" +
      "                                  div_str += '<td><input type=\"checkbox\" id=\"rokuyo_dsp_chk_3\" onchange=\"rokuyo_dsp_chk_chg(3)\"><label for=\"rokuyo_dsp_chk_3\">表示</label></td>';\r\n" +
      "                                  div_str += '<td><input type=\"checkbox\" id=\"rokuyo_dsp_chk_4\" onchange=\"rokuyo_dsp_chk_chg(4)\"><label for=\"rokuyo_dsp_chk_4\">表示</label></td>';\r\n" +
      "                                  div_str += '<td><input type=\"checkbox\" id=\"rokuyo_dsp_chk_5\" onchange=\"rokuyo_dsp_chk_chg(5)\"><label for=\"rokuyo_dsp_chk_5\">表示</label></td>';\r\n" +
      "                              div_str += '</tr>';\r\n" +
      "                          div_str += '</table>';\r\n" +
      "                          div_str += '<br><br>';\r\n" +
      "                          div_str += '<div style=\"margin-left:320px; margin-top:-55px; \">';\r\n" +
      "                              div_str += 'フォント <select id=\"rokuyo_char_font_sel\" style=\"width:100px;\" onchange=\"sel_txt_chg(\\'rokuyo_char_font_sel\\');\">';\r\n" +
      "                                  div_str += '" + Program.FONT_LIST_OPTION_STR + "';\r\n" +
      "                              div_str += '</select>';\r\n" +
      "                              div_str += '&emsp;';\r\n" +
      "                              div_str += '文字サイズ <input type=\"text\" id=\"rokuyo_char_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'rokuyo_char_size_txt\\');\">pt';\r\n" +
      "                              div_str += '<br><br>';\r\n" +
      "                              div_str += '文字透明度 <input type=\"text\" id=\"rokuyo_char_alpha_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'rokuyo_char_alpha_txt\\');\">%';\r\n" +
      "                          div_str += '</div>';\r\n" +

      "                          div_str += '<div style=\"margin-left:0px; margin-top:10px; \">';\r\n" +
      "                              div_str += '位置 X <input class=\"disable\" type=\"text\" id=\"rokuyo_char_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                              div_str += '&emsp;&emsp;';\r\n" +
      "                              div_str += 'Y <input class=\"disable\" type=\"text\" id=\"rokuyo_char_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
      "                              div_str += '<br><br>';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'rokuyo_char_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'rokuyo_char_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'rokuyo_char_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'rokuyo_char_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '&emsp;&emsp;';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'rokuyo_char_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'rokuyo_char_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'rokuyo_char_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                              div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'rokuyo_char_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
      "                          div_str += '</div>';\r\n" +
      "                      div_str += '</div>';\r\n" +

      "                      div_str += '<div style=\"margin-left:620px; margin-top:-30px;\">';\r\n" +
      "                          div_str += '<a href=\"./help.html#rokuyo\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a>';\r\n" +
      "                      div_str += '</div>';\r\n" +
      "                  div_str += '</div>';\r\n" +
      "              div_str += '</div>';\r\n" +
      "              common_config_div.innerHTML = div_str;\r\n" +
      "              common_rokuyo_set();\r\n" +
      "          } else {\r\n" +
      "              btn_img.src = './img/open.png';\r\n" +
      "              common_config_div.innerHTML = '';\r\n" +
      "          }\r\n" +
      "      } // -- day_config_btn_clk\r\n" +

      "      function common_rokuyo_set() {\r\n" +
      "          for( var i = 0; i < 6; i++) {\r\n" +
      "              var rokuyo_char_id = 'rokuyo_dsp_chk_' + i;\r\n" +
      "              var rokuyo_char_chk = document.getElementById( rokuyo_char_id );\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  rokuyo_char_chk.checked = _rokuyo_char_ary[i];\r\n" +
      "              } else {\r\n" +
      "                  rokuyo_char_chk.checked = _schl_rokuyo_char_ary[i];\r\n" +
      "              }\r\n" +
      "          }\r\n" +
      "          var rokuyo_char_font_sel = document.getElementById( 'rokuyo_char_font_sel' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              rokuyo_char_font_sel.value = _rokuyo_char_font.replace(/-/, '___');\r\n" +
      "          } else {\r\n" +
      "              rokuyo_char_font_sel.value = _schl_rokuyo_char_font.replace(/-/, '___');\r\n" +
      "          }\r\n" +
      "          var rokuyo_char_size_txt = document.getElementById( 'rokuyo_char_size_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              rokuyo_char_size_txt.value = _rokuyo_char_size;\r\n" +
      "          } else {\r\n" +
      "              rokuyo_char_size_txt.value = _schl_rokuyo_char_size;\r\n" +
      "          }\r\n" +
      "          var rokuyo_char_alpha_txt = document.getElementById( 'rokuyo_char_alpha_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              rokuyo_char_alpha_txt.value = _rokuyo_char_alpha;\r\n" +
      "          } else {\r\n" +
      "              rokuyo_char_alpha_txt.value = _schl_rokuyo_char_alpha;\r\n" +
      "          }\r\n" +
      "          var rokuyo_char_x_txt = document.getElementById( 'rokuyo_char_x_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              rokuyo_char_x_txt.value = _rokuyo_char_x;\r\n" +
      "          } else {\r\n" +
      "              rokuyo_char_x_txt.value = _schl_rokuyo_char_x;\r\n" +
      "          }\r\n" +
      "          var rokuyo_char_y_txt = document.getElementById( 'rokuyo_char_y_txt' );\r\n" +
      "          if(_mode == 0) {\r\n" +
      "              rokuyo_char_y_txt.value = _rokuyo_char_y;\r\n" +
      "          } else {\r\n" +
      "              rokuyo_char_y_txt.value = _schl_rokuyo_char_y;\r\n" +
      "          }\r\n" +
      "      } // -- common_rokuyo_set\r\n" +

      "      function rokuyo_dsp_chk_chg(n) {\r\n" +
      "          var rokuyo_char_id = 'rokuyo_dsp_chk_' + n;\r\n" +
      "          var rokuyo_char_chk = document.getElementById( rokuyo_char_id );\r\n" +
      "          if(rokuyo_char_chk.checked) {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _rokuyo_char_ary[n] = 1;\r\n" +
      "                  gen_cal( '_rokuyo_char_ary', _rokuyo_char_ary[n], n );\r\n" +
      "              } else {\r\n" +
      "                  _schl_rokuyo_char_ary[n] = 1;\r\n" +
      "                  gen_cal( '_schl_rokuyo_char_ary', _schl_rokuyo_char_ary[n], n );\r\n" +
      "              }\r\n" +
      "          } else {\r\n" +
      "              if(_mode == 0) {\r\n" +
      "                  _rokuyo_char_ary[n] = 0;\r\n" +
      "                  gen_cal( '_rokuyo_char_ary', _rokuyo_char_ary[n], n );\r\n" +
      "              } else {\r\n" +
      "                  _schl_rokuyo_char_ary[n] = 0;\r\n" +
      "                  gen_cal( '_schl_rokuyo_char_ary', _schl_rokuyo_char_ary[n], n );\r\n" +
      "              }\r\n" +
      "          }\r\n" +
      "      } // -- rokuyo_dsp_chk_chg\r\n";
    }
  }
}

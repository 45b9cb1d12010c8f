/*
 * Builds a JavaScript fragment for the calendar designer page. The fragment seeds page variables
 * with the day-number settings for both calendar modes and defines the handlers for the day-number
 * settings panel. The C# side only joins text: the current values in PdfParam and Schl_PdfParam
 * become literals at the moment IndexStr runs, so later changes to those fields reach the page
 * only when the string is built again. In the browser, the panel toggle writes the panel's markup.
 * common_day_set then copies the variables for the active _mode into the new controls. The rotate
 * buttons change the matching variable in place and pass the new value to gen_cal.
 */
namespace karenda {
  /// <summary>
  /// Keeps no state of its own and serves only as a holder for the generator method. Every call
  /// reads the shared parameter fields afresh, so calling it twice with unchanged fields yields
  /// identical text.
  /// </summary>
  class HtmlText5 {                  // -- css、jsパート --
    /// <summary>
    /// Returns the fragment as one string, with each line ending in CRLF and no surrounding script
    /// tags. The generated functions call _mode, common_config_div, gen_cal, sel_txt_chg and
    /// x_y_btn_clk by name without defining them, so the page must declare these before any handler
    /// runs. Fonts come from Program.FONT_LIST_OPTION_STR, which is pasted inside a single-quoted
    /// JS string, so its text has to be valid inside that literal.
    /// </summary>
    public static string IndexStr() {
      // Starts empty and receives a single concatenation below, so the result is exactly the
      // literal block and nothing else.
      string ret_str = "";
// Numbers are written bare with ToString and font names inside single quotes, so each becomes a JS
// number or string. On opening, the toggle resets the other six section buttons to open.png and
// writes the panel HTML. Only after that does it call common_day_set, because its getElementById
// lookups would return null before the markup exists. The background-transparency box is both
// emitted and filled only when _mode is 0. The font selection swaps only the first hyphen for
// three underscores, since the pattern has no g flag.
ret_str += 
//====================================================================================
"      var _day_char = " + PdfParam._day_char.ToString() + ";\r\n" +
"      var _day_char_font = '" + PdfParam._day_char_font + "';\r\n" +
"      var _day_char_size = " + PdfParam._day_char_size.ToString() + ";\r\n" +
"      var _day_char_x = " + PdfParam._day_char_x.ToString() + ";\r\n" +
"      var _day_char_y = " + PdfParam._day_char_y.ToString() + ";\r\n" +
"      var _day_char_alpha = " + PdfParam._day_char_alpha.ToString() + ";\r\n" +
"      var _day_back_alpha = " + PdfParam._day_back_alpha.ToString() + ";\r\n" +
"      var _day_rotate = " + PdfParam._day_rotate.ToString() + ";\r\n" +
"      var _schl_day_char = " + Schl_PdfParam._day_char.ToString() + ";\r\n" +
"      var _schl_day_char_font = '" + Schl_PdfParam._day_char_font + "';\r\n" +
"      var _schl_day_char_size = " + Schl_PdfParam._day_char_size.ToString() + ";\r\n" +
"      var _schl_day_char_x = " + Schl_PdfParam._day_char_x.ToString() + ";\r\n" +
"      var _schl_day_char_y = " + Schl_PdfParam._day_char_y.ToString() + ";\r\n" +
"      var _schl_day_char_alpha = " + Schl_PdfParam._day_char_alpha.ToString() + ";\r\n" +
"      var _schl_day_back_alpha = " + Schl_PdfParam._day_back_alpha.ToString() + ";\r\n" +
"      var _schl_day_rotate = " + Schl_PdfParam._day_rotate.ToString() + ";\r\n" +
"      function day_config_btn_clk() {\r\n" +
"          var btn_img = document.getElementById( 'day_config_btn_img' );\r\n" +
"          var year_config_btn_img = document.getElementById( 'year_config_btn_img' );\r\n" +
"          var month_config_btn_img = document.getElementById( 'month_config_btn_img' );\r\n" +
"          var week_config_btn_img = document.getElementById( 'week_config_btn_img' );\r\n" +
"          var line_config_btn_img = document.getElementById( 'line_config_btn_img' );\r\n" +
"          var note_config_btn_img = document.getElementById( 'note_config_btn_img' );\r\n" +
"          var rokuyo_config_btn_img = document.getElementById( 'rokuyo_config_btn_img' );\r\n" +
"          if (btn_img.src.indexOf('open.png') >= 0) {\r\n" +
"              btn_img.src = './img/close.png';\r\n" +
"              year_config_btn_img.src = './img/open.png';\r\n" +
"              month_config_btn_img.src = './img/open.png';\r\n" +
"              week_config_btn_img.src = './img/open.png';\r\n" +
"              line_config_btn_img.src = './img/open.png';\r\n" +
"              note_config_btn_img.src = './img/open.png';\r\n" +
"              rokuyo_config_btn_img.src = './img/open.png';\r\n" +
"              var div_str = '<div style=\"padding:20px; font-size:small; line-height:0.5em;\">';\r\n" +
"                  div_str += '<span style=\"color:royalblue;\">日にちの文字設定</span><br><br>';\r\n" +
"                  div_str += '<div class =\"set_area_div\" style=\"width:100%; height:150px;\">';\r\n" +
"                      div_str += '<div style=\"padding:10px;\">';\r\n" +
"                          div_str += '数字 <select id=\"day_char_sel\" onchange=\"sel_txt_chg(\\'day_char_sel\\');\">';\r\n" +
"                          div_str += '<option value=\"1\">1桁(1)</option>';\r\n" +
"                          div_str += '<option value=\"2\">2桁(01)</option>';\r\n" +
"                          div_str += '</select>';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += 'フォント <select id=\"day_char_font_sel\" style=\"width:100px;\" onchange=\"sel_txt_chg(\\'day_char_font_sel\\');\">';\r\n" +
"                              div_str += '" + Program.FONT_LIST_OPTION_STR + "';\r\n" +
"                          div_str += '</select>';\r\n" +
"                          div_str += '&emsp;';\r\n" +
"                          div_str += '文字サイズ <input type=\"text\" id=\"day_char_size_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'day_char_size_txt\\');\">pt';\r\n" +
"                          div_str += '<br><br>';\r\n" +
"                          div_str += '位置 X <input class=\"disable\" type=\"text\" id=\"day_char_x_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += 'Y <input class=\"disable\" type=\"text\" id=\"day_char_y_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">mm';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '文字透明度 <input type=\"text\" id=\"day_char_alpha_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'day_char_alpha_txt\\');\">%';\r\n" +
"                          if(_mode == 0) {\r\n" +
"                              div_str += '&emsp;&emsp;';\r\n" +
"                              div_str += '背景透明度 <input type=\"text\" id=\"day_back_alpha_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\" onchange=\"sel_txt_chg(\\'day_back_alpha_txt\\');\">%';\r\n" +
"                          }\r\n" +
"                          div_str += '<br><br>';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'day_char_x_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/arrow_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'day_char_x_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/arrow_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'day_char_x_txt\\', \\'LL\\', arguments[0]);\"><img src=\"./img/arrow_ll.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'day_char_x_txt\\', \\'RR\\', arguments[0]);\"><img src=\"./img/arrow_rr.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '&emsp;&emsp;';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'day_char_y_txt\\', \\'D\\', arguments[0]);\"><img src=\"./img/arrow_d.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'day_char_y_txt\\', \\'U\\', arguments[0]);\"><img src=\"./img/arrow_u.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'day_char_y_txt\\', \\'DD\\', arguments[0]);\"><img src=\"./img/arrow_dd.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"x_y_btn_clk(\\'day_char_y_txt\\', \\'UU\\', arguments[0]);\"><img src=\"./img/arrow_uu.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<br><br>';\r\n" +
"                          div_str += '<input class=\"disable\" type=\"text\" id=\"day_rotate_txt\" size=\"3\" maxlength=\"3\" style=\"text-align:center;\" disabled oninput=\"value = value.replace(/[^0-9]+/i,\\'\\');\">度';\r\n" +
"                          div_str += '&ensp;';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"day_rotate_btn_clk(\\'day_rotate_txt\\', \\'L\\', arguments[0]);\"><img src=\"./img/str_rot_l.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                          div_str += '<button style=\"padding:0; border:none; background:transparent;\" onclick=\"day_rotate_btn_clk(\\'day_rotate_txt\\', \\'R\\', arguments[0]);\"><img src=\"./img/str_rot_r.png\" style=\"display:block; cursor:pointer; vertical-align:middle;\" /></button> ';\r\n" +
"                      div_str += '</div>';\r\n" +
"                      div_str += '<div style=\"margin-left:560px; margin-top:-30px;\">';\r\n" +
"                          div_str += '<a href=\"./help.html#day\" target=\"_blank\"><img src=\"./img/help.png\" style=\"cursor:pointer;\" /></a>';\r\n" +
"                      div_str += '</div>';\r\n" +
"                  div_str += '</div>';\r\n" +
"              div_str += '</div>';\r\n" +
"              common_config_div.innerHTML = div_str;\r\n" +
"              common_day_set();\r\n" +
"          } else {\r\n" +
"              btn_img.src = './img/open.png';\r\n" +
"              common_config_div.innerHTML = '';\r\n" +
"          }\r\n" +
"      } // -- day_config_btn_clk\r\n" +
"      function common_day_set() {\r\n" +
"          var day_char_sel = document.getElementById( 'day_char_sel' );\r\n" +
"          if(_mode == 0) {\r\n" +
"              day_char_sel.value = _day_char;\r\n" +
"          } else {\r\n" +
"              day_char_sel.value = _schl_day_char;\r\n" +
"          }\r\n" +
"          var day_char_font_sel = document.getElementById( 'day_char_font_sel' );\r\n" +
"          if(_mode == 0) {\r\n" +
"              day_char_font_sel.value = _day_char_font.replace(/-/, '___');\r\n" +
"          } else {\r\n" +
"              day_char_font_sel.value = _schl_day_char_font.replace(/-/, '___');\r\n" +
"          }\r\n" +
"          var day_char_size_txt = document.getElementById( 'day_char_size_txt' );\r\n" +
"          if(_mode == 0) {\r\n" +
"              day_char_size_txt.value = _day_char_size;\r\n" +
"          } else {\r\n" +
"              day_char_size_txt.value = _schl_day_char_size;\r\n" +
"          }\r\n" +
"          var day_char_alpha_txt = document.getElementById( 'day_char_alpha_txt' );\r\n" +
"          if(_mode == 0) {\r\n" +
"              day_char_alpha_txt.value = _day_char_alpha;\r\n" +
"          } else {\r\n" +
"              day_char_alpha_txt.value = _schl_day_char_alpha;\r\n" +
"          }\r\n" +
"          if(_mode == 0) {\r\n" +
"              var day_back_alpha_txt = document.getElementById( 'day_back_alpha_txt' );\r\n" +
"              day_back_alpha_txt.value = _day_back_alpha;\r\n" +
"          }\r\n" +
"          var day_char_x_txt = document.getElementById( 'day_char_x_txt' );\r\n" +
"          if(_mode == 0) {\r\n" +
"              day_char_x_txt.value = _day_char_x;\r\n" +
"          } else {\r\n" +
"              day_char_x_txt.value = _schl_day_char_x;\r\n" +
"          }\r\n" +
"          var day_char_y_txt = document.getElementById( 'day_char_y_txt' );\r\n" +
"          if(_mode == 0) {\r\n" +
"              day_char_y_txt.value = _day_char_y;\r\n" +
"          } else {\r\n" +
"              day_char_y_txt.value = _schl_day_char_y;\r\n" +
"          }\r\n" +
"          var day_rotate_txt = document.getElementById( 'day_rotate_txt' );\r\n" +
"          if(_mode == 0) {\r\n" +
"              day_rotate_txt.value = _day_rotate;\r\n" +
"          } else {\r\n" +
"              day_rotate_txt.value = _schl_day_rotate;\r\n" +
"          }\r\n" +
"      } // -- common_day_set\r\n" +
"      function day_rotate_btn_clk( txt_parts, LR, event ) {\r\n" +
"          var key_event = event || window.event;\r\n" +
"          if( txt_parts == 'day_rotate_txt') {\r\n" +
"              if(_mode == 0) {\r\n" +
"                  if( LR == 'L') {\r\n" +
"                      _day_rotate = parseInt(_day_rotate) + parseInt(5);\r\n" +
"                      if( key_event.ctrlKey || key_event.shiftKey || key_event.altKey ) _day_rotate = parseInt(_day_rotate) + parseInt(5);\r\n" +
"                      if( _day_rotate >= 360 ) _day_rotate = 0;\r\n" +
"                  } else if( LR == 'R') {\r\n" +
"                      _day_rotate -= parseInt(5);\r\n" +
"                      if( key_event.ctrlKey || key_event.shiftKey || key_event.altKey ) _day_rotate -= parseInt(5);\r\n" +
"                      if( _day_rotate <= -360 ) _day_rotate = 0;\r\n" +
"                  }\r\n" +
"                  var day_rotate_txt = document.getElementById( 'day_rotate_txt' );\r\n" +
"                  day_rotate_txt.value = _day_rotate;\r\n" +
"                  gen_cal( '_day_rotate', _day_rotate, 0 );\r\n" +
"              } else {\r\n" +
"                  if( LR == 'L') {\r\n" +
"                      _schl_day_rotate = parseInt(_schl_day_rotate) + parseInt(5);\r\n" +
"                      if( key_event.ctrlKey || key_event.shiftKey || key_event.altKey ) _schl_day_rotate = parseInt(_schl_day_rotate) + parseInt(5);\r\n" +
"                      if( _schl_day_rotate >= 360 ) _schl_day_rotate = 0;\r\n" +
"                  } else if( LR == 'R') {\r\n" +
"                      _schl_day_rotate -= parseInt(5);\r\n" +
"                      if( key_event.ctrlKey || key_event.shiftKey || key_event.altKey ) _schl_day_rotate -= parseInt(5);\r\n" +
"                      if( _schl_day_rotate <= -360 ) _schl_day_rotate = 0;\r\n" +
"                  }\r\n" +
"                  var day_rotate_txt = document.getElementById( 'day_rotate_txt' );\r\n" +
"                  day_rotate_txt.value = _schl_day_rotate;\r\n" +
"                  gen_cal( '_schl_day_rotate', _schl_day_rotate, 0 );\r\n" +
"              }\r\n" +
"          }\r\n" +
"      } // -- day_rotate_btn_clk\r\n"
//====================================================================================
;
      // A rotate click moves the angle by 5 degrees, or by 10 with Ctrl, Shift or Alt held. At the
      // limits the angle resets to 0 rather than wrapping: from 355, a 10-degree left click gives
      // 365, which is at least 360 and becomes 0. Turning right from -355 by 5 reaches -360, which
      // also becomes 0. The X, Y and rotation boxes are disabled, so only their buttons change
      // them. Each digit filter removes just one run of non-digits per input event, since its
      // pattern lacks g.
      return ret_str;
    } // -- IndexStr
  } // -- Class
} // -- Namespace
